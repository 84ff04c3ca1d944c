/*
 * Shows order and loss figures per product group for a date range, in two grids that share row
 * indices: the left grid lists each group with its totals, and the right grid holds three columns
 * per site (orders, losses, percentage). Changing either date or either checkbox rebuilds both
 * grids in a fixed order. The group rows come first, then three columns per site. Per-site figures
 * from the stats service go into the row whose hidden IdGroup matches, and percentages are
 * derived. A yellow last row gets the column totals, and the left grid sums the visible site
 * columns. Selection and scrolling in the site grid drive the group grid. Toolbar buttons export
 * to Excel, write PDF summaries to temporary files and open them, or open modal detail forms that
 * receive the current dates and filters through static fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Extensions.DependencyInjection;

using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

using TorviZa.Models;

namespace ZENVETO
{
    public partial class FrmStatParGroupes : Form
    {

        #region field

        /// <summary>
        /// Document being built for a PDF button; each button replaces it before printing and
        /// PrintReporPDF saves it.
        /// </summary>
        PdfDocument _document = new PdfDocument();
        /// <summary>
        /// Gates the resize and selection-sync handlers. Only the start-date and checkbox handlers
        /// set it, once the init methods return 0.
        /// </summary>
        bool ProgramLoaded = false;
        /// <summary>
        /// Current PDF page and its drawing surface; CreatePage replaces both, so every later
        /// DrawString goes to the newest page.
        /// </summary>
        PdfPage mPage;
        XGraphics Gfx;
        /// <summary>
        /// Vertical position in millimetres on the current page. PrintReporPDF adds 5 per row and
        /// starts a new page once it reaches 260.
        /// </summary>
        int Ligne = 0;
        XPen mPen = new XPen(XColors.Black, 0.5);
        /// <summary>
        /// Page number passed to the footer drawn by PageBas.
        /// </summary>
        int Page = 1;
        /// <summary>
        /// Mirrors the external-shop checkbox; when false, external sites' columns are hidden and
        /// therefore left out of the group totals.
        /// </summary>
        private bool ShopExterneVisible = false;

        /// <summary>
        /// Filter flag kept as "OUI"/"NON"; "OUI" selects the active-article queries in
        /// RechercheDonneesDetailParGroupe.
        /// </summary>
        private string ArticleActifUniquement = "NON";
        /// <summary>
        /// Only the value "OUI" adds the external-shop suffix to the PDF title. The group PDF
        /// button sets it, and the per-site PDF button sets it back to "".
        /// </summary>
        private string ShopExterneCompris = "";

        /// <summary>
        /// Injected services: statistics queries, access checks and mm-to-pixel conversion, session
        /// tracking, and PDF footers.
        /// </summary>
        private readonly TorviZa.Interfaces.IStatParGroupesService _statService;
        private readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;
        private readonly TorviZa.Interfaces.IZaltariaUserSession _userSession;
        private readonly ZENVETO.Interfaces.IPDFGenerator _pdfGenerator;

        #endregion

        #region constructor

        /// <summary>
        /// Services are stored before InitializeComponent, which wires the event handlers that use
        /// them.
        /// </summary>
        public FrmStatParGroupes(
            TorviZa.Interfaces.IStatParGroupesService statService,
            ZENVETO.Interfaces.IReadWriteData readWriteData,
            TorviZa.Interfaces.IZaltariaUserSession userSession,
            ZENVETO.Interfaces.IPDFGenerator pdfGenerator)
        {
            _statService = statService;
            _readWriteData = readWriteData;
            _userSession = userSession;
            _pdfGenerator = pdfGenerator;
            InitializeComponent();
        }

        #endregion

        #region Fonctions Gestion Datagrid et affichage

        private void FrmStatParGroupes_Load(object sender, EventArgs e)
        {
            DgStatAdmin.Dock = DockStyle.Fill;
            DgStatParSite.Dock = DockStyle.Fill;

            // The box starts unchecked, so this assignment raises no CheckedChanged and triggers
            // no rebuild.
            ChkArticlesActifUniquement.Checked = false;

            LblInfo.Text = "";

            // Status bar shows user name with level, database name and version; the title appends
            // the company string.
            LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + Convert.ToString(TorviZa.Models.MyUser.Level) + ")";
            LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
            LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;
            Text = "Statistiques commandes / pertes par groupes " + TorviZa.GlobalVar.StringCompany;

            // Access is checked by module key and user level; on refusal the form closes and
            // nothing is loaded.
            if (_readWriteData.CheckLevelAcces("StatParGroupes", TorviZa.Models.MyUser.Level) == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + TorviZa.Models.MyUser.Level.ToString());
                Close();
                return;
            }
            // With no last order the grids stay empty. Otherwise only the group list is built
            // here; site columns and figures wait for a date or checkbox change.
            if (_statService.GetLastCommande() == null)
            {
                return;
            }
            InitDataGridStatAdmin();
        }

        #region Affichage et calcul des données

        /// <summary>
        /// Builds the group grid: one row per group plus a final TOTAUX row. RowCount is set to 0
        /// first so rows from an earlier build are dropped; with 8 groups the grid ends with 9
        /// rows, index 8 being the totals. It always returns 0, which callers take as success.
        /// </summary>
        private int InitDataGridStatAdmin()
        {
            int i = 0;
            List<StatGroupeModel> v_RsGroupe = _statService.GetGroupes().ToList();

            // Five columns; the hidden IdGroup column holds the key used to match service results
            // to rows.
            DgStatAdmin.ColumnCount = 5;
            DgStatAdmin.RowCount = 0;
            DgStatAdmin.RowCount = v_RsGroupe.Count + 1;
            // Mono makes a cell of the new rows current before they are filled, then replaces
            // those rows when they are first read, and the next click fails on the lost cell.
            DgStatAdmin.CurrentCell = null;
            DgStatAdmin.ScrollBars = ScrollBars.Horizontal;
            DgStatAdmin.RowHeadersVisible = false;

            DgStatAdmin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStatAdmin.ColumnHeadersVisible = true;

            //Name des colonnes HeaderText
            DgStatAdmin.Columns[0].Name = "IdGroup"; DgStatAdmin.Columns["IdGroup"].HeaderText = "IdGroup"; DgStatAdmin.Columns["IdGroup"].Visible = false; DgStatAdmin.Columns["IdGroup"].ReadOnly = true; DgStatAdmin.Columns["IdGroup"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns[1].Name = "Libelle"; DgStatAdmin.Columns["Libelle"].HeaderText = "Libelle"; DgStatAdmin.Columns["Libelle"].Visible = true; DgStatAdmin.Columns["Libelle"].ReadOnly = true; DgStatAdmin.Columns["Libelle"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns[2].Name = "Commandes"; DgStatAdmin.Columns["Commandes"].HeaderText = "Commandes"; DgStatAdmin.Columns["Commandes"].Visible = true; DgStatAdmin.Columns["Commandes"].ReadOnly = true; DgStatAdmin.Columns["Commandes"].Width = 90; DgStatAdmin.Columns["Commandes"].SortMode = DataGridViewColumnSortMode.NotSortable; DgStatAdmin.Columns["Commandes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStatAdmin.Columns[3].Name = "Pertes"; DgStatAdmin.Columns["Pertes"].HeaderText = "Pertes"; DgStatAdmin.Columns["Pertes"].Visible = true; DgStatAdmin.Columns["Pertes"].ReadOnly = true; DgStatAdmin.Columns["Pertes"].Width = 90; DgStatAdmin.Columns["Pertes"].SortMode = DataGridViewColumnSortMode.NotSortable; DgStatAdmin.Columns["Pertes"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStatAdmin.Columns[4].Name = "Rendement"; DgStatAdmin.Columns["Rendement"].HeaderText = "%"; DgStatAdmin.Columns["Rendement"].Visible = true; DgStatAdmin.Columns["Rendement"].ReadOnly = true; DgStatAdmin.Columns["Rendement"].Width = 90; DgStatAdmin.Columns["Rendement"].SortMode = DataGridViewColumnSortMode.NotSortable; DgStatAdmin.Columns["Rendement"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Libelle takes the width left over by the three 90-pixel columns; a 708-pixel grid
            // gives 708 - 270 = 438.
            DgStatAdmin.Columns["Libelle"].Width = DgStatAdmin.Width - (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width + DgStatAdmin.Columns["Rendement"].Width);

            foreach (var item in v_RsGroupe)
            {
                DgStatAdmin.Rows[i].Cells["IdGroup"].Value = item.Id;
                DgStatAdmin.Rows[i].Cells["Libelle"].Value = item.Libelle;

                // Order and loss cells start at 0, while Rendement stays null until totals are
                // computed.
                DgStatAdmin.Rows[i].Cells["Commandes"].Value = 0;
                DgStatAdmin.Rows[i].Cells["Pertes"].Value = 0;

                i++;
            }
            // The totals row gets no IdGroup, so Convert.ToInt32 reads its key as 0 during
            // matching.
            DgStatAdmin.Rows[i].Cells["Libelle"].Value = "TOTAUX";
            DgStatAdmin.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
            return (0);
        }

        /// <summary>
        /// Keeps Libelle filling the remaining width after a resize. Any error, such as the columns
        /// not existing yet, is swallowed.
        /// </summary>
        private void DgStatAdmin_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (ProgramLoaded == true)
                {
                    DgStatAdmin.Columns["Libelle"].Width = DgStatAdmin.Width - (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width + DgStatAdmin.Columns["Rendement"].Width);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// For each group row, sums the visible site triples of the site grid. Stepping f by 3
        /// visits each site's orders column (0, 3, 6…), and f + 1 is its loss column. Two visible
        /// sites with orders 40 and 60 and losses 3 and 5 give 100 and 8, so Rendement is 8 / 100 ×
        /// 100 = "8.00". Rows are matched by index, so the site grid must have at least as many
        /// rows as the group grid.
        /// </summary>
        private void CalculDonneesTotalesParGroupe()
        {
            decimal TotalCommandes = 0;
            decimal TotalPertes = 0;
            // The colouring threshold is shown in the status bar.
            LblInfo.Text = "Seuil pour les pertes: " + TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur.ToString();

            for (int i = 0; i < DgStatAdmin.Rows.Count; i++)
            {
                TotalCommandes = 0;
                TotalPertes = 0;
                //Totaux commandes
                for (int f = 0; f < DgStatParSite.Columns.Count; f += 3)
                {
                    // All three columns of a site share one visibility, so testing the orders
                    // column decides for the whole triple.
                    if (DgStatParSite.Columns[f].Visible == true)
                    {
                        TotalCommandes = TotalCommandes + Convert.ToDecimal(DgStatParSite.Rows[i].Cells[f].Value);
                    }
                }
                DgStatAdmin.Rows[i].Cells["Commandes"].Value = TotalCommandes;
                //Totaux pertes
                for (int f = 0; f < DgStatParSite.Columns.Count; f += 3)
                {
                    if (DgStatParSite.Columns[f].Visible == true)
                    {
                        TotalPertes += Convert.ToDecimal(DgStatParSite.Rows[i].Cells[f + 1].Value);
                    }
                }
                DgStatAdmin.Rows[i].Cells["Pertes"].Value = TotalPertes;

                //Rendement
                if (TotalPertes > 0 & TotalCommandes > 0)
                {
                    DgStatAdmin.Rows[i].Cells["Rendement"].Value = ((TotalPertes / TotalCommandes) * 100).ToString("#0.00");
                }
                if (Convert.ToDecimal(DgStatAdmin.Rows[i].Cells["Rendement"].Value) > TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                {
                    // The first nine characters of the colour setting are read as three
                    // three-digit decimal parts: red, green, blue.
                    DgStatAdmin.Rows[i].Cells["Rendement"].Style.BackColor = Color.FromArgb(Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(0, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(3, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(6, 3)));
                }
                else
                {
                    // Below the threshold the cell takes the loss cell's own style colour, so it
                    // looks like the rest of the row.
                    DgStatAdmin.Rows[i].Cells["Rendement"].Style.BackColor = DgStatAdmin.Rows[i].Cells["Pertes"].Style.BackColor;
                }
            }
        }

        /// <summary>
        /// Walks the sites with i as a column cursor advancing 3 per site: i for orders, i + 1 for
        /// losses, i + 2 for the percentage, so the third site fills columns 6, 7 and 8. This
        /// relies on GetSites returning the sites in the same order and number as
        /// GetSitesWithCouleur used to build the columns.
        /// </summary>
        private void RechercheDonneesDetailParGroupe()
        {
            int i = 0;
            var v_RsSite = _statService.GetSites();

            List<StatGroupeCommandeModel> v_RsCommandes = new List<StatGroupeCommandeModel>();
            foreach (var site in v_RsSite)
            {
                // The active-article filter picks which order query runs for the site.
                if (ArticleActifUniquement == "OUI")
                {
                    v_RsCommandes = _statService.GetCommandesJournalieresArchiveByArticleActif(site.Id, DtDateDebut.Value, DtDateFin.Value).ToList();
                }
                if (ArticleActifUniquement == "NON")
                {
                    v_RsCommandes = _statService.GetCommandesJournalieresArchiveByArticle(site.Id, DtDateDebut.Value, DtDateFin.Value).ToList();
                }
                if (v_RsCommandes.Count > 0)
                {
                    foreach (var item in v_RsCommandes)
                    {
                        // Each result is matched to a grid row by IdGroup; the same row index f is
                        // then written in the site grid.
                        for (int f = 0; f < DgStatAdmin.Rows.Count; f++)
                        {
                            if (Convert.ToInt32(DgStatAdmin.Rows[f].Cells["IdGroup"].Value) == (item.GroupeId))
                            {
                                try
                                {
                                    DgStatParSite.Rows[f].Cells[i].Value = item.TotalCommande;
                                }
                                catch (Exception ex)
                                {
                                    // A failed write is shown in a message box and the loop
                                    // carries on with the next row.
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                        }
                    }
                }
                // Moves the cursor to this site's loss column.
                i++;

                List<GroupeValueModel> v_RsPertes = new List<GroupeValueModel>();
                if (ArticleActifUniquement == "OUI")
                {
                    v_RsPertes = _statService.GetPertesActif(site.Id, DtDateDebut.Value, DtDateFin.Value).ToList();
                }
                if (ArticleActifUniquement == "NON")
                {
                    v_RsPertes = _statService.GetAllPertes(site.Id, DtDateDebut.Value, DtDateFin.Value).ToList();
                }
                if (v_RsPertes.Count > 0)
                {
                    foreach (var item in v_RsPertes)
                    {
                        for (int f = 0; f < DgStatAdmin.Rows.Count; f++)
                        {
                            if (Convert.ToInt32(DgStatAdmin.Rows[f].Cells["IdGroup"].Value) == (item.GroupeId))
                            {
                                try
                                {
                                    DgStatParSite.Rows[f].Cells[i].Value = item.Value;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                        }
                    }
                }
                // The cursor now points at the percentage column, with orders at i - 2 and losses
                // at i - 1.
                i++;
                decimal ValeurNumerique;
                decimal ValeurNumerique2;
                for (int f = 0; f < DgStatParSite.Rows.Count; f++)
                {
                    // Zero or empty counts as 0. Only rows with orders above 0 get a percentage;
                    // the others keep the "" set at initialisation. Orders 50 with losses 4 give
                    // "8.00".
                    if (Convert.ToDecimal(DgStatParSite.Rows[f].Cells[i - 2].Value) == 0 | DgStatParSite.Rows[f].Cells[i - 2].Value.ToString() == "")
                    {
                        ValeurNumerique = 0;
                    }
                    else
                    {
                        ValeurNumerique = Convert.ToDecimal(DgStatParSite.Rows[f].Cells[i - 2].Value);
                    }
                    if (Convert.ToDecimal(DgStatParSite.Rows[f].Cells[i - 1].Value) == 0 | DgStatParSite.Rows[f].Cells[i - 1].Value.ToString() == "")
                    {
                        ValeurNumerique2 = 0;
                    }
                    else
                    {
                        ValeurNumerique2 = Convert.ToDecimal(DgStatParSite.Rows[f].Cells[i - 1].Value);
                    }
                    if (ValeurNumerique > 0)
                    {
                        DgStatParSite.Rows[f].Cells[i].Value = ((ValeurNumerique2 / ValeurNumerique) * 100).ToString("#0.00"); ;
                        if (Convert.ToDecimal(DgStatParSite.Rows[f].Cells[i].Value) > TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                        {
                            DgStatParSite.Rows[f].Cells[i].Style.BackColor = Color.FromArgb(Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(0, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(3, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(6, 3)));
                        }
                        else
                        {
                            DgStatParSite.Rows[f].Cells[i].Style.BackColor = DgStatParSite.Rows[f].Cells[(i - 1)].Style.BackColor;
                        }
                    }
                }
                // Steps to the next site's orders column.
                i++;
            }
            // Column totals come first so the yellow row is filled; the group sums then read the
            // site grid including that row, which gives TOTAUX the grand totals.
            CalculDonneesParColonnes();
            CalculDonneesTotalesParGroupe();
        }

        /// <summary>
        /// Writes each column's sum as text into the last row. The sum covers every row up to the
        /// group grid's count, including the last row's seeded value, and skips empty cells. The
        /// second pass recomputes each percentage column (2, 5, 8…) from the totals' losses over
        /// orders when both are positive: 10 over 200 gives "5.00". A percentage column whose
        /// totals are not both positive keeps the plain sum from the first pass.
        /// </summary>
        private void CalculDonneesParColonnes()
        {
            decimal Total = 0;
            //totaux pour chaque colonnes
            for (int i = 0; i < DgStatParSite.Columns.Count; i++)
            {
                Total = 0;
                for (int f = 0; f < DgStatAdmin.Rows.Count; f++)
                {
                    if (DgStatParSite.Rows[f].Cells[i].Value != null & DgStatParSite.Rows[f].Cells[i].Value.ToString() != "")
                    {
                        Total += Convert.ToDecimal(DgStatParSite.Rows[f].Cells[i].Value.ToString());
                    }
                }
                DgStatParSite.Rows[(DgStatParSite.RowCount - 1)].Cells[i].Value = Total.ToString();
            }

            for (int f = 2; f < DgStatParSite.Columns.Count; f += 3)
            {
                if (Convert.ToDecimal(DgStatParSite.Rows[(DgStatParSite.RowCount - 1)].Cells[f - 1].Value) > 0 & Convert.ToDecimal(DgStatParSite.Rows[(DgStatParSite.RowCount - 1)].Cells[f - 2].Value) > 0)
                {
                    DgStatParSite.Rows[(DgStatParSite.RowCount - 1)].Cells[f].Value = ((Convert.ToDecimal(DgStatParSite.Rows[(DgStatParSite.RowCount - 1)].Cells[f - 1].Value) / Convert.ToDecimal(DgStatParSite.Rows[(DgStatParSite.RowCount - 1)].Cells[f - 2].Value)) * 100).ToString("#0.00");
                }
            }
        }

        /// <summary>
        /// Builds three columns per site and copies the group grid's row count, so row indices line
        /// up between the grids. RowCount is set to 1 before the real count to drop the old rows.
        /// Column names carry the site id in three digits, so site 7 gives "007 - Commandes".
        /// </summary>
        private int InitDataGridStatParSite()
        {
            List<StatParSiteModel> ListSites = _statService.GetSitesWithCouleur().ToList();

            DgStatParSite.ColumnCount = (ListSites.Count * 3);
            DgStatParSite.RowCount = 1;
            DgStatParSite.RowCount = DgStatAdmin.Rows.Count;
            DgStatParSite.ScrollBars = ScrollBars.Both;
            DgStatParSite.ColumnHeadersVisible = true;
            DgStatParSite.RowHeadersVisible = false;

            Color backColor;

            bool Visibility = true;
            int i = -1;
            foreach (var item in ListSites)
            {
                // External sites are hidden when ShopExterneVisible is false. When it is true
                // neither branch runs and Visibility keeps its initial true, so every site is
                // shown.
                if (item.Externe == false & ShopExterneVisible == false)
                {
                    Visibility = true;
                }
                if (item.Externe == true & ShopExterneVisible == false)
                {
                    Visibility = false;
                }

                // The site colour string is read as three three-digit decimal parts for red, green
                // and blue.
                backColor = Color.FromArgb(Convert.ToInt32(item.Couleur.Substring(0, 3)), Convert.ToInt32(item.Couleur.Substring(3, 3)), Convert.ToInt32(item.Couleur.Substring(6, 3)));
                i++;
                DgStatParSite.Columns[i].HeaderText = "Commandes";
                DgStatParSite.Columns[i].Name = item.Id.ToString("000") + " - Commandes";
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].Width = 90;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = backColor;
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = Visibility;
                for (int f = 0; f < DgStatParSite.Rows.Count; f++)
                {
                    // Order and loss cells are seeded with "0" so sums and conversions see 0;
                    // percentage cells are seeded with "".
                    DgStatParSite.Rows[f].Cells[i].Value = "0";
                }

                i++;
                DgStatParSite.Columns[i].HeaderText = "Pertes";
                DgStatParSite.Columns[i].Name = item.Id.ToString("000") + " - Pertes";
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].Width = 90;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = backColor;
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = Visibility;
                for (int f = 0; f < DgStatParSite.Rows.Count; f++)
                {
                    DgStatParSite.Rows[f].Cells[i].Value = "0";
                }

                i++;
                DgStatParSite.Columns[i].HeaderText = "% - " + item.Nom;
                DgStatParSite.Columns[i].Name = item.Id.ToString("000") + " - " + item.Nom;
                DgStatParSite.Columns[i].Width = 90;
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = backColor;
                DgStatParSite.Columns[i].DefaultCellStyle.Font = new Font("ARIAL", 9, FontStyle.Bold);
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = Visibility;
                for (int f = 0; f < DgStatParSite.Rows.Count; f++)
                {
                    DgStatParSite.Rows[f].Cells[i].Value = "";
                }
            }
            // The last row holds the column totals and is painted yellow.
            DgStatParSite.Rows[DgStatParSite.RowCount - 1].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
            return (0);
        }

        #endregion

        #region évenements

        /// <summary>
        /// Shows a wait form, with Refresh forcing it to paint since the work runs on the UI
        /// thread, then rebuilds in order: group rows, group totals, site columns, figures. The
        /// totals computed here read the site grid as it stood before the rebuild. The values that
        /// stay are written again at the end of RechercheDonneesDetailParGroupe.
        /// </summary>
        private void DtDateDebut_CloseUp(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            frm.Show();
            frm.Refresh();

            if (InitDataGridStatAdmin() == 0) ProgramLoaded = true;
            CalculDonneesTotalesParGroupe();
            if (InitDataGridStatParSite() == 0) ProgramLoaded = true;

            RechercheDonneesDetailParGroupe();

            frm.Close();
        }
        /// <summary>
        /// Runs the same rebuild sequence but does not set ProgramLoaded, so selection sync stays
        /// off until the start date or a checkbox is changed.
        /// </summary>
        private void DtDateFin_CloseUp(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            frm.Show();
            frm.Refresh();

            InitDataGridStatAdmin();
            CalculDonneesTotalesParGroupe();
            InitDataGridStatParSite();
            RechercheDonneesDetailParGroupe();

            frm.Close();
        }
        #endregion

        #endregion

        #region pour la programmation


        /// <summary>
        /// Bouton Quitter
        /// </summary>
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Records the module as in use for the customer each time the form is activated.
        /// </summary>
        private void FrmStatParFamilles_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer, this.ProductName, this.Name);
        }

        /// <summary>
        /// Refreshes the status-bar clock; the timer keeps its default interval.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Moves the group grid to the same row, keeping its column. The focus test stops the
        /// programmatic change in the other grid from echoing back, since that grid is not focused.
        /// </summary>
        private void DgStatParSite_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded == true)
            {
                if (DgStatAdmin.Rows.Count > 0 & DgStatParSite.Rows.Count > 0 & DgStatParSite.Focused == true)
                {
                    DgStatAdmin.CurrentCell = DgStatAdmin[DgStatAdmin.CurrentCell.ColumnIndex, DgStatParSite.CurrentRow.Index];
                }
            }
        }

        private void DgStatParSite_Scroll(object sender, ScrollEventArgs e)
        {
            // The group grid has no vertical scroll bar, so it copies the site grid's first
            // displayed row.
            DgStatAdmin.FirstDisplayedScrollingRowIndex = DgStatParSite.FirstDisplayedScrollingRowIndex;
        }

        private void DgStatAdmin_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded == true)
            {
                if (DgStatAdmin.Rows.Count > 0 & DgStatParSite.Rows.Count > 0 & DgStatAdmin.Focused == true)
                {
                    DgStatParSite.CurrentCell = DgStatParSite[DgStatParSite.CurrentCell.ColumnIndex, DgStatAdmin.CurrentRow.Index];
                }
            }
        }
        /// <summary>
        /// Opens the group detail form from the service provider. The dates, filters, group id and
        /// name go through static fields set before the modal ShowDialog.
        /// </summary>
        private void DgStatAdmin_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            FrmStatParDetailGroupes frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStatParDetailGroupes>();
            FrmStatParDetailGroupes._ShopExterneVisible = ShopExterneVisible;
            FrmStatParDetailGroupes._ArticleActifUniquement = ArticleActifUniquement;
            FrmStatParDetailGroupes._DateDebut = DtDateDebut.Value;
            FrmStatParDetailGroupes._DateFin = DtDateFin.Value;
            FrmStatParDetailGroupes._IdGroupe = Convert.ToInt32(DgStatAdmin.CurrentRow.Cells["IdGroup"].Value);
            FrmStatParDetailGroupes._NomGroupe = DgStatAdmin.CurrentRow.Cells["Libelle"].Value.ToString();
            frm.ShowDialog();
        }
        private void BtnExportExcel_Click(object sender, EventArgs e)
        {
            // The exporter is created with ActivatorUtilities so its constructor dependencies come
            // from the service provider.
            var exporter = ActivatorUtilities.CreateInstance<Export>(SingleInstanceManagerWinForm.ServiceProvider);
            exporter.ExportExcelStatistiqueGroupesArticles(DgStatAdmin, DgStatParSite, DtDateDebut.Value, DtDateFin.Value);
        }

        #region PDF

        /// <summary>
        /// Draws one line per row of Dg: the label at the left margin, then orders, losses and
        /// percentage right-aligned in 15 mm boxes 100, 135 and 160 mm in. Dg must have columns
        /// named Libelle, Commandes, Pertes and Rendement, and callers reset _document, Ligne and
        /// Page first. With Ligne starting at 1, the header brings it to 20 and rows are drawn at
        /// 20, 25 … 260, which is 49 rows before the first page break.
        /// </summary>
        void PrintReporPDF(string Titre, DataGridView Dg)
        {
            // The temporary file name carries a timestamp to the second.
            string Fichier = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
            CreatePage(Titre);
            HeaderPdfStatGroupes(Titre);

            for (int i = 0; i < Dg.Rows.Count; i++)
            {
                Gfx.DrawString(Dg.Rows[i].Cells["Libelle"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne));
                if (Dg.Rows[i].Cells["Commandes"].Value != null)
                    Gfx.DrawString(Dg.Rows[i].Cells["Commandes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 100), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.BottomRight);
                if (Dg.Rows[i].Cells["Pertes"].Value != null)
                    Gfx.DrawString(Dg.Rows[i].Cells["Pertes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 135), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.BottomRight);

                if (Dg.Rows[i].Cells["Rendement"].Value != null)
                {
                    if (Dg.Rows[i].Cells["Rendement"].Value.ToString() != "")
                    {
                        // Percentages above the colouring threshold are printed in red.
                        if (Convert.ToDecimal(Dg.Rows[i].Cells["Rendement"].Value) > Convert.ToDecimal(TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur))
                        {
                            Gfx.DrawString(Dg.Rows[i].Cells["Rendement"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Red, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 160), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.BottomRight);
                        }
                        else
                        {
                            Gfx.DrawString(Dg.Rows[i].Cells["Rendement"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 160), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.BottomRight);
                        }
                    }
                }
                // Checked after the row is drawn: footer, new page, page number, then the header
                // again from the top.
                if (Ligne >= 260)
                {
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    CreatePage(Titre);
                    Page++;
                    Ligne = 0;
                    HeaderPdfStatGroupes(Titre);
                }
                Ligne += 5;
            }
            // Footer for the last page, then the file is saved and opened through the shell's file
            // association.
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
            _document.Save(Fichier);
            Process.Start(new System.Diagnostics.ProcessStartInfo()
            {
                FileName = Fichier,
                UseShellExecute = true
            });
        }
        /// <summary>
        /// Appends an A4 portrait page and replaces Gfx, so all later drawing lands on it.
        /// </summary>
        void CreatePage(string Titre)
        {
            mPage = _document.AddPage();
            mPage.Size = PageSize.A4;
            mPage.Orientation = PageOrientation.Portrait;
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        /// <summary>
        /// Draws the title centred over the page width, the external-shop suffix only when
        /// ShopExterneCompris is "OUI", a rule, then the column headings. Ligne advances 19 mm in
        /// all.
        /// </summary>
        void HeaderPdfStatGroupes(string Titre)
        {
            string Titre1;
            string Titre2;

            Titre1 = Titre;

            Titre2 = "";
            if (ShopExterneCompris == "OUI") Titre2 = " - Shop externe: " + ShopExterneCompris;
            if (ShopExterneCompris == "") Titre2 = "";

            Gfx.DrawString(Titre1 + Titre2, PrinterFont.xPFf14Bold, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), mPage.Width, _readWriteData.MmToPixel(5)), XStringFormats.Center);
            Ligne += 7;
            Gfx.DrawLine(mPen, 0, _readWriteData.MmToPixel(Ligne), mPage.Width, _readWriteData.MmToPixel(Ligne));

            //Entete
            Ligne += 7;
            Gfx.DrawString("Libelle", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Commande", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 100), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Pertes", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 140), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Rend %", PrinterFont.xPFf10BoldU, XBrushes.Black, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 165), _readWriteData.MmToPixel(Ligne));
            Ligne += 5;
        }

        void BtnCreationPdfRecapitulatifParGroupe_Click(object sender, EventArgs e)
        {
            if (DgStatAdmin.Rows.Count == 0) return;
            _document = new PdfDocument();
            Ligne = 1;
            Page = 1;
            if (ShopExterneVisible == true) ShopExterneCompris = "OUI";

            PrintReporPDF("Récapitulatif global par groupe du " + DtDateDebut.Value.ToString("dd/MM/yyyy") + " au " + DtDateFin.Value.ToString("dd/MM/yyyy"), DgStatAdmin);
        }

        /// <summary>
        /// Writes one PDF per visible site. Each pass copies that site's three columns into the
        /// four-column grid beside the group labels and prints it as a new document. j advances 3
        /// per site, so sites from GetSites must follow the column order.
        /// </summary>
        void BtnCreationPdfDetailDuGroupeParSite_Click(object sender, EventArgs e)
        {
            if (DgStatParSite.Rows.Count == 0) return;
            int j = 0;
            int k = 0;
            // A detached four-column grid with the column names PrintReporPDF expects, refilled
            // from one site's three columns on each pass.
            // Without a new-user row: Mono keeps no value set in that row, which would be the last one.
            DataGridView DtPDF = new DataGridView { AllowUserToAddRows = false };
            DtPDF.ColumnCount = 4;
            DtPDF.RowCount = DgStatAdmin.Rows.Count;
            DtPDF.Columns[0].Name = "Libelle";
            DtPDF.Columns[1].Name = "Commandes";
            DtPDF.Columns[2].Name = "Pertes";
            DtPDF.Columns[3].Name = "Rendement";

            List<StatSiteModel> SitesList = _statService.GetSites().ToList();

            ShopExterneCompris = "";
            foreach (var site in SitesList)
            {
                // Cell visibility follows the column, so a hidden external site is skipped.
                if (DgStatParSite.Rows[0].Cells[j].Visible == true)
                {
                    for (int i = 0; i < DgStatAdmin.Rows.Count; i++)
                    {
                        DtPDF.Rows[i].Cells[0].Value = DgStatAdmin.Rows[i].Cells["Libelle"].Value.ToString();
                    }
                    for (int i = 0; i < DgStatParSite.Rows.Count; i++)
                    {
                        // Values are never null here because InitDataGridStatParSite seeds every
                        // cell.
                        DtPDF.Rows[i].Cells[1].Value = DgStatParSite.Rows[i].Cells[j].Value.ToString();
                        DtPDF.Rows[i].Cells[2].Value = DgStatParSite.Rows[i].Cells[j + 1].Value.ToString();
                        DtPDF.Rows[i].Cells[3].Value = DgStatParSite.Rows[i].Cells[j + 2].Value.ToString();
                    }
                    if (k < SitesList.Count)
                    {
                        _document = new PdfDocument();
                        Ligne = 1;
                        Page = 1;
                        PrintReporPDF("Récapitulatif par groupe du site: (" + site.Nom + ") -  du " + DtDateDebut.Value.ToString("dd/MM/yyyy") + " au " + DtDateFin.Value.ToString("dd/MM/yyyy"), DtPDF);
                    }
                }
                j += 3;
                k += 1;
                // The pause makes the next file's second-precision timestamp, and so its name,
                // differ from this one.
                Thread.Sleep(1000);
            }
        }
        #endregion

        /// <summary>
        /// Affiche les shops communautaire dans la liste " DgStatParSite "
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkDskShopExterne_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice, then rebuilds both grids in the same order as the start-date
            // handler.
            if (ChkDskShopExterne.Checked == true)
            {
                ShopExterneVisible = true;
            }
            if (ChkDskShopExterne.Checked == false)
            {
                ShopExterneVisible = false;
            }
            FrmMessage frm = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            frm.Show();
            frm.Refresh();

            if (InitDataGridStatAdmin() == 0) ProgramLoaded = true;
            CalculDonneesTotalesParGroupe();
            if (InitDataGridStatParSite() == 0) ProgramLoaded = true;

            RechercheDonneesDetailParGroupe();
            frm.Close();
        }

        private void ChkArticlesActifUniquement_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the filter as "OUI"/"NON", then rebuilds both grids with the matching
            // queries.
            if (ChkArticlesActifUniquement.Checked == true)
            {
                ArticleActifUniquement = "OUI";
            }
            if (ChkArticlesActifUniquement.Checked == false)
            {
                ArticleActifUniquement = "NON";
            }
            FrmMessage frm = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            frm.Show();
            frm.Refresh();

            if (InitDataGridStatAdmin() == 0) ProgramLoaded = true;
            CalculDonneesTotalesParGroupe();
            if (InitDataGridStatParSite() == 0) ProgramLoaded = true;

            RechercheDonneesDetailParGroupe();
            frm.Close();
        }

        /// <summary>
        /// Opens the all-technical-sheets form modally, passing the current filters and dates
        /// through its static fields.
        /// </summary>
        private void BtnToutesFichesTechniqueRecettes_Click(object sender, EventArgs e)
        {
            FrmStatToutesFichesTechniques frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStatToutesFichesTechniques>();
            FrmStatToutesFichesTechniques._ShopExterneVisible = ShopExterneVisible;
            FrmStatToutesFichesTechniques._ArticleActifUniquement = ArticleActifUniquement;
            FrmStatToutesFichesTechniques._DateDebut = DtDateDebut.Value;
            FrmStatToutesFichesTechniques._DateFin = DtDateFin.Value;
            frm.ShowDialog();
        }

        #endregion
    }
}
