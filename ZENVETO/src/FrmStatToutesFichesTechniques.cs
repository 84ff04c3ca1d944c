/*
 * Shows, for a chosen period, the products whose loss percentage exceeds a configured threshold. A
 * left grid holds one row per product with its totals across sites, and a right grid holds five
 * columns per site (orders, orders in euros, losses, losses in euros, loss percentage), kept
 * row-for-row in line with the left one. On load the product grid is built first, the per-site
 * grid is sized from its row count, site figures are fetched into it, and then the totals, column
 * sums and row hiding are computed from the cell values. Both grids end in a yellow totals row,
 * and selection and vertical scrolling are mirrored between them. Toolbar buttons export both
 * grids to Excel or draw PDF reports, one overall and one per visible site, through shared page
 * state, and then open each saved file.
 */
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Models;
using ZENVETO.Interfaces;
using TorviZa.Interfaces;

namespace ZENVETO
{
    public partial class FrmStatToutesFichesTechniques : Form
    {
        /// <summary>
        /// Set once in the constructor. The stat service supplies products, sites and per-site
        /// order and loss figures, the session records which module is in use, and the PDF
        /// generator draws the page footers.
        /// </summary>
        private readonly IStatFicheService _statService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IPDFGenerator _pdfGenerator;

        /// <summary>
        /// Shared PDF drawing state: the current document, its current page and the graphics that
        /// draw on that page. CreatePage replaces the page and the graphics, and each report click
        /// replaces the document before printing.
        /// </summary>
        private PdfDocument _document = new PdfDocument();
        private PdfPage mPage = null;
        private PdfSharp.Drawing.XGraphics Gfx = null;

        /// <summary>
        /// Half-point black pen for the horizontal rule drawn under each PDF page title.
        /// </summary>
        private XPen mPen = new XPen(XColors.Black, 0.5);
        /// <summary>
        /// Page is the number handed to the footer and goes up by one at each page break. Ligne is
        /// the vertical drawing position in millimetres, advanced by the header and by each printed
        /// row. Loop counters named Ligne in several methods hide this field inside their loops.
        /// </summary>
        private int Page = 1;
        private int Ligne = 0;
        /// <summary>
        /// Stays false until the product grid has its columns. Until then the SizeChanged and
        /// SelectionChanged handlers, which look columns up by name, do nothing.
        /// </summary>
        private bool ProgramLoaded = false;
        /// <summary>
        /// Compared with "OUI" when a PDF header is drawn. With any other value the title gets no
        /// external-shop note.
        /// </summary>
        private string ShopExterneCompris = "";
        /// <summary>
        /// Provides MmToP, which turns millimetre positions into PDF drawing units.
        /// </summary>
        LayoutPrinting mPrint = new LayoutPrinting();

        /// <summary>
        /// Set before the form is shown and read during Load. They hold whether external sites'
        /// columns stay visible, the period passed to every per-site query, and "OUI" or "NON" to
        /// choose active-only or all products. Any other value for the last one matches no query,
        /// so the grids are left with only their totals rows.
        /// </summary>
        public static bool _ShopExterneVisible;
        public static DateTime _DateDebut;
        public static DateTime _DateFin;
        public static string _ArticleActifUniquement;
        /// <summary>
        /// Receives its services through dependency injection. Nothing is loaded here; all data
        /// work waits for the Load event.
        /// </summary>
        public FrmStatToutesFichesTechniques(IStatFicheService statService, IZaltariaUserSession userSession, IPDFGenerator pdfGenerator)
        {
            _statService = statService;
            _userSession = userSession;
            _pdfGenerator = pdfGenerator;

            InitializeComponent();
        }

        private void FrmStatParDetailGroupes_Load(object sender, EventArgs e)
        {
            // Docking fills each split panel. The SizeChanged this raises on the product grid is
            // ignored because ProgramLoaded is still false.
            DgStatAdmin.Dock = DockStyle.Fill;
            DgStatParSite.Dock = DockStyle.Fill;
            LblInfo.Text = "";
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            // The threshold is shown with two decimals, so a threshold of 5 reads "5.00", and both
            // dates are shown as day/month/year.
            LblTitre.Text = "Produits avec pertes sup. à " + GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur.ToString("0.00") +
                            " % - période: " + _DateDebut.ToString("dd/MM/yyyy") + " au " + _DateFin.ToString("dd/MM/yyyy");
            this.Text = LblTitre.Text + GlobalVar.StringCompany;

            // The message window is shown and repainted at once because the loading below runs on
            // the UI thread. Without the repaint, the window would not be drawn until that work is
            // done.
            FrmMessage frmMessage = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            frmMessage.Show();
            frmMessage.Refresh();

            // InitDataGridStatAdmin always returns 0, so ProgramLoaded becomes true here. The same
            // check after InitDataGridStatParSite sets it again.
            if (InitDataGridStatAdmin() == 0)
            {
                ProgramLoaded = true;
            }

            // This first totals pass runs before the per-site grid has any columns, so its
            // per-site loops do nothing. It sets only the product grid's totals row and row
            // visibility. RechercheDonneesDetailParArticles repeats the pass once the site figures
            // are in place.
            CalculDonneesTotalesParArticles();
            // The per-site grid takes its row count from the product grid, so it has to be built
            // after InitDataGridStatAdmin.
            if (InitDataGridStatParSite() == 0)
            {
                ProgramLoaded = true;
            }
            RechercheDonneesDetailParArticles();
            // Closed only after every fetch and computation above has finished.
            frmMessage.Close();
        }

