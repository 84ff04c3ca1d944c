/*
 * Builds shop sales invoices from delivered articles and writes them to the invoice service, or
 * reloads and changes an invoice already saved. Picking a shop and a date range runs RechercheSite
 * and then AfficheLesDonnees, which fill DgFactureDetail with one row per delivered article,
 * grouped by article group, each group followed by a TOTAL row. CalculDataGridFacture derives line
 * totals, group subtotals, VAT and the amount to pay, and it runs again after every edit or row
 * deletion. Typing or picking an invoice number runs CheckAndLoadFacture, which reloads the header
 * and its lines. Saving writes the header and then the lines. Printing produces two PDFs in the
 * temp folder, an annex listing the lines and a one-page invoice, and opens each one.
 */
using ZENVETO.Models;
using ZENVETO.Interfaces;
using TorviZa.Commands;
using Microsoft.Extensions.DependencyInjection;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;

namespace ZENVETO;

public partial class FrmFactures : Form
{
    /// <summary>
    /// Pen with a 0.5 line width, used for the outlines drawn on both PDFs.
    /// </summary>
    private XPen mPen = new (XColors.Black, 0.5);
    /// <summary>
    /// Current PDF page. CreatePage replaces it each time a new page is added.
    /// </summary>
    private PdfPage? mPage;
    /// <summary>
    /// Graphics context of mPage. Every drawing helper writes through it, so CreatePage must run
    /// before any of them.
    /// </summary>
    private XGraphics? Gfx;
    /// <summary>
    /// Page number passed to the footer. It starts at 1, rises on each annex page break, and
    /// PrintAnnexePDF sets it back to 1 when it finishes.
    /// </summary>
    private int Page = 1;
    /// <summary>
    /// Document being filled. BtnPrint_Click gives each of the two printouts its own new instance.
    /// </summary>
    private PdfDocument? _document;
    /// <summary>
    /// Vertical position on the page, given in the same units as the MmToPixel arguments and offset
    /// from MargeHautA4. The print methods move it down as they draw.
    /// </summary>
    private int Ligne;
    private string fileName = "";
    /// <summary>
    /// Database id of the invoice header. It is set by the insert or by CheckAndLoadFacture and is
    /// sent as IdAdmin on every detail line.
    /// </summary>
    private int NumeroIdFacture;
    /// <summary>
    /// Index of the next grid row the annex prints. Because it is a field, PrintAnnexePDF resets it
    /// to 0 at the end so the next print starts from the first row.
    /// </summary>
    private int NumeroRecordLigne;
    /// <summary>
    /// True when saving should insert a new header, false when it should update the header with the
    /// typed number.
    /// </summary>
    private bool NewRecord;
    /// <summary>
    /// Column count that InitDgFactureAdmin gives the grid. It stays 0 until a search or a load
    /// sets it, and while it is 0 the grid is left untouched.
    /// </summary>
    private int NombreColonnesDgFactureDetail;
    private int NombreLignesDgFactureDetail;
    /// <summary>
    /// Days added to the invoice date to get the due date, copied from the selected site. A missing
    /// value on the site counts as 0.
    /// </summary>
    private int NombreJoursEcheanceFacture;
    private readonly TorviZa.Interfaces.ISiteService _siteService;
    private readonly TorviZa.Interfaces.IGroupeService _groupeService;
    private readonly TorviZa.Interfaces.IFicheTechniqueService _torteVanService;
    private readonly TorviZa.Interfaces.ICommandeJournaliereArchiveService _commandeArchiveService;
    private readonly TorviZa.Interfaces.IFactureService _factureService;
    private readonly TorviZa.Interfaces.IZaltariaUserSession _userSession;
    private readonly IReadWriteData _readWriteData;
    private readonly IPDFGenerator _pdfGenerator;
    /// <summary>
    /// Shop name, address and VAT number kept from the last RechercheSite call, so DonneeClient can
    /// print them without querying again.
    /// </summary>
    private string SITE_NomComplet = "";
    private string SITE_Adresse = "";
    private string SITE_NumeroTva = "";

    public FrmFactures(
        TorviZa.Interfaces.ISiteService siteService,
        TorviZa.Interfaces.IGroupeService groupeService,
        TorviZa.Interfaces.IFicheTechniqueService torteVanService,
        TorviZa.Interfaces.ICommandeJournaliereArchiveService commandeArchiveService,
        TorviZa.Interfaces.IFactureService factureService,
        TorviZa.Interfaces.IZaltariaUserSession userSession,
        IReadWriteData readWriteData,
        IPDFGenerator pdfGenerator)
    {
        // The services are stored before InitializeComponent, so any handler that the designer
        // setup fires can already use them.
        _siteService = siteService;
        _groupeService = groupeService;
        _torteVanService = torteVanService;
        _userSession = userSession;
        _commandeArchiveService = commandeArchiveService;
        _factureService = factureService;
        _readWriteData = readWriteData;
        _pdfGenerator = pdfGenerator;
        InitializeComponent();
    }

    #region desing
    private void FrmFactures_Load(object sender, EventArgs e)
    {
        // Users whose level has no access to "Facturation" get a message and the form closes. The
        // return stops the rest of the setup from running on a closing form.
        if (!_readWriteData.CheckLevelAcces("Facturation", TorviZa.Models.MyUser.Level))
        {
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + TorviZa.Models.MyUser.Level);
            Close();
            return;
        }
        Text = "Facturation Shop" + TorviZa.GlobalVar.StringCompany;
        LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")";
        LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
        LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;
        TxtNumeroFacture.Text = "0";
        // The splitter is set here as well as in the designer, so the header area stays 160 pixels
        // tall whatever layout scaling did to it.
        splitContainer1.SplitterDistance = 160;
        LblEtatFactuation.Text = "Nouvelle Facture";

