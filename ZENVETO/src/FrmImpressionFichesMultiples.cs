/*
 * Lets a user set portion counts for a list of recipes and print them as a multi-recipe PDF. On
 * load the form checks the user's access level, fills the group list and builds the recipe grid.
 * The grid holds order totals for the chosen weekday and group, or every recipe with a count of 0
 * when the first group entry is chosen. Selecting a row loads that recipe's label text and
 * ingredient lines into MyUcComposants and updates the total labels. Both print buttons start a
 * new PdfDocument and call PrintReportPDF, which reloads each recipe into the same ingredient grid
 * before drawing it; the footer, save and shell open follow. _document, mPage, Gfx, Ligne and
 * NumeroPage are shared fields, so CreatePage must run before HeaderPage and before any drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ZENVETO.Interfaces;
using ZENVETO.Properties;
using Color = System.Drawing.Color;
using IImpressionService = TorviZa.Interfaces.IImpressionService;
using Point = System.Drawing.Point;

namespace ZENVETO;

public partial class FrmImpressionFichesMultiples : Form
{
    /// <summary>
    /// Filled by ReadDataFitDetail and shown in the three total labels; they are reset only when
    /// the recipe has at least one ingredient line.
    /// </summary>
    private decimal TotalCalculApresTraitement;
    private decimal TotalQuantieMelangeAvantTraitement;
    private decimal TotalQuantite;
    /// <summary>
    /// ReadDataFitDetail sets this to the number of ingredient rows it wrote; PrintReportPDF then
    /// adds to it and uses it in its page-break test.
    /// </summary>
    private int NombreDeLigneDetailRecette;
    /// <summary>
    /// Vertical position in millimetres below the top A4 margin on the current page; HeaderPage
    /// resets it and each drawn row moves it down.
    /// </summary>
    private int Ligne;
    private string fileName;
    /// <summary>
    /// When true, PrintReportPDF draws only the grid's current row; when false, it draws every row
    /// whose count is above zero.
    /// </summary>
    private bool ImpressionUnique;

    private readonly IImpressionService _impressionService;
    private readonly IZaltariaUserSession _userSession;
    private readonly IReadWriteData _readWriteData;
    private readonly IPDFGenerator _pdfGenerator;

    /// <summary>
    /// Page number passed to _pdfGenerator.PageBas for the footer; both print buttons reset it to 1
    /// and each page break increments it.
    /// </summary>
    private int NumeroPage = 1;
    /// <summary>
    /// Current page and its graphics; CreatePage replaces both, so drawing after a page break lands
    /// on the new page.
    /// </summary>
    private PdfPage mPage;
    private PdfDocument _document;
    private XGraphics Gfx;

    public FrmImpressionFichesMultiples(IImpressionService impressionService, IZaltariaUserSession userSession,
        IReadWriteData readWriteData, IPDFGenerator pdfGenerator)
    {
        // The services are stored before InitializeComponent; the designer code creates
        // MyUcComposants separately through ActivatorUtilities and the application's service
        // provider.
        _impressionService = impressionService;
        _userSession = userSession;
        _readWriteData = readWriteData;
        _pdfGenerator = pdfGenerator;
        InitializeComponent();
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FrmFichesMultiples_Load(object sender, EventArgs e)
    {
        // Fills the caption and status bar from global settings and the current user, and zeroes
        // the three total labels before any recipe is selected.
        Text = "Edition multiple - " + GlobalVar.StringCompany;
        LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
        LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
        LblVersion.Text = GlobalVar.ApplicationVersion;
        LblTotalQuantite.Text = "0";
        LblTotalApresApresTraitement.Text = "0";
        LblQuantiteButMelange.Text = "0";

        // When the user's level lacks the multiple-edition right, the form closes and returns
        // before the group list and grid are filled.
        if (!_readWriteData.CheckLevelAcces("EditionMultiple", MyUser.Level))
        {
            MessageBox.Show(
                "Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
            Close();
            return;
        }

        // The group list comes from the data service; changing its selection rebuilds the grid,
        // and the explicit InitDataGrid call makes sure the grid is built once after binding.
        BindingList<string> BindingGroupes = new(_readWriteData.PublishComboBoxGroupes());
        CbGroupes.DataSource = BindingGroupes;
        InitDataGrid();
    }

    /// <summary>
    ///     Initialise le datagrid des recettes
    /// </summary>
    private void InitDataGrid()
    {
        // Rebuilds the grid from scratch on every call, so counts typed earlier are lost whenever
        // the day or group changes.
        DgRecettes.ColumnCount = 3;
        DgRecettes.RowCount = 0;
        DgRecettes.ScrollBars = ScrollBars.Vertical;
        DgRecettes.RowHeadersVisible = false;
        DgRecettes.ColumnHeadersVisible = true;

        // The hidden IdRecette column holds the key that ReadDataFitAdmin, ReadDataFitDetail and
        // PrintReportPDF read back.
        DgRecettes.Columns[0].Name = "IdRecette";
        DgRecettes.Columns["IdRecette"].Visible = false;

        DgRecettes.Columns[1].Name = "Recette";
        DgRecettes.Columns["Recette"].HeaderText = "Recette";
        DgRecettes.Columns["Recette"].Visible = true;
        DgRecettes.Columns["Recette"].ReadOnly = true;

        // Nombre is the only editable column; Txt_Edition limits typing to digits and
        // DgRecettes_CellEnter caps it at four characters, so the largest count is 9999.
        DgRecettes.Columns[2].Name = "Nombre";
        DgRecettes.Columns["Nombre"].HeaderText = "Nombre";
        DgRecettes.Columns["Nombre"].Width = 80;
        DgRecettes.Columns["Nombre"].Visible = true;
        DgRecettes.Columns["Nombre"].ReadOnly = false;

        // Recette takes the remaining width, for example 488 − 80 − 19 = 389 px with the
        // designer's grid width.
        DgRecettes.Columns["Recette"].Width = DgRecettes.Width - DgRecettes.Columns["Nombre"].Width - 19;


        var iRow = 0;

        // Group index 0 lists every technical sheet; any other index asks for the orders of the
        // weekday text in CbJour and the group's index, not its text.
        if (CbGroupes.SelectedIndex != 0)
        {
            // recherche des articles pour ce groupe dans le jour dans les commandes
            var commandes = _impressionService.GetAllCommandes(CbJour.Text, CbGroupes.SelectedIndex).ToList();

            // RowCount is set before the loop so each row already exists when it is written by
            // index.
            DgRecettes.RowCount = commandes.Count;
            foreach (var row in commandes)
            {
                DgRecettes.Rows[iRow].Cells["IdRecette"].Value = row.IdArticle;
                DgRecettes.Rows[iRow].Cells["Recette"].Value = row.NomArticle;
                DgRecettes.Rows[iRow].Cells["Nombre"].Value = row.Total;
                iRow++;
            }
        }
        else
        {
            // recherche des articles dans toutes les fiches
            var fichesTechniques = _impressionService.GetAllFichesTechniques().ToList();

            // Every sheet starts with a count of 0, so none is printed until the user enters a
            // number.
            DgRecettes.RowCount = fichesTechniques.Count;
            foreach (var row in fichesTechniques)
            {
                DgRecettes.Rows[iRow].Cells["IdRecette"].Value = row.Id;
                DgRecettes.Rows[iRow].Cells["Recette"].Value = row.Nom;
                DgRecettes.Rows[iRow].Cells["Nombre"].Value = 0;
                iRow++;
            }
        }
    }

    /// <summary>
    ///     Affiche l'heure sur la form partir d'un timer
    /// </summary>
    private void TDateTime_Tick(object sender, EventArgs e)
    {
        // Shows the day, month name, year and 24-hour time; the designer enables this timer with a
        // one-second interval.
        LblTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
    }

    /// <summary>
    ///     Enregistrre l'utilisation de la fenêtre
    /// </summary>
    private void FrmFichesMultiples_Activated(object sender, EventArgs e)
    {
        // Records module use on every activation, not just on first display.
        _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
    }

    private void CbGroupes_SelectedIndexChanged(object sender, EventArgs e)
    {
        InitDataGrid();
    }

    private void CbJour_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the weekday reloads the order totals for the current group.
        InitDataGrid();
    }

    private void DgRecettes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        // Removing the handler first keeps it from being attached twice to the reused editing
        // control; for columns other than Nombre it stays detached.
        e.Control.KeyPress -= Txt_Edition;


        var tb = e.Control as TextBox;
        var myCell = DgRecettes.CurrentCell;
        // Only a TextBox editor in the Nombre column gets the key filter.
        if (DgRecettes.Columns[myCell.ColumnIndex].Name == "Nombre" && tb != null)
            tb.KeyPress += Txt_Edition;
    }


    private void Txt_Edition(object sender, KeyPressEventArgs e)
    {
        // Digits and control characters such as backspace pass; any other key, including a minus
        // or decimal sign, is dropped, so counts are whole and non-negative.
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            e.Handled = true;
    }

    private void DgRecettes_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Runs on every cell entry; any failure of the cast or assignment is swallowed.
            var myTxtColumn = (DataGridViewTextBoxColumn)DgRecettes.Columns["Nombre"];
            myTxtColumn.MaxInputLength = 4;
        }
        catch (Exception)
        {
        }
    }

    private void DgRecettes_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            // ReadDataFitAdmin returns -1 when the service finds no fiche; then the detail is not
            // reloaded and the previous ingredient grid stays shown. Any exception, for example
            // with no current row during a rebuild, is ignored.
            if (ReadDataFitAdmin(Convert.ToInt32(DgRecettes.CurrentRow.Cells["IdRecette"].Value)) == 0)
                ReadDataFitDetail(Convert.ToInt32(DgRecettes.CurrentRow.Cells["IdRecette"].Value));
        }
        catch (Exception)
        {
        }
    }

    private int ReadDataFitAdmin(int LigneRecette)
    {
        // Fills the article number and label composition boxes and returns 0; a null result leaves
        // them unchanged and returns -1.
        FicheForImpressionModel dataFiche = _impressionService.GetDataForImpression(LigneRecette);
        if (dataFiche == null) return -1;
        TxtNumeroArticle.Text = dataFiche.NumeroPlu;
        TxtCompositionEtiquette.Text = dataFiche.Etiquette;

        return 0;
    }

    private void ReadDataFitDetail(int LigneRecette)
    {
        //si la liste est vide fin.
        List<DetailIngredientForImpression> detailIngredients =
            _impressionService.GetDetailForImpression(LigneRecette).ToList();

        var iRow = 0;
        // The column flags are set first, then InitDataGridComposants builds the grid, and only
        // then can the three named columns be resized.
        MyUcComposants._RecetteEmballage = "Recette";
        MyUcComposants._ColonneEtiquette = false;
        MyUcComposants._ColonneFicheTechniqueComposee = false;
        MyUcComposants._ColonneFood = false;
        MyUcComposants._ColonneDeco = false;
        MyUcComposants._ColonnePourcentageEtiquettes = false;
        MyUcComposants._ColonnePourcentagePrix = false;
        MyUcComposants._ColonnePourcentageQuantite = true;
        MyUcComposants._ColonneTotalPrixLigne = false;
        MyUcComposants._ColonneMarque = false;
        MyUcComposants._ColonneFournisseur = false;
        MyUcComposants._ColonnePrixUnitaire = false;
        MyUcComposants._ColonneMiniRemarque = true;
        MyUcComposants._ColonneCoefficientTraitement = true;
        MyUcComposants._ColonneTypeCoefficientTraitement = true;
        MyUcComposants._ColonneTotalCalculCoefficientApresTraitement = true;
        MyUcComposants._ColonneTotalCalculCoefficientAvantTraitement = true;
        MyUcComposants.InitDataGridComposants();
        MyUcComposants._DgComposants.Columns["TotalCalculLigneApresTraitement"].Width = 90;
        MyUcComposants._DgComposants.Columns["TotalCalculLigneAvantTraitement"].Width = 90;
        MyUcComposants._DgComposants.Columns["TypeCoefficient"].Width = 90;

        // With no ingredients the grid is rebuilt empty, but the totals, labels and
        // NombreDeLigneDetailRecette keep their previous values.
        if (detailIngredients.Count == 0) return;

        TotalCalculApresTraitement = 0;
        TotalQuantieMelangeAvantTraitement = 0;
        TotalQuantite = 0;

        // Rows are written by index into the user control's grid, so that grid must already hold
        // at least as many rows as there are ingredients.
        if (detailIngredients.Count > 0)
        {
            foreach (var rowComposants in detailIngredients)
            {
                MyUcComposants._DgComposants.Rows[iRow].Cells["IdComposant"].Value = rowComposants.IdComposant;
                MyUcComposants._DgComposants.Rows[iRow].Cells["DetailComposant"].Value =
                    rowComposants.DetailComposant;
                MyUcComposants._DgComposants.Rows[iRow].Cells["Nom"].Value = rowComposants.Nom;
                MyUcComposants._DgComposants.Rows[iRow].Cells["IdMarque"].Value = rowComposants.IdMarque;
                MyUcComposants._DgComposants.Rows[iRow].Cells["IdFournisseur"].Value = rowComposants.IdFournisseur;
                MyUcComposants._DgComposants.Rows[iRow].Cells["PrixFinal"].Value = rowComposants.PrixFinal;
                MyUcComposants._DgComposants.Rows[iRow].Cells["UniteMesure"].Value = rowComposants.Unite;
                MyUcComposants._DgComposants.Rows[iRow].Cells["Quantite"].Value = rowComposants.Quantite;
                MyUcComposants._DgComposants.Rows[iRow].Cells["ComposeEtiquette"].Value = rowComposants.Etiquette;
                MyUcComposants._DgComposants.Rows[iRow].Cells["ComposantUnique"].Value = rowComposants.ComposantUnique;
                MyUcComposants._DgComposants.Rows[iRow].Cells["ComposantDeco"].Value = rowComposants.ComposantDeco;
                MyUcComposants._DgComposants.Rows[iRow].Cells["MiniRemarque"].Value = rowComposants.MiniRemarque;
                MyUcComposants._DgComposants.Rows[iRow].Cells["FTComposee"].Value = rowComposants.Ftcomposee;
                MyUcComposants._DgComposants.Rows[iRow].Cells["Food"].Value = rowComposants.Food;
                MyUcComposants._DgComposants.Rows[iRow].Cells["PourCentageQuantite"].Value =
                    rowComposants.PourCentageQuantite;
                MyUcComposants._DgComposants.Rows[iRow].Cells["MontrePourcentSurEtiquette"].Value =
                    rowComposants.MontrePourcentSurEtiquette;
                MyUcComposants._DgComposants.Rows[iRow].Cells["QuantiteMelange"].Value = rowComposants.QuantiteMelange;
                MyUcComposants._DgComposants.Rows[iRow].Cells["OrdreImpression"].Value = rowComposants.OrdreImpression;
                MyUcComposants._DgComposants.Rows[iRow].Cells["IngredientPremier"].Value =
                    rowComposants.IngredientPremier;
                //on met les valeurs energetiques
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnEnergieKj"].Value = rowComposants.VnEnergieKj;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnEnergieKCal"].Value = rowComposants.VnEnergieKcal;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnMatieresGrasses"].Value =
                    rowComposants.VnMatieresGrasses;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnMgAcidesGrasSature"].Value =
                    rowComposants.VnMgAcidesGrasSature;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnMgAcidesGrasMonoinsature"].Value =
                    rowComposants.VnMgAcidesGrasMonoinsature;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnMgAcidesGrasPolyinsature"].Value =
                    rowComposants.VnMgAcidesGrasPolyinsature;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnGlucide"].Value = rowComposants.VnGlucide;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnGlucideSucre"].Value = rowComposants.VnGlucideSucre;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnGlucideAmidon"].Value = rowComposants.VnGlucideAmidon;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnFibresAlimentaires"].Value =
                    rowComposants.VnFibresAlimentaires;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnProteines"].Value = rowComposants.VnProteines;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnSel"].Value = rowComposants.VnSel;
                MyUcComposants._DgComposants.Rows[iRow].Cells["VnVitamineSelMineraux"].Value =
                    rowComposants.VnVitamineSelMineraux;
                MyUcComposants._DgComposants.Rows[iRow].Cells["CoefficientTraitement"].Value =
                    rowComposants.CoefficientTraitement;
                MyUcComposants._DgComposants.Rows[iRow].Cells["TypeCoefficient"].Value = rowComposants.TypeTraitement;
                // Line total before treatment = per-portion quantity × the count of DgRecettes'
                // current row, e.g. 120 × 3 = 360.
                MyUcComposants._DgComposants.Rows[iRow].Cells["TotalCalculLigneAvantTraitement"].Value =
                    Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow].Cells["Quantite"].Value) *
                    Convert.ToDecimal(DgRecettes.CurrentRow.Cells["Nombre"].Value);
                // Computed only when the quantity is positive and the coefficient is non-zero,
                // which avoids a division by zero; e.g. 120 × 3 / 0.8 = 450, stored as the text
                // "450.00". The "0#.00" format keeps at least two integer digits, so 5.5 becomes
                // "05.50".
                if (Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow].Cells["Quantite"].Value) > 0 &
                    Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow].Cells["CoefficientTraitement"]
                        .Value) !=
                    0)
                    MyUcComposants._DgComposants.Rows[iRow].Cells["TotalCalculLigneApresTraitement"].Value =
                        (Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow].Cells["Quantite"].Value) *
                         Convert.ToDecimal(DgRecettes.CurrentRow.Cells["Nombre"].Value) /
                         Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow].Cells["CoefficientTraitement"]
                             .Value)).ToString("0#.00");


                // TotalQuantite sums per-portion quantities without the count, while the mixture
                // total multiplies each QuantiteMelange by the current row's count.
                TotalQuantite += Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow].Cells["Quantite"].Value);
                TotalCalculApresTraitement += Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow]
                    .Cells["TotalCalculLigneApresTraitement"].Value);
                TotalQuantieMelangeAvantTraitement +=
                    Convert.ToDecimal(MyUcComposants._DgComposants.Rows[iRow].Cells["QuantiteMelange"].Value) *
                    Convert.ToDecimal(DgRecettes.CurrentRow.Cells["Nombre"].Value);
                iRow++;
            }

            // Set to the number of ingredient rows written; PrintReportPDF later adds to this
            // value.
            NombreDeLigneDetailRecette = iRow;

            // The labels use the same "0#.00" format as the line cells.
            LblTotalQuantite.Text = TotalQuantite.ToString("0#.00");
            LblQuantiteButMelange.Text = TotalQuantieMelangeAvantTraitement.ToString("0#.00");
            LblTotalApresApresTraitement.Text = TotalCalculApresTraitement.ToString("0#.00");
        }
    }

    private void CreatePage()
    {
        // Each page is A4 portrait, and Gfx is replaced with a graphics object for the new page.
        mPage = _document.AddPage();
        mPage.Size = PdfSharp.PageSize.A4;
        mPage.Orientation = PdfSharp.PageOrientation.Portrait;
        Gfx = XGraphics.FromPdfPage(mPage);
    }

    private void BtnPrintUn_Click(object sender, EventArgs e)
    {
        // Does nothing when the grid has no rows; the designer keeps this button hidden.
        if (DgRecettes.Rows.Count == 0) return;

        LblNombreDeFichesAImprimer.Text = "1";
        // Loads the current recipe into the ingredient grid, and EndEdit commits any pending edit
        // of Nombre before PrintReportPDF reads it.
        ReadDataFitDetail(Convert.ToInt32(DgRecettes.CurrentRow.Cells["IdRecette"].Value));

        DgRecettes.EndEdit();

        _document = new PdfDocument();
        NumeroPage = 1;
        // The temporary file name carries a timestamp to the second, so a print never writes to
        // the file of an earlier print made in another second.
        fileName = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";


        ImpressionUnique = true;
        PrintReportPDF();
        // After drawing, the footer goes on the last page, then the document is saved, disposed
        // and opened with the system's default PDF handler.
        _pdfGenerator.PageBas(mPage, Gfx, NumeroPage, "");
        _document.Save(fileName);
        _document.Dispose();
        Process.Start(new ProcessStartInfo { FileName = fileName, UseShellExecute = true });
    }

    private void HeaderPage()
    {
        // Every page starts at the top margin with a title bearing today's date, centred in a 200
        // × 15 mm box; the first recipe starts 10 mm lower.
        Ligne = 0;
        Gfx.DrawString(
            "Impression Multiple du " + DateTime.Now.ToString("dd/MM/yyyy"),
            PrinterFont.xPFf18Bold, XBrushes.Black,
            new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5),
                _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                _readWriteData.MmToPixel(200),
                _readWriteData.MmToPixel(15)),
            XStringFormats.Center);
        Ligne += 10;
    }

    
    /// <summary>
    /// Draws every recipe whose count is above zero, or only the current one for a single print. Each has a header, one 5 mm line per named
    /// ingredient, and a totals bar. A new page starts when the next block may not fit.
    /// </summary>
    private void PrintReportPDF()
    {
        // Yellow marks rows with an IngredientPremier value, light grey marks mixture rows and
        // dark grey is the totals bar; a row that is both gets the grey band drawn over the yellow
        // one.
        XColor jaune = XColor.FromArgb(255, 255, 0);
        XColor gris = XColor.FromArgb(212, 212, 212);
        XColor grisFonce = XColor.FromArgb(150, 150, 150);
        var trait = new XPen(XColors.Black, 0.5);


        // A first page and title are always created, so a print with no counted rows still yields
        // a one-page PDF with only the header.
        CreatePage();

        HeaderPage();


        for (var j = 0; j < DgRecettes.Rows.Count; j++)
        {
            if (Convert.ToInt32(DgRecettes.Rows[j].Cells["Nombre"].Value) > 0 &&
                (!ImpressionUnique || j == DgRecettes.CurrentRow.Index))
            {
                // Each printed recipe is reloaded into the form's own ingredient grid, so after
                // printing the form shows the last recipe drawn.
                ReadDataFitAdmin(Convert.ToInt32(DgRecettes.Rows[j].Cells["IdRecette"].Value));
                ReadDataFitDetail(Convert.ToInt32(DgRecettes.Rows[j].Cells["IdRecette"].Value));

                Ligne += 5;
                Gfx.DrawString(
                    DgRecettes.Rows[j].Cells["Recette"].Value.ToString() + " ( " +
                    DgRecettes.Rows[j].Cells["Nombre"].Value.ToString() + " portion(s))",
                    PrinterFont.xPFf10BoldU, XBrushes.Black,
                    _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5),
                    _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Ligne += 6;
                Gfx.DrawString("Ingrédients", PrinterFont.xPFf10NormalU, XBrushes.Black,
                    _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5),
                    _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                // The column headings sit 73, 109 and 153 mm from the left margin, matching the
                // right-aligned value boxes drawn for each row.
                Gfx.DrawString("Qt.U", PrinterFont.xPFf10NormalU, XBrushes.Black,
                    _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 73),
                    _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString("Qt.Nette", PrinterFont.xPFf10NormalU, XBrushes.Black,
                    _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 109),
                    _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString("Qt.brute", PrinterFont.xPFf10NormalU, XBrushes.Black,
                    _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 153),
                    _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));


                Ligne += 5;
                // Per-recipe sums, reset for each recipe; the "Mélange" sums only take rows with a
                // positive QuantiteMelange.
                decimal Tqantite = 0, Tmelange = 0, TTotalQantite = 0, TQantiteMelange = 0;
                decimal TQantiteApresTraitement = 0, TQantiteMelangeApresTraitement = 0;


                //on calcul le nombre de ligne utiliser par le détail de la recette
                for (var k = 0; k < MyUcComposants._DgComposants.Rows.Count; k++)
                    if (MyUcComposants._DgComposants.Rows[k].Cells["Nom"].Value.ToString().Length > 0)
                        NombreDeLigneDetailRecette++;


                //on affiche ligne par ligne la recette
                for (var i = 0; i < MyUcComposants._DgComposants.Rows.Count; i++)
                {
                    // Rows with an empty name are skipped completely and do not move Ligne down.
                    if (MyUcComposants._DgComposants.Rows[i].Cells["Nom"].Value.ToString().Length > 0)
                    {
                        // Any non-empty IngredientPremier value draws a 4 mm yellow band starting
                        // 2 mm above the text line.
                        if (MyUcComposants._DgComposants.Rows[i].Cells["IngredientPremier"].Value.ToString() != "")
                        {
                            XBrush brushJaune = new XSolidBrush(jaune);
                            Gfx.DrawRectangle(brushJaune, new XRect(
                                _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4),
                                _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2),
                                _readWriteData.MmToPixel(195),
                                _readWriteData.MmToPixel(4)));
                        }

                        if (Convert.ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["QuantiteMelange"].Value) > 0)
                        {
                            XBrush brushGris = new XSolidBrush(gris);
                            Gfx.DrawRectangle(brushGris, new XRect(
                                _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4),
                                _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2),
                                _readWriteData.MmToPixel(195),
                                _readWriteData.MmToPixel(4)));
                        }

                        // The separator runs from the left margin to the fixed 197 mm position, 2
                        // mm under the text line.
                        Gfx.DrawLine(trait,
                            _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4),
                            _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 2),
                            _readWriteData.MmToPixel(197),
                            _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 2));


                        Gfx.DrawString(MyUcComposants._DgComposants.Rows[i].Cells["Nom"].Value.ToString(),
                            PrinterFont.xPFf10Normal, XBrushes.Black,
                            _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5),
                            _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 1));

                        // Per-portion quantity uses "#,###0.0": one decimal and group separators
                        // of the current culture, e.g. 1234.56 gives 1,234.6 under English
                        // formatting.
                        var Quantite = Convert
                            .ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["Quantite"].Value.ToString())
                            .ToString("#,###0.0");

                        Gfx.DrawString(Quantite, PrinterFont.xPFf10Normal, XBrushes.Black,
                            new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 73),
                                _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2),
                                _readWriteData.MmToPixel(10),
                                _readWriteData.MmToPixel(5)), XStringFormats.TopRight);


                        Tqantite += Convert.ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["Quantite"].Value);
                        Tmelange += Convert
                            .ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["QuantiteMelange"].Value);

                        // Net quantity for the whole order = count × per-portion quantity, e.g. 3
                        // × 120 = 360.
                        var TqantiteRecette = Convert.ToDecimal(DgRecettes.Rows[j].Cells["Nombre"].Value) *
                                              Convert.ToDecimal(MyUcComposants._DgComposants.Rows[i]
                                                  .Cells["Quantite"].Value);

                        TTotalQantite += TqantiteRecette;

                        Gfx.DrawString(TqantiteRecette.ToString("#,###0.0"),
                            PrinterFont.xPFf12Normal, XBrushes.Black,
                            new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 112),
                                _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2),
                                _readWriteData.MmToPixel(10),
                                _readWriteData.MmToPixel(5)), XStringFormats.TopRight);

                        // Net quantities of mixture rows also go into the "Mél" subtotal shown
                        // under the net column.
                        if (Convert
                                .ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["QuantiteMelange"].Value) >
                            0)
                            TQantiteMelange += TqantiteRecette;

                        // The gross column is filled only when the coefficient is neither 1 nor 0;
                        // a coefficient of 1 leaves it blank and adds nothing to the gross total.
                        // Example: 120 × 3 / 0.8 = 450.
                        if (Convert.ToDecimal(
                                MyUcComposants._DgComposants.Rows[i].Cells["CoefficientTraitement"].Value) !=
                            1 & Convert.ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["CoefficientTraitement"]
                                .Value) != 0)
                        {
                            var TqantiteApresTraitement = Convert
                                                              .ToDecimal(MyUcComposants._DgComposants.Rows[i]
                                                                  .Cells["Quantite"].Value) *
                                                          Convert.ToDecimal(DgRecettes.Rows[j].Cells["Nombre"]
                                                              .Value) /
                                                          Convert.ToDecimal(MyUcComposants._DgComposants.Rows[i]
                                                              .Cells["CoefficientTraitement"].Value);
                            Gfx.DrawString(TqantiteApresTraitement.ToString("#,###0.0"),
                                PrinterFont.xPFf12Normal, XBrushes.Black,
                                new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 155),
                                    _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2),
                                    _readWriteData.MmToPixel(10),
                                    _readWriteData.MmToPixel(5)), XStringFormats.TopRight);
                            TQantiteApresTraitement += TqantiteApresTraitement;
                            if (Convert.ToDecimal(MyUcComposants._DgComposants.Rows[i].Cells["QuantiteMelange"]
                                    .Value) > 0)
                                TQantiteMelangeApresTraitement += TqantiteApresTraitement;
                        }


                        // Each named ingredient takes 5 mm of height.
                        Ligne += 5;
                    }
                }

                // The totals bar sits 3 mm below the last row and is drawn before its texts so
                // they appear on top of it.
                Ligne += 3;

                var grisFondHeader = new XSolidBrush(grisFonce);
                Gfx.DrawRectangle(grisFondHeader, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4),
                    _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                    _readWriteData.MmToPixel(195),
                    _readWriteData.MmToPixel(4)));

                Gfx.DrawString("TOTAUX:", PrinterFont.xPFf10Bold, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5),
                        _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                        _readWriteData.MmToPixel(10),
                        _readWriteData.MmToPixel(5)), XStringFormats.TopRight);
                Gfx.DrawString(Tqantite.ToString("#,###0.0"),
                    PrinterFont.xPFf12Bold, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 73),
                        _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                        _readWriteData.MmToPixel(10),
                        _readWriteData.MmToPixel(4)),
                    XStringFormats.TopRight);
                // The per-portion mixture note appears only when positive, whereas the net and
                // gross mixture notes are always drawn, even at 0.
                if (Tmelange > 0)
                    Gfx.DrawString("(Mél: " + Tmelange.ToString("#,###0.0") + ")",
                        PrinterFont.xPFf8Normal, XBrushes.Black,
                        new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 85),
                            _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                            _readWriteData.MmToPixel(10),
                            _readWriteData.MmToPixel(4)), XStringFormats.CenterRight);

                Gfx.DrawString(TTotalQantite.ToString("#,###0.0"),
                    PrinterFont.xPFf12Bold, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 112),
                        _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                        _readWriteData.MmToPixel(10),
                        _readWriteData.MmToPixel(4)), XStringFormats.TopRight);
                Gfx.DrawString("(Mél: " + TQantiteMelange.ToString("#,###0.0") + ")",
                    PrinterFont.xPFf8Normal, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 134),
                        _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                        _readWriteData.MmToPixel(10),
                        _readWriteData.MmToPixel(4)), XStringFormats.CenterRight);

                Gfx.DrawString(TQantiteApresTraitement.ToString("#,###0.0"),
                    PrinterFont.xPFf12Bold, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 155),
                        _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                        _readWriteData.MmToPixel(10),
                        _readWriteData.MmToPixel(4)), XStringFormats.TopRight);
                Gfx.DrawString("(Mél: " + TQantiteMelangeApresTraitement.ToString("#,###0.0") + ")",
                    PrinterFont.xPFf8Normal, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 177),
                        _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3),
                        _readWriteData.MmToPixel(10),
                        _readWriteData.MmToPixel(4)), XStringFormats.CenterRight);

                Ligne += 3;
                // Breaks the page when the estimated height of a block (line count × 5 mm + 22 mm)
                // exceeds the space left above 270 mm; e.g. Ligne 200 with a count of 12 gives 60
                // + 22 = 82 > 70, so a break follows. The current recipe's count serves as the
                // estimate for the next one.
                if (NombreDeLigneDetailRecette * 5 + 22 > 270 - Ligne)
                {
                    _pdfGenerator.PageBas(mPage, Gfx, NumeroPage, "");
                    // No new page is started after the last grid row, so the caller's footer call
                    // lands on the page already in use.
                    if (j < DgRecettes.Rows.Count - 1)
                    {
                        NumeroPage++;
                        CreatePage();
                        HeaderPage();
                    }
                }
            }
        }
    }

    private void CalculLeNombreDeFiches()
    {
        // Counts the rows with a count above zero and shows the result; PrintReportPDF applies the
        // same rule to choose what it draws.
        var cpt = 0;
        for (var j = 0; j < DgRecettes.Rows.Count; j++)
            if (Convert.ToInt32(DgRecettes.Rows[j].Cells["Nombre"].Value) > 0)
                cpt++;
        LblNombreDeFichesAImprimer.Text = cpt.ToString();
    }

    private void DgRecettes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // Keeps the count of sheets to print current after each cell edit.
        CalculLeNombreDeFiches();
    }

    private void BtnPrintAll_Click(object sender, EventArgs e)
    {
        // EndEdit commits a count still being typed so that both the sheet count and
        // PrintReportPDF see it.
        DgRecettes.EndEdit();
        CalculLeNombreDeFiches();

        _document = new PdfDocument();
        NumeroPage = 1;
        fileName = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
        // Prints every row with a positive count, with the same save-and-open sequence as the
        // single print.
        ImpressionUnique = false;
        PrintReportPDF();
        _pdfGenerator.PageBas(mPage, Gfx, NumeroPage, "");
        _document.Save(fileName);
        _document.Dispose();
        Process.Start(new ProcessStartInfo { FileName = fileName, UseShellExecute = true });
    }
}