        /// <summary>
        /// Builds the product grid with eight named columns and one row per product returned by the
        /// service, plus a final TOTAUX row. Only identifier, name and price are filled here; the
        /// figure columns are filled by CalculDonneesTotalesParArticles.
        /// </summary>
        private int InitDataGridStatAdmin()
        {
            int Index = 0;

            List<StatFicheTechniqueModel> DataResultat = new List<StatFicheTechniqueModel>();

            // Only "OUI" and "NON" are recognised; with any other value DataResultat stays empty.
            if (_ArticleActifUniquement == "OUI")
            {
                DataResultat = _statService.GetStatFicheTechniqueActive().ToList();
            }
            if (_ArticleActifUniquement == "NON")
            {
                DataResultat = _statService.GetStatAllFicheTechnique().ToList();
            }
            DgStatAdmin.ColumnCount = 8;
            // Setting the count to 0 first drops any earlier rows. The extra row added here is the
            // TOTAUX row written after the loop.
            DgStatAdmin.RowCount = 0;
            DgStatAdmin.RowCount = DataResultat.Count + 1;
            // The product grid has no vertical scroll bar of its own. Its vertical position
            // follows the per-site grid through DgStatParSite_Scroll.
            DgStatAdmin.ScrollBars = ScrollBars.Horizontal;
            DgStatAdmin.RowHeadersVisible = false;
            DgStatAdmin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStatAdmin.ColumnHeadersVisible = true;

            // Hidden key column. RechercheDonneesDetailParArticles matches service results to rows
            // by this value.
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
            DgStatAdmin.Columns["Commandes"].Width = 70;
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
            DgStatAdmin.Columns["Pertes"].Width = 60;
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
            DgStatAdmin.Columns["Rendement"].Width = 70;
            DgStatAdmin.Columns["Rendement"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStatAdmin.Columns["Rendement"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Libelle takes whatever width the six fixed columns leave. Those columns total
            // 70+70+70+60+70+70 = 410 pixels, so a 729-pixel grid gives Libelle 319 pixels.
            DgStatAdmin.Columns["Libelle"].Width = DgStatAdmin.Width - (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width +
                DgStatAdmin.Columns["Rendement"].Width + DgStatAdmin.Columns["PrixVenteFinal"].Width + DgStatAdmin.Columns["TotalCommandes"].Width + DgStatAdmin.Columns["TotalPerte"].Width);

            foreach (StatFicheTechniqueModel clsArticle in DataResultat)
            {
                DgStatAdmin.Rows[Index].Cells["IdArticle"].Value = clsArticle.IdArticle;
                DgStatAdmin.Rows[Index].Cells["Libelle"].Value = clsArticle.NomArticle;
                // A price of zero or less leaves the cell null. Later steps then treat that row as
                // having no euro values.
                if (clsArticle.PrixVenteFinal > 0)
                {
                    DgStatAdmin.Rows[Index].Cells["PrixVenteFinal"].Value = clsArticle.PrixVenteFinal;
                }
                Index += 1;
            }
            // Index now points at the extra row added above. It carries the column totals and
            // stays yellow.
            DgStatAdmin.Rows[Index].Cells["Libelle"].Value = "TOTAUX";
            DgStatAdmin.Rows[Index].DefaultCellStyle.BackColor = Color.Yellow;

            return 0;
        }

        /// <summary>
        /// Keeps Libelle filling the remaining width whenever the grid is resized, using the same
        /// 410-pixel deduction as InitDataGridStatAdmin.
        /// </summary>
        private void DgStatAdmin_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Column lookups by name would fail before the columns exist. The empty catch also
                // absorbs the exception a width below the column's minimum raises when the grid is
                // very narrow.
                if (ProgramLoaded == true)
                {
                    DgStatAdmin.Columns["Libelle"].Width = DgStatAdmin.Width -
                            (DgStatAdmin.Columns["Commandes"].Width + DgStatAdmin.Columns["Pertes"].Width + DgStatAdmin.Columns["Rendement"].Width + DgStatAdmin.Columns["PrixVenteFinal"].Width +
                            DgStatAdmin.Columns["TotalCommandes"].Width + DgStatAdmin.Columns["TotalPerte"].Width);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works per product row. It computes euro values for each site, then the product's total
        /// orders, losses, euro amounts and loss percentage. It colours and hides rows against the
        /// threshold, blanks zero cells in the per-site grid and fills both totals rows. The
        /// per-site grid is read as blocks of five columns starting at 0, 5, 10 and so on, and
        /// hidden (external) blocks are skipped.
        /// </summary>
        private void CalculDonneesTotalesParArticles()
        {
            decimal Total = 0;
            decimal TotalEuroPerte = 0;
            decimal Perte = 0;
            decimal TotalCommande = 0;
            decimal TotalEuroCommande = 0;
            decimal TotalPerte = 0;

            LblInfo.Text = "Seuil pour les pertes: " + GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur.ToString();

            // calcul colonne commandes admin et en euro + total pertes
            for (int Ligne = 0; Ligne < DgStatAdmin.Rows.Count; Ligne++)
            {
                // Visits every product row, including the TOTAUX row. The per-row sums restart at
                // zero for each row.
                Total = 0;
                Perte = 0;
                // Example: with a price of 2.50, 40 orders and 3 losses in a block give "100.00"
                // in the orders-euro cell and "7.50" in the losses-euro cell. Zero results leave
                // those cells as they are.
                for (int ColParSite = 0; ColParSite < DgStatParSite.Columns.Count; ColParSite += 5)
                {
                    if (DgStatParSite.Columns[ColParSite].Visible == true)
                    {
                        // Offsets 0 and 2 of a block hold quantities; multiplied by the unit price
                        // they give the euro values written at offsets 1 and 3. A null price
                        // converts to 0.
                        decimal Value = Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["PrixVenteFinal"].Value) * Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[ColParSite].Value);
                        decimal Value1 = Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["PrixVenteFinal"].Value) * Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[ColParSite + 2].Value);
                        if (Value > 0)
                        {
                            DgStatParSite.Rows[Ligne].Cells[ColParSite + 1].Value = Value.ToString("#0.00");
                        }
                        if (Value1 > 0)
                        {
                            DgStatParSite.Rows[Ligne].Cells[ColParSite + 3].Value = Value1.ToString("#0.00");
                        }
                    }
                }

                // Adds up the orders column of each visible site block. Losses are added the same
                // way from offset 2 further down.
                for (int Col = 0; Col < DgStatParSite.Columns.Count; Col += 5)
                {
                    if (DgStatParSite.Columns[Col].Visible == true)
                    {
                        Total += Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[Col].Value);
                    }
                }

