/*
 * Gathers helpers that the forms share: combo box item lists built from the injected data
 * services, invoice and delivery counters, a VAT rate lookup, access level checks, journal
 * writing, the startup update check, EAN-13 check digits, image and RichTextBox conversions, and
 * the millimetre conversion used by the PDF code. Many methods call one service, shape its result
 * into strings, numbers or images and return it. Several touch the UI directly, showing message
 * boxes or modal dialogs resolved from SingleInstanceManagerWinForm.ServiceProvider, and two of
 * them can end the application through Application.Exit.
 */
using ZENVETO.Interfaces;
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Services;
using Microsoft.Extensions.DependencyInjection;
using System.Data;
using System.Diagnostics;
using ZENVETO;

namespace ZENVETO.Services;

public class ReadWriteData : IReadWriteData
{
    private readonly IDetailFicheTechniqueAllergenesService _allergenDetailService;
    private readonly ISiteService _siteService;
    private readonly IComboBoxService _comboBoxService;
    private readonly IUsersService _usersService;
    private readonly IFactureService _factureService;
    private readonly ICompteurService _compteurService;
    private readonly IFicheTechniqueService _fichesTechniqueService;
    private readonly ILevelService _levelService;
    private readonly IJnxService _jnxService;
    private readonly IComposantService _composantService;
    private readonly ISqlSoftVersionService _sqlSoftVersionService;

    public ReadWriteData(IDetailFicheTechniqueAllergenesService allergenDetailService, ISiteService siteService, IComboBoxService comboBoxService, IUsersService usersService, IFactureService factureService, ICompteurService compteurService, ILevelService levelService, IJnxService jnxService, IFicheTechniqueService fichesTechniqueService, IComposantService composantService, ISqlSoftVersionService sqlSoftVersionService)
    {
        _allergenDetailService = allergenDetailService;
        _siteService = siteService;
        _comboBoxService = comboBoxService;
        _usersService = usersService;
        _factureService = factureService;
        _compteurService = compteurService;
        _fichesTechniqueService = fichesTechniqueService;
        _levelService = levelService;
        _jnxService = jnxService;
        _composantService = composantService;
        _sqlSoftVersionService = sqlSoftVersionService;
    }

    /// <summary>
    /// Converts at a fixed 75 dpi and rounds to the nearest whole unit: 10 mm gives 10 × 75 / 25.4
    /// = 29.53, returned as 30; 40 mm gives 118.
    /// </summary>
    public int MmToPixel(double mm)
    {
        int dpi = 75;
        double mmInInches = 25.4;

        return (int)Math.Round(mm * dpi / mmInInches);
    }