        // The site list is bound once. RechercheSite treats entry 0 as "no site", and every other
        // entry must start with the three-digit site id that the code slices off with [..3].
        CbSite.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxSite());
        // The search start date defaults to the first archived order date, so a first search
        // covers the whole archive up to the end date.
        RechercheDerniereArchive();
    }

    /// <summary>
    /// Reads the selected site and copies its pricing, due-date, address and VAT settings into the
    /// form. It returns 1 on success, or 0 with a message when the placeholder entry 0 is selected.
    /// </summary>
    private int RechercheSite()
    {
        if (CbSite.SelectedIndex == 0)
        {
            MessageBox.Show("Veuillez choisir un site...");
            return 0;
        }

        // The id is the first three characters of the entry text, so an entry "012 ..." becomes
        // site 12.
        var recsite = _siteService.GetById(Convert.ToInt32(CbSite.Text[..3]));

        // The coefficient is shown with two decimals. AfficheLesDonnees reads it back from this
        // label as a markup percentage.
        LblCoeficientCalculPrixVenteShop.Text = recsite.CoeficientCalculPrixVenteShop?.ToString("0.00");
        NombreJoursEcheanceFacture = recsite.NombreJoursEcheanceFacture ?? 0;
        LblDetailShop.Text = $"{recsite.NomComplet} \n\r {recsite.Adresse} \n\r {recsite.Tel} \n\r Responsable: {recsite.NomResponsable}";

        // Only true and false change the label. A site with no Externe value keeps whatever INT or
        // EXT text was there before.
        if (recsite.Externe == true)
            LblSiteInterneExterne.Text = "EXT";

        if (recsite.Externe == false)
            LblSiteInterneExterne.Text = "INT";

        this.SITE_NomComplet = recsite.NomComplet;
        this.SITE_Adresse = recsite.Adresse;
        this.SITE_NumeroTva = recsite.NumeroTva;
        // The VAT mode decides what happens to TxtMontantTva: "NORMAL" shows it, and "INTRACOM"
        // hides it and zeroes it. Any other mode leaves the box as it was.
        LblTypeFacturation.Text = recsite.TvaApplication;
        if (LblTypeFacturation.Text == "NORMAL")
            TxtMontantTva.Visible = true;

        if (LblTypeFacturation.Text == "INTRACOM")
        {
            TxtMontantTva.Visible = false;
            TxtMontantTva.Text = "0";
        }
        
        return 1;
    }

    /// <summary>
    /// Fetches the deliveries of the selected site between the two search dates, and sets the grid
    /// to 9 columns to match the values AfficheLesDonnees adds per row.
    /// </summary>
    private List<TorviZa.Models.FactureLivraisonModel> RechercheLivraisons()
    {
        var recordsource = _factureService.GetLivraisons(
            DtpDebutRechercheCommandes.Value,
            DtpFinRechercheCommandes.Value,
            Convert.ToInt32(CbSite.Text[..3])).ToList();

        NombreColonnesDgFactureDetail = 9;
        NombreLignesDgFactureDetail = recordsource.Count;
        return recordsource;
    }

    /// <summary>
    /// Fills the grid from the deliveries and returns how many deliveries were fetched, or 0 before
    /// any progress window is shown. Rows are emitted group by group, in the order GetAll returns
    /// the groups. Deliveries whose IdGroup matches no group are not shown.
    /// </summary>
    private int AfficheLesDonnees()
    {
        var recordsource = RechercheLivraisons();
        if (recordsource.Count == 0)
            return 0;

        Form f = new FrmMessage();
        FrmMessage._Message = "Recherche et chargement en cours... ";
        f.Show();
        f.Refresh();
        var recordsource1 = _groupeService.GetAll().ToList();

        int n = 0;
        // Clears the grid and rebuilds its columns before any row is added. Without this, the rows
        // of a previous search would stay.
        InitDgFactureAdmin();

        DataSet ds = new();
        bool exist = false;
        foreach (var rec1 in recordsource1)
        {
            exist = false;
            for (int i = 0; i < recordsource.Count; i++)
            {
                if (rec1.Id == recordsource[i].IdGroup)
                {
                    exist = true;
                    decimal majoration;
                    majoration = 0m;
                    ds.Clear();
                    string prix = "0";

                    var FitRow = _torteVanService.GetPrixFinalById(recordsource[i].IdArticle);
                    // Both site types use the same rule: sale price plus a percentage markup from
                    // the coefficient label. Example: FitPrixVenteFinal 10.00 with coefficient 15
                    // gives 10 / 100 × 15 = 1.50 markup, so "11.50". An article with no price row
                    // gets "0", and a label that is neither INT nor EXT also leaves "0".
                    if (LblSiteInterneExterne.Text == "INT")
                    {
                        if (FitRow is null)
                            prix = "0";
                        else
                        {
                            if(Convert.ToDecimal(LblCoeficientCalculPrixVenteShop.Text) != 0)
                                majoration = FitRow.FitPrixVenteFinal / 100 * Convert.ToDecimal(LblCoeficientCalculPrixVenteShop.Text);
                            prix = (FitRow.FitPrixVenteFinal + majoration).ToString("0.00");
                        }
                    }

                    if (LblSiteInterneExterne.Text == "EXT")
                    {
                        if (FitRow is null)
                            prix = "0";
                        else
                        {
                            if(Convert.ToDecimal(LblCoeficientCalculPrixVenteShop.Text) != 0)
                                majoration = FitRow.FitPrixVenteFinal / 100 * Convert.ToDecimal(LblCoeficientCalculPrixVenteShop.Text);
                            prix = (FitRow.FitPrixVenteFinal + majoration).ToString("0.00");
                        }
                    }

                    // The nine values follow the column order set in InitDgFactureAdmin.
                    // TotalLigne starts empty and is filled by CalculDataGridFacture, and TauxTva
                    // is looked up per article.
                    DgFactureDetail.Rows.Add(
                        recordsource[i].IdArticle,
                        recordsource[i].Plu,
                        recordsource[i].NomArticle,
                        recordsource[i].QuantiteLivraison,
                        prix,
                        "",
                        recordsource[i].IdGroup,
                        recordsource[i].GroupeCouleur,
                         _readWriteData.RechercheLeTauxTvaArticle(recordsource[i].IdArticle));
                }

                n++;
            }

            // A TOTAL row closes each group that had at least one delivery. Its empty cells are
            // filled with the group subtotal by CalculDataGridFacture, and the save loop and the
            // print code tell it apart by the Plu text "TOTAL".
            if (exist)
                DgFactureDetail.Rows.Add("", "TOTAL", "", "", "");

        }
        f.Close();
        return recordsource.Count;
    }

    /// <summary>
    /// Resets the grid to zero rows and names the columns by position. The order IdArticle, Plu,
    /// NomArticle, Quantite, PrixUnitaire, TotalLigne, IdGroupe, GroupeCouleur, TauxTva must match
    /// every Rows.Add call in this class. Only Quantite and PrixUnitaire are editable.
    /// </summary>
    private void InitDgFactureAdmin()
    {
        if (NombreColonnesDgFactureDetail == 0)
            return;

        int i = 0;
        DgFactureDetail.RowHeadersVisible = false;
        DgFactureDetail.ColumnHeadersVisible = true;
        DgFactureDetail.RowCount = 0;
        DgFactureDetail.ColumnCount = NombreColonnesDgFactureDetail;
        DgFactureDetail.BorderStyle = BorderStyle.None;
        DgFactureDetail.CellBorderStyle = DataGridViewCellBorderStyle.Single;
        DgFactureDetail.ScrollBars = ScrollBars.Vertical;

        DgFactureDetail.Columns[i].Name = "IdArticle";
        DgFactureDetail.Columns["IdArticle"].Visible = false;

        i++;
        DgFactureDetail.Columns[i].Name = "Plu";
        DgFactureDetail.Columns["Plu"].Width = 100;
        DgFactureDetail.Columns["Plu"].HeaderText = "Plu";
        DgFactureDetail.Columns["Plu"].ReadOnly = true;
        DgFactureDetail.Columns["Plu"].Visible = true;

        i++;
        DgFactureDetail.Columns[i].Name = "NomArticle";
        DgFactureDetail.Columns["NomArticle"].Width = 300;
        DgFactureDetail.Columns["NomArticle"].HeaderText = "Article";
        DgFactureDetail.Columns["NomArticle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        DgFactureDetail.Columns["NomArticle"].ReadOnly = true;
        DgFactureDetail.Columns["NomArticle"].Visible = true;

        i++;
        DgFactureDetail.Columns[i].Name = "Quantite";
        DgFactureDetail.Columns["Quantite"].Width = 100;
        DgFactureDetail.Columns["Quantite"].HeaderText = "Qt.";
        DgFactureDetail.Columns["Quantite"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgFactureDetail.Columns["Quantite"].ReadOnly = false;
        DgFactureDetail.Columns["Quantite"].Visible = true;

        i++;
        DgFactureDetail.Columns[i].Name = "PrixUnitaire";
        DgFactureDetail.Columns["PrixUnitaire"].Width = 100;
        DgFactureDetail.Columns["PrixUnitaire"].HeaderText = "Pc Unit.";
        DgFactureDetail.Columns["PrixUnitaire"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgFactureDetail.Columns["PrixUnitaire"].ReadOnly = false;
        DgFactureDetail.Columns["PrixUnitaire"].Visible = true;

        i++;
        DgFactureDetail.Columns[i].Name = "TotalLigne";
        DgFactureDetail.Columns["TotalLigne"].Width = 100;
        DgFactureDetail.Columns["TotalLigne"].HeaderText = "Total";
        DgFactureDetail.Columns["TotalLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgFactureDetail.Columns["TotalLigne"].ReadOnly = true;
        DgFactureDetail.Columns["TotalLigne"].Visible = true;

        i++;
        DgFactureDetail.Columns[i].Name = "IdGroupe";
        DgFactureDetail.Columns["IdGroupe"].Visible = false;

        i++;
        DgFactureDetail.Columns[i].Name = "GroupeCouleur";
        DgFactureDetail.Columns["GroupeCouleur"].Visible = false;

        i++;
        DgFactureDetail.Columns[i].Name = "TauxTva";
        DgFactureDetail.Columns["TauxTva"].Visible = false;

        try
        {
            // The article column takes the width left over by the other columns, including the
            // hidden IdArticle. Example: a 1390-pixel grid with four 100-pixel columns gives 1390
            // - 400 - 19 = 971. Errors here are ignored, so a failed resize leaves the column at
            // 300.
            DgFactureDetail.Columns["NomArticle"].Width = DgFactureDetail.Width
                                        - (DgFactureDetail.Columns["PrixUnitaire"].Width
                                        + DgFactureDetail.Columns["Quantite"].Width
                                        + DgFactureDetail.Columns["IdArticle"].Width
                                        + DgFactureDetail.Columns["Plu"].Width)
                                        - 19;
        }
        catch { }
    }

    /// <summary>
    /// A new invoice needs a valid site first. The else belongs to the inner if, so the "Pas de
    /// données" message only appears when a site was chosen but no deliveries were found.
    /// </summary>
    private void BtnRechercheCommandes_Click(object sender, EventArgs e)
    {
        if (RechercheSite() == 1)
            if (AfficheLesDonnees() > 0)
            {
                CalculDataGridFacture();
                DtpDateFacture.Value = DateTime.Now;
                NewRecord = true;
                LblEtatFactuation.Text = "Nouvelle Facture";
                // The proposed number is the stored counter plus one. The save writes the used
                // number back to this counter.
                TxtNumeroFacture.Text = (_readWriteData.LectureCompteurs("CPT_FacturesVentes") + 1).ToString();
                // Example reference: a search from 1 to 31 March gives "01/03/yyyy au 31/03/yyyy",
                // which is later printed on both PDFs.
                TxtReference.Text = DtpDebutRechercheCommandes.Value.ToString("dd/MM/yyyy") + " au " + DtpFinRechercheCommandes.Value.ToString("dd/MM/yyyy");
            }
            else
            {
                MessageBox.Show("Pas de données...");
                InitDgFactureAdmin();
                NewRecord = false;
            }
    }
    #endregion
    #region DgFactureDesing
    private void DgFactureDetail_KeyDown(object sender, KeyEventArgs e)
    {
        // Delete or F5 removes the current row, TOTAL rows included, and totals are recomputed at
        // once so the labels and group subtotals match the remaining rows.
        if (e.KeyCode is Keys.Delete or Keys.F5)
        {
            DgFactureDetail.Rows.Remove(DgFactureDetail.CurrentRow);
            CalculDataGridFacture();
        }

        // Enter moves one cell right until the TotalLigne column, then to the Plu cell of the next
        // row if there is one. Handled stops the grid's own Enter move from also running.
        if (e.KeyCode == Keys.Enter)
        {
            if (DgFactureDetail.CurrentCell.ColumnIndex < DgFactureDetail.CurrentRow.Cells["TotalLigne"].ColumnIndex)
                SendKeys.Send("{RIGHT}");
            else if (DgFactureDetail.CurrentRow.Index + 1 < DgFactureDetail.Rows.Count)
                DgFactureDetail.CurrentCell = DgFactureDetail[DgFactureDetail.CurrentRow.Cells["Plu"].ColumnIndex, DgFactureDetail.CurrentRow.Index + 1];
            e.Handled = true;
        }
    }

    /// <summary>
    /// After an edit left of TotalLigne, an Up key is sent, which cancels the move to the next row
    /// that the grid makes on Enter, so typing goes across a row. After that, the whole invoice is
    /// recomputed.
    /// </summary>
    private void DgFactureDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex < DgFactureDetail.CurrentRow.Cells["TotalLigne"].ColumnIndex)
        {
            SendKeys.Send("{UP}");
            try
            {
                if (e.ColumnIndex == DgFactureDetail.ColumnCount)
                    DgFactureDetail.CurrentCell = DgFactureDetail[DgFactureDetail.CurrentRow.Cells["Quantite"].ColumnIndex, DgFactureDetail.CurrentRow.Index];
            }
            catch { }
        }
        else
            DgFactureDetail.CurrentCell = DgFactureDetail[DgFactureDetail.CurrentRow.Cells["Plu"].ColumnIndex, DgFactureDetail.CurrentRow.Index + 1];

        CalculDataGridFacture();
    }

    private void DgFactureDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        // A DBNull cell becomes an empty string, so the ToString and empty-value checks in
        // CalculDataGridFacture and the save loop see text and not DBNull.
        if (DgFactureDetail.CurrentCell.Value == DBNull.Value)
            DgFactureDetail.CurrentCell.Value = "";
    }

    /// <summary>
    /// Recomputes every derived value in one pass over the grid, in row order. Article rows add to
    /// the invoice totals and to a running group subtotal, and each TOTAL row receives the subtotal
    /// of the rows above it and resets it. TOTAL rows are also skipped for VAT.
    /// </summary>
    private void CalculDataGridFacture()
    {
        decimal PrixTotalLigne;
        PrixTotalLigne = 0m;

        decimal QuantiteLigne;
        QuantiteLigne = 0m;

        decimal TotalArticle;
        TotalArticle = 0;

        decimal QuantiteArticle;
        QuantiteArticle = 0;

        decimal TotalTva;
        TotalTva = 0;

        Form f = new FrmMessage();
        FrmMessage._Message = "Calcul en cours... ";
        f.Show();
        f.Refresh();

        for (int i = 0; i < DgFactureDetail.Rows.Count; i++)
        {
            // TOTAL rows get a bold 12-point font, so subtotals stand out in the grid.
            if (DgFactureDetail.Rows[i].Cells["Plu"].Value.ToString() == "TOTAL")
                DgFactureDetail.Rows[i].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);

            if (DgFactureDetail.Rows[i].Cells["Plu"].Value.ToString() != "TOTAL")
            {
                // GroupeCouleur holds three 3-digit components. Example: "255128000" gives
                // Color.FromArgb(255, 128, 0) on the Plu cell.
                DgFactureDetail.Rows[i].Cells["Plu"].Style.BackColor = Color.FromArgb(Convert.ToInt32(DgFactureDetail.Rows[i].Cells["GroupeCouleur"].Value.ToString()[..3]), Convert.ToInt32(DgFactureDetail.Rows[i].Cells["GroupeCouleur"].Value.ToString().Substring(3, 3)), Convert.ToInt32(DgFactureDetail.Rows[i].Cells["GroupeCouleur"].Value.ToString().Substring(6, 3)));
                // The line total is recomputed only when the quantity is positive. Example: 3 x
                // 12.50 = "37.5000" (4 decimals). Otherwise the line total is set to 0, as such
                // lines are not saved.
                if (string.IsNullOrEmpty(Convert.ToString(DgFactureDetail.Rows[i].Cells["Quantite"].Value)))
                    DgFactureDetail.Rows[i].Cells["Quantite"].Value = "0";
                if (Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["Quantite"].Value) > 0)
                    DgFactureDetail.Rows[i].Cells["TotalLigne"].Value = (Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["Quantite"].Value) * Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["PrixUnitaire"].Value)).ToString("0.0000");
                else
                    DgFactureDetail.Rows[i].Cells["TotalLigne"].Value = 0m.ToString("0.0000");

                //calcul des totaux generaux
                PrixTotalLigne = PrixTotalLigne + Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["TotalLigne"].Value);
                // The invoice quantity counts article rows only, so TOTAL rows do not count their
                // group twice.
                QuantiteLigne = QuantiteLigne + Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["Quantite"].Value);

                //calcul du montant tva
                TotalTva = TotalTva + (Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["TotalLigne"].Value) / 100 * Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["TauxTva"].Value));

                //calcul par groupe
                TotalArticle = TotalArticle + Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["TotalLigne"].Value);
                // Example: VAT per line is TotalLigne / 100 × TauxTva, so a 37.50 line at 6 gives
                // 2.25. The group sums below grow with every article row until the next TOTAL row.
                QuantiteArticle = QuantiteArticle + Convert.ToDecimal(DgFactureDetail.Rows[i].Cells["Quantite"].Value);
            }
            else
            {
                //calcul par groupe
                DgFactureDetail.Rows[i].DefaultCellStyle.BackColor = DgFactureDetail.Rows[i - 1].Cells["Plu"].Style.BackColor;
                // The TOTAL row takes the Plu colour of the row above it, which is the last
                // article of its group. It then receives the group amount and quantity with two
                // decimals, and the running sums go back to 0 for the next group.
                DgFactureDetail.Rows[i].Cells["TotalLigne"].Value = TotalArticle.ToString("0.00");
                DgFactureDetail.Rows[i].Cells["Quantite"].Value = QuantiteArticle.ToString("0.00");
                TotalArticle = 0;
                QuantiteArticle = 0;
            }
        }

        // The labels hold the same two-decimal text that save and print later read back with
        // Convert.ToDecimal.
        LblTotalVenteHTVA.Text = PrixTotalLigne.ToString("0.00");
        if(LblTypeFacturation.Text == "NORMAL")
            TxtMontantTva.Text = TotalTva.ToString("0.00");

        // Under "INTRACOM" the summed VAT is dropped before the amount to pay is built. Under a
        // mode that is neither value, TxtMontantTva is not updated, but the summed VAT is still
        // added below.
        if (LblTypeFacturation.Text == "INTRACOM")
        {
            TotalTva = 0;
            TxtMontantTva.Text = "0.00";
        }
        LblTotalQuantite.Text = QuantiteLigne.ToString("0.00");
        // Example: 100.00 without VAT and 6.00 VAT under NORMAL gives "106.00". Under INTRACOM the
        // same lines give "100.00".
        LblTotalAPayer.Text = (PrixTotalLigne + TotalTva).ToString("0.00");
        f.Close();
    }

    /// <summary>
    /// Shared key filter for the grid's Quantite and PrixUnitaire editors. It hands each key press
    /// to TransformCommaInDecimal.
    /// </summary>
    private void Txt_Edition(object sender, KeyPressEventArgs e)
    {
        _readWriteData.TransformCommaInDecimal(sender, e);
    }
    /// <summary>
    /// Same key filter applied to the VAT box.
    /// </summary>
    private void TxtMontantTva_KeyPress(object sender, KeyPressEventArgs e)
    {
        _readWriteData.TransformCommaInDecimal(sender, e);
    }

    private void DgFactureDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // The grid reuses its editing TextBox from cell to cell, so the handler is removed first.
        // Otherwise it would stack up or stay attached while editing the other columns.
        e.Control.KeyPress -= Txt_Edition;
        var txt = e.Control as TextBox;
        var r = DgFactureDetail.CurrentCell;
        switch (DgFactureDetail.Columns[r.ColumnIndex].Name)
        {
            case "Quantite":
                if (txt != null)
                    txt.KeyPress += Txt_Edition;
                break;
            case "PrixUnitaire":
                if (txt != null)
                    txt.KeyPress += Txt_Edition;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Caps typed quantities at 4 characters, so at most "9999". Any error, for example before the
    /// columns exist, is ignored.
    /// </summary>
    private void DgFactureDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            ((DataGridViewTextBoxColumn)DgFactureDetail.Columns["quantite"]).MaxInputLength = 4;
        }
        catch { }
    }
    #endregion

    #region Toolstrip
    /// <summary>
    /// Saving is started only from this button. It checks the number, writes the header, the lines
    /// and the counter in that order.
    /// </summary>
    private void BtnSave_Click(object sender, EventArgs e)
    {
        SaveAnnexeFactureAdmin();
    }
    #endregion

    #region DgFactureEvent
    /// <summary>
    /// Keeps the article column filling the spare width when the grid is resized, using the same
    /// rule as InitDgFactureAdmin. An empty grid is skipped.
    /// </summary>
    private void DgFactureDetail_Resize(object sender, EventArgs e)
    {
        try
        {
            if (DgFactureDetail.Rows.Count > 0)
                DgFactureDetail.Columns["NomArticle"].Width =
                                DgFactureDetail.Width -
                                (DgFactureDetail.Columns["PrixUnitaire"].Width
                                + DgFactureDetail.Columns["Quantite"].Width
                                + DgFactureDetail.Columns["IdArticle"].Width
                                + DgFactureDetail.Columns["Plu"].Width)
                                - 19;
        }
        catch { }

    }
    #endregion

    #region FrmBasDesing
    /// <summary>
    /// Re-reads the site and derives the due date. Example: invoice date 1 March with 30 days gives
    /// 31 March. With entry 0 selected, RechercheSite shows its message and the days keep their
    /// previous value.
    /// </summary>
    private void DtpDateFacture_CloseUp(object sender, EventArgs e)
    {
        RechercheSite();
        DtpDateEcheance.Value = DtpDateFacture.Value.AddDays(NombreJoursEcheanceFacture);
    }

    /// <summary>
    /// Choosing a real site refreshes its settings and the due date, and clears the grid rows,
    /// since lines searched for the previous site no longer apply.
    /// </summary>
    private void CbSite_SelectedValueChanged(object sender, EventArgs e)
    {
        if (CbSite.SelectedIndex > 0)
        {
            RechercheSite();
            DtpDateEcheance.Value = DtpDateFacture.Value.AddDays(NombreJoursEcheanceFacture);
            DgFactureDetail.RowCount = 0;
        }
    }

    /// <summary>
    /// Runs every second through TDateTime and shows the current date and time in the status bar,
    /// to the minute.
    /// </summary>
    private void TDateTime_Tick(object sender, EventArgs e)
    {
        LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
    }

    /// <summary>
    /// Each time the form becomes active, it records that this form is in use for the current
    /// customer.
    /// </summary>
    private void FrmFactures_Activated(object sender, EventArgs e)
    {
        _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer, ProductName, Name);
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region Recherches
    /// <summary>
    /// Sets the search start date to the first archived order date.
    /// </summary>
    private void RechercheDerniereArchive()
    {
        var recordsource = _commandeArchiveService.GetFirstCommandeDate();
        DtpDebutRechercheCommandes.Value = recordsource;
    }

    #endregion

    #region Save

    /// <summary>
    /// Writes the invoice header, either as an insert or an update, then its lines, then the
    /// invoice counter. A failure while writing the header skips the lines and the counter, logs a
    /// FAULT entry and shows the exception.
    /// </summary>
    private void SaveAnnexeFactureAdmin()
    {
        // An empty grid stops the save before any database call.
        if (DgFactureDetail.Rows.Count == 0)
        {
            MessageBox.Show("Pas de données a sauvegarder...");
            return;
        }

        // If the typed number already exists, answering Yes turns this into an update of the
        // invoice with that number; its lines keep NumeroIdFacture, the id last loaded by
        // CheckAndLoadFacture or returned by the insert. No cancels the whole save.
        if (_readWriteData.CheckIfNumeroExist(Convert.ToInt32(TxtNumeroFacture.Text)) > 0)

        {
            // No is the default button, so pressing Enter by accident does not overwrite an
            // existing invoice.
            DialogResult Reponse = MessageBox.Show("Numero de facture existant! continuer et remplacer ?",
                    "ATTENTION",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

            if (Reponse == DialogResult.No)
                return;

            if (Reponse == DialogResult.Yes)
                NewRecord = false;
        }

        Form f = new FrmMessage();
        FrmMessage._Message = "Save in progress... ";
        f.Show();
        f.Refresh();

        try
        {
            // The insert returns the new header id, which the detail lines need as IdAdmin. The
            // update is keyed by the typed invoice number, and NumeroIdFacture keeps its previous
            // value.
            if (NewRecord)
            {
                NumeroIdFacture = _factureService.Insert(
                        new InsertFactureCommand
                        {
                            User = TorviZa.Models.MyUser.Nom,
                            Machine = Environment.GetEnvironmentVariable("COMPUTERNAME"),
                            DateFacture = Convert.ToDateTime(DtpDateFacture.Value),
                            DateEcheance = Convert.ToDateTime(DtpDateEcheance.Value),
                            DateDebutRecherche = Convert.ToDateTime(DtpDebutRechercheCommandes.Value),
                            DateFinRecherche = Convert.ToDateTime(DtpFinRechercheCommandes.Value),
                            Numero = Convert.ToInt32(TxtNumeroFacture.Text),
                            IdShop = Convert.ToInt32(CbSite.Text[..3]),
                            IdClientBob = "",
                            Reference = TxtReference.Text.Trim(),
                            CoeficientCalculPrixVenteShop = Convert.ToDecimal(LblCoeficientCalculPrixVenteShop.Text),
                            MontantTotalHtva = Convert.ToDecimal(LblTotalVenteHTVA.Text),
                            TypeSite = LblSiteInterneExterne.Text
                        }
                    );
            }
            else
                _factureService.Update(
                    new UpdateFactureCommand
                    {
                        DateFacture = Convert.ToDateTime(DtpDateFacture.Value),
                        DateEcheance = Convert.ToDateTime(DtpDateEcheance.Value),
                        DateDebutRecherche = Convert.ToDateTime(DtpDebutRechercheCommandes.Value),
                        DateFinRecherche = Convert.ToDateTime(DtpFinRechercheCommandes.Value),
                        Numero = Convert.ToInt32(TxtNumeroFacture.Text),
                        IdShop = Convert.ToInt32(CbSite.Text[..3]),
                        IdClientBob = "",
                        Reference = TxtReference.Text.Trim(),
                        CoeficientCalculPrixVenteShop = Convert.ToDecimal(LblCoeficientCalculPrixVenteShop.Text),
                        MontantTotalHtva = Convert.ToDecimal(LblTotalVenteHTVA.Text),
                        TypeSite = LblSiteInterneExterne.Text,
                        DateModification = DateTime.Now,
                        UserModification = TorviZa.Models.MyUser.Nom,
                        MachineModification = Environment.GetEnvironmentVariable("COMPUTERNAME")
                        },
                    Convert.ToInt32(TxtNumeroFacture.Text));

            // Once one save has succeeded, the next one updates this number and no longer inserts
            // it again.
            NewRecord = false;
            _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")",
                Environment.GetEnvironmentVariable("COMPUTERNAME"),
                "NewRecord =" + NewRecord + " - Save Facture Admin SUCCESS record " + NumeroIdFacture + " Site No " + CbSite.Text[..3],
                Name);
            // The lines are written after the header so that they can use its id. The counter is
            // then set to the number just used, and the next search proposes that number plus one.
            SaveDetailAnnexeFacture();
            _readWriteData.SauvegardeCompteur("CPT_FacturesVentes", Convert.ToInt32(TxtNumeroFacture.Text));
            LblEtatFactuation.Text = "Modification Facture";

        }
        catch (Exception Ex)
        {
            _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")",
                Environment.GetEnvironmentVariable("COMPUTERNAME"),
                "NewRecord =" + NewRecord+ " - Save Facture Admin FAULT record " + NumeroIdFacture + " Site No " + CbSite.Text[..3],
                Name);
            MessageBox.Show("Admin Facture - " + Ex.ToString());
        }
        f.Close();
    }

    /// <summary>
    /// Rewrites the lines of the typed invoice number and always returns 0. UpdateFactureDetail
    /// runs before the lines are written and DeleteDetailFacture after, so the two calls enclose
    /// the rewrite. Every line is sent with ToBeDeleted false.
    /// </summary>
    private int SaveDetailAnnexeFacture()
    {
        // Commits any cell still being edited, so its value is saved and not the value it had
        // before editing.
        DgFactureDetail.EndEdit();
        _factureService.UpdateFactureDetail(Convert.ToInt32(TxtNumeroFacture.Text));

        // The loop stops one row short of the end. After a search or a load, that last row is the
        // final group's TOTAL row.
        for (int RecNo = 0; RecNo < DgFactureDetail.Rows.Count - 1; RecNo++)
        {
            if (DgFactureDetail.Rows[RecNo].Cells["Quantite"].Value != null)
            {
                if (DgFactureDetail.Rows[RecNo].Cells["Quantite"].Value.ToString() == "")
                    DgFactureDetail.Rows[RecNo].Cells["Quantite"].Value = "0";

                // Only article rows with a positive quantity are saved, so lines set to 0 leave
                // the invoice. The same call also updates the matching deliveries between the two
                // search dates.
                if (Convert.ToDecimal(DgFactureDetail.Rows[RecNo].Cells["Quantite"].Value) > 0
                    && DgFactureDetail.Rows[RecNo].Cells["Plu"].Value.ToString() != "TOTAL")
                {
                    try
                    {
                        _factureService.CreateDetailAndUpdateLivraison(
                            new InsertDetailFactureCommand
                            {
                                IdAdmin = NumeroIdFacture,
                                NumeroFacture = Convert.ToInt32(TxtNumeroFacture.Text),
                                IdArticle = Convert.ToInt32(DgFactureDetail.Rows[RecNo].Cells["IdArticle"].Value),
                                Plu = Convert.ToInt32(DgFactureDetail.Rows[RecNo].Cells["Plu"].Value),
                                NomArticle = DgFactureDetail.Rows[RecNo].Cells["NomArticle"].Value.ToString(),
                                Quantite = Convert.ToDecimal(DgFactureDetail.Rows[RecNo].Cells["Quantite"].Value),
                                PrixUnitaire = Convert.ToDecimal(DgFactureDetail.Rows[RecNo].Cells["PrixUnitaire"].Value),
                                TotalLigne = Convert.ToDecimal(DgFactureDetail.Rows[RecNo].Cells["TotalLigne"].Value),
                                IdGroupe = Convert.ToInt32(DgFactureDetail.Rows[RecNo].Cells["IdGroupe"].Value),
                                GroupeCouleur = DgFactureDetail.Rows[RecNo].Cells["GroupeCouleur"].Value.ToString(),
                                TauxTva = Convert.ToDecimal(DgFactureDetail.Rows[RecNo].Cells["TauxTva"].Value),
                                ToBeDeleted = false
                            },
                            DtpDebutRechercheCommandes.Value,
                            DtpFinRechercheCommandes.Value);
                    }
                    catch (Exception Ex)
                    {
                        // A failing line is logged with its article and shown, and the loop goes
                        // on with the next line, so one bad line does not stop the others.
                        _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level + ")",
                            Environment.GetEnvironmentVariable("COMPUTERNAME"),
                            "Save Detail facture Record SUCCESS Facture No " + TxtNumeroFacture.Text +
                            "- Article: " + DgFactureDetail.Rows[RecNo].Cells["NomArticle"].Value +
                            "- Msg: " + Ex.Message.ToString(),
                            Name + "Detail Facture");
                        MessageBox.Show("Detail Facture - " + Ex.ToString());
                    }
                }
            }
        }
        _factureService.DeleteDetailFacture(Convert.ToInt32(TxtNumeroFacture.Text));
        return 0;
    }

    #endregion

    #region Print
    /// <summary>
    /// The annex and the invoice each get their own new PdfDocument, so they come out as two
    /// separate files, written and opened one after the other.
    /// </summary>
    private void BtnPrint_Click(object sender, EventArgs e)
    {
        _document = new PdfDocument();
        PrintAnnexePDF();
        _document = new PdfDocument();
        PrintFacturePDF();
    }

    /// <summary>
    /// Adds an A4 portrait page to _document and points Gfx at it. _document must already exist.
    /// </summary>
    private void CreatePage()
    {
        mPage = _document!.AddPage();
        mPage.Size = PdfSharp.PageSize.A4;
        mPage.Orientation = PdfSharp.PageOrientation.Portrait;
        Gfx = XGraphics.FromPdfPage(mPage);
    }

    /// <summary>
    /// Draws the grey band with the date and reference at PremierLigne - 1. "F" (invoice) moves the
    /// band 3 to the right, outlines it, and adds the due date and the document number. "A" (annex)
    /// draws the band without an outline. Any other type draws only the date and reference text.
    /// </summary>
    private void DonneesAdminFacture(int PremierLigne, string TypeDocument)
    {
        XBrush ligneSection1 = new XSolidBrush(XColor.FromArgb(220, 220, 220));
        if (TypeDocument == "F")
            Gfx!.DrawRectangle(ligneSection1, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 3), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 1), mPage!.Width - 24, _readWriteData.MmToPixel(5)));

        if (TypeDocument == "A")
            Gfx!.DrawRectangle(ligneSection1, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 1), mPage!.Width - 24, _readWriteData.MmToPixel(5)));
        
        if (TypeDocument == "F")
            Gfx!.DrawRectangle(mPen, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 3), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 1), mPage!.Width - 24, _readWriteData.MmToPixel(5));
        
        Gfx!.DrawString(
            "Date: " + DtpDateFacture.Value.ToString("dd/MM/yyyy"),
            PrinterFont.xPFf8Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 4), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 1), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterLeft);

        if (TypeDocument == "F")
            Gfx!.DrawString(
                "Echeance: " + DtpDateEcheance.Value.ToString("dd/MM/yyyy"),
                PrinterFont.xPFf8Normal,
                XBrushes.Black,
                new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 40), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 1), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
                XStringFormats.CenterLeft);

        Gfx!.DrawString(
            "Référence: " + TxtReference.Text.Trim(),
            PrinterFont.xPFf8Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 80), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 1), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterLeft);

        if (TypeDocument == "F")
            Gfx!.DrawString(
                "Document: " + TxtNumeroFacture.Text.Trim(),
                PrinterFont.xPFf8Normal,
                XBrushes.Black,
                new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 170), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 1), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
                XStringFormats.CenterLeft);
    }

    /// <summary>
    /// Prints the shop block 110 from the left margin: the name at PremierLigne - 8, the address at
    /// PremierLigne - 3 and the VAT number at PremierLigne + 5, taken from the values RechercheSite
    /// kept.
    /// </summary>
    private void DonneeClient(int PremierLigne)
    {
        Gfx!.DrawString(
            SITE_NomComplet,
            PrinterFont.xPFf10Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 110), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 8), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterLeft);
        
        Gfx!.DrawString(
            SITE_Adresse,
            PrinterFont.xPFf8Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 110), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne - 3), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(20)),
            XStringFormats.TopLeft);

        Gfx!.DrawString(
            "TVA: " + SITE_NumeroTva,
            PrinterFont.xPFf8Normal,
            XBrushes.Black,
            new XRect(
                x: _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 110),
                y: _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne + 5),
                width: _readWriteData.MmToPixel(50),
                height: _readWriteData.MmToPixel(20)),
            XStringFormats.TopLeft);
    }

    /// <summary>
    /// Draws the column titles at the same x offsets (1, 20, 115, 140, 165) that PrintAnnexePDF
    /// uses for each row, and a rule 5 below them.
    /// </summary>
    private void EnteteColonnes(int PremierLigne)
    {
        XBrush ligneSection1 = new XSolidBrush(XColor.FromArgb(220, 220, 220));

        Gfx!.DrawString(
                    "Plu",
                    PrinterFont.xPFf8Bold,
                    XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 1), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)),
                    XStringFormats.CenterLeft);

        Gfx!.DrawString(
                    "Article",
                    PrinterFont.xPFf8Bold,
                    XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 20), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne), _readWriteData.MmToPixel(65), _readWriteData.MmToPixel(5)),
                    XStringFormats.CenterLeft);

        Gfx!.DrawString(
                    "Quantite", 
                    PrinterFont.xPFf8Bold, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 115), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)),
                    XStringFormats.CenterRight);

        Gfx!.DrawString(
                    "PrixUnitaire",
                    PrinterFont.xPFf8Bold,
                    XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 140), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)),
                    XStringFormats.CenterRight);

        Gfx!.DrawString(
                    "Total",
                    PrinterFont.xPFf8Bold,
                    XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 165), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)),
                    XStringFormats.CenterRight);

        Gfx!.DrawLine(mPen, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne + 5), mPage!.Width - 20, _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + PremierLigne + 5));
    }

    /// <summary>
    /// Draws the annex: title, logo, shop block, header band, then one 3-unit line per grid row,
    /// breaking to a new page once Ligne reaches 260. After the grand totals, it saves the file to
    /// the temp folder and opens it.
    /// </summary>
    private void PrintAnnexePDF()
    {
        Image? img = null;
        XColor ligneSection1 = XColor.FromArgb(220, 220, 220);
        XColor ligneDetail = XColor.FromArgb(255, 255, 255);
        XBrush ligneSection1Brush = new XSolidBrush(ligneSection1);

        // The logo comes from the company data that ReadDataFactoryFromSql returns. Both site
        // types use the same logo.
        FrmFactory frmf = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<FrmFactory>(SingleInstanceManagerWinForm.ServiceProvider);
        frmf = frmf.ReadDataFactoryFromSql();
        
        Ligne = 50;
        CreatePage();

        if (LblSiteInterneExterne.Text == "INT")
            img = frmf._Logo;

        if (LblSiteInterneExterne.Text == "EXT")
            img = frmf._Logo;

        // The title is centred at the bottom of a box as tall as Ligne (50), so it sits just above
        // the shop block.
        Gfx!.DrawString(
            "ANNEXE",
            PrinterFont.xPFf18Bold,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4),
            _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4),
            mPage!.Width,
            _readWriteData.MmToPixel(Ligne)),
            XStringFormats.BottomCenter);

        MemoryStream stream = new();
        // The logo is re-encoded as JPEG in memory, because XImage.FromStream needs a stream and
        // not a System.Drawing image. It is drawn 23 × 23 in the top-left corner.
        img!.Save(stream, ImageFormat.Jpeg);
        var image = XImage.FromStream(stream);
        var rect = new XRect(
            x: _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 1),
            y: _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 1),
            width: _readWriteData.MmToPixel(23),
            height: _readWriteData.MmToPixel(23));
        Gfx!.DrawImage(image, rect);

        // Trace: 50 - 25 = 25 for the shop block, + 27 = 52 for the header band, + 4 = 56 for the
        // column titles, + 5 = 61 for the first row.
        Ligne -= 25; //On remonte le reste de la page
        DonneeClient(Ligne);
        Ligne += 27; //Positionne le curseur a l'emplacement de l'entete des colonnes
        DonneesAdminFacture(Ligne, "A"); //Chargement des données
        Ligne += 4;
        EnteteColonnes(Ligne);
        Ligne += 5;

        while (NumeroRecordLigne < DgFactureDetail.Rows.Count)
        {

            // TOTAL rows get a grey band and bold text. Article rows use normal text. Name and
            // unit price are drawn for both kinds of row.
            if (DgFactureDetail.Rows[NumeroRecordLigne].Cells["Plu"].Value.ToString() == "TOTAL")
            {
                Gfx!.DrawRectangle(ligneSection1Brush, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne + 1), mPage.Width - 24, _readWriteData.MmToPixel(3)));

                Gfx!.DrawString(
                    DgFactureDetail.Rows[NumeroRecordLigne].Cells["Plu"].Value.ToString(), 
                    PrinterFont.xPFf8Bold, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 1), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                
                Gfx!.DrawString(
                    DgFactureDetail.Rows[NumeroRecordLigne].Cells["Quantite"].Value.ToString(), 
                    PrinterFont.xPFf8Bold, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 115), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                
                Gfx!.DrawString(
                    DgFactureDetail.Rows[NumeroRecordLigne].Cells["totalLigne"].Value.ToString(), 
                    PrinterFont.xPFf8Bold, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 165), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
            }

            if (DgFactureDetail.Rows[NumeroRecordLigne].Cells["Plu"].Value.ToString() != "TOTAL")
            {
                Gfx!.DrawString(
                    DgFactureDetail.Rows[NumeroRecordLigne].Cells["Plu"].Value.ToString(), 
                    PrinterFont.xPFf8Normal, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 1), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                Gfx!.DrawString(
                    DgFactureDetail.Rows[NumeroRecordLigne].Cells["Quantite"].Value.ToString(), 
                    PrinterFont.xPFf8Normal, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 115), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                
                Gfx!.DrawString(
                    DgFactureDetail.Rows[NumeroRecordLigne].Cells["totalLigne"].Value.ToString(), 
                    PrinterFont.xPFf8Normal, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 165), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
            }

            Gfx!.DrawString(
                DgFactureDetail.Rows[NumeroRecordLigne].Cells["NomArticle"].Value.ToString(), 
                PrinterFont.xPFf8Normal, 
                XBrushes.Black, 
                new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 20), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(85), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

            Gfx!.DrawString(
                DgFactureDetail.Rows[NumeroRecordLigne].Cells["PrixUnitaire"].Value.ToString(), 
                PrinterFont.xPFf8Normal, 
                XBrushes.Black, 
                new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 140), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);

            // The break check runs after the row is drawn. The new page gets the standard header,
            // then the band at 25, titles at 29, and Ligne 31. The +3 below then puts the next row
            // at 34.
            if (Ligne >= 260)
            {
                _pdfGenerator.PageBas(mPage, Gfx, Page, LblSiteInterneExterne.Text);
                Page += 1;
                CreatePage();

                if (LblSiteInterneExterne.Text == "INT")
                    _pdfGenerator.HeaderPageFacture(0, mPage, Gfx, frmf._Logo, "Annexe facture");

                if (LblSiteInterneExterne.Text == "EXT")
                    _pdfGenerator.HeaderPageFacture(0, mPage, Gfx, frmf._Logo, "Annexe facture");

                Ligne = 25;
                DonneesAdminFacture(Ligne, "A");
                Ligne += 4;
                EnteteColonnes(Ligne);
                Ligne += 2;
            }

            Ligne += 3; //numero de cas de ligne horizontale
            NumeroRecordLigne += 1;
        }

        // The grand totals sit in two grey boxes 5 below the last row: the amount before VAT at
        // 145 and the total quantity at 95.
        Gfx!.DrawRectangle(ligneSection1Brush, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 145), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne + 5), _readWriteData.MmToPixel(35), _readWriteData.MmToPixel(5)));

        Gfx!.DrawString(
                    "TOTAL: " + LblTotalVenteHTVA.Text.ToString(), 
                    PrinterFont.xPFf10Bold, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 165), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne + 5), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);

        Gfx!.DrawRectangle(ligneSection1Brush, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 95), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne + 5), _readWriteData.MmToPixel(35), _readWriteData.MmToPixel(5)));

        Gfx!.DrawString(
                    "TOTAL Q.: " + LblTotalQuantite.Text.ToString(), 
                    PrinterFont.xPFf10Bold, 
                    XBrushes.Black, 
                    new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 115), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne + 5), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);

        _pdfGenerator.PageBas(mPage, Gfx, Page, LblSiteInterneExterne.Text);

        //Show File
        Ligne = 0;
        Page = 1;
        NumeroRecordLigne = 0;
        // A time-stamped name in the temp folder keeps each print from overwriting an earlier
        // file.
        fileName = Path.GetTempPath() + "\\Annexe " + TxtNumeroFacture.Text + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
        _document!.Save(fileName);
        Process.Start(new ProcessStartInfo() { FileName = fileName, UseShellExecute = true });
    }

    /// <summary>
    /// Draws the one-page invoice: title, logo, shop block, header band and a framed body holding
    /// the period and the amount before VAT. The totals box sits at fixed heights 235–260. The
    /// result is saved to the temp folder and opened.
    /// </summary>
    private void PrintFacturePDF()
    {
        Image? img = null;
        XColor ligneSection1 = XColor.FromArgb(220, 220, 220);
        XColor ligneDetail = XColor.FromArgb(255, 255, 255);
        XBrush ligneSection1Brush = new XSolidBrush(ligneSection1);

        FrmFactory frmf = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<FrmFactory>(SingleInstanceManagerWinForm.ServiceProvider);
        frmf = frmf.ReadDataFactoryFromSql();

        Ligne = 50;
        CreatePage();

        if (LblSiteInterneExterne.Text == "INT")
            img = frmf._Logo;

        if (LblSiteInterneExterne.Text == "EXT")
            img = frmf._Logo;

        Gfx!.DrawString(
            "FACTURE",
            PrinterFont.xPFf18Bold,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4), mPage!.Width, _readWriteData.MmToPixel(Ligne)),
            XStringFormats.BottomCenter);

        MemoryStream stream = new();
        img!.Save(stream, ImageFormat.Jpeg);
        var image = XImage.FromStream(stream);
        var rect = new XRect(
            x: _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 1),
            y: _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 1),
            width: _readWriteData.MmToPixel(23),
            height: _readWriteData.MmToPixel(23));
        Gfx!.DrawImage(image, rect);

        Ligne -= 25; //On remonte le reste de la page
        DonneeClient(Ligne);
        Ligne += 27; //Positionne le curseur a l'emplacement de l'entete des colonnes
        DonneesAdminFacture(Ligne, "F"); //Chargement des données
        // The body frame starts 10 below the header band, at 62, and is 160 tall. The same
        // rectangle is drawn twice.
        Gfx!.DrawRectangle(mPen, _readWriteData.MmToPixel(5), _readWriteData.MmToPixel(Ligne + 10), _readWriteData.MmToPixel(193), _readWriteData.MmToPixel(160));
        Gfx!.DrawRectangle(mPen, _readWriteData.MmToPixel(5), _readWriteData.MmToPixel(Ligne + 10), _readWriteData.MmToPixel(193), _readWriteData.MmToPixel(160));
        // Ligne 67 is the line that holds the billing period and the amount before VAT.
        Ligne += 15;

        Gfx!.DrawString(
            "Facturation pour la période: " + TxtReference.Text.Trim(),
            PrinterFont.xPFf8Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(65), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterLeft);

        Gfx!.DrawString(
            LblTotalVenteHTVA.Text.Trim(),
            PrinterFont.xPFf9Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 170), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterRight);

        Gfx!.DrawString(
            "Total: ",
            PrinterFont.xPFf9Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 155), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 240), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterLeft);

        Gfx!.DrawString(
            LblTotalVenteHTVA.Text.Trim(),
            PrinterFont.xPFf9Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 170), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 240), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterRight);

        // An empty VAT box is written back as "0" before printing, so the invoice shows 0 and not
        // a blank.
        if (TxtMontantTva.Text.Trim().Length == 0)
            TxtMontantTva.Text = "0";

        Gfx!.DrawString(
            "Tva: ",
            PrinterFont.xPFf9Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 155), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 245), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterLeft);

        Gfx!.DrawString(
            TxtMontantTva.Text.Trim(),
            PrinterFont.xPFf9Normal,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 170), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 245), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterRight);

        // The totals box runs from 235 to 260 below the top margin. It holds Total at 240, Tva at
        // 245 and A PAYER at 250, whatever the number of lines.
        Gfx!.DrawRectangle(mPen, _readWriteData.MmToPixel(150), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 235), _readWriteData.MmToPixel(48), _readWriteData.MmToPixel(25));

        Gfx!.DrawString(
            "A PAYER: ",
            PrinterFont.xPFf10Bold,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 155), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 250), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterLeft);

        Gfx!.DrawString(
            LblTotalAPayer.Text,
            PrinterFont.xPFf10Bold,
            XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 170), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + 250), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)),
            XStringFormats.CenterRight);

        _pdfGenerator.PageBas(mPage, Gfx, Page, LblSiteInterneExterne.Text);

        //Show File
        fileName = Path.GetTempPath() + "\\Facture " + TxtNumeroFacture.Text + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
        _document!.Save(fileName);
        Process.Start(new ProcessStartInfo() { FileName = fileName, UseShellExecute = true });
    }
    #endregion

    /// <summary>
    /// Enter sends a Tab, which moves focus out of the number box. The Leave handler then loads or
    /// resets the invoice.
    /// </summary>
    private void TxtNumeroFacture_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
            SendKeys.Send("({TAB})");
    }

    /// <summary>
    /// Loads the invoice with the typed number into the form, or marks the form for a new invoice
    /// with an empty grid when the number is not found. An empty box does nothing.
    /// </summary>
    private void CheckAndLoadFacture()
    {
        if (TxtNumeroFacture.Text == "" || TxtNumeroFacture.Text.Length == 0)
            return;

        int NumeroExist = _readWriteData.CheckIfNumeroExist(Convert.ToInt32(TxtNumeroFacture.Text));

        if (NumeroExist == 0)
        {
            NewRecord = true;
            LblEtatFactuation.Text = "Nouvelle Facture";
            InitDgFactureAdmin();
            return;
        }

        // The non-zero result of CheckIfNumeroExist is the value GetByNumero is called with.
        var recordsource = _factureService.GetByNumero(NumeroExist);
        TxtReference.Text = recordsource.Reference;
        LblCoeficientCalculPrixVenteShop.Text = recordsource.CoeficientCalculPrixVenteShop.ToString();
        DtpDateFacture.Value = recordsource.DateFacture;
        DtpDateEcheance.Value = recordsource.DateEcheance;
        // The shop is selected by the three-digit id its entry starts with, as the site reads
        // here take it back. Changing the selection also runs CbSite_SelectedValueChanged, which
        // clears the grid before the lines are reloaded below.
        CbSite.SelectedIndex = CbSite.FindString(recordsource.IdShop.ToString("000"));
        // The site type is set again after the shop selection, so the stored INT or EXT value
        // replaces the one RechercheSite set. If the selection changed, the coefficient and due
        // date set above have already been recomputed from the site's current data.
        DtpDebutRechercheCommandes.Value = recordsource.DateDebutRecherche;
        DtpFinRechercheCommandes.Value = recordsource.DateFinRecherche;
        LblSiteInterneExterne.Text = recordsource.TypeSite;
        LblTotalVenteHTVA.Text = recordsource.MontantTotalHtva.ToString("0.00");
        // Keeping the stored id means an update writes its lines under the same header id.
        NumeroIdFacture = recordsource.Id; //Pour gerer les contraintes d'intégrité
        ChargeDetailAnnexe();
        // The lines are recomputed after loading, so the totals come from the stored lines and not
        // from the stored header amount.
        CalculDataGridFacture();
        NewRecord = false;
        LblEtatFactuation.Text = "Modification Facture";
    }
    private void TxtNumeroFacture_Leave(object sender, EventArgs e)
    {
        CheckAndLoadFacture();
    }

    /// <summary>
    /// Rebuilds the grid from the stored lines of the typed invoice, with the same group order and
    /// TOTAL rows as a fresh search. Quantities and prices come from the stored lines, while the
    /// VAT rate is looked up again for each article.
    /// </summary>
    private void ChargeDetailAnnexe()
    {
        DataSet dataSource = new();

        dataSource = RecherchesDetailAnnexe();

        Form f = new FrmMessage();
        FrmMessage._Message = "Recherche et chargement en cours... ";
        f.Show();
        f.Refresh();
        var dataSource1 = _groupeService.GetAll();

        int n = 0;
        // The column count comes from RecherchesDetailAnnexe, which must run first.
        // InitDgFactureAdmin names nine columns, so the stored table must give at least that many.
        InitDgFactureAdmin();
        bool exist = false;
        foreach (var rec1 in dataSource1)
        {
            exist = false;
            for (int i = 0; i < dataSource.Tables["FacDetail"].Rows.Count; i++)
            {
                if (rec1.Id == Convert.ToInt32(dataSource.Tables["FacDetail"].Rows[i]["IdGroupe"]))
                {
                    exist = true;
                    DgFactureDetail.Rows.Add(
                        dataSource.Tables["FacDetail"].Rows[i]["IdArticle"],
                        dataSource.Tables["FacDetail"].Rows[i]["Plu"],
                        dataSource.Tables["FacDetail"].Rows[i]["NomArticle"],
                        dataSource.Tables["FacDetail"].Rows[i]["Quantite"],
                        dataSource.Tables["FacDetail"].Rows[i]["PrixUnitaire"],
                        "",
                        dataSource.Tables["FacDetail"].Rows[i]["IdGroupe"],
                        dataSource.Tables["FacDetail"].Rows[i]["GroupeCouleur"],
                        _readWriteData.RechercheLeTauxTvaArticle(Convert.ToInt32(dataSource.Tables["FacDetail"].Rows[i]["IdArticle"])));
                }

                n++;
            }

            if (exist)
                DgFactureDetail.Rows.Add("", "TOTAL", "", "", "","","");

        }
        f.Close();
    }

    /// <summary>
    /// Turns the stored lines of the typed number into a DataSet table named "FacDetail". The grid
    /// gets that table's column count plus two.
    /// </summary>
    private DataSet RecherchesDetailAnnexe()
    {
        var dataSource = ConvertListToDataSet.ToDataSet(_factureService.GetDetailFacture(Convert.ToInt32(TxtNumeroFacture.Text)).ToList(), "FacDetail");

        NombreColonnesDgFactureDetail = dataSource.Tables["FacDetail"]!.Columns.Count + 2;
        NombreLignesDgFactureDetail = dataSource.Tables["FacDetail"]!.Rows.Count;
        return dataSource;
    }

    /// <summary>
    /// Opens the invoice list as a dialog, takes the number chosen there from its static field and
    /// loads that invoice. After the dialog closes, the load runs every time, whatever was chosen
    /// in the list.
    /// </summary>
    private void BtnListeFacture_Click(object sender, EventArgs e)
    {
        Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<FrmListeFactureVentes>(SingleInstanceManagerWinForm.ServiceProvider).ShowDialog();
        TxtNumeroFacture.Text = FrmListeFactureVentes._NumeroFacture.ToString();
        CheckAndLoadFacture();
    }
}
