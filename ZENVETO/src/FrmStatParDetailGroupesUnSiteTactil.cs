/*
 * Shows, for one group and one site over a date range, each article's ordered quantity, losses,
 * their euro values and the loss percentage in one grid. The filters come from static fields that
 * callers set before showing the form. Load builds the grid with one row per item returned for the
 * group, then runs two passes that fill in figures by matching each service result to a row
 * through the hidden IdArticle column. The second pass runs last: wherever an article matches, it
 * overwrites the quantities and percentage from the first, adds euro totals and colours
 * percentages above a configured threshold. A status bar shows database, version, user and a
 * timer-driven clock.
 */
using System.ComponentModel;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZENVETO
{
    public class FrmStatParDetailGroupesUnSiteTactil : Form
    {
        // Variables globales utilisées pour filtrer sur la base de donnée
        public static DateTime _DateDebut;
        /// <summary>
        /// Static, so every instance shares the same filters; they must be assigned before the form
        /// loads, because Load reads them once and never again.
        /// </summary>
        public static DateTime _DateFin;
        public static int _IdGroupe;
        public static int _IdSite;
        public static string _NomGroupe;
        public static string _ArticleActifUniquement = "OUI";

        /// <summary>
        /// Supplies every list the grid is built from: articles of the group, ordered totals, and
        /// losses grouped by article.
        /// </summary>
        private readonly IStatParDetailGroupeService _statService;
        /// <summary>
        /// Used only on activation, to record that this module is open.
        /// </summary>
        private readonly IZaltariaUserSession _userSession;

        private bool ProgramLoaded;
        private IContainer components;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnQuitter;
        private DataGridView DgStatAdmin;
        private Timer TDateTime;
        private ToolStripLabel LblNomGroupe;

        /// <summary>
        /// Only stores the dependencies and builds the controls; no data is queried until the Load
        /// event.
        /// </summary>
        public FrmStatParDetailGroupesUnSiteTactil(IStatParDetailGroupeService statService, IZaltariaUserSession userSession)
        {
            _statService = statService;
            _userSession = userSession;
            InitializeComponent();
        }

        private void FrmStatParDetailGroupes_Load(object sender, EventArgs e)
        {
            // Docking before the grid is initialised means the Libelle width below is computed
            // from the filled width. It also raises SizeChanged before any column exists; that
            // handler swallows the resulting error.
            DgStatAdmin.Dock = DockStyle.Fill;
            LblNomGroupe.Text = "Groupe: " + _NomGroupe;
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            Text = "Statistiques commandes / pertes par détail de groupe " + GlobalVar.StringCompany;

            // Refresh forces the message to paint at once, since the queries below run
            // synchronously on the UI thread and no paint messages are processed until Load
            // returns.
            FrmMessage FrmMessage = new();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            FrmMessage.Show();
            FrmMessage.Refresh();

            // InitDataGridStatAdmin returns 0 once it has filled the grid, so this sets the flag
            // after the rows exist.
            if (InitDataGridStatAdmin() == 0)
            {
                ProgramLoaded = true;
            }

            // Order matters: the detail pass runs second and overwrites Commandes, Pertes and
            // Rendement for each article it matches.
            RechercheDonneesTotalesParArticles();
            RechercheDonneesDetailParArticles();

            FrmMessage.Close();
        }

        private int InitDataGridStatAdmin()
        {
            int _i = 0;
            var query = _statService.GetAllByGroupeId(_IdGroupe).ToList();

            DgStatAdmin.ColumnCount = 8;
            // Setting RowCount to 0 first clears any existing rows, so the grid ends up with
            // exactly one row per returned item.
            DgStatAdmin.RowCount = 0;
            DgStatAdmin.RowCount = query.Count;
            DgStatAdmin.ScrollBars = ScrollBars.Vertical;
            DgStatAdmin.RowHeadersVisible = false;
            DgStatAdmin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStatAdmin.ColumnHeadersVisible = true;

            DgStatAdmin.Columns[0].Name = "IdArticle";
            DgStatAdmin.Columns["IdArticle"].HeaderText = "IdArticle";
            DgStatAdmin.Columns["IdArticle"].Visible = false;
            DgStatAdmin.Columns["IdArticle"].ReadOnly = true;
            DgStatAdmin.Columns["IdArticle"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgStatAdmin.Columns[1].Name = "Libelle";
            DgStatAdmin.Columns["Libelle"].HeaderText = "Libelle";
            DgStatAdmin.Columns["Libelle"].Visible = true;
            DgStatAdmin.Columns["Libelle"].ReadOnly = true;
            DgStatAdmin.Columns["Libelle"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgStatAdmin.Columns[2].Name = "PrixVenteFinal";
            DgStatAdmin.Columns["PrixVenteFinal"].HeaderText = "Prix unit.";
            DgStatAdmin.Columns["PrixVenteFinal"].Visible = true;
            DgStatAdmin.Columns["PrixVenteFinal"].ReadOnly = true;
            DgStatAdmin.Columns["PrixVenteFinal"].Width = 70;
            DgStatAdmin.Columns["PrixVenteFinal"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["PrixVenteFinal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DgStatAdmin.Columns[3].Name = "Commandes";
            DgStatAdmin.Columns["Commandes"].HeaderText = "Commandes";
            DgStatAdmin.Columns["Commandes"].Visible = true;
            DgStatAdmin.Columns["Commandes"].ReadOnly = true;
            DgStatAdmin.Columns["Commandes"].Width = 90;
            DgStatAdmin.Columns["Commandes"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["Commandes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DgStatAdmin.Columns[4].Name = "TotalCommandes";
            DgStatAdmin.Columns["TotalCommandes"].HeaderText = "comm. €";
            DgStatAdmin.Columns["TotalCommandes"].Visible = true;
            DgStatAdmin.Columns["TotalCommandes"].ReadOnly = true;
            DgStatAdmin.Columns["TotalCommandes"].Width = 70;
            DgStatAdmin.Columns["TotalCommandes"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["TotalCommandes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DgStatAdmin.Columns[5].Name = "Pertes";
            DgStatAdmin.Columns["Pertes"].HeaderText = "Pertes";
            DgStatAdmin.Columns["Pertes"].Visible = true;
            DgStatAdmin.Columns["Pertes"].ReadOnly = true;
            DgStatAdmin.Columns["Pertes"].Width = 90;
            DgStatAdmin.Columns["Pertes"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["Pertes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DgStatAdmin.Columns[6].Name = "TotalPerte";
            DgStatAdmin.Columns["TotalPerte"].HeaderText = "Perte €";
            DgStatAdmin.Columns["TotalPerte"].Visible = true;
            DgStatAdmin.Columns["TotalPerte"].ReadOnly = true;
            DgStatAdmin.Columns["TotalPerte"].Width = 70;
            DgStatAdmin.Columns["TotalPerte"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["TotalPerte"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DgStatAdmin.Columns[7].Name = "Rendement";
            DgStatAdmin.Columns["Rendement"].HeaderText = "%";
            DgStatAdmin.Columns["Rendement"].Visible = true;
            DgStatAdmin.Columns["Rendement"].ReadOnly = true;
            DgStatAdmin.Columns["Rendement"].Width = 90;
            DgStatAdmin.Columns["Rendement"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["Rendement"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The six fixed columns take 70+90+70+90+70+90 = 480 px; Libelle gets the rest. On a
            // 900 px grid, for example, Libelle is 420 px wide. The hidden IdArticle column is not
            // counted.
            DgStatAdmin.Columns["Libelle"].Width = DgStatAdmin.Width - (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width +
                DgStatAdmin.Columns["Rendement"].Width + DgStatAdmin.Columns["PrixVenteFinal"].Width + DgStatAdmin.Columns["TotalCommandes"].Width + DgStatAdmin.Columns["TotalPerte"].Width);

            foreach (var item in query)
            {
                DgStatAdmin.Rows[_i].Cells["IdArticle"].Value = item.IdArticle;
                DgStatAdmin.Rows[_i].Cells["Libelle"].Value = item.NomArticle;

                // With no positive price the cell stays null; Convert.ToDecimal(null) gives 0, so
                // the later euro totals are skipped for that row.
                if (item.Total > 0)
                {
                    DgStatAdmin.Rows[_i].Cells["PrixVenteFinal"].Value = item.Total;
                }

                // Zero seeds keep later Convert and comparison calls numeric for articles with no
                // activity.
                DgStatAdmin.Rows[_i].Cells["Commandes"].Value = 0;
                DgStatAdmin.Rows[_i].Cells["Pertes"].Value = 0;
                _i++;
            }
            return 0;
        }

        private void DgStatAdmin_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Throws while the columns do not exist yet, for example when Dock is set in Load;
                // the empty catch ignores this, and the width is set properly in
                // InitDataGridStatAdmin.
                DgStatAdmin.Columns["Libelle"].Width = DgStatAdmin.Width - (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width +
                DgStatAdmin.Columns["Rendement"].Width + DgStatAdmin.Columns["PrixVenteFinal"].Width + DgStatAdmin.Columns["TotalCommandes"].Width + DgStatAdmin.Columns["TotalPerte"].Width);
            }
            catch { }
        }

        /// <summary>
        /// First pass: ordered totals for the site, group and dates go into Commandes, losses into
        /// Pertes, then a percentage where both are positive.
        /// </summary>
        private void RechercheDonneesTotalesParArticles()
        {
            var query = _statService.GetDonneesTotalesParArticles(_IdSite, _IdGroupe, _DateDebut, _DateFin).ToList();

            for (int _i = 0; _i < DgStatAdmin.Rows.Count; _i++)
            {
                foreach (var item in query)
                {
                    // Each row is compared with every result item; if an article appeared twice,
                    // the last item would win.
                    if (Convert.ToInt32(DgStatAdmin.Rows[_i].Cells["IdArticle"].Value) == item.IdArticle)
                    {
                        DgStatAdmin.Rows[_i].Cells["Commandes"].Value = item.Total;
                    }
                }
            }

            var queryPertes = _statService.GroupPertesByArticleActif(_IdGroupe, _IdSite, _DateDebut, _DateFin);

            for (int _i = 0; _i < DgStatAdmin.Rows.Count; _i++)
            {
                foreach (var item in queryPertes)
                {
                    if (Convert.ToInt32(DgStatAdmin.Rows[_i].Cells["IdArticle"].Value) == item.IdArticle)
                    {
                        DgStatAdmin.Rows[_i].Cells["Pertes"].Value = item.Value;
                    }
                }
            }

            for (int _i = 0; _i < DgStatAdmin.Rows.Count; _i++)
            {
                // The non-short-circuit & still needs both values above 0. Example: 3 lost out of
                // 40 ordered gives 3 / 40 × 100 = "7.50"; otherwise Rendement stays empty.
                if (Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Pertes"].Value) > 0 & Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Commandes"].Value) > 0)
                {
                    DgStatAdmin.Rows[_i].Cells["Rendement"].Value = (Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Pertes"].Value) /
                               Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Commandes"].Value) * 100).ToString("#0.00");
                }
            }
        }

        /// <summary>
        /// Second pass, which adds euro values and colours the percentage.
        /// </summary>
        private void RechercheDonneesDetailParArticles()
        {
            // Filtered by site and dates only. Articles outside the group match no row and are
            // ignored.
            var dsCommandesResult = _statService.GroupByArticleActif(_IdSite, _DateDebut, _DateFin);

            if (dsCommandesResult != null && dsCommandesResult.Any())
            {
                foreach (var item in dsCommandesResult)
                {
                    for (int _i = 0; _i < DgStatAdmin.Rows.Count; _i++)
                    {
                        if (Convert.ToInt32(DgStatAdmin.Rows[_i].Cells["IdArticle"].Value) == item.IdArticle)
                        {
                            // A failure on one row is shown in a message box and the loop goes on
                            // with the next match.
                            try
                            {
                                DgStatAdmin.Rows[_i].Cells["Commandes"].Value = item.Value;
                                // Totals are computed only for priced rows. Example: 12 ordered at
                                // 2.50 gives TotalCommandes "30.00".
                                if (Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["PrixVenteFinal"].Value) > 0)
                                {
                                    DgStatAdmin.Rows[_i].Cells["TotalCommandes"].Value = (Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Commandes"].Value) *
                                                                   Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["PrixVenteFinal"].Value)).ToString("#0.00");
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }
                        }
                    }
                }
            }

            // Same call as in the first pass, repeated here so that TotalPerte can be computed
            // from the price.
            var dsPertesResult = _statService.GroupPertesByArticleActif(_IdGroupe, _IdSite, _DateDebut, _DateFin);

            if (dsPertesResult != null && dsPertesResult.Any())
            {
                foreach (var item in dsPertesResult)
                {
                    for (int _i = 0; _i < DgStatAdmin.Rows.Count; _i++)
                    {
                        if (Convert.ToInt32(DgStatAdmin.Rows[_i].Cells["IdArticle"].Value) == item.IdArticle)
                        {
                            try
                            {
                                DgStatAdmin.Rows[_i].Cells["Pertes"].Value = item.Value;
                                if (Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["PrixVenteFinal"].Value) > 0)
                                {
                                    DgStatAdmin.Rows[_i].Cells["TotalPerte"].Value = (Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Pertes"].Value) *
                                                Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["PrixVenteFinal"].Value)).ToString("#0.00");
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }
                        }
                    }
                }
            }

            decimal _Commande, _Perte;

            for (int _i = 0; _i < DgStatAdmin.Rows.Count; _i++)
            {
                // This condition and the one below are the same, so _Commande and _Perte are both
                // zeroed together. Rendement is then written only for rows with a non-zero
                // Commandes.
                if ((Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Commandes"].Value) == 0) | (DgStatAdmin.Rows[_i].Cells["Pertes"].Value.ToString() == ""))
                {
                    _Commande = 0;
                }
                else
                {
                    _Commande = Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Commandes"].Value);
                }

                if ((Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Commandes"].Value) == 0) | (DgStatAdmin.Rows[_i].Cells["Pertes"].Value.ToString() == ""))
                {
                    _Perte = 0;
                }
                else
                {
                    _Perte = Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Pertes"].Value);
                }

                // Recomputed even when losses are 0, so such rows show "0.00". Example: 6 lost out
                // of 40 ordered gives 15.00.
                if (_Commande > 0)
                {
                    DgStatAdmin.Rows[_i].Cells["Rendement"].Value = (_Perte / _Commande * 100).ToString("#0.00");

                    // The formatted percentage is parsed back under the same current culture it
                    // was written with, then compared to the configured threshold.
                    if (Convert.ToDecimal(DgStatAdmin.Rows[_i].Cells["Rendement"].Value) > GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                    {
                        // The colour setting is read as three 3-digit decimal fields, red, green
                        // and blue in that order; "255128000" would give (255, 128, 0).
                        DgStatAdmin.Rows[_i].Cells["Rendement"].Style.BackColor = Color.FromArgb(Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(0, 3)),
                                                                                                 Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(3, 3)),
                                                                                                 Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(6, 3)));
                    }
                }
            }
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmStatParDetailGroupes_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, including each time the form regains focus, not just on
            // first show.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // Month names follow the current culture. The timer runs at its default interval, so
            // the label shows its designer text until the first tick.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Disposes the designer container, which owns the clock timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, Activated, SizeChanged, Click and Tick handlers.
        /// The grid's position, size and ScrollBars set here are replaced in Load and
        /// InitDataGridStatAdmin.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnQuitter = new ToolStripButton();
            LblNomGroupe = new ToolStripLabel();
            DgStatAdmin = new DataGridView();
            TDateTime = new Timer(components);
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgStatAdmin).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 623);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(915, 24);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new Size(61, 19);
            LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            LblVersion.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new Size(61, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(724, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnQuitter, LblNomGroupe });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(915, 55);
            toolStrip1.TabIndex = 5;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnQuitter.Image = Properties.Resources.porte;
            BtnQuitter.ImageTransparentColor = Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // LblNomGroupe
            // 
            LblNomGroupe.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblNomGroupe.ForeColor = Color.Blue;
            LblNomGroupe.Name = "LblNomGroupe";
            LblNomGroupe.Size = new Size(165, 52);
            LblNomGroupe.Text = "LblNomGroupe";
            // 
            // DgStatAdmin
            // 
            DgStatAdmin.AllowUserToAddRows = false;
            DgStatAdmin.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DgStatAdmin.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            DgStatAdmin.BackgroundColor = Color.White;
            DgStatAdmin.BorderStyle = BorderStyle.None;
            DgStatAdmin.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStatAdmin.EditMode = DataGridViewEditMode.EditOnEnter;
            DgStatAdmin.GridColor = Color.White;
            DgStatAdmin.Location = new Point(47, 91);
            DgStatAdmin.Margin = new Padding(4, 3, 4, 3);
            DgStatAdmin.Name = "DgStatAdmin";
            DgStatAdmin.ScrollBars = ScrollBars.None;
            DgStatAdmin.Size = new Size(602, 419);
            DgStatAdmin.TabIndex = 7;
            DgStatAdmin.SizeChanged += DgStatAdmin_SizeChanged;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // FrmStatParDetailGroupesUnSiteTactil
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(915, 647);
            ControlBox = false;
            Controls.Add(DgStatAdmin);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmStatParDetailGroupesUnSiteTactil";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmStatParFamilles";
            Activated += FrmStatParDetailGroupes_Activated;
            Load += FrmStatParDetailGroupes_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgStatAdmin).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

    }
}