    /// <summary>
    /// KeyPress handler for decimal text boxes: a typed period is first turned into a comma, so
    /// both separators end up as commas; any other key that is not a digit, comma or control key
    /// such as Backspace is swallowed.
    /// </summary>
    public void TransformCommaInDecimal(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '.')
        {
            e.KeyChar = ',';
        }

        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
            e.Handled = true;
        }

        // only allow one decimal point
        if ((e.KeyChar == '.') && (((TextBox)sender).Text.IndexOf('.') > -1))
        {
            e.Handled = true;
        }

        // Refuses a second comma when the box text already holds one; the cast means the handler
        // has to be attached to a TextBox.
        if ((e.KeyChar == ',') && (((TextBox)sender).Text.IndexOf(',') > -1))
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Each Publish method returns the same shape: a placeholder at index 0, then one string per
    /// item in the service's order, so a combo index i above 0 maps to item i - 1. Here the Id is
    /// padded to two digits, so group 7 becomes "07 " followed by its label.
    /// </summary>
    public List<string> PublishListGroupesNF()
    {

        IEnumerable<ComboBoxGroupeModel> allGroups = _comboBoxService.GetAllGroupesNonFood();
        List<string> comboBoxValList = new List<string>() { "--- Choix ---" };

        foreach (ComboBoxGroupeModel group in allGroups)
        {
            comboBoxValList.Add((group.Id.ToString("00") + " " + group.Libelle));
        }

        return comboBoxValList;
    }
    public List<string> PublishListFamilles()
    {


        List<string> comboBoxValList = new List<string>() { "--- Choix ---" };

        foreach (ComboBoxFamilleModel famille in _comboBoxService.GetAllFamilles())
        {
            comboBoxValList.Add(famille.Nom);
        }

        return comboBoxValList;
    }

    public List<string> PublishComboBoxConteneurs()
    {
        IEnumerable<ComboBoxConteneurModel> stockages = _comboBoxService.GetAllConteneurs();
        List<string> comboBoxValList = new List<string>() { "--- Conteneurs ---" };

        foreach (ComboBoxConteneurModel conteneur in stockages)
        {
            comboBoxValList.Add(conteneur.Nom);
        }

        return comboBoxValList;
    }
    public List<string> PublishListTypeTraitement()
    {
        IEnumerable<ComboBoxTypeTraitementModel> trasformations = _comboBoxService.GetAllTypeTraitements();
        List<string> comboBoxValList = new List<string>() { "--- Choix ---" };
        foreach (ComboBoxTypeTraitementModel trasformation in trasformations)
        {
            comboBoxValList.Add(trasformation.TypeTraitement);
        }
        return comboBoxValList;

    }
    public List<string> PublishComboBoxGroupes()
    {
        List<string> comboBoxValList = new List<string>() { "--- Choix ---" };
        foreach (ComboBoxGroupeModel groupe in _comboBoxService.GetAllGroupes())
        {
            comboBoxValList.Add(groupe.Libelle);
        }
        return comboBoxValList;
    }
    public List<string> PublishComboBoxEtiquettes()
    {

        List<string> comboBoxValList = new List<string>() { "--- Choix ---" };
        foreach (ComboBoxEtiquetteModel etiquette in _comboBoxService.GetAllEtiquettes())
        {
            comboBoxValList.Add(etiquette.Nom);
        }
        return comboBoxValList;
    }
    public List<string> PublishComboBoxFormatNumerique()
    {

        IEnumerable<ComboBoxNumericFormatModel> formats = _comboBoxService.GetAllNumericFormat();
        List<string> comboBoxValList = new List<string>() { "--- Choix ---" };

        foreach (ComboBoxNumericFormatModel etiquetteFormat in formats)
        {

            comboBoxValList.Add(etiquetteFormat.Format);
        }
        return comboBoxValList;
    }

    public List<string> PublishComboBoxUsers()
    {
        List<string> comboBoxValList = new List<string>() { "--- Choix ---" };
        foreach (UserModel user in _usersService.GetAll())
        {
            comboBoxValList.Add(user.Nom);
        }
        return comboBoxValList;
    }
    public List<string> PublishComboBoxLieuStockage()
    {

        IEnumerable<ComboBoxLieuxStockageModel> stockages = _comboBoxService.GetAllLieuxStockage();
        List<string> comboBoxValList = new List<string>() { "--- Lieu stockage ---" };

        foreach (ComboBoxLieuxStockageModel lieuStockage in stockages)
        {
            comboBoxValList.Add(lieuStockage.Nom);
        }

        return comboBoxValList;
    }
    public List<string> PublishComboBoxFournisseurs()
    {

        IEnumerable<ComboBoxFournisseurModel> fournisseurs = _comboBoxService.GetAllFournisseurs();
        List<string> comboBoxValList = new List<string>() { "--- Fournisseurs ---" };

        foreach (ComboBoxFournisseurModel fournisseur in fournisseurs)
        {
            comboBoxValList.Add(fournisseur.Nom);
        }

        return comboBoxValList;
    }
    public List<string> PublishComboBoxMarques()
    {

        IEnumerable<ComboBoxMarqueModel> marques = _comboBoxService.GetAllMarques();
        List<string> comboBoxValList = new List<string>() { "--- Marques ---" };

        foreach (ComboBoxMarqueModel marque in marques)
        {
            comboBoxValList.Add(marque.Nom);
        }

        return comboBoxValList;
    }
    public List<string> PublishComboBoxSite()
    {

        IEnumerable<SiteModel> sites = _siteService.GetAll();
        List<string> comboBoxValList = new List<string>() { "--- Sites ---" };

        foreach (SiteModel site in sites)
        {
            // Ids are padded to three digits, so site 7 gives "007 " followed by its name.
            comboBoxValList.Add(site.Id.ToString("000") + " " + site.Nom);
        }
        return comboBoxValList;
    }
    /// <summary>
    /// Returns the invoice's own number when one with that number exists, otherwise 0, so callers
    /// test for a non-zero result.
    /// </summary>
    public int CheckIfNumeroExist(int NumeroFacture)
    {
        FactureModel facture = _factureService.GetByNumero(NumeroFacture);
        if (facture != null)
        {
            return facture.Numero;
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// Only the exact name "CPT_FacturesVentes" selects the sales invoice counter; any other
    /// string, including null or a misspelling, reads CptBl.
    /// </summary>
    public int LectureCompteurs(string ChampsLecture)
    {

        CompteurModel compteur = _compteurService.Get();
        if (ChampsLecture == "CPT_FacturesVentes")
        {
            return compteur.CptFacturesVentes;
        }
        else
        {
            return compteur.CptBl;
        }

    }

    /// <summary>
    /// Same field choice as LectureCompteurs; the whole counter record is read, one field replaced
    /// and written back, and the given value is returned unchanged.
    /// </summary>
    public int SauvegardeCompteur(string ChampsLecture, int Valeur)
    {
        CompteurModel compteur = _compteurService.Get();

        if (ChampsLecture == "CPT_FacturesVentes")
        {
            compteur.CptFacturesVentes = Valeur;
        }

        else
        {
            compteur.CptBl = Valeur;
        }

        _compteurService.Update(compteur);

        return Valeur;
    }

    /// <summary>
    /// Returns the article's FitTaux as a decimal, or 3 when no technical sheet matches the Id.
    /// </summary>
    public decimal RechercheLeTauxTvaArticle(int IdArticle)
    {
        FicheTechnique fiche = _fichesTechniqueService.GetById(IdArticle);

        DataSet MonDataset = new DataSet();

        if (fiche != null)
        {
            return Convert.ToDecimal(fiche.FitTaux);
        }

        return 3;
    }

    public static int ComputeApplicationVersionInt(string version)
    {

        Version myVersion = new Version(version);
        return Convert.ToInt32($"{myVersion.Major}{myVersion.Minor}{myVersion.Build}{myVersion.Revision:D2}");

    }

    /// <summary>
    /// Compares the running version, converted the same way, with the number stored in the
    /// database; a failure to read it is journaled and shown, and the method then returns "".
    /// </summary>
    public string CheckUpdate(string FieldVersion, string NameExeAndNameSpaceProgram)
    {
        int MyApplicationVersion = ComputeApplicationVersionInt(GlobalVar.ApplicationVersion);

        try
        {
            SoftVersionModel MyVersion = _sqlSoftVersionService.GetVersion();
            int vMyVersionZenveto = MyVersion.VVersionZenveto;

            // If the database advertises a newer version, the updater is started with the
            // executable name and this process exits: the version it updates to is returned, so
            // that the start stops there. Otherwise the return value is "".
            if (vMyVersionZenveto > MyApplicationVersion)
            {
                //we start to update
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = Application.StartupPath + @"\UpdaterX.exe",
                    UseShellExecute = true,
                    Arguments = NameExeAndNameSpaceProgram
                };
                Process.Start(startInfo);
                WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Update SUCCES to " + vMyVersionZenveto, "Updater");
                Application.Exit();
                return vMyVersionZenveto.ToString();
            }
            else
                return "";
        }
        catch (Exception ex)
        {
            WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Update FAULT -> " + ex, "Updater");
            MessageBox.Show("Problème de connexion avec la DB des mises a jour...." + ex);

        }

        return "";
    }

    /// <summary>
    /// Shows a progress window, then tries the updater download into the startup folder up to three
    /// times, closing the window and returning at the first success.
    /// </summary>
    public void DownloadUpdater()
    {
        Loader ProgressBarEBP = new();
        ProgressBarEBP.Text = "Téléchargement de l'updater";
        ProgressBarEBP.Show();

        ProgressBarEBP.SetProgression(20);
        ProgressBarEBP.Refresh();

        FileService MyFileService = new FileService();
        for (int i = 0; i < 3; i++)
            if (MyFileService.DownloadUpdaterX(Application.StartupPath))
            {
                ProgressBarEBP.Close();
                return;
            }
    }



    /// <summary>
    /// Concatenates the two digit strings, weights the first twelve digits alternately by 1 and 3,
    /// and takes the check digit as 10 minus the sum mod 10. Example: "20" and "0000000001" give 2
    /// + 1 × 3 = 5, check 5, result "2000000000015". Fewer than twelve digits in total throws
    /// IndexOutOfRangeException, and a non-digit character makes Convert.ToInt32 throw.
    /// </summary>
    public string CreateEan13(string Gs1Code, string Plu)
    {
        int[] MyEan13Table = new int[Gs1Code.Length + Plu.Length];

        for (int i = 0; i < Gs1Code.Length; i++)
        {
            MyEan13Table[i] = Convert.ToInt32(Gs1Code.Substring(i, 1));
        }

        int j = 0;
        for (int i = Gs1Code.Length; i < Gs1Code.Length + Plu.Length; i++)
        {
            MyEan13Table[i] = Convert.ToInt32(Plu.Substring(j, 1));
            ++j;
        }

        int ti1 = MyEan13Table[0];
        int ti2 = MyEan13Table[1] * 3;
        int ti3 = MyEan13Table[2];
        int ti4 = MyEan13Table[3] * 3;
        int ti5 = MyEan13Table[4];
        int ti6 = MyEan13Table[5] * 3;
        int ti7 = MyEan13Table[6];
        int ti8 = MyEan13Table[7] * 3;
        int ti9 = MyEan13Table[8];
        int ti10 = MyEan13Table[9] * 3;
        int ti11 = MyEan13Table[10];
        int ti12 = MyEan13Table[11] * 3;

        int Ti13 = ti1 + ti2 + ti3 + ti4 + ti5 + ti6 + ti7 + ti8 + ti9 + ti10 + ti11 + ti12;

        int TiResult = 10 - (Ti13 % 10);
        // Without this case a sum such as 40 would give 10, a two-digit check value.
        if (Ti13 % 10 == 0) TiResult = 0;

        return Gs1Code + Plu + TiResult.ToString();
    }


    /// <summary>
    /// Grants access when the user's level is at least the module's minimum, so user level 3 passes
    /// a minimum of 3 but not 4. An unknown module shows a message and asks the application to
    /// exit, then still returns false; any exception opens the local settings dialog modally and
    /// also returns false.
    /// </summary>
    public bool CheckLevelAcces(string ChkModule, int UserLevel)
    {
        try
        {
            LevelModel level = _levelService.GetLevelByModuleName(ChkModule);

            if (level == null)
            {
                MessageBox.Show("Veuillez contacter l'administrateur Acces module non definit (0)! - " + ChkModule);
                Application.Exit();
            }
            else
            {
                if (UserLevel >= level.LevMinimumLevel)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        catch
        {
            (SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmParametresLocaux>()).ShowDialog();
        }
        return false;
    }

    /// <summary>
    /// Only the action and the module name reach the journal service. Returns 0 on success and -1
    /// after showing the exception in a message box, so a journal failure is not thrown to the
    /// caller.
    /// </summary>
    public short WriteJnl(string UserApplication, string StationSender, string Action, string ModuleSender)
    {
        try
        {
            _jnxService.WriteInJournal(Action, ModuleSender);
        }

        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
            return -1;
        }

        return 0;
    }

    /// <summary>
    /// Resolves a record Id from a table of candidates: 0 for no rows, the fieldId value of the row
    /// when there is exactly one, and for several rows the column chooser dialog is shown modally
    /// and its _IdRecord is returned. tableName has to name a table in the data set.
    /// </summary>
    public int InitializeFrmChoixColonnes(DataSet dataSet, string tableName, string fieldId)
    {
        FrmChoixToColonnes frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmChoixToColonnes>();


        if (dataSet.Tables[tableName].Rows.Count == -1)
            return -1;

        if (dataSet.Tables[tableName].Rows.Count == 0)
        {
            return 0;
        }


        if (dataSet.Tables[tableName].Rows.Count == 1)
        {
            return Convert.ToInt32(dataSet.Tables[tableName].Rows[0][fieldId]);
        }
        else
        {
            if (dataSet.Tables[tableName].Rows.Count > 1)
            {
                // The dialog gets the data set, the origin marker "DS" and the table name before
                // it is shown; its choice is read from _IdRecord after it closes.
                frm._MyDataSet = dataSet;
                frm._TableOrigine = "DS";
                frm._TableName = tableName;

                frm.ShowDialog();
                return frm._IdRecord;
            }
            return 0;
        }
    }




    /// <summary>
    /// Returns the components matching the query, sorted by name. When FoodOuiNon is exactly "OUI",
    /// the matching recipes are appended after them in the order the service returns, outside the
    /// name sort.
    /// </summary>
    public IEnumerable<DataTableIngredient> Query2Request(string StringQuery, string FoodOuiNon)
    {
        List<DataTableIngredient> results = new();

        List<DataTableIngredient> composants = _composantService.GetAllByQuery(StringQuery, FoodOuiNon).OrderBy(c => c.Nom).ToList();

        results.AddRange(composants);

        if (FoodOuiNon == "OUI")
        {
            List<DataTableIngredient> fiches = _fichesTechniqueService.GetAllRecipesBySearchQuery(StringQuery).ToList();
            results.AddRange(fiches);
        }

        return results;
    }

    /// <summary>
    /// Encodes the image as JPEG into a memory stream, rewinds it and copies the whole stream into
    /// a byte array of its exact length.
    /// </summary>
    public byte[] TransformePictuBoxEnTableauByte(System.Drawing.Image MonImage)
    {
        MemoryStream ms = new MemoryStream();
        MonImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
        byte[] data = new Byte[ms.Length];
        ms.Position = 0;
        ms.Read(data, 0, data.Length);
        return data;
    }

    /// <summary>
    /// Marks the allergen details of the technical sheet through UpdateToBeDeleted and hands back
    /// the given string unchanged; on an exception it shows the error and returns an empty string.
    /// </summary>
    public string SaveListeAllergenes(int IdFicheTechnique, string ChaineAllergenes)
    {

        try
        {
            _allergenDetailService.UpdateToBeDeleted(IdFicheTechnique);
            return ChaineAllergenes;
        }
        catch (Exception ex)
        {
            MessageBox.Show("ALLERGENES - " + ex.ToString());
            return "";
        }
    }

    /// <summary>
    /// Fits the image inside MaxWidth by MaxHeight, keeping its aspect ratio by using the smaller
    /// of the two ratios and truncating the sizes. For 800 × 600 into 200 × 200 the ratios are 0.25
    /// and 0.33, giving 200 × 150. Smaller images are enlarged the same way: 100 × 50 becomes 200 ×
    /// 100. A new Bitmap is returned.
    /// </summary>
    public System.Drawing.Image ResizeImage(System.Drawing.Image MyPicture, int MaxWidth, int MaxHeight)
    {
        double m_PictuBoxMaxWidth;
        double m_PictuBoxMaxHeight;

        m_PictuBoxMaxWidth = (double)MaxWidth / MyPicture.Width;
        m_PictuBoxMaxHeight = (double)MaxHeight / MyPicture.Height;

        var ratio = Math.Min(m_PictuBoxMaxWidth, m_PictuBoxMaxHeight);

        var newWidth = (int)(MyPicture.Width * ratio);
        var newHeight = (int)(MyPicture.Height * ratio);

        var newImage = new Bitmap(newWidth, newHeight);

        using (Graphics gr = Graphics.FromImage(newImage))
        {
            gr.DrawImage(MyPicture, 0, 0, newWidth, newHeight);
        }
        return newImage;
    }

    public string ConvertToHTML(RichTextBox box)
    {
        string strHTMLCode = null;
        string strLastColor = null;
        String strConvert = null;
        bool boolLastBold = false;
        bool boolLastItalic = false;
        bool boolLastUnderline = false;
        string strLastFont = null;
        float intLastSize = 0;

        int i;

        if (box.Text.Length == 0)
        {
            return "rien";
        }
        else
        {
            box.Select(0, 1);

            strHTMLCode = "<HTML>";
            boolLastBold = box.SelectionFont.Bold;
            boolLastItalic = box.SelectionFont.Italic;
            boolLastUnderline = box.SelectionFont.Underline;
            strLastFont = box.SelectionFont.FontFamily.Name;
            // Convert.ToInt16 rounds the size to a whole number, to even on a tie, so 8.5 pt is
            // written as 8pt.
            intLastSize = Convert.ToInt16(box.SelectionFont.Size);
            strHTMLCode = (strHTMLCode + ("<SPAN style=\"font-family: " + (strLastFont + ("; font-size: " + (intLastSize.ToString() + ("pt; color: " + (strLastColor + "\">")))))));
            if (boolLastBold)
            {
                strHTMLCode = (strHTMLCode + "<B>");
            }
            if (boolLastUnderline)
            {
                strHTMLCode = (strHTMLCode + "<U>");
            }
            if (boolLastItalic)
            {
                strHTMLCode = (strHTMLCode + "<I>");
            }

            // Character i - 1 is selected on each pass; the first character is compared with its
            // own style, so it adds no tags beyond the opening ones.
            for (i = 1; i <= box.Text.Length; i++)
            {
                box.Select((i - 1), 1);

                if (box.SelectionFont.Bold != boolLastBold)
                {
                    if (boolLastBold)
                    {
                        strHTMLCode = (strHTMLCode + "</B>");
                    }
                    else
                    {
                        strHTMLCode = (strHTMLCode + "<B>");
                    }
                }

                if (box.SelectionFont.Underline != boolLastUnderline)
                {
                    if (boolLastUnderline)
                    {
                        strHTMLCode = (strHTMLCode + "</U>");
                    }
                    else
                    {
                        strHTMLCode = (strHTMLCode + "<U>");
                    }
                }

                if (box.SelectionFont.Italic != boolLastItalic)
                {
                    if (boolLastItalic)
                    {
                        strHTMLCode = (strHTMLCode + "</I>");
                    }
                    else
                    {
                        strHTMLCode = (strHTMLCode + "<I>");
                    }
                }

                strConvert = box.Text.Substring((i - 1), 1);
                switch (Convert.ToChar(strConvert))
                {
                    // Spaces become &nbsp; so runs of spaces survive, and a tab becomes ten of
                    // them. Other characters, including < and &, are copied without escaping.
                    case '\n':
                        strHTMLCode = (strHTMLCode + "<BR>");
                        break;
                    case ' ':
                        strHTMLCode = (strHTMLCode + "&nbsp;");
                        break;

                    case '\t':
                        strHTMLCode = (strHTMLCode + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
                        break;
                    default:
                        strHTMLCode = (strHTMLCode + box.Text.Substring((i - 1), 1));
                        break;
                }

                // The current character's style becomes the reference for the next one.
                boolLastBold = box.SelectionFont.Bold;
                boolLastItalic = box.SelectionFont.Italic;
                boolLastUnderline = box.SelectionFont.Underline;
                strLastFont = box.SelectionFont.FontFamily.Name;
                intLastSize = box.SelectionFont.Size;

            }

            // Closes the styles still active after the last character.
            if (boolLastBold)
            {
                strHTMLCode = (strHTMLCode + "</B>");
            }
            if (boolLastUnderline)
            {
                strHTMLCode = (strHTMLCode + "</U>");
            }
            if (boolLastItalic)
            {
                strHTMLCode = (strHTMLCode + "</I>");
            }

            strHTMLCode = (strHTMLCode + "</SPAN></HTML>");
            return strHTMLCode;

        }
    }

}
