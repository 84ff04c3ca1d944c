/*
 * Shows, for one product group and a date range, the ordered and lost quantities of each article
 * per shop, with their euro values, loss percentages and totals, and prints them to PDF. On load,
 * the left grid gets the group's articles plus a TOTAUX footer row. The right grid gets a block of
 * five columns per shop and one row for each left-grid row. Each shop's quantities are then
 * fetched and turned into euro amounts, percentages and footer totals. Both grids share row
 * indexes, and the selection and scroll handlers rely on that to keep them aligned. The static
 * fields carry the caller's filter and must be set before the form loads; the print handlers copy
 * grid cells into a temporary grid and draw it page by page with PdfSharp.
 */
using Microsoft.Extensions.DependencyInjection;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmStatParDetailGroupes : Form
    {
        /// <summary>
        /// Period and group filter read by the service queries and the report titles; they are
        /// static, so the caller sets them on the class before showing the form and every instance
        /// shares them.
        /// </summary>
        public static DateTime _DateDebut;
        public static DateTime _DateFin;
        public static int _IdGroupe;
        /// <summary>
        /// When false, shops flagged external get hidden columns, and every total that tests column
        /// visibility then leaves them out.
        /// </summary>
        public static bool _ShopExterneVisible;
        public static string _NomGroupe;
        /// <summary>
        /// Compared against "OUI" and "NON" at each query choice, so any other value leaves the
        /// article list empty and the left grid holds only its footer row.
        /// </summary>
        public static string _ArticleActifUniquement;
        /// <summary>
        /// PDF being written; each print handler replaces it before drawing a report, so reports
        /// never share pages.
        /// </summary>
        private PdfDocument _document = new PdfDocument();
        /// <summary>
        /// Page and drawing surface currently drawn on; CreatePage replaces both together.
        /// </summary>
        private PdfPage mPage;
        private XGraphics Gfx;
        private XPen mPen = new XPen(XColors.Black, 0.5);
        /// <summary>
        /// Page number passed to the page footer; it grows by one at each page break and the print
        /// handlers do not reset it.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// Vertical position, in millimetres, of the next printed line; the print handlers start it
        /// at 1 and each printed row adds 5.
        /// </summary>
        private int Ligne = 0;
        /// <summary>
        /// Keeps the size and selection handlers inactive until the left grid has its named
        /// columns, which they index by name.
        /// </summary>
        private bool ProgramLoaded = false;
        /// <summary>
        /// Only the value "OUI" adds the external-shop note to the PDF title; it starts empty.
        /// </summary>
        private string ShopExterneCompris = "";
        /// <summary>
        /// Supplies the article lists, the shop lists and the per-shop quantities for the period.
        /// </summary>
        private readonly IStatParDetailGroupeService _statService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IPDFGenerator _pdfGenerator;
        /// <summary>
        /// Its MmToP turns the millimetre positions used below into drawing coordinates.
        /// </summary>
        LayoutPrinting mPrint = new LayoutPrinting();
        /// <summary>
        /// Stores the statistics, session and PDF services used by the load, activation and print
        /// paths, then builds the designer controls.
        /// </summary>
        public FrmStatParDetailGroupes(IStatParDetailGroupeService statService, IZaltariaUserSession userSession, IPDFGenerator pdfGenerator)
        {
            _statService = statService;
            _userSession = userSession;
            _pdfGenerator = pdfGenerator;
            InitializeComponent();
        }

        /// <summary>
        /// Builds and fills both grids synchronously on the UI thread. The order matters: the
        /// per-shop grid takes its row count from the left grid, and the quantity lookup matches
        /// articles by the left grid's IdArticle cells.
        /// </summary>
        private void FrmStatParDetailGroupes_Load(object? sender, EventArgs e)
        {
            DgStatAdmin.Dock = DockStyle.Fill;
            DgStatParSite.Dock = DockStyle.Fill;
            LblInfo.Text = "";
            LblNomGroupe.Text = "Groupe: " + _NomGroupe;

            // Status bar shows the current user with level, the database name and the application
            // version, read from global settings.
            LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")";
            LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
            LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;
            this.Text = "Statistiques commandes / pertes par détail de groupe" + " " + TorviZa.GlobalVar.StringCompany;
            // The wait message is shown and refreshed so it paints before the long synchronous
            // work blocks the message loop.
            FrmMessage waitform = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            waitform.Show();
            waitform.Refresh();
            // Both Init methods always return 0, so ProgramLoaded becomes true here, which turns
            // on the size and selection handlers for the rest of the load.
            if (InitDataGridStatAdmin() == 0) ProgramLoaded = true;
            // At this point the per-shop grid has no columns yet, so every per-shop loop inside is
            // skipped; the full calculation runs again at the end of
            // RechercheDonneesDetailParArticles.
            CalculDonneesTotalesParArticles();
            if (InitDataGridStatParSite() == 0) ProgramLoaded = true;
            RechercheDonneesDetailParArticles();
            waitform.Close();
        }

        /// <summary>
        /// Creates the eight left-grid columns and one row per article plus a footer. Rows follow
        /// the order of the service's list, and this row index is the key shared with the per-shop
        /// grid.
        /// </summary>
        private int InitDataGridStatAdmin()
        {
            int i = 0;
            List<DetailArticleModel> listgroupeParArticles = new();
            // Active-only or all articles of the group, chosen by the static flag.
            if (_ArticleActifUniquement == "OUI") listgroupeParArticles = _statService.GetByGroupeIdAndActif(_IdGroupe).ToList();
            if (_ArticleActifUniquement == "NON") listgroupeParArticles = _statService.GetAllByGroupeId(_IdGroupe).ToList();
            DgStatAdmin.ColumnCount = 8;
            // Setting the count to 0 first drops any previous rows before the new count is
            // applied.
            DgStatAdmin.RowCount = 0;
            DgStatAdmin.RowCount = listgroupeParArticles.Count + 1; //add1 for total footer
            DgStatAdmin.ScrollBars = ScrollBars.Horizontal;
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

            // Libelle takes the width the six fixed columns leave, with the hidden IdArticle not
            // counted; for a grid 685 pixels wide that is 685 - (70+60+70+70+70+70) = 275.
            DgStatAdmin.Columns["Libelle"].Width = this.DgStatAdmin.Width - (this.DgStatAdmin.Columns["Commandes"].Width + this.DgStatAdmin.Columns["Pertes"].Width + this.DgStatAdmin.Columns["Rendement"].Width + this.DgStatAdmin.Columns["PrixVenteFinal"].Width + this.DgStatAdmin.Columns["TotalCommandes"].Width + this.DgStatAdmin.Columns["TotalPerte"].Width);

            foreach (DetailArticleModel data in listgroupeParArticles)
            {
                DgStatAdmin.Rows[i].Cells["IdArticle"].Value = data.IdArticle;
                DgStatAdmin.Rows[i].Cells["Libelle"].Value = data.NomArticle;
                // An article whose Total is zero or less keeps a null price cell, and the
                // calculation tests that null to skip its euro amounts.
                if (data.Total > 0) DgStatAdmin.Rows[i].Cells["PrixVenteFinal"].Value = data.Total;
                i++;
            }
            // i now equals the article count, which is the footer's index.
            DgStatAdmin.Rows[i].Cells["Libelle"].Value = "TOTAUX";
            DgStatAdmin.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
            return 0;
        }

        /// <summary>
        /// Keeps Libelle filling the remaining width whenever the grid is resized; the catch
        /// ignores any failure of the column lookup.
        /// </summary>
        private void DgStatAdmin_SizeChanged(object? sender, EventArgs e)
        {
            try
            {
                if (ProgramLoaded) DgStatAdmin.Columns["Libelle"].Width = this.DgStatAdmin.Width - (this.DgStatAdmin.Columns["Commandes"].Width + this.DgStatAdmin.Columns["Pertes"].Width + this.DgStatAdmin.Columns["Rendement"].Width +
                    this.DgStatAdmin.Columns["PrixVenteFinal"].Width + this.DgStatAdmin.Columns["TotalCommandes"].Width + this.DgStatAdmin.Columns["TotalPerte"].Width);
            }
            catch { }
        }

        /// <summary>
        /// Derives the euro amounts, the per-article totals and the loss percentages from the
        /// quantities in the per-shop grid, then writes the footer totals. Only shops whose
        /// order-quantity column is visible contribute. A row's percentage is losses over orders
        /// times 100, so 3 lost out of 40 ordered gives 7.50.
        /// </summary>
        private void CalculDonneesTotalesParArticles()
        {
            decimal cmd = 0;
            decimal per = 0;
            decimal TotalPertes = 0;
            decimal TotalCmd = 0;
            decimal TotalPer = 0;
            decimal TotalCda = 0;
            // The threshold is shown in the status bar so the coloured cells can be read against
            // it.
            LblInfo.Text = "Seuil pour les pertes: " + TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur;
            for (int index = 0; index < DgStatAdmin.Rows.Count; index++)
            {
                cmd = 0;
                per = 0;
                // Each shop block holds, in order: j orders, j+1 order euros, j+2 losses, j+3 loss
                // euros and j+4 percentage.
                for (int j = 0; j < DgStatParSite.Columns.Count; j = j + 5) // Par site, pas de la collone 0,5,10 //Montant CMD on place le resultat dans les colonne 1 et 6
                {
                    if (DgStatParSite.Columns[j].Visible == true)
                    {
                        // A null price converts to 0, so the footer row and unpriced articles get
                        // no euro value. Only positive results are written, and the seeded "0"
                        // stays otherwise; a price of 2.50 with 4 ordered writes "10.00".
                        decimal valueCmdEuro = Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["PrixVenteFinal"].Value) * Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j].Value);
                        decimal valuePerteEuro = Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["PrixVenteFinal"].Value) * Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j + 2].Value);
                        if (valueCmdEuro > 0) DgStatParSite.Rows[index].Cells[j + 1].Value = valueCmdEuro.ToString("#0.00");
                        if (valuePerteEuro > 0) DgStatParSite.Rows[index].Cells[j + 3].Value = valuePerteEuro.ToString("#0.00");
                    }
                }
                // This pass sums order quantities over visible shops only, so hidden external
                // shops stay out of the row total.
                for (int j = 0; j < DgStatParSite.Columns.Count; j = j + 5) // totaux
                {
                    if (DgStatParSite.Columns[j].Visible == true) cmd = cmd + Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j].Value);
                }
                if (cmd > 0) DgStatAdmin.Rows[index].Cells["Commandes"].Value = cmd;
                if (DgStatAdmin.Rows[index].Cells["PrixVenteFinal"].Value != null)
                {
                    // A null Commandes cell converts to 0, so a priced article with no orders
                    // still shows "0.00".
                    DgStatAdmin.Rows[index].Cells["TotalCommandes"].Value = (Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["Commandes"].Value) * Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["PrixVenteFinal"].Value)).ToString("#0.00");
                }
                                
                for (int j = 0; j < DgStatParSite.Columns.Count; j = j + 5) // totaux
                {
                    if (DgStatParSite.Columns[j].Visible == true) per = per + Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j + 2].Value);
                }
                if (per > 0) DgStatAdmin.Rows[index].Cells["Pertes"].Value = per;
                if (DgStatAdmin.Rows[index].Cells["PrixVenteFinal"].Value != null)
                {
                    DgStatAdmin.Rows[index].Cells["TotalPerte"].Value = (Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["Pertes"].Value) * Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["PrixVenteFinal"].Value)).ToString("#0.00");
                }
                // Written only when both sums are positive, which also rules out dividing by zero;
                // 2 lost out of 25 ordered gives 8.00.
                if (per > 0 & cmd > 0) DgStatAdmin.Rows[index].Cells["Rendement"].Value = ((per / cmd) * 100).ToString("#0.00");
                // A percentage that was never written stays null and converts to 0, so it is never
                // coloured. The colour setting is read as three 3-digit red, green and blue parts.
                if (Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["Rendement"].Value) > TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                {
                    DgStatAdmin.Rows[index].Cells["Rendement"].Style.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(0, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(3, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(6, 3)));
                }
                // Adds every row's euro and quantity cells into the footer totals; null cells
                // count as 0.
                TotalPertes = TotalPertes + Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["TotalPerte"].Value);
                TotalCmd = TotalCmd + Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["TotalCommandes"].Value);
                TotalPer = TotalPer + Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["Pertes"].Value);
                TotalCda = TotalCda + Convert.ToDecimal(DgStatAdmin.Rows[index].Cells["Commandes"].Value);
                // Zeros become empty strings on every row except the footer, so later code tests
                // for "" rather than null, and the per-shop PDF skips rows whose order-euro cell
                // is empty.
                for (int j = 0; j < DgStatParSite.Columns.Count; j++) // on vire les 0 QTE zero ( sauf bouclage)
                {
                    if (DgStatParSite.Rows[index].Cells[j].Value.ToString() == "0" & index < (DgStatAdmin.Rows.Count - 1)) DgStatParSite.Rows[index].Cells[j].Value = "";
                    if (DgStatParSite.Rows[index].Cells[j].Value.ToString() == "0.00" & index < (DgStatAdmin.Rows.Count - 1)) DgStatParSite.Rows[index].Cells[j].Value = "";
                }
            }
            // The footer is the last row; its quantity totals get two decimals, like the euro
            // totals.
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["TotalPerte"].Value = TotalPertes.ToString("#0.00");
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["TotalCommandes"].Value = TotalCmd.ToString("#0.00");
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Commandes"].Value = TotalCda.ToString("#0.00");
            DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Pertes"].Value = TotalPer.ToString("#0.00");
            // For each visible shop whose footer has both orders and losses, fills the footer
            // percentage and sums the shop's order-euro (j+1) and loss-euro (j+3) columns over the
            // article rows, skipping emptied cells.
            for (int j = 0; j < DgStatParSite.Columns.Count; j = j + 5)
            {
                if (Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j].Value) > 0 &
                    Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 2].Value) > 0 &&
                    DgStatParSite.Columns[j].Visible == true)
                {
                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 4].Value = ((Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 2].Value) / Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j].Value)) * 100).ToString("#0.00");
                    decimal valeurTotPertesEur = 0;
                    decimal valeurTotSitePertesEur = 0;
                    for (int k = 0; k < DgStatParSite.Rows.Count - 1; k++)
                    {
                        if (DgStatParSite.Rows[k].Cells[j + 1].Value.ToString() != "") valeurTotPertesEur = valeurTotPertesEur + Convert.ToDecimal(DgStatParSite.Rows[k].Cells[j + 1].Value);
                        if (DgStatParSite.Rows[k].Cells[j + 3].Value.ToString() != "") valeurTotSitePertesEur = valeurTotSitePertesEur + Convert.ToDecimal(DgStatParSite.Rows[k].Cells[j + 3].Value);
                    }
                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 1].Value = valeurTotPertesEur.ToString("#0.00");
                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 3].Value = valeurTotSitePertesEur.ToString("#0.00");
                }
            }
            // Group-wide percentage from the footer totals; 12 lost out of 300 ordered gives 4.00.
            if (Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Pertes"].Value) > 0 & Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Commandes"].Value) > 0)
            {
                DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Rendement"].Value = ((Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Pertes"].Value) / Convert.ToDecimal(DgStatAdmin.Rows[DgStatAdmin.RowCount - 1].Cells["Commandes"].Value)) * 100).ToString("#0.00");
            }
        }
        /// <summary>
        /// Fetches each shop's ordered and lost quantities per article for the period and writes
        /// them into that shop's column block, then computes the shop's loss percentages and
        /// finally reruns the totals. The column index j advances 2 + 2 + 1 = 5 per shop, so the
        /// shops must come in the same order and number as those that built the columns in
        /// InitDataGridStatParSite.
        /// </summary>
        private void RechercheDonneesDetailParArticles()
        {
            int j = 0;
            var listSite = _statService.GetSites();
            List<ArticleValueModel> listArticleQteTotal = new();
            foreach (StatSiteModel dataSQL in listSite)
            {
                // Only results whose IdArticle matches a left-grid row are written, and each match
                // is found by scanning every row.
                if (_ArticleActifUniquement == "NON") listArticleQteTotal = _statService.GroupByArticle(dataSQL.Id, _DateDebut, _DateFin).ToList();
                if (_ArticleActifUniquement == "OUI") listArticleQteTotal = _statService.GroupByArticleActif(dataSQL.Id, _DateDebut, _DateFin).ToList();
                if (listArticleQteTotal.Count > 0)
                {
                    foreach (ArticleValueModel data in listArticleQteTotal)
                    {
                        for (int index = 0; index < DgStatAdmin.Rows.Count; index++)
                        {
                            if (Convert.ToInt32(DgStatAdmin.Rows[index].Cells["IdArticle"].Value) == data.IdArticle)
                            {
                                try
                                {
                                    // A failed write is reported in a message box, and the scan
                                    // goes on with the next row.
                                    DgStatParSite.Rows[index].Cells[j].Value = data.Value;
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                        }
                    }
                }
                // Moves from the shop's order-quantity column to its loss-quantity column.
                j = j + 2;
                List<ArticleValueModel> listArticlePerteTotal = new();
                // Both calls take the group first, then the shop.
                if (_ArticleActifUniquement == "NON") listArticlePerteTotal = _statService.GroupPertesByArticle(_IdGroupe, dataSQL.Id, _DateDebut, _DateFin).ToList();
                // Loss quantities are written by the same IdArticle match as the orders.
                if (_ArticleActifUniquement == "OUI") listArticlePerteTotal = _statService.GroupPertesByArticleActif(_IdGroupe, dataSQL.Id, _DateDebut, _DateFin).ToList();
                if (listArticlePerteTotal.Count > 0)
                {
                    foreach (ArticleValueModel data in listArticlePerteTotal)
                    {
                        for (int index = 0; index < DgStatAdmin.Rows.Count; index++)
                        {
                            if (Convert.ToInt32(DgStatAdmin.Rows[index].Cells["IdArticle"].Value) == data.IdArticle)
                            {
                                try
                                {
                                    DgStatParSite.Rows[index].Cells[j].Value = data.Value;
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.ToString());
                                }
                            }
                        }
                    }
                }
                // Ecart
                j = j + 2;
                // Computes each row's loss percentage into the shop's percentage column, which is
                // now at j; j-4 holds orders and j-2 holds losses.
                decimal Cmd = 0;
                decimal Perte = 0;
                //Avec controle 0 pour ne pas  avoir d'erreur
                for (int index = 0; index < DgStatParSite.Rows.Count; index++)
                {
                    // Cmd is the order quantity and Perte the loss quantity; each is forced to 0
                    // when its quantity is zero or when the other cell tested on its line is
                    // empty.
                    if (Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j - 4].Value) == 0 | DgStatParSite.Rows[index].Cells[j - 2].Value.ToString() == "") Cmd = 0; else Cmd = Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j - 4].Value);
                    if (Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j - 2].Value) == 0 | DgStatParSite.Rows[index].Cells[j - 1].Value.ToString() == "") Perte = 0; else Perte = Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j - 2].Value);
                    // Only rows with orders get a percentage, so the footer row, still all zeros,
                    // and articles with no orders keep the empty seed; 5 lost out of 20 ordered
                    // writes "25.00".
                    if (Cmd > 0)
                    {
                        DgStatParSite.Rows[index].Cells[j].Value = ((Perte / Cmd) * 100).ToString("#0.00");
                        // Cells above the configured threshold get the same three-part colour
                        // setting as the left grid.
                        if (Convert.ToDecimal(DgStatParSite.Rows[index].Cells[j].Value) > TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                        {
                            DgStatParSite.Rows[index].Cells[j].Style.BackColor = Color.FromArgb(Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(0, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(3, 3)), Convert.ToInt32(TorviZa.GlobalVar.CouleurPerteStatistique.Substring(6, 3)));
                        }
                    }
                }
                // Moves to the next shop's first column.
                j++;
            }
            // The full totals run now that the quantities are in place, and the per-column footer
            // sums follow.
            CalculDonneesTotalesParArticles();
            CalculDonneesParColonnes();
        }

        /// <summary>
        /// Writes the footer of the per-shop grid. Every column is summed over all rows, with empty
        /// cells skipped, and the sum is stored unformatted. Each percentage footer whose orders
        /// and losses are both positive is then replaced by losses over orders times 100; any other
        /// percentage footer keeps the plain sum.
        /// </summary>
        private void CalculDonneesParColonnes()
        {
            decimal total = 0;
            for (int j = 0; j < DgStatParSite.Columns.Count; j++)
            {
                total = 0;
                for (int i = 0; i < DgStatParSite.Rows.Count; i++)
                {
                    // The footer row itself is inside the loop range, so its current value is
                    // added into the sum.
                    if (DgStatParSite.Rows[i].Cells[j].Value != null & DgStatParSite.Rows[i].Cells[j].Value.ToString() != "")
                        total = total + Convert.ToDecimal(DgStatParSite.Rows[i].Cells[j].Value.ToString());
                }
                DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j].Value = total.ToString();
            }
            for (int j = 0; j < DgStatParSite.Columns.Count; j = j + 5)
            {
                if (Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j].Value) > 0 &
                    Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 2].Value) > 0)
                {
                    DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 4].Value = ((Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j + 2].Value) / Convert.ToDecimal(DgStatParSite.Rows[DgStatParSite.RowCount - 1].Cells[j].Value)) * 100).ToString("#0.00");
                }
            }
        }

        /// <summary>
        /// Builds five columns per shop, coloured per shop and named from the zero-padded shop id,
        /// with one row per left-grid row so the row indexes match. Shop id 7 gives the names "007
        /// - Commandes", "007 - Com€", "007 - Pertes", "007 - Pertes€" and "007 - " followed by the
        /// shop name.
        /// </summary>
        private int InitDataGridStatParSite()
        {
            List<StatParSiteModel> StatParSiteData = _statService.GetSitesWithCouleur().ToList();
            // Comes from the same service call the per-shop print handler uses, so both walk the
            // shops in one order.
            DgStatParSite.ColumnCount = StatParSiteData.Count * 5;
            DgStatParSite.RowCount = 1;
            // The row count must equal the left grid's, footer included, because every cross-grid
            // access uses the same row index.
            DgStatParSite.RowCount = DgStatAdmin.Rows.Count;
            DgStatParSite.ScrollBars = ScrollBars.Both;
            DgStatParSite.ColumnHeadersVisible = true;
            DgStatParSite.RowHeadersVisible = false;
            Color colorc;
            bool bvisible = true;
            int i = -1;
            foreach (StatParSiteModel data in StatParSiteData)
            {
                // bvisible starts true and becomes false only for an external shop while external
                // shops are hidden; when they are shown, every block stays visible.
                if (data.Externe == false & _ShopExterneVisible == false) bvisible = true;
                if (data.Externe == true & _ShopExterneVisible == false) bvisible = false;
                // The shop colour is read as three 3-digit red, green and blue parts, and a
                // shorter string or non-digits throws here.
                colorc = Color.FromArgb(Convert.ToInt32(data.Couleur.Substring(0, 3)), Convert.ToInt32(data.Couleur.Substring(3, 3)), Convert.ToInt32(data.Couleur.Substring(6, 3)));
                // champs CMD QTE
                i = i + 1;
                DgStatParSite.Columns[i].HeaderText = "Commandes";
                DgStatParSite.Columns[i].Name = data.Id.ToString("000") + " - " + "Commandes";
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].Width = 70;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = colorc;
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = bvisible;
                // Quantity and euro cells are seeded with "0" so the later Convert.ToDecimal and
                // ToString calls never meet a null; the percentage cells are seeded with "".
                for (int j = 0; j < DgStatParSite.Rows.Count; j++)
                {
                    DgStatParSite.Rows[j].Cells[i].Value = "0";
                }
                // champs CMD en Euro
                i = i + 1;
                DgStatParSite.Columns[i].HeaderText = "Com. €";
                DgStatParSite.Columns[i].Name = data.Id.ToString("000") + " - " + "Com€";
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].Width = 70;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = colorc;
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = bvisible;
                for (int j = 0; j < DgStatParSite.Rows.Count; j++)
                {
                    DgStatParSite.Rows[j].Cells[i].Value = "0";
                }
                //champs Pertes QTE
                i = i + 1;
                DgStatParSite.Columns[i].HeaderText = "Pertes";
                DgStatParSite.Columns[i].Name = data.Id.ToString("000") + " - " + "Pertes";
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].Width = 70;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = colorc;
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = bvisible;
                for (int j = 0; j < DgStatParSite.Rows.Count; j++)
                {
                    DgStatParSite.Rows[j].Cells[i].Value = "0";
                }
                // champs Pertes en Euro
                i = i + 1;
                DgStatParSite.Columns[i].HeaderText = "Pertes €";
                DgStatParSite.Columns[i].Name = data.Id.ToString("000") + " - " + "Pertes€";
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].Width = 70;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = colorc;
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = bvisible;
                for (int j = 0; j < DgStatParSite.Rows.Count; j++)
                {
                    DgStatParSite.Rows[j].Cells[i].Value = "0";
                }
                // champs Pourcentafe Pertes
                i = i + 1;
                DgStatParSite.Columns[i].HeaderText = "% - " + data.Nom;
                DgStatParSite.Columns[i].Name = data.Id.ToString("000") + " - " + data.Nom;
                DgStatParSite.Columns[i].Width = 70;
                DgStatParSite.Columns[i].ReadOnly = false;
                DgStatParSite.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStatParSite.Columns[i].DefaultCellStyle.BackColor = colorc;
                DgStatParSite.Columns[i].DefaultCellStyle.Font = new Font("ARIAL", 9, System.Drawing.FontStyle.Bold);
                DgStatParSite.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgStatParSite.Columns[i].Visible = bvisible;
                for (int j = 0; j < DgStatParSite.Rows.Count; j++)
                {
                    DgStatParSite.Rows[j].Cells[i].Value = ""; 
                }
            }
            // The last row is the footer and matches the left grid's TOTAUX row.
            DgStatParSite.Rows[DgStatParSite.RowCount - 1].DefaultCellStyle.BackColor = Color.Yellow;
            return 0;
        }
        private void BtnQuitter_Click(object? sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Records the module as in use each time the form is activated, keyed by customer, product
        /// name and form name.
        /// </summary>
        private void FrmStatParDetailGroupes_Activated(object? sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer, ProductName, Name);
        }

        /// <summary>
        /// With no Interval set, the timer fires at the WinForms default of 100 ms, so the clock,
        /// which shows minutes, is refreshed far more often than it changes.
        /// </summary>
        private void TDateTime_Tick(object? sender, EventArgs e)
        {
            LblDateTime.Text = System.DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Mirrors the selected row into the left grid. The Focused test lets only the grid the
        /// user is acting on drive the other one, so the programmatic change there does not echo
        /// back. The left grid keeps its current column.
        /// </summary>
        private void DgStatParSite_SelectionChanged(object? sender, EventArgs e)
        {
            if (ProgramLoaded && DgStatAdmin.Rows.Count > 0 & DgStatParSite.Rows.Count > 0 & DgStatParSite.Focused)
            {
                DgStatAdmin.CurrentCell = DgStatAdmin[DgStatAdmin.CurrentCell.ColumnIndex, DgStatParSite.CurrentRow.Index];
            }
        }

        /// <summary>
        /// The left grid shows no vertical scroll bar, so it follows the per-shop grid's first
        /// displayed row, which relies on both grids having the same rows.
        /// </summary>
        private void DgStatParSite_Scroll(object? sender, ScrollEventArgs e)
        {
            DgStatAdmin.FirstDisplayedScrollingRowIndex = DgStatParSite.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// Mirrors the selected row into the per-shop grid under the same focus rule, keeping that
        /// grid's current column.
        /// </summary>
        private void DgStatAdmin_SelectionChanged(object? sender, EventArgs e)
        {
            if (ProgramLoaded && DgStatAdmin.Rows.Count > 0 & DgStatParSite.Rows.Count > 0 & DgStatAdmin.Focused)
            {
                DgStatParSite.CurrentCell = DgStatParSite[DgStatParSite.CurrentCell.ColumnIndex, DgStatAdmin.CurrentRow.Index];
            }
        }
        /// <summary>
        /// Export is built through the service provider so its constructor dependencies are
        /// resolved. It receives both grids as displayed, with their blanked cells and footers.
        /// </summary>
        private void BtnExportExcel_Click(object sender, EventArgs e)
        {
            var export = ActivatorUtilities.CreateInstance<ZENVETO.Export>(SingleInstanceManagerWinForm.ServiceProvider);
            export.ExportExcelStatistiqueGroupesArticles(DgStatAdmin, DgStatParSite, _DateDebut, _DateFin);
        }

        #region Print
        /// <summary>
        /// Draws the report title and the column headings and moves Ligne past them. Starting from
        /// Ligne 1, the title sits at the top margin plus 1 mm, the rule at 8 mm, the headings at
        /// 15 mm and the first row at 20. The rule and headings use Ligne without the top margin,
        /// while the title and rows add it.
        /// </summary>
        void HeaderPdfStatDetailGroupes(string Titre)
        {
            string ShopExterne = "";
            if (ShopExterneCompris == "OUI") ShopExterne = " - Shop externe: " + ShopExterneCompris;
            if (ShopExterneCompris == "") ShopExterne = "";
            Gfx.DrawString(Titre + ShopExterne, PrinterFont.xPFf12Bold, XBrushes.Blue, new XRect(mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 5), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne), mPage.Width, mPrint.MmToP(5)), XStringFormats.Center);
            Ligne = Ligne + 7;
            Gfx.DrawLine(mPen, 0, mPrint.MmToP(Ligne), mPage.Width, mPrint.MmToP(Ligne));
            Ligne = Ligne + 7;
            Gfx.DrawString("Libelle", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 5), mPrint.MmToP(Ligne));
            Gfx.DrawString("Commande", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 70), mPrint.MmToP(Ligne));
            Gfx.DrawString("Comm. €", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 90), mPrint.MmToP(Ligne));
            Gfx.DrawString("Pertes", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 110), mPrint.MmToP(Ligne));
            Gfx.DrawString("Pertes €", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 125), mPrint.MmToP(Ligne));
            Gfx.DrawString("Rend %", PrinterFont.xPFf10BoldU, XBrushes.Black, mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 145), mPrint.MmToP(Ligne));
            Ligne = Ligne + 5;
        }

        /// <summary>
        /// Produces one PDF per visible shop and opens each one when done. Each report is built by
        /// copying that shop's five columns and the article labels into a temporary six-column
        /// grid.
        /// </summary>
        private void BtnPrintReportDetailParSite_Click(object? sender, EventArgs e)
        {
            int j = 0;
            int i = 0;
            // Without a new-user row: Mono keeps no value set in that row, which would be the last one.
            DataGridView DgPrint = new DataGridView { AllowUserToAddRows = false };
            DgPrint.ColumnCount = 6;
            DgPrint.RowCount = DgStatAdmin.Rows.Count;
            DgPrint.Columns[0].Name = "Libelle";
            DgPrint.Columns[1].Name = "Commandes";
            DgPrint.Columns[2].Name = "CommandesEuro";
            DgPrint.Columns[3].Name = "Pertes";
            DgPrint.Columns[4].Name = "PertesEuro";
            DgPrint.Columns[5].Name = "Rendement";
            // Walked in the same order as the columns were built, so j = 5 × shop position points
            // at each shop's block.
            List<StatParSiteModel> StatParSiteData = _statService.GetSitesWithCouleur().ToList();
            foreach (StatParSiteModel data in StatParSiteData)
            {
                // Row 0's cell reflects its column's visibility, so hidden external shops get no
                // report.
                if (DgStatParSite.Rows[0].Cells[j].Visible == true)
                {
                    for (int k = 0; k < DgStatAdmin.Rows.Count; k++)
                    {
                        DgPrint.Rows[k].Cells[0].Value = DgStatAdmin.Rows[k].Cells["Libelle"].Value.ToString();
                    }
                    for (int k = 0; k < DgStatParSite.Rows.Count; k++)
                    {
                        DgPrint.Rows[k].Cells[1].Value = DgStatParSite.Rows[k].Cells[j].Value.ToString();
                        DgPrint.Rows[k].Cells[2].Value = DgStatParSite.Rows[k].Cells[j + 1].Value.ToString();
                        DgPrint.Rows[k].Cells[3].Value = DgStatParSite.Rows[k].Cells[j + 2].Value.ToString();
                        DgPrint.Rows[k].Cells[4].Value = DgStatParSite.Rows[k].Cells[j + 3].Value.ToString();
                        DgPrint.Rows[k].Cells[5].Value = DgStatParSite.Rows[k].Cells[j + 4].Value.ToString();
                    }
                    if (i < StatParSiteData.Count)
                    {
                        // A fresh document and a Ligne of 1 for each shop, so each report starts
                        // on its own first page.
                        _document = new PdfDocument();
                        Ligne = 1;
                        // The title embeds the group label as displayed, including its "Groupe: "
                        // prefix, and the period in day/month/year form.
                        PrintReporPDF($"Récapitulatif du groupe {LblNomGroupe.Text} pour le site: ({data.Nom}) -  du {_DateDebut.ToString("dd/MM/yyyy")} au {_DateFin.ToString("dd/MM/yyyy")}", DgPrint);
                    }
                }
                j = j + 5;
                i++;
                // The temp file name has one-second resolution, so this pause gives each shop's
                // PDF a different name; it also blocks the form for a second per shop, hidden ones
                // included.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Appends an A4 portrait page to the current document and points Gfx at it, after which
        /// nothing more is drawn on the previous page.
        /// </summary>
        void CreatePage(string Titre)
        {
            mPage = _document.AddPage();
            mPage.Size = PageSize.A4;
            mPage.Orientation = PageOrientation.Portrait; ;
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        /// <summary>
        /// Draws each row of Dg whose CommandesEuro text is non-empty, right-aligning the numbers
        /// in 15 mm boxes, then saves the file and opens it. Dg must have the columns Libelle,
        /// Commandes, CommandesEuro, Pertes, PertesEuro and Rendement.
        /// </summary>
        private void PrintReporPDF(string Titre, DataGridView Dg)
        {
            // The name combines the temp directory and the current time to the second.
            string tmp = System.IO.Path.GetTempPath() + "\\ZENVETOTmp" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
            CreatePage(Titre);
            HeaderPdfStatDetailGroupes(Titre);
            for (int i = 0; i < Dg.Rows.Count; i++)
            {
                // In the per-shop report, rows blanked for a zero order value are skipped; the
                // global report writes 0 for nulls, so all of its rows print.
                if (Dg.Rows[i].Cells["CommandesEuro"].Value.ToString().Length > 0)
                {
                    Gfx.DrawString(Dg.Rows[i].Cells["Libelle"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne));
                    if (Dg.Rows[i].Cells["Commandes"].Value != null)
                        Gfx.DrawString(Dg.Rows[i].Cells["Commandes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 65), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                    if (Dg.Rows[i].Cells["CommandesEuro"].Value != null)
                        Gfx.DrawString(Dg.Rows[i].Cells["CommandesEuro"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 85), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                    if (Dg.Rows[i].Cells["Pertes"].Value != null)
                        Gfx.DrawString(Dg.Rows[i].Cells["Pertes"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 100), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                    if (Dg.Rows[i].Cells["PertesEuro"].Value != null)
                        Gfx.DrawString(Dg.Rows[i].Cells["PertesEuro"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 120), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                    // Percentages above the configured threshold print in red, and the rest in
                    // black.
                    if (Dg.Rows[i].Cells["Rendement"].Value != null & Dg.Rows[i].Cells["Rendement"].Value.ToString() != "")
                    {
                        if (Convert.ToDecimal(Dg.Rows[i].Cells["Rendement"].Value) > TorviZa.GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur)
                        {
                            Gfx.DrawString(Dg.Rows[i].Cells["Rendement"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Red, new XRect(mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 137), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                        }
                        else
                        {
                            Gfx.DrawString(Dg.Rows[i].Cells["Rendement"].Value.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, new XRect(mPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 137), mPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + Ligne - 2), mPrint.MmToP(15), mPrint.MmToP(2)), XStringFormats.BottomRight);
                        }
                    }
                    // Past 260 mm the page gets its footer, and a new page starts with the header
                    // redrawn from Ligne 0; the row just drawn stays on the old page.
                    if (Ligne >= 260)
                    {
                        _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                        CreatePage(Titre);
                        Page++;
                        Ligne = 0;
                        HeaderPdfStatDetailGroupes(Titre);
                    }
                    // Each printed row takes 5 mm.
                    Ligne = Ligne + 5;
                }
            }
            // The last page gets its footer here, because inside the loop footers are drawn only
            // at page breaks.
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
            _document.Save(tmp);
            // UseShellExecute opens the saved file with whatever application is registered for
            // PDFs.
            Process.Start(new ProcessStartInfo { FileName = tmp, UseShellExecute = true });
        }

        #endregion

        /// <summary>
        /// Prints one PDF of the whole left grid, footer included, after copying each row into a
        /// seven-column grid in which null cells become 0.
        /// </summary>
        private void BtnPrintReportDetailGroupeTousLesSites_Click(object sender, EventArgs e)
        {
            #region Tous les sites
            // Without a new-user row: Mono keeps no value set in that row, which would be the last one.
            DataGridView DgPrint = new DataGridView { AllowUserToAddRows = false };
            DgPrint.ColumnCount = 7;
            DgPrint.RowCount = DgStatAdmin.Rows.Count;
            DgPrint.Columns[0].Name = "Libelle";
            DgPrint.Columns[1].Name = "PrixUnitaire";
            DgPrint.Columns[2].Name = "Commandes";
            DgPrint.Columns[3].Name = "CommandesEuro";
            DgPrint.Columns[4].Name = "Pertes";
            DgPrint.Columns[5].Name = "PertesEuro";
            DgPrint.Columns[6].Name = "Rendement";
            int i = 0;
            // i and j advance together, so row j of the left grid lands in row j of the print
            // grid.
            for (int j = 0; j < DgStatAdmin.Rows.Count; j++)
            {
                DgPrint.Rows[i].Cells[0].Value = DgStatAdmin.Rows[j].Cells["Libelle"].Value.ToString();
                if (DgStatAdmin.Rows[i].Cells["PrixVenteFinal"].Value != null) DgPrint.Rows[j].Cells[1].Value = DgStatAdmin.Rows[i].Cells["PrixVenteFinal"].Value.ToString(); else DgPrint.Rows[i].Cells[1].Value = 0;
                if (DgStatAdmin.Rows[i].Cells["Commandes"].Value != null) DgPrint.Rows[i].Cells[2].Value = DgStatAdmin.Rows[i].Cells["Commandes"].Value.ToString(); else DgPrint.Rows[j].Cells[2].Value = 0;
                if (DgStatAdmin.Rows[i].Cells["TotalCommandes"].Value != null) DgPrint.Rows[i].Cells[3].Value = DgStatAdmin.Rows[i].Cells["TotalCommandes"].Value.ToString(); else DgPrint.Rows[j].Cells[3].Value = 0;
                if (DgStatAdmin.Rows[i].Cells["Pertes"].Value != null) DgPrint.Rows[i].Cells[4].Value = DgStatAdmin.Rows[i].Cells["Pertes"].Value.ToString(); else DgPrint.Rows[i].Cells[4].Value = 0;
                if (DgStatAdmin.Rows[j].Cells["TotalPerte"].Value != null) DgPrint.Rows[i].Cells[5].Value = DgStatAdmin.Rows[i].Cells["TotalPerte"].Value.ToString(); else DgPrint.Rows[i].Cells[5].Value = 0;
                if (DgStatAdmin.Rows[j].Cells["Rendement"].Value != null) DgPrint.Rows[i].Cells[6].Value = DgStatAdmin.Rows[i].Cells["Rendement"].Value.ToString(); else DgPrint.Rows[i].Cells[6].Value = 0;
                i++;
            }
            // A fresh document and starting line for this report.
            _document = new PdfDocument();
            Ligne = 1;
            // The title embeds the group label as displayed and the period in day/month/year form.
            PrintReporPDF($"Récapitulatif global du {LblNomGroupe.Text} - du {_DateDebut.ToString("dd/MM/yyyy")} au {_DateFin.ToString("dd/MM/yyyy")}", DgPrint);
            #endregion
        }
    }
}
