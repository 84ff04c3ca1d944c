/*
 * Shows, for one site, order totals and losses per product group over a date range picked with two
 * date pickers. The caller sets the static IdSite and NomSite before opening the form. Closing
 * either picker rebuilds the grid from the group list, then fills Commandes and Pertes from
 * service queries, derives a loss percentage and colours it above a configured threshold. The
 * print button redraws the grid rows onto fresh A4 PDF pages, saves the file to the temp folder
 * and opens it. Clicking a row opens the detail form and passes it the site, dates and group
 * through its static fields.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Microsoft.Extensions.DependencyInjection;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENVETO.Interfaces;
using ZENVETO.Extensions;

namespace ZENVETO
{

    public class FrmStatParGroupesUnSiteTactil : Form
    {
        private readonly IZaltariaUserSession _userSession;
        private bool ProgramLoaded = false;
        private PdfPage mPage;
        private XGraphics Gfx;
        /// <summary>
        /// Current vertical offset in millimetres on the PDF page. The header and each row advance
        /// it, and it is reset for every print and every new page.
        /// </summary>
        private int Ligne;
        /// <summary>
        /// Replaced by a new document on each print click, so pages from an earlier print are not
        /// saved again.
        /// </summary>
        private PdfDocument _document = new PdfDocument();
        XPen mPen = new XPen(PdfSharp.Drawing.XColors.Black, 0.5);
        /// <summary>
        /// Page number passed to the footer drawn by PageBas. It is reset to 1 on each print.
        /// </summary>
        private int Page = 1;
        private readonly IStatParGroupesService _statService;
        private readonly IReadWriteData _readWriteData;
        private readonly IPDFGenerator _pdfGenerator;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker DtDateDebut;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.ToolStripButton BtnCreationPdfDetailDuGroupe;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.DateTimePicker DtDateFin;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.DataGridView DgStatAdmin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel LblSite;

        /// <summary>
        /// Static, so the caller must set these before showing the form. Load shows NomSite, and
        /// the data queries filter on IdSite.
        /// </summary>
        public static int IdSite = 0;
        public static string NomSite = "";

        // string to indicate if we want only article actif : OUI / NON
        private string ArticleActifUniquement = "OUI";

        /// <summary>
        /// Assigns the injected services before InitializeComponent runs, so they are in place when
        /// the designer-wired events fire.
        /// </summary>
        public FrmStatParGroupesUnSiteTactil(IStatParGroupesService statService, IReadWriteData readWriteData,
            IPDFGenerator pdfGenerator, IZaltariaUserSession userSession)
        {
            _statService = statService;
            _readWriteData = readWriteData;
            _pdfGenerator = pdfGenerator;
            _userSession = userSession;

            InitializeComponent();
        }

        private void FrmStatParGroupesUnSite_Load(object sender, EventArgs e)
        {

            DgStatAdmin.Dock = System.Windows.Forms.DockStyle.Fill;



            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            this.Text = "Statistiques commandes / pertes par groupes " + GlobalVar.StringCompany;

            LblSite.Text = NomSite;

            // On refusal the form closes and returns at once, so the date limits below are never
            // set.
            if (!_readWriteData.CheckLevelAcces("StatParGroupesUnSite", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Close();
                return;
            }

            CommandesJournalieresArchive commande = null;

            // The latest archived order sets the newest date either picker may select. If there is
            // none, Load stops here and the pickers keep no maximum.
            commande = _statService.GetLastCommande();

            if (commande == null)
            {
                return;
            }

            DateTime maxDate = commande.ArchcomDateCommande;

            DtDateFin.MaxDate = maxDate;
            DtDateDebut.MaxDate = maxDate;
        }

        /// <summary>
        /// Rebuilds the grid with five columns and one row per group. Commandes and Pertes start at
        /// 0 and Rendement stays null, so groups with no data show zeros and no percentage. It
        /// always returns 0.
        /// </summary>
        private int InitDataGridStatAdmin()
        {
            int y = 0;

            List<StatGroupeModel> groupsStat = _statService.GetGroupes().ToList();

            DgStatAdmin.ColumnCount = 5;
            // Setting RowCount to 0 first discards the old rows, with their values and back
            // colours, before the new count creates empty ones. A new date range therefore never
            // keeps results from the previous one.
            DgStatAdmin.RowCount = 0;
            DgStatAdmin.RowCount = groupsStat.Count;
            DgStatAdmin.ScrollBars = ScrollBars.Vertical;
            DgStatAdmin.RowHeadersVisible = false;
            DgStatAdmin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStatAdmin.ColumnHeadersVisible = true;

            DgStatAdmin.Columns[0].Name = "IdGroup";
            DgStatAdmin.Columns["IdGroup"].HeaderText = "IdGroup";
            DgStatAdmin.Columns["IdGroup"].Visible = false;
            DgStatAdmin.Columns["IdGroup"].ReadOnly = true;
            DgStatAdmin.Columns["IdGroup"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgStatAdmin.Columns[1].Name = "Libelle";
            DgStatAdmin.Columns["Libelle"].HeaderText = "Libelle";
            DgStatAdmin.Columns["Libelle"].Visible = true;
            DgStatAdmin.Columns["Libelle"].ReadOnly = true;
            DgStatAdmin.Columns["Libelle"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgStatAdmin.Columns[2].Name = "Commandes";
            DgStatAdmin.Columns["Commandes"].HeaderText = "Commandes";
            DgStatAdmin.Columns["Commandes"].Visible = true;
            DgStatAdmin.Columns["Commandes"].ReadOnly = true;
            DgStatAdmin.Columns["Commandes"].Width = 90;
            DgStatAdmin.Columns["Commandes"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["Commandes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DgStatAdmin.Columns[3].Name = "Pertes";
            DgStatAdmin.Columns["Pertes"].HeaderText = "Pertes";
            DgStatAdmin.Columns["Pertes"].Visible = true;
            DgStatAdmin.Columns["Pertes"].ReadOnly = true;
            DgStatAdmin.Columns["Pertes"].Width = 90;
            DgStatAdmin.Columns["Pertes"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["Pertes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DgStatAdmin.Columns[4].Name = "Rendement";
            DgStatAdmin.Columns["Rendement"].HeaderText = "%";
            DgStatAdmin.Columns["Rendement"].Visible = true;
            DgStatAdmin.Columns["Rendement"].ReadOnly = true;
            DgStatAdmin.Columns["Rendement"].Width = 90;
            DgStatAdmin.Columns["Rendement"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["Rendement"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Libelle takes the width left over by the three fixed 90-pixel columns, minus 19. For
            // the designer width of 651 that gives 651 - 270 - 19 = 362.
            DgStatAdmin.Columns["Libelle"].Width = (DgStatAdmin.Width - (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width + DgStatAdmin.Columns["Rendement"].Width)) - 19;
            foreach(StatGroupeModel stat in groupsStat)
            {
                DgStatAdmin.Rows[y].Cells["IdGroup"].Value = stat.Id;
                DgStatAdmin.Rows[y].Cells["Libelle"].Value = stat.Libelle;
                DgStatAdmin.Rows[y].Cells["Commandes"].Value = 0;
                DgStatAdmin.Rows[y].Cells["Pertes"].Value = 0;
                y++;
            }

            return 0;
        }

        /// <summary>
        /// Repeats the Libelle width calculation when the grid resizes. The row check skips it
        /// before the first load, when the named columns do not yet exist, and any exception is
        /// ignored.
        /// </summary>
        private void DgStatAdmin_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (DgStatAdmin.Rows.Count > 0)
                {
                    DgStatAdmin.Columns["Libelle"].Width = (DgStatAdmin.Width - (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width + DgStatAdmin.Columns["Rendement"].Width)) - 19;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills totals by matching each grid row's hidden IdGroup against every query result.
        /// Groups with no matching result keep the 0 set by InitDataGridStatAdmin. Commandes must
        /// be filled before the losses loop, because the percentage reads that cell.
        /// </summary>
        private void RechercheDonneesTotalesParGroupe()
        {
            int y = 0;

            IEnumerable<StatGroupeCommandeModel> cmd = _statService.GetCommandesJournalieresArchiveByArticleActif(IdSite, DtDateDebut.Value, DtDateFin.Value);

            for (y = 0; y < DgStatAdmin.Rows.Count; y++)
            {

                foreach (StatGroupeCommandeModel cmdmodel in cmd)
                {
                    if (Convert.ToInt32(DgStatAdmin.Rows[y].Cells["IdGroup"].Value) == cmdmodel.GroupeId)
                    {
                        DgStatAdmin.Rows[y].Cells["Commandes"].Value = cmdmodel.TotalCommande;
                    }
                }
            }

            // Pertes
            IEnumerable<GroupeValueModel> pertes = _statService.GetPertesActif(IdSite, DtDateDebut.Value, DtDateFin.Value);

            for (y = 0; y < DgStatAdmin.Rows.Count; y++)
            {
                foreach (GroupeValueModel p in pertes)
                {
                    if (Convert.ToInt32(DgStatAdmin.Rows[y].Cells["IdGroup"].Value) == p.GroupeId)
                    {
                        DgStatAdmin.Rows[y].Cells["Pertes"].Value = p.Value;
                        // A percentage is written only when both values are above zero, which also
                        // avoids dividing by zero. Example: Pertes 3 and Commandes 60 give (3 /
                        // 60) * 100 = "5.00".
                        if (Convert.ToDecimal(DgStatAdmin.Rows[y].Cells["Pertes"].Value) > 0 &&
                        Convert.ToDecimal(DgStatAdmin.Rows[y].Cells["Commandes"].Value) > 0)
                        {
                            DgStatAdmin.Rows[y].Cells["Rendement"].Value = ((Convert.ToDecimal(DgStatAdmin.Rows[y].Cells["Pertes"].Value) / Convert.ToDecimal(DgStatAdmin.Rows[y].Cells["Commandes"].Value)) * 100).ToString("#0.00");
                            // The formatted percentage is converted back to a decimal to compare
                            // it with the configured threshold.
                            if (Convert.ToDecimal(DgStatAdmin.Rows[y].Cells["Rendement"].Value) > GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                            {
                                // The colour setting is read as three 3-digit decimal fields for
                                // red, green and blue. For example, "255000000" gives (255, 0, 0).
                                DgStatAdmin.Rows[y].Cells["Rendement"].Style.BackColor = Color.FromArgb(Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(0, 3)),
                                                                                        Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(3, 3)), Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(6, 3)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a wait message, rebuilds the grid, then fills it for the current range. Closing a
        /// picker is the only thing that loads data.
        /// </summary>
        private void DtDateDebut_CloseUp(object sender, EventArgs e)
        {
            FrmMessage msg = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            msg.Show();
            msg.Refresh();

            if (InitDataGridStatAdmin() == 0)
            {
                ProgramLoaded = true;
            }

            RechercheDonneesTotalesParGroupe();

            msg.Close();
        }

        private void FrmStatParGroupesUnSite_Activated(object sender, EventArgs e)
        {
            // Records on each activation that this form is in use, keyed by customer, product name
            // and form name.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void DtDateFin_CloseUp(object sender, EventArgs e)
        {
            FrmMessage msg = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            msg.Show();
            msg.Refresh();

            InitDataGridStatAdmin();
            RechercheDonneesTotalesParGroupe();

            msg.Close();
        }

        /// <summary>
        /// The file name carries a timestamp to the second. Each row draws the label at the left
        /// margin and right-aligns the numbers in 15 mm boxes.
        /// </summary>
        private void PrintReporPDF(string Titre, DataGridView Dg)
        {
            string file = System.IO.Path.GetTempPath() +
                "\\ZENVETOTmp" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";

            CreatePage(Titre);

            HeaderPdfStatGroupes(Titre);

            for (int y = 0; y < Dg.Rows.Count; y++)
            {
                Gfx.DrawString(Dg.Rows[y].Cells["Libelle"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString(Dg.Rows[y].Cells["Commandes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 100), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.BottomRight);
                Gfx.DrawString(Dg.Rows[y].Cells["Pertes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel((GlobalVar.MargeGaucheA4 + 135)), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.BottomRight);
                // Rendement is null for groups where no percentage was computed, so that column
                // stays blank.
                if (Dg.Rows[y].Cells["Rendement"].Value != null)
                    Gfx.DrawString(Dg.Rows[y].Cells["Rendement"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel((GlobalVar.MargeGaucheA4 + 160)), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.BottomRight);

                // The page break is checked after a row is drawn. Starting from Ligne 1, the
                // header ends at 20, so the first page holds rows at 20, 25 … 260, which is 49
                // rows. After the break Ligne goes to 0, the header brings it to 19, and the += 5
                // below places the next row at 24.
                if (Ligne >= 260)
                {
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    Page++;
                    CreatePage(Titre);
                    Ligne = 00;
                    HeaderPdfStatGroupes(Titre);
                }

                Ligne += 5;
            }

            // Draws the footer of the last page, which the in-loop break never reached.
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");

            _document.Save(file);
            // Shell execute opens the saved PDF in the system's default viewer.
            Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
        }

        /// <summary>
        /// Adds an A4 portrait page and points Gfx at it, so all following drawing goes to the new
        /// page.
        /// </summary>
        private void CreatePage(string Titre)
        {
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Portrait;
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        // Header feuille A4
        private void HeaderPdfStatGroupes(string Titre)
        {

            // The title is centred in a box that starts 5 mm past the left margin and is as wide
            // as the page. The header moves Ligne down 19 mm in total.
            Gfx.DrawString(Titre, PrinterFont.xPFf14Bold, XBrushes.Black, new XRect(_readWriteData.MmToPixel((GlobalVar.MargeGaucheA4 + 5)), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), mPage.Width, _readWriteData.MmToPixel(5)), XStringFormats.Center);
            Ligne += 7;

            // The rule and the column titles use Ligne without the top margin, while the rows add
            // MargeHautA4.
            Gfx.DrawLine(mPen, 0, _readWriteData.MmToPixel(Ligne), mPage.Width, _readWriteData.MmToPixel(Ligne));
            Ligne += 7;

            Gfx.DrawString("Libelle", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Commande", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 100), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Pertes", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 140), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Rend %", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 165), _readWriteData.MmToPixel(Ligne));
            Ligne += 5;
        }

        /// <summary>
        /// Driven by the designer-enabled timer, which refreshes the clock in the status bar.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }


        // Impression récapitulatif
        private void BtnCreationPdfDetailDuGroupe_Click(object sender, EventArgs e)
        {
            // The grid is empty until a date picker has been closed, so there is nothing to print
            // before then.
            if (DgStatAdmin.Rows.Count == 0)
            {
                return;
            }

            // Starts the new document just below the top margin, at page 1.
            Ligne = 1;
            Page = 1;

            _document = new PdfDocument();

            PrintReporPDF(NomSite + " - Récapitulatif global par groupe du " + DtDateDebut.Value.ToString("dd/MM/yyyy") + " au " + DtDateFin.Value.ToString("dd/MM/yyyy"), DgStatAdmin);

        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The detail view reads its site, dates and group from static fields, so these must be set
        /// before ShowDialog. It uses the clicked row: on Mono the current row stays on the first
        /// one, whose hidden cell keeps the edit begun when the rows were added.
        /// </summary>
        private void DgStatAdmin_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header.
            if (e.RowIndex < 0) return;
            // The detail form is taken from the dependency-injection container, and it is shown
            // modally.
            FrmStatParDetailGroupesUnSiteTactil frmStatParDetailGroupesUnSite = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStatParDetailGroupesUnSiteTactil>();

            FrmStatParDetailGroupesUnSiteTactil._IdSite = IdSite;
            FrmStatParDetailGroupesUnSiteTactil._DateDebut = DtDateDebut.Value;
            FrmStatParDetailGroupesUnSiteTactil._DateFin = DtDateFin.Value;

            FrmStatParDetailGroupesUnSiteTactil._IdGroupe = Convert.ToInt32(DgStatAdmin.Rows[e.RowIndex].Cells["IdGroup"].Value);
            FrmStatParDetailGroupesUnSiteTactil._NomGroupe = DgStatAdmin.Rows[e.RowIndex].Cells["Libelle"].Value.ToString();

            // Affichage
            frmStatParDetailGroupesUnSite.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer.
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
        /// Builds and lays out the controls and wires their events. The CloseUp handlers on both
        /// pickers are the triggers for loading data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.DtDateDebut = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TDateTime = new System.Windows.Forms.Timer(this.components);
            this.BtnCreationPdfDetailDuGroupe = new System.Windows.Forms.ToolStripButton();
            this.BtnQuitter = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.LblSite = new System.Windows.Forms.ToolStripLabel();
            this.LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.DtDateFin = new System.Windows.Forms.DateTimePicker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.DgStatAdmin = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgStatAdmin)).BeginInit();
            this.SuspendLayout();
            // 
            // DtDateDebut
            // 
            this.DtDateDebut.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtDateDebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDateDebut.Location = new System.Drawing.Point(509, 9);
            this.DtDateDebut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DtDateDebut.Name = "DtDateDebut";
            this.DtDateDebut.Size = new System.Drawing.Size(204, 40);
            this.DtDateDebut.TabIndex = 23;
            this.DtDateDebut.CloseUp += new System.EventHandler(this.DtDateDebut_CloseUp);
            this.DtDateDebut.RaiseCloseUpOnMono();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(803, 15);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 31);
            this.label2.TabIndex = 22;
            this.label2.Text = "Fin:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(388, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 31);
            this.label1.TabIndex = 21;
            this.label1.Text = "Début:";
            // 
            // TDateTime
            // 
            this.TDateTime.Enabled = true;
            this.TDateTime.Tick += new System.EventHandler(this.TDateTime_Tick);
            // 
            // BtnCreationPdfDetailDuGroupe
            // 
            this.BtnCreationPdfDetailDuGroupe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnCreationPdfDetailDuGroupe.Image = global::ZENVETO.Properties.Resources.PrintFicheProduction;
            this.BtnCreationPdfDetailDuGroupe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCreationPdfDetailDuGroupe.Name = "BtnCreationPdfDetailDuGroupe";
            this.BtnCreationPdfDetailDuGroupe.Size = new System.Drawing.Size(52, 52);
            this.BtnCreationPdfDetailDuGroupe.Text = "Création PDF Récapitulatif par Groupe";
            this.BtnCreationPdfDetailDuGroupe.Click += new System.EventHandler(this.BtnCreationPdfDetailDuGroupe_Click);
            // 
            // BtnQuitter
            // 
            this.BtnQuitter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnQuitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnQuitter.Image = global::ZENVETO.Properties.Resources.porte;
            this.BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnQuitter.Name = "BtnQuitter";
            this.BtnQuitter.Size = new System.Drawing.Size(52, 52);
            this.BtnQuitter.Text = "Quitter";
            this.BtnQuitter.Click += new System.EventHandler(this.BtnQuitter_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnQuitter,
            this.BtnCreationPdfDetailDuGroupe,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.LblSite});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1457, 55);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(61, 52);
            this.toolStripLabel1.Text = "SITE:";
            // 
            // LblSite
            // 
            this.LblSite.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSite.ForeColor = System.Drawing.Color.Blue;
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new System.Drawing.Size(74, 52);
            this.LblSite.Text = "LblSite";
            // 
            // LblDateTime
            // 
            this.LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblDateTime.Name = "LblDateTime";
            this.LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblDateTime.Size = new System.Drawing.Size(1266, 19);
            this.LblDateTime.Spring = true;
            this.LblDateTime.Text = "LblDateTime";
            this.LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblUserProgramme
            // 
            this.LblUserProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblUserProgramme.Name = "LblUserProgramme";
            this.LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            this.LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDataBaseName
            // 
            this.LblDataBaseName.Name = "LblDataBaseName";
            this.LblDataBaseName.Size = new System.Drawing.Size(61, 19);
            this.LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            this.LblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(61, 19);
            this.LblVersion.Text = "LblVersion";
            // 
            // DtDateFin
            // 
            this.DtDateFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDateFin.Location = new System.Drawing.Point(880, 9);
            this.DtDateFin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DtDateFin.Name = "DtDateFin";
            this.DtDateFin.Size = new System.Drawing.Size(237, 40);
            this.DtDateFin.TabIndex = 20;
            this.DtDateFin.CloseUp += new System.EventHandler(this.DtDateFin_CloseUp);
            this.DtDateFin.RaiseCloseUpOnMono();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblDataBaseName,
            this.LblVersion,
            this.LblUserProgramme,
            this.LblDateTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 749);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1457, 24);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // DgStatAdmin
            // 
            this.DgStatAdmin.AllowUserToAddRows = false;
            this.DgStatAdmin.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            alternatingCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgStatAdmin.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.DgStatAdmin.BackgroundColor = System.Drawing.Color.White;
            this.DgStatAdmin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgStatAdmin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgStatAdmin.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DgStatAdmin.GridColor = System.Drawing.Color.White;
            this.DgStatAdmin.Location = new System.Drawing.Point(366, 138);
            this.DgStatAdmin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DgStatAdmin.Name = "DgStatAdmin";
            this.DgStatAdmin.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DgStatAdmin.Size = new System.Drawing.Size(651, 464);
            this.DgStatAdmin.TabIndex = 24;
            this.DgStatAdmin.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgStatAdmin_CellContentClick);
            this.DgStatAdmin.SizeChanged += new System.EventHandler(this.DgStatAdmin_SizeChanged);
            // 
            // FrmStatParGroupesUnSiteTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1457, 773);
            this.Controls.Add(this.DtDateFin);
            this.Controls.Add(this.DgStatAdmin);
            this.Controls.Add(this.DtDateDebut);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmStatParGroupesUnSiteTactil";
            this.Text = "FrmStatParGroupesUnSite";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FrmStatParGroupesUnSite_Activated);
            this.Load += new System.EventHandler(this.FrmStatParGroupesUnSite_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgStatAdmin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