                // A zero total leaves the cell null instead of writing 0, so it shows blank.
                if (Total > 0)
                {
                    DgStatAdmin.Rows[Ligne].Cells["Commandes"].Value = Total;
                }

                if (DgStatAdmin.Rows[Ligne].Cells["PrixVenteFinal"].Value != null)
                {
                    // A null orders cell converts to 0, so a priced product without orders gets
                    // "0.00".
                    DgStatAdmin.Rows[Ligne].Cells["TotalCommandes"].Value = (Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["Commandes"].Value) * Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["PrixVenteFinal"].Value)).ToString("#0.00");
                }

                for (int Col = 0; Col < DgStatParSite.Columns.Count; Col += 5)
                {
                    if (DgStatParSite.Columns[Col].Visible == true)
                    {
                        Perte += Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[Col + 2].Value);
                    }

                }

                if (Perte > 0)
                {
                    DgStatAdmin.Rows[Ligne].Cells["Pertes"].Value = Perte;
                }

                if (DgStatAdmin.Rows[Ligne].Cells["PrixVenteFinal"].Value != null)
                {
                    DgStatAdmin.Rows[Ligne].Cells["TotalPerte"].Value = (Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["Pertes"].Value) * Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["PrixVenteFinal"].Value)).ToString("#0.00");
                }

                // Loss percentage of the product over all visible sites: 40 orders and 3 losses
                // give 3 / 40 * 100 = "7.50". Without orders or losses the cell stays null, which
                // converts to 0 in the checks below.
                if (Perte > 0 && Total > 0)
                {
                    DgStatAdmin.Rows[Ligne].Cells["Rendement"].Value = ((Perte / Total) * 100).ToString("#0.00");
                }

                // CouleurPerteStatistique is read as three groups of three digits for red, green
                // and blue, so "255128000" gives (255, 128, 0).
                if (Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["Rendement"].Value) > GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                {
                    DgStatAdmin.Rows[Ligne].Cells["Rendement"].Style.BackColor = System.Drawing.Color.FromArgb(
                        Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(0, 3)), Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(3, 3)),
                        Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(6, 3))); ;
                }

                //lignes pertes < du Seuil ==> pas visible
                if (Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["Rendement"].Value) < GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                {
                    // Rows strictly below the threshold are hidden. A row with no percentage
                    // counts as 0, so it is hidden whenever the threshold is above 0. A row
                    // exactly at the threshold stays visible but is not coloured, because
                    // colouring needs a strictly higher value.
                    DgStatAdmin.Rows[Ligne].Visible = false;
                }
                else
                {
                    DgStatAdmin.Rows[Ligne].Visible = true;
                }

                // Running sums for the TOTAUX row. Null cells convert to 0, so products without
                // figures add nothing.
                TotalEuroPerte += Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["TotalPerte"].Value);
                TotalEuroCommande += Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["TotalCommandes"].Value);
                TotalPerte += Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["Pertes"].Value);
                TotalCommande += Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["Commandes"].Value);

                // efface les 0 dans DgStatParSite
                for (int ColParSite = 0; ColParSite < DgStatParSite.Columns.Count; ColParSite++)
                {
                    // Blanks cells holding "0" or "0.00" in every row except the last, so the
                    // totals row keeps its zeros. This relies on every cell holding a value, which
                    // InitDataGridStatParSite ensures by seeding all of them.
                    if (DgStatParSite.Rows[Ligne].Cells[ColParSite].Value.ToString() == "0" & Ligne < DgStatAdmin.Rows.Count - 1)
                    {
                        DgStatParSite.Rows[Ligne].Cells[ColParSite].Value = "";
                    }
                    if (DgStatParSite.Rows[Ligne].Cells[ColParSite].Value.ToString() == "0.00" & Ligne < DgStatAdmin.Rows.Count - 1)
                    {
                        DgStatParSite.Rows[Ligne].Cells[ColParSite].Value = "";
                    }
                }
            }

            // Totals row of the product grid. Quantities are formatted with two decimals, like the
            // euro sums.
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["TotalPerte"].Value = TotalEuroPerte.ToString("#0.00");
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["TotalCommandes"].Value = TotalEuroCommande.ToString("#0.00");
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Commandes"].Value = TotalCommande.ToString("#0.00");
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Pertes"].Value = TotalPerte.ToString("#0.00");


            // For each visible site block whose totals row has both orders and losses above zero,
            // this computes the block's total loss percentage. It then sums the two euro columns
            // over every row except the totals row; blank cells add nothing.
            for (int ColParSite = 0; ColParSite < DgStatParSite.Columns.Count; ColParSite += 5)
            {
                if (Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite)].Value) > 0 &
                    Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 2)].Value) > 0 &
                    DgStatParSite.Columns[ColParSite].Visible == true)
                {
                    // Offset 4 holds the percentage. For example, 200 orders and 9 losses give 9 /
                    // 200 * 100 = "4.50".
                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 4)].Value = ((Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 2)].Value) / Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite)].Value)) * 100).ToString("#0.00");

                    // calcul ligne total par site dans la grille par site
                    decimal TotalPdt = 0;
                    decimal TotalEuroCom = 0;
                    for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count - 1; Ligne++)
                    {
                        if (DgStatParSite.Rows[Ligne].Cells[(ColParSite + 1)].Value.ToString() != "")
                        {
                            TotalPdt += Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(ColParSite + 1)].Value);
                        }
                        if (DgStatParSite.Rows[Ligne].Cells[(ColParSite + 3)].Value.ToString() != "")
                        {
                            TotalEuroCom += Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(ColParSite + 3)].Value);
                        }
                    }

                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 1)].Value = TotalPdt.ToString("#0.00");
                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 3)].Value = TotalEuroCom.ToString("#0.00");
                }
            }

            // calcul pourcentage totaux
            if (Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Pertes"].Value) > 0 &
                    Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Commandes"].Value) > 0)
            {
                // Overall percentage from the TOTAUX quantities: 120 losses over 2400 orders gives
                // "5.00". If either value is 0, the previous value is kept.
                DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Rendement"].Value =
                    ((Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Pertes"].Value) / Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Commandes"].Value)) * 100).ToString("#0.00");
            }
            // The TOTAUX row follows the same rule as the product rows: it is hidden when its
            // percentage is below the threshold.
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Visible =
                !(Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Rendement"].Value) < GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur);

        }
        /// <summary>
        /// For each site, fetches order and loss quantities per product and places them in that
        /// site's column block, on the row whose hidden IdArticle matches. It then computes each
        /// row's loss percentage for the block and finally reruns the totals, the column sums and
        /// the row hiding. Index walks the blocks: it starts on a block's orders column, moves 2 to
        /// the losses column, 2 more to the percentage column, then 1 to the next block's orders
        /// column.
        /// </summary>
        private void RechercheDonneesDetailParArticles()
        {
            int Index = 0;
            // Blocks are addressed by position, so the site order here must match the order of
            // GetSitesWithCouleur, which was used to build the columns.
            var sites = _statService.GetSites();
            List<ArticleValueModel> ArticleCommande = new List<ArticleValueModel>();

            foreach (var site in sites)
            {
                // Only "NON" and "OUI" select a query for the site.
                if (_ArticleActifUniquement == "NON")
                {
                    ArticleCommande = _statService.GetAllStatBySiteFicheTechnique(site.Id, _DateDebut, _DateFin).ToList();
                }
                if (_ArticleActifUniquement == "OUI")
                {
                    ArticleCommande = _statService.GetAllStatBySiteFicheTechniqueActives(site.Id, _DateDebut, _DateFin).ToList();
                }
                if (ArticleCommande.Count > 0)
                {
                    foreach (ArticleValueModel clsArticle in ArticleCommande)
                    {
                        // Searches all rows one by one for each result, and a product missing from
                        // the grid is skipped. The TOTAUX row's IdArticle is null, which converts
                        // to 0, so it would match an identifier of 0.
                        for (int Ligne = 0; Ligne < DgStatAdmin.Rows.Count; Ligne++)
                        {
                            if (Convert.ToInt32(DgStatAdmin.Rows[Ligne].Cells["IdArticle"].Value) == clsArticle.IdArticle)
                            {
                                try
                                {
                                    // An error while writing a cell is shown in a message box, and
                                    // the loop carries on.
                                    DgStatParSite.Rows[Ligne].Cells[Index].Value = clsArticle.Value;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                        }
                    }
                }

                // Moves from the orders column to the losses column of the same block.
                Index += 2;
                List<ArticleValueModel> ArticlePertes = new List<ArticleValueModel>();
                if (_ArticleActifUniquement == "NON")
                {
                    ArticlePertes = _statService.GetAllPertesFicheTechnique(site.Id, _DateDebut, _DateFin).ToList();
                }
                if (_ArticleActifUniquement == "OUI")
                {
                    ArticlePertes = _statService.GetAllPertesFicheTechniqueActive(site.Id, _DateDebut, _DateFin).ToList();
                }
                if (ArticlePertes.Count > 0)
                {
                    foreach (ArticleValueModel clsArticle in ArticlePertes)
                    {
                        for (int Ligne = 0; Ligne < DgStatAdmin.Rows.Count; Ligne++)
                        {
                            if (Convert.ToInt32(DgStatAdmin.Rows[Ligne].Cells["IdArticle"].Value) == clsArticle.IdArticle)
                            {
                                try
                                {
                                    DgStatParSite.Rows[Ligne].Cells[(Index)].Value = clsArticle.Value;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                        }
                    }
                }

                // Moves to the percentage column. The block's orders column is now Index - 4 and
                // its losses column Index - 2.
                Index += 2;
                decimal Col1;
                decimal Col2;

                // Computes the per-row percentage for this block: 40 orders and 3 losses give
                // "7.50", which is coloured when above the threshold. Rows with no orders get no
                // percentage.
                for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count; Ligne++)
                {
                    // colonne commandes
                    if (Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(Index - 4)].Value) == 0 | DgStatParSite.Rows[Ligne].Cells[(Index - 2)].Value.ToString() == "")
                    {
                        Col1 = 0;
                    }
                    else
                    {
                        Col1 = Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(Index - 4)].Value);
                    }

                    // colonne pertes
                    if (Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(Index - 2)].Value) == 0 | DgStatParSite.Rows[Ligne].Cells[(Index - 1)].Value.ToString() == "")
                    {
                        Col2 = 0;
                    }
                    else
                    {
                        Col2 = Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(Index - 2)].Value);
                    }

                    if (Col1 > 0)
                    {
                        DgStatParSite.Rows[Ligne].Cells[(Index)].Value = ((Col2 / Col1) * 100).ToString("#0.00");
                        if (Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(Index)].Value) > GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                        {
                            DgStatParSite.Rows[Ligne].Cells[(Index)].Style.BackColor = System.Drawing.Color.FromArgb(
                                        Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(0, 3)), Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(3, 3)),
                                        Convert.ToInt32(GlobalVar.CouleurPerteStatistique.Substring(6, 3)));
                        }
                    }
                }

                // Steps to the orders column of the next site block.
                Index += 1;
            }
            // Totals are recalculated now that all site figures exist. The column sums must come
            // after this pass because they add up the euro cells it writes. Row hiding comes last
            // because it reads the final percentages.
            CalculDonneesTotalesParArticles();
            CalculDonneesParColonnes();
            CacheLignes();
        }

        /// <summary>
        /// Reapplies the per-site row hiding on demand.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            CacheLignes();
        }

        /// <summary>
        /// Mirrors the product grid's hiding on the per-site grid, so the rows of both grids stay
        /// aligned on screen. A row is hidden when its product percentage is below the threshold,
        /// and a missing percentage counts as 0.
        /// </summary>
        private void CacheLignes()
        {
            for (int Ligne = 0; Ligne < DgStatAdmin.Rows.Count; Ligne++)
            {
                if (Convert.ToDecimal(DgStatAdmin.Rows[Ligne].Cells["Rendement"].Value) < GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                {
                    DgStatParSite.Rows[Ligne].Visible = false;
                }
                else
                {
                    DgStatParSite.Rows[Ligne].Visible = true;
                }
            }
        }

        /// <summary>
        /// Writes into the last row of the per-site grid the sum of each column's non-empty cells,
        /// then recomputes each block's total percentage from those sums. Unlike the pass in
        /// CalculDonneesTotalesParArticles, this one also covers hidden blocks.
        /// </summary>
        private void CalculDonneesParColonnes()
        {
            decimal Total = 0;
            // Cells are converted from their string form. The sum is written out as a plain
            // decimal, without fixed decimals.
            for (int Cl = 0; Cl < DgStatParSite.Columns.Count; Cl++)
            {
                Total = 0;
                for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count; Ligne++)
                {
                    if (DgStatParSite.Rows[Ligne].Cells[(Cl)].Value != null & DgStatParSite.Rows[Ligne].Cells[(Cl)].Value.ToString() != "")
                    {
                        Total += Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[(Cl)].Value.ToString());
                    }
                }
                DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(Cl)].Value = Total.ToString();
            }

            // ligne % Totaux
            for (int ColParSite = 0; ColParSite < DgStatParSite.Columns.Count; ColParSite += 5)
            {
                // Uses the same formula as CalculDonneesTotalesParArticles: losses at offset 2
                // divided by orders at offset 0, times 100, written at offset 4.
                if (Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite)].Value) > 0 &
                    Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 2)].Value) > 0)
                {
                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 4)].Value = ((Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite + 2)].Value) / Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[(ColParSite)].Value)) * 100).ToString("#0.00");
                }
            }
        }

        /// <summary>
        /// Builds the per-site grid with five columns per site, tinted with the site's colour, and
        /// one row per product-grid row. Every cell is seeded with "0", or "" for the percentage,
        /// so later ToString calls always find a value.
        /// </summary>
        private int InitDataGridStatParSite()
        {
            List<StatParSiteModel> Sites = _statService.GetSitesWithCouleur().ToList();

            // With 3 sites this gives 15 columns: 0 to 4 for the first site, 5 to 9 for the second
            // and 10 to 14 for the third.
            DgStatParSite.ColumnCount = Sites.Count * 5;
            // Setting 1 first and then the product grid's count gives both grids the same number
            // of rows. Row i here therefore always concerns the product in row i there.
            DgStatParSite.RowCount = 1;
            DgStatParSite.RowCount = DgStatAdmin.Rows.Count;
            DgStatParSite.ScrollBars = ScrollBars.Both;
            DgStatParSite.ColumnHeadersVisible = true;
            DgStatParSite.RowHeadersVisible = false;
            Color Cl;

            // An external site's block is hidden only when _ShopExterneVisible is false. When it
            // is true neither branch runs, and every block stays visible.
            bool Visible = true;
            int Col = -1;
            foreach (StatParSiteModel clsSite in Sites)
            {
                if (clsSite.Externe == false & _ShopExterneVisible == false)
                {
                    Visible = true;
                }
                if (clsSite.Externe == true & _ShopExterneVisible == false)
                {
                    Visible = false;
                }

                // The site colour uses the same nine-digit format, so "200230255" gives (200, 230,
                // 255).
                Cl = Color.FromArgb(
                    Convert.ToInt32(clsSite.Couleur.Substring(0, 3)), Convert.ToInt32(clsSite.Couleur.Substring(3, 3)),
                    Convert.ToInt32(clsSite.Couleur.Substring(6, 3)));
                Col += 1;
                DgStatParSite.Columns[Col].HeaderText = "Commandes";
                // Names start with the site identifier padded to three digits; site 7 gives "007 -
                // Commandes".
                DgStatParSite.Columns[Col].Name = clsSite.Id.ToString("000") + " - Commandes";
                DgStatParSite.Columns[Col].ReadOnly = false;
                DgStatParSite.Columns[Col].Width = 70;
                DgStatParSite.Columns[Col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[Col].DefaultCellStyle.BackColor = Cl;
                DgStatParSite.Columns[Col].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[Col].Visible = Visible;

                for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count; Ligne++)
                {
                    DgStatParSite.Rows[Ligne].Cells[(Col)].Value = "0";
                }

                Col += 1;
                DgStatParSite.Columns[Col].HeaderText = "Com. €";
                DgStatParSite.Columns[Col].Name = clsSite.Id.ToString("000") + " - Com€";
                DgStatParSite.Columns[Col].ReadOnly = false;
                DgStatParSite.Columns[Col].Width = 70;
                DgStatParSite.Columns[Col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgStatParSite.Columns[Col].DefaultCellStyle.BackColor = Cl;
                DgStatParSite.Columns[Col].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[Col].Visible = Visible;

                for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count; Ligne++)
                {
                    DgStatParSite.Rows[Ligne].Cells[(Col)].Value = "0";
                }

                Col += 1;
                DgStatParSite.Columns[Col].HeaderText = "Pertes";
                DgStatParSite.Columns[Col].Name = clsSite.Id.ToString("000") + " - Pertes";
                DgStatParSite.Columns[Col].ReadOnly = false;
                DgStatParSite.Columns[Col].Width = 70;
                DgStatParSite.Columns[Col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[Col].DefaultCellStyle.BackColor = Cl;
                DgStatParSite.Columns[Col].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[Col].Visible = Visible;

                for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count; Ligne++)
                {
                    DgStatParSite.Rows[Ligne].Cells[(Col)].Value = "0";
                }

                Col += 1;
                DgStatParSite.Columns[Col].HeaderText = "Pertes €";
                DgStatParSite.Columns[Col].Name = clsSite.Id.ToString("000") + " - Pertes€";
                DgStatParSite.Columns[Col].ReadOnly = false;
                DgStatParSite.Columns[Col].Width = 70;
                DgStatParSite.Columns[Col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgStatParSite.Columns[Col].DefaultCellStyle.BackColor = Cl;
                DgStatParSite.Columns[Col].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[Col].Visible = Visible;

                for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count; Ligne++)
                {
                    DgStatParSite.Rows[Ligne].Cells[(Col)].Value = "0";
                }

                Col += 1;
                // The percentage column's header carries the site name. It is the only column of
                // the block with a bold font and the only one seeded empty.
                DgStatParSite.Columns[Col].HeaderText = "% - " + clsSite.Nom;
                DgStatParSite.Columns[Col].Name = clsSite.Id.ToString("000") + " - " + clsSite.Nom;
                DgStatParSite.Columns[Col].Width = 70;
                DgStatParSite.Columns[Col].ReadOnly = false;
                DgStatParSite.Columns[Col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[Col].DefaultCellStyle.BackColor = Cl;
                DgStatParSite.Columns[Col].DefaultCellStyle.Font = new Font("ARIAL", 9, FontStyle.Bold);
                DgStatParSite.Columns[Col].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[Col].Visible = Visible;

                for (int Ligne = 0; Ligne < DgStatParSite.Rows.Count; Ligne++)
                {
                    DgStatParSite.Rows[Ligne].Cells[(Col)].Value = "";
                }
            }
            // The last row is the totals row, coloured like the one in the product grid.
            DgStatParSite.Rows[DgStatParSite.RowCount - 1].DefaultCellStyle.BackColor = Color.Yellow;

            return 0;
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On each activation, records which module is in use, using the customer identifier, the
        /// application's product name and this form's name.
        /// </summary>
        private void FrmStatParDetailGroupes_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(
                CustomerId: GlobalVar.IdCustomer,
                NameSpaceApplication: this.ProductName,
                ModuleInUse: this.Name);
        }
        /// <summary>
        /// Rewrites the date and time in the status bar on every tick of the timer, which the
        /// designer enables at start.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// The Focused check lets only the grid the user is working in drive the other one. Setting
        /// CurrentCell on the other grid raises its SelectionChanged, which then stops because that
        /// grid has no focus. The row index carries over because both grids have the same rows.
        /// </summary>
        private void DgStatParSite_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded && DgStatAdmin.Rows.Count > 0 & DgStatParSite.Rows.Count > 0 && DgStatParSite.Focused == true)
            {
                DgStatAdmin.CurrentCell = DgStatAdmin[DgStatAdmin.CurrentCell.ColumnIndex, DgStatParSite.CurrentRow.Index];
            }
        }

        /// <summary>
        /// The product grid has no vertical scroll bar, so its first displayed row is copied from
        /// the per-site grid to keep the rows side by side.
        /// </summary>
        private void DgStatParSite_Scroll(object sender, ScrollEventArgs e)
        {
            DgStatAdmin.FirstDisplayedScrollingRowIndex = DgStatParSite.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// Same mirroring in the other direction; the per-site grid keeps its current column.
        /// </summary>
        private void DgStatAdmin_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded && DgStatAdmin.Rows.Count > 0 & DgStatParSite.Rows.Count > 0 && DgStatAdmin.Focused == true)
            {
                DgStatParSite.CurrentCell = DgStatParSite[DgStatParSite.CurrentCell.ColumnIndex, DgStatAdmin.CurrentRow.Index];
            }
        }

        /// <summary>
        /// Creates Export with its dependencies taken from the application's service provider, then
        /// hands it both grids and the period.
        /// </summary>
        private void BtnExportExcel_Click(object sender, EventArgs e)
        {
            // Résoudre le service Export depuis le ServiceProvider
            var exportService = ActivatorUtilities.CreateInstance<Export>(SingleInstanceManagerWinForm.ServiceProvider);

            // Appeler la méthode avec les paramètres nécessaires
            exportService.ExportExcelStatistiqueGroupesArticles(DgStatAdmin, DgStatParSite, _DateDebut, _DateFin);
        }

        #region print report global
        /// <summary>
        /// Draws the page heading at the current Ligne: the title centred across the page, a rule 7
        /// mm lower and column headings 7 mm below that. Ligne ends 19 mm further down. The
        /// headings sit at 5, 70, 90, 110, 125 and 145 mm from the left margin.
        /// </summary>
        private void HeaderPdfStatDetailGroupes(string Titre)
        {
            string ShopExterne = "";
            if (ShopExterneCompris == "OUI")
            {
                ShopExterne = " - Shop externe: " + ShopExterneCompris;
            }
            if (ShopExterneCompris == "")
            {
                ShopExterne = "";
            }

            // The title box runs from the left margin over the page width and is 5 mm high; the
            // text is centred in it.
            Gfx.DrawString(Titre + ShopExterne, PrinterFont.xPFf12Bold, XBrushes.Blue,
                                new XRect(mPrint.MmToP(GlobalVar.MargeGaucheA4 + 5), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne), mPage.Width, mPrint.MmToP(5)),
                                XStringFormats.Center);
            Ligne += 7;
            Gfx.DrawLine(mPen, 0, mPrint.MmToP(Ligne), mPage.Width, mPrint.MmToP(Ligne));
            Ligne += 7;
            Gfx.DrawString("Libelle", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(GlobalVar.MargeGaucheA4 + 5), mPrint.MmToP(Ligne));
            Gfx.DrawString("Commande", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(GlobalVar.MargeGaucheA4 + 70), mPrint.MmToP(Ligne));
            Gfx.DrawString("Comm. €", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(GlobalVar.MargeGaucheA4 + 90), mPrint.MmToP(Ligne));
            Gfx.DrawString("Pertes", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(GlobalVar.MargeGaucheA4 + 110), mPrint.MmToP(Ligne));
            Gfx.DrawString("Pertes €", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(GlobalVar.MargeGaucheA4 + 125), mPrint.MmToP(Ligne));
            Gfx.DrawString("Rend %", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(GlobalVar.MargeGaucheA4 + 145), mPrint.MmToP(Ligne));
            Ligne += 5;
        }
        /// <summary>
        /// Adds an A4 portrait page to the current document and points Gfx at it, so every later
        /// drawing call goes to the new page.
        /// </summary>
        private void CreatePage(string Titre)
        {
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Portrait;
            Gfx = XGraphics.FromPdfPage(mPage);
        }
        /// <summary>
        /// Draws into the current document the rows of Dg that have losses and a percentage above
        /// the threshold, breaking pages as needed. It then saves the file in the temporary folder
        /// and opens it. Dg must have columns named Libelle, Commandes, CommandesEuro, Pertes,
        /// PertesEuro and Rendement, and callers reset _document and Ligne first.
        /// </summary>
        private void PrintReporPDF(string Titre, DataGridView Dg)
        {
            // The file name is stamped to the second, so two reports saved within the same second
            // would share a path. The per-site loop waits one second between reports for this
            // reason.
            string PdfFileNameTmp = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
            CreatePage(Titre);
            HeaderPdfStatDetailGroupes(Titre);

            for (int Index = 0; Index < Dg.Rows.Count; Index++)
            {
                // A null Pertes cell is set to "" in Dg so the length check below can run; such
                // rows are skipped.
                if (Dg.Rows[Index].Cells["Pertes"].Value == null)
                {
                    Dg.Rows[Index].Cells["Pertes"].Value = "";
                }

                if (Dg.Rows[Index].Cells["Pertes"].Value.ToString().Length > 0)
                {
                    // Rows whose percentage is not strictly above the threshold are not printed
                    // and do not advance Ligne.
                    if (Convert.ToDecimal(Dg.Rows[Index].Cells["Rendement"].Value) > GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                    {
                        // Libelle is drawn at the left margin, at the row's position below the top
                        // margin.
                        Gfx.DrawString(Dg.Rows[Index].Cells["Libelle"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, mPrint.MmToP(GlobalVar.MargeGaucheA4), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne));

                        if (Dg.Rows[Index].Cells["Commandes"].Value != null)
                        {
                            // Numbers are right-aligned in 15 mm boxes ending 2 mm above the row
                            // position, at 65, 85, 100, 120 and 137 mm from the left margin.
                            Gfx.DrawString(Dg.Rows[Index].Cells["Commandes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(GlobalVar.MargeGaucheA4 + 65), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne - 2),
                                mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                        }

                        if (Dg.Rows[Index].Cells["CommandesEuro"].Value != null)
                        {
                            Gfx.DrawString(Dg.Rows[Index].Cells["CommandesEuro"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(GlobalVar.MargeGaucheA4 + 85), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne - 2),
                                mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                        }

                        if (Dg.Rows[Index].Cells["Pertes"].Value != null)
                        {
                            Gfx.DrawString(Dg.Rows[Index].Cells["Pertes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(GlobalVar.MargeGaucheA4 + 100), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne - 2),
                            mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                        }

                        if (Dg.Rows[Index].Cells["PertesEuro"].Value != null)
                        {
                            Gfx.DrawString(Dg.Rows[Index].Cells["PertesEuro"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(GlobalVar.MargeGaucheA4 + 120), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne - 2),
                            mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                        }

                        // The percentage is drawn in red when above the threshold and in black
                        // otherwise.
                        if (Dg.Rows[Index].Cells["Rendement"].Value != null & Dg.Rows[Index].Cells["Rendement"].Value.ToString() != "")
                        {
                            if (Convert.ToDecimal(Dg.Rows[Index].Cells["Rendement"].Value) > GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                            {
                                Gfx.DrawString(Dg.Rows[Index].Cells["Rendement"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Red, new XRect(mPrint.MmToP(GlobalVar.MargeGaucheA4 + 137), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)),
                                XStringFormats.BottomRight);
                            }
                            else
                            {
                                Gfx.DrawString(Dg.Rows[Index].Cells["Rendement"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(GlobalVar.MargeGaucheA4 + 137), mPrint.MmToP(GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)),
                                XStringFormats.BottomRight);
                            }
                        }

                        // A page break comes once a row reaches 195 mm or more. The footer is
                        // drawn on the full page, a new page is added and numbered Page + 1, and
                        // the header is redrawn starting from Ligne 0.
                        if (Ligne >= 195)
                        {
                            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                            CreatePage(Titre);
                            Page++;
                            Ligne = 0;
                            HeaderPdfStatDetailGroupes(Titre);
                        }
                        Ligne += 5;
                    }
                }
            }
            // The last page also gets its footer before the document is saved.
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
            _document.Save(PdfFileNameTmp);

            var info = new ProcessStartInfo()
            {
                FileName = PdfFileNameTmp,
                UseShellExecute = true
            };

            // With UseShellExecute, the system opens the file in its default PDF viewer instead of
            // trying to run it.
            Process.Start(info);
        }
        /// <summary>
        /// Copies the product grid into a seven-column grid whose names match what PrintReporPDF
        /// reads, turning missing cells into 0. It then prints the whole report into a fresh
        /// document.
        /// </summary>
        private void BtnPrintReportDetailGroupeTousLesSites_Click(object sender, EventArgs e)
        {
            // Without a new-user row: Mono keeps no value set in that row, which would be the last one.
            DataGridView DgPdf = new DataGridView { AllowUserToAddRows = false };
            DgPdf.ColumnCount = 7;
            DgPdf.RowCount = DgStatAdmin.Rows.Count;

            DgPdf.Columns[0].Name = "Libelle";
            DgPdf.Columns[1].Name = "PrixUnitaire";
            DgPdf.Columns[2].Name = "Commandes";
            DgPdf.Columns[3].Name = "CommandesEuro";
            DgPdf.Columns[4].Name = "Pertes";
            DgPdf.Columns[5].Name = "PertesEuro";
            DgPdf.Columns[6].Name = "Rendement";

            int Index = 0;
            // Index and Ligne advance together, so each source row is copied to the same row
            // number. The TOTAUX row is copied too.
            for (int Ligne = 0; Ligne < DgStatAdmin.Rows.Count; Ligne++)
            {
                DgPdf.Rows[Index].Cells[0].Value = DgStatAdmin.Rows[Ligne].Cells["Libelle"].Value.ToString();
                if (DgStatAdmin.Rows[Index].Cells["PrixVenteFinal"].Value != null)
                {
                    DgPdf.Rows[Ligne].Cells[1].Value = DgStatAdmin.Rows[Index].Cells["PrixVenteFinal"].Value.ToString();
                }
                else
                {
                    DgPdf.Rows[Index].Cells[1].Value = 0;
                }

                if (DgStatAdmin.Rows[Index].Cells["Commandes"].Value != null)
                {
                    DgPdf.Rows[Index].Cells[2].Value = DgStatAdmin.Rows[Index].Cells["Commandes"].Value.ToString();
                }
                else
                {
                    DgPdf.Rows[Ligne].Cells[2].Value = 0;
                }

                if (DgStatAdmin.Rows[Index].Cells["TotalCommandes"].Value != null)
                {
                    DgPdf.Rows[Index].Cells[3].Value = DgStatAdmin.Rows[Index].Cells["TotalCommandes"].Value.ToString();
                }
                else
                {
                    DgPdf.Rows[Ligne].Cells[3].Value = 0;
                }

                if (DgStatAdmin.Rows[Index].Cells["Pertes"].Value != null)
                {
                    DgPdf.Rows[Index].Cells[4].Value = DgStatAdmin.Rows[Index].Cells["Pertes"].Value.ToString();
                }

                else
                {
                    DgPdf.Rows[Index].Cells[4].Value = 0;
                }

                if (DgStatAdmin.Rows[Ligne].Cells["TotalPerte"].Value != null)
                {
                    DgPdf.Rows[Index].Cells[5].Value = DgStatAdmin.Rows[Index].Cells["TotalPerte"].Value.ToString();
                }
                else
                {
                    DgPdf.Rows[Index].Cells[5].Value = 0;
                }

                if (DgStatAdmin.Rows[Ligne].Cells["Rendement"].Value != null)
                {
                    DgPdf.Rows[Index].Cells[6].Value = DgStatAdmin.Rows[Index].Cells["Rendement"].Value.ToString();
                }
                else
                {
                    DgPdf.Rows[Index].Cells[6].Value = 0;
                }
                Index++;
            }

            // A new document for each click keeps earlier reports out of this file. Ligne here is
            // the field, starting 1 mm below the top margin.
            _document = new PdfDocument();
            Ligne = 1;

            PrintReporPDF(LblTitre.Text, DgPdf);
        }

        /// <summary>
        /// Produces one PDF per visible site. For each site block of the per-site grid, it builds a
        /// six-column grid of that site's figures and prints it under a title that names the site.
        /// </summary>
        private void BtnCreationPdfDetailParSite_Click(object sender, EventArgs e)
        {
            int IndexColPrinc = 0;
            // Without a new-user row: Mono keeps no value set in that row, which would be the last one.
            DataGridView DgPdf = new DataGridView { AllowUserToAddRows = false };
            DgPdf.ColumnCount = 6;
            DgPdf.RowCount = DgStatAdmin.Rows.Count;

            DgPdf.Columns[0].Name = "Libelle";
            DgPdf.Columns[1].Name = "Commandes";
            DgPdf.Columns[2].Name = "CommandesEuro";
            DgPdf.Columns[3].Name = "Pertes";
            DgPdf.Columns[4].Name = "PertesEuro";
            DgPdf.Columns[5].Name = "Rendement";

            // IndexColPrinc steps by 5 with each site, so this list must come in the same order as
            // the columns built from GetSitesWithCouleur.
            var Site = _statService.GetSites().ToList();

            for (int IndexSite = 0; IndexSite < Site.Count; IndexSite++)
            {
                if (DgStatParSite.Columns[IndexColPrinc].Visible == true)
                {
                    for (int Ligne = 0; Ligne < DgStatAdmin.Rows.Count; Ligne++)
                    {
                        // Null or empty percentages in the per-site grid itself are replaced by 0
                        // so they can be converted below.
                        if (DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 4].Value == null)
                        {
                            DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 4].Value = 0;
                        }

                        if (DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 4].Value.ToString() == "")
                        {
                            DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 4].Value = 0;
                        }

                        // Each row is reset to zeros for this site, then filled from the block
                        // only when that product's percentage for the site is above 0. The block
                        // offsets are 0 orders, 1 orders in euros, 2 losses, 3 losses in euros and
                        // 4 percentage.
                        DgPdf.Rows[Ligne].Cells[1].Value = 0;
                        DgPdf.Rows[Ligne].Cells[2].Value = 0;
                        DgPdf.Rows[Ligne].Cells[3].Value = 0;
                        DgPdf.Rows[Ligne].Cells[4].Value = 0;
                        DgPdf.Rows[Ligne].Cells[5].Value = 0;
                        if (Convert.ToDecimal(DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 4].Value) > 0)
                        {

                            DgPdf.Rows[Ligne].Cells[0].Value = DgStatAdmin.Rows[Ligne].Cells["Libelle"].Value.ToString();
                            DgPdf.Rows[Ligne].Cells[1].Value = DgStatParSite.Rows[Ligne].Cells[IndexColPrinc].Value.ToString();
                            DgPdf.Rows[Ligne].Cells[2].Value = DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 1].Value.ToString();
                            DgPdf.Rows[Ligne].Cells[3].Value = DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 2].Value.ToString();
                            DgPdf.Rows[Ligne].Cells[4].Value = DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 3].Value.ToString();
                            DgPdf.Rows[Ligne].Cells[5].Value = DgStatParSite.Rows[Ligne].Cells[IndexColPrinc + 4].Value.ToString();
                        }
                    }

                    // Each site gets a new document that starts 1 mm below the top margin, so each
                    // file holds only that site's rows.
                    _document = new PdfDocument();
                    Ligne = 1;

                    PrintReporPDF(LblTitre.Text + " - Site: " + Site[IndexSite].Nom, DgPdf);
                }
                IndexColPrinc += 5;
                // The one-second pause between sites makes each temporary file name, stamped to
                // the second, different.
                System.Threading.Thread.Sleep(1000);
            }
        }
        #endregion
    }
}
