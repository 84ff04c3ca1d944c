/*
 * Looks up a product technical sheet, shows its fields, photos, pictograms and allergens in
 * read-only controls, and prints it as one A4 page. Load fills the three combo boxes and then
 * checks access. Pressing Enter in the query box resolves a record id through a chooser dialog,
 * and FindFullIngredientById fills the controls and the private fields. PdFicheTechnique_PrintPage
 * later reads both the controls and the fields back, so a print shows whatever the last lookup
 * left in them. The printer choice is passed to and from FrmPrinterChoice through its static
 * fields.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;
using System.Drawing.Printing;
using ZENVETO.Interfaces;
using ZENVETO.Models;

namespace ZENVETO
{
    public partial class FrmLectureFicheTechniqueTactil : Form
    {
        /// <summary>
        /// DtDateCreation and DtDateRevision are kept in fields rather than controls and are only
        /// printed; before any lookup they hold default(DateTime).
        /// </summary>
        private DateTime DtDateCreation;
        private DateTime DtDateRevision;
        /// <summary>
        /// TxtCodeEan is a plain string, not a control, and is set by a lookup so that PrintPage
        /// can print it.
        /// </summary>
        private string TxtCodeEan = "";
        /// <summary>
        /// This holds comma-separated allergen ids; for example, "3,7," leads to lookups of ids 3
        /// and 7, and the empty last part is skipped.
        /// </summary>
        private string LblChaineAllergenes = "";
        /// <summary>
        /// The general parameters are read once, in the constructor, so the printed page footers
        /// come from that snapshot.
        /// </summary>
        private readonly ParamGenModel _parametresGeneraux;
        private readonly ILectureFicheTechniqueService _ficheTechniqueService;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;

        public FrmLectureFicheTechniqueTactil(ILectureFicheTechniqueService ficheTechniqueService, IParametreGenerauxService parametreGenerauxService, IZaltariaUserSession userSession, IReadWriteData readWriteData)
        {
            _ficheTechniqueService = ficheTechniqueService;
            _parametresGenerauxService = parametreGenerauxService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            InitializeComponent();
            _parametresGeneraux = _parametresGenerauxService.Get();

        }
        private void FrmLectureFicheTechniqueTactil_Load(object sender, EventArgs e)
        {
            // Each combo box gets its own BindingList, and FindFullIngredientById selects entries
            // by position, so a record's ids must match positions in these lists.
            CbApprobation.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxUsers());
            CbCreateur.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxUsers());
            CbLieuStockage.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxLieuStockage());

            this.Text = "Fiches techniques Lecture tactil" + GlobalVar.StringCompany;
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            LblIdFicheTechnique.Text = "0";

            // The access check runs after the status labels are filled; on refusal the user's
            // level is shown and the form closes from inside Load.
            if (!_readWriteData.CheckLevelAcces("FicheTechniqueLectureSeule", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Close();
                return;
            }
        }

        /// <summary>
        /// Builds the whole printout on one page: each LayoutPrinting call gets a vertical position
        /// (1, 45, 147, 263, 290), and HasMorePages is false. The factory data is read from SQL
        /// again on every page print. Only photos 1 and 2 are passed.
        /// </summary>
        private void PdFicheTechnique_PrintPage(object sender, PrintPageEventArgs e)
        {
            FrmFactory frmFactory1 = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmFactory1 = frmFactory1.ReadDataFactoryFromSql();
            LayoutPrinting _layoutPrinting = new();
            _layoutPrinting.HeaderPage(1, e, frmFactory1._Logo, "Fiche technique produit");
            _layoutPrinting.AdminProduit(45, e, PbPhoto1.BackgroundImage, PbPhoto2.BackgroundImage, TxtNomProduit.Text
              , TxtDesciption.Text, CbCreateur.Text, DtDateCreation, DtDateRevision, CbApprobation.Text, TxtCodeEan
              , TxtNumeroArticle.Text, CbLieuStockage.Text, TxtTemperatureStockage.Text, TxtDlc.Text, PbPictogram0.BackgroundImage, PbPictogram1.BackgroundImage
              , PbPictogram2.BackgroundImage, PbPictogram3.BackgroundImage, PbPictogram4.BackgroundImage
              , PbPictogram5.BackgroundImage, PbPictogram6.BackgroundImage, PbPictogram7.BackgroundImage
              , PbPictogram8.BackgroundImage, PbPictogram9.BackgroundImage, "");
            _layoutPrinting.EtiquetteEtAllergenes(147, e, TxtCompositionEtiquette.Text, TxtAllergenes.Text);
            string TxtPiedDePage1 = _parametresGeneraux.TextBasDePage1FicheTechnique;
            string TxtPiedDePage2 = _parametresGeneraux.TextBasDePage2FicheTechnique;
            _layoutPrinting.BottomPage(263, e, TxtPiedDePage1, TxtPiedDePage2);
            _layoutPrinting.FactoryData(GlobalVar.LargeurPageA4Portrait, 290, e);
            e.HasMorePages = false;
        }

        /// <summary>
        /// Rebuilds TxtAllergenes from LblChaineAllergenes. Empty parts are skipped and ids with no
        /// allergen found add nothing. A part that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        private void QueryAllergenes()
        {
            TxtAllergenes.Text = "";
            string[] MyChaineAllergenes = LblChaineAllergenes.ToString().Split(',');
            for (int i = 0; i < MyChaineAllergenes.Length; i++)
            {
                if (MyChaineAllergenes[i].ToString() != "")
                {
                    AllergenLectureModel? allergenLectureModel = _ficheTechniqueService.GetAllergenById(Convert.ToInt32(MyChaineAllergenes[i]));
                    if (allergenLectureModel is not null)
                    {
                        // Each allergen becomes one "Id - Allergene" line ending in CRLF.
                        TxtAllergenes.Text += $"{allergenLectureModel.Id} - {allergenLectureModel.Allergene} \r\n";
                    }
                }
            }
        }


        /// <summary>
        /// Acts only on Enter. Text that is not an integer is searched with GetByQuery, and integer
        /// text with GetByPlu. The chooser dialog returns the Id column of the chosen row, or 0.
        /// </summary>
        private void TxtQueryFicheTechnique_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int IdRecordReturned = 0;
                if (!int.TryParse(TxtQueryFicheTechnique.Text, out int result))
                {
                    // "*" never parses as an integer, so it skips the search here and ends with
                    // the "no sheet" message.
                    if (TxtQueryFicheTechnique.Text != "*")
                    {
                        var myDataSet = ConvertListToDataSet.ToDataSet(_ficheTechniqueService.GetByQuery(TxtQueryFicheTechnique.Text.Trim()).ToList(), "TorteVanAdmin");
                        IdRecordReturned = _readWriteData.InitializeFrmChoixColonnes(myDataSet, "TorteVanAdmin", "Id");
                    }
                }
                else
                {
                    if (TxtQueryFicheTechnique.Text != "*")
                    {
                        var myDataSet = ConvertListToDataSet.ToDataSet(_ficheTechniqueService.GetByPlu(TxtQueryFicheTechnique.Text.Trim()).ToList(), "TorteVanAdmin");
                        IdRecordReturned = _readWriteData.InitializeFrmChoixColonnes(myDataSet, "TorteVanAdmin", "Id");
                    }
                }
                // An id of 0 shows a message and puts focus back in the query box; a negative id
                // does nothing.
                if (IdRecordReturned == 0)
                {
                    MessageBox.Show("Pas de fiche sous la référence " + TxtQueryFicheTechnique.Text);
                    TxtQueryFicheTechnique.Select();
                }
                if (IdRecordReturned > 0)
                {
                    FindFullIngredientById(IdRecordReturned);
                }
            }
        }

        /// <summary>
        /// Fills every display control and field from one GetById result. LblChaineAllergenes must
        /// be set before QueryAllergenes runs, because that method reads it.
        /// </summary>
        private void FindFullIngredientById(int IdRecord)
        {
            var queryResult = _ficheTechniqueService.GetById(IdRecord);
            LblIdFicheTechnique.Text = queryResult.FitId.ToString();
            TxtNomProduit.Text = queryResult.FitNom;
            TxtCodeEan = queryResult.FitCodeEan;
            TxtDlc.Text = queryResult.FitDlc.ToString();
            TxtNumeroArticle.Text = queryResult.FitNumeroPlu;
            TxtTemperatureStockage.Text = queryResult.FitTemperatureStockage; ;
            // SelectedIndex takes the stored id as a list position; for example, FitIdCreateur 2
            // selects the third user. An index outside the list makes the ComboBox throw.
            CbApprobation.SelectedIndex = queryResult.FitIdApprobateur;
            CbCreateur.SelectedIndex = queryResult.FitIdCreateur;
            CbLieuStockage.SelectedIndex = queryResult.FitIdLieuStockage;
            DtDateCreation = queryResult.FitDateCreation;
            DtDateRevision = queryResult.FitDateRevision;
            TxtCompositionEtiquette.Text = queryResult.FitEtiquette;
            TxtDesciption.Text = queryResult.FitDescription;
            LblChaineAllergenes = queryResult.FitChaineAllergenes;
            QueryAllergenes();
            // A missing or unreadable photo is ignored, and the picture box is left blank.
            try
            {
                // The stream is not disposed, because Image.FromStream needs its stream to stay
                // open for as long as the image lives.
                MemoryStream memStreamPicture = new MemoryStream(queryResult.FitPhoto1);
                PbPhoto1.BackgroundImage = Image.FromStream(memStreamPicture);
            }
            catch
            {
                PbPhoto1.BackgroundImage = null;
            }
            try
            {
                MemoryStream memStreamPicture = new MemoryStream(queryResult.FitPhoto2);
                PbPhoto2.BackgroundImage = Image.FromStream(memStreamPicture);
            }
            catch
            {
                PbPhoto2.BackgroundImage = null;
            }
            try
            {
                MemoryStream memStreamPicture = new MemoryStream(queryResult.FitPhoto3);
                PbPhoto3.BackgroundImage = Image.FromStream(memStreamPicture);
            }
            catch
            {
                PbPhoto3.BackgroundImage = null;
            }
            // Each pictogram box shows the image looked up by its id, and its Tag keeps that id.
            PbPictogram1.BackgroundImage = LoadImage(queryResult.FitLogo1);
            PbPictogram1.Tag = Convert.ToInt16(queryResult.FitLogo1);
            PbPictogram2.BackgroundImage = LoadImage(queryResult.FitLogo2);
            PbPictogram2.Tag = Convert.ToInt16(queryResult.FitLogo2);
            PbPictogram3.BackgroundImage = LoadImage(queryResult.FitLogo3);
            PbPictogram3.Tag = queryResult.FitLogo3;
            PbPictogram4.BackgroundImage = LoadImage(queryResult.FitLogo4);
            PbPictogram4.Tag = queryResult.FitLogo4;
            PbPictogram5.BackgroundImage = LoadImage(queryResult.FitLogo5);
            PbPictogram5.Tag = queryResult.FitLogo5;
            PbPictogram6.BackgroundImage = LoadImage(queryResult.FitLogo6);
            PbPictogram6.Tag = queryResult.FitLogo6;
            PbPictogram7.BackgroundImage = LoadImage(queryResult.FitLogo7);
            PbPictogram7.Tag = queryResult.FitLogo7;
            PbPictogram8.BackgroundImage = LoadImage(queryResult.FitLogo8);
            PbPictogram8.Tag = queryResult.FitLogo8;
            PbPictogram9.BackgroundImage = LoadImage(queryResult.FitLogo9);
            PbPictogram9.Tag = queryResult.FitLogo9;
            PbPictogram0.BackgroundImage = LoadImage(queryResult.FitLogo0);
            PbPictogram0.Tag = queryResult.FitLogo0;
        }

        /// <summary>
        /// Returns null when no pictogram has the id or when its bytes are not a readable image.
        /// Callers assign the result straight to BackgroundImage, which leaves the box blank.
        /// </summary>
        public Image LoadImage(short IdImage)
        {
            PictogramImageModel? pictogram = _ficheTechniqueService.GetPictogramById(IdImage);
            try
            {
                if (pictogram is not null)
                {
                    // This stream is left open for the same reason as the photo streams.
                    MemoryStream memStreamPicture = new MemoryStream(pictogram.Image);
                    return Image.FromStream(memStreamPicture);
                }
            }
            catch
            {
            }
            return null;
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // The static fields of FrmPrinterChoice are set as inputs before ShowDialog, and
            // _PrinterChoice is read back as the result after it closes.
            FrmPrinterChoice formPrintA4 = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmPrinterChoice>();
            FrmPrinterChoice._PrinterChoice = GlobalVar.DefaultPrinterA4;
            FrmPrinterChoice._AddPreview = true;
            FrmPrinterChoice._OrigineDemande = "TACTIL";
            formPrintA4.ShowDialog();
            // "NoPrint" cancels, "Preview" opens the preview dialog, and any other value is taken
            // as a printer name.
            if (FrmPrinterChoice._PrinterChoice == "NoPrint")
            {
                return;
            }
            if (FrmPrinterChoice._PrinterChoice == "Preview")
            {
                PPreviewDocA4.Document = PdFicheTechnique;
                PPreviewDocA4.ShowDialog();
            }
            else
            {
                // Imprimante personalisée trouvée
                PdFicheTechnique.PrinterSettings.PrinterName = FrmPrinterChoice._PrinterChoice;
                // Print raises PdFicheTechnique_PrintPage, which draws the page from the current
                // contents of the controls.
                PdFicheTechnique.Print();
            }
        }

        private void FrmLectureFicheTechniqueTactil_Activated(object sender, EventArgs e)
        {
            // Runs each time the form is activated, not only once, and records this form as in use
            // for the current customer.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
    }
}
