/*
 * A Windows Forms dialog for viewing and editing the application's general parameters. The
 * constructor stores three injected services and reads a parameter model through the parameter
 * service before the designer controls are built. When the form loads, it fills the status bar,
 * checks the user's access level and closes the form if access is refused. Otherwise it enables or
 * disables the fusion combo, binds the many combo boxes to lists supplied by the data service, and
 * then calls LoadParametreGeneraux. A timer keeps the clock label in the status bar current while
 * the form is open.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmParametreGeneraux : Form
    {
        /// <summary>
        /// Runs the service call before InitializeComponent, so the parameter model already exists
        /// when the controls are created and later when the Load handler runs.
        /// </summary>
        public FrmParametreGeneraux(IParametreGenerauxService parametreGenerauxService, IZaltariaUserSession userSession, IReadWriteData readWriteData)
    {
            _parametreGenerauxService = parametreGenerauxService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            // The parameters are read once for each form instance; nothing in this form reads them
            // again, so changes made elsewhere while it is open are not picked up.
            _parametresGeneraux = _parametreGenerauxService.Get();
            InitializeComponent();
    }

        private readonly IReadWriteData _readWriteData;
        private readonly IZaltariaUserSession _userSession;
        private readonly IParametreGenerauxService _parametreGenerauxService;
        /// <summary>
        /// Holds the parameter snapshot taken in the constructor. Because the field is readonly,
        /// the form keeps this same object for its whole lifetime.
        /// </summary>
        private readonly ParamGenModel _parametresGeneraux;

        private IContainer components;
        internal ToolStrip ToolStrip1;
        internal ToolStripButton BtnSave;
        internal StatusStrip StatusStrip1;
        internal ToolStripStatusLabel LblUserProgramme;
        internal ToolStripStatusLabel LblTime;
        /// <summary>
        /// Its Tick event is handled by TimerLblDateHeure_Tick, which rewrites LblTime on every
        /// tick.
        /// </summary>
        internal System.Windows.Forms.Timer TimerLblDateHeure;
        private GroupBox groupBox1;
        private Label label3;
        private Label label2;
        private Label label1;
        private CheckBox ChkInclureCoutLogistiqueDansLeCost;
        private ComboBox CbFormatFicheDeProductionPourcent;
        private ComboBox CbFormatFicheDeProductionPrixTotalLigne;
        private Label label5;
        private ComboBox CbFormatFicheDeProductionPrixUnitaire;
        private ComboBox CbFormatEtiquetteComposistionPourCent;
        private ComboBox CbFormatFicheDeProductionQuantite;
        private Label label4;
        private Label label6;
        private ComboBox CbFormatNombreGeneral;
        private Label label7;
        private ComboBox CbPourcentageGeneraux;
        private TabControl tabControl1;
        private TabPage TbValeurDefault;
        private TextBox TxtDlcDefaut;
        private Label label11;
        private ComboBox CbMarqueComposants;
        private Label label9;
        private ComboBox CbFournisseurComposants;
        private Label label8;
        private TabPage TbFormatNombres;
        private TabPage TbTexteDocuments;
        private TabPage TbDivers;
        private TextBox TxtCodeEANIndustry;
        private Label label10;
        private ComboBox CbCreateurDefaultFicheTechnique;
        private Label label17;
        private ComboBox CbApprobateurDefaultFicheTechnique;
        private Label label16;
        private ComboBox CbMarqueDefaultFichesTechnique;
        private Label label15;
        private ComboBox CbFourinsseurDefaultFichesTechnique;
        private Label label14;
        private Label label19;
        private TextBox TxtTextBasDePage2FicheTechnique;
        private TextBox TxtTextBasDePage1FicheTechnique;
        private ComboBox CbBaseGraphiqueCost;
        private Label label18;
        private ComboBox CbFormatNombreGrilleTotauxPourCentPrix;
        private ComboBox CbFormatNombreGrilleTotauxPourCentQuantite;
        private Label label21;
        private Label label20;
        private Label label22;
        private ComboBox CbFormatNombrePrixFicheComposant;
        private TextBox TxtPrixFinalIngredientDefault;
        private Label label23;
        private ComboBox CbDefautLieuStockageFicheTechnique;
        private Label label24;
        private ComboBox CbDefautFamilleComposants;
        private Label label25;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private ComboBox CbDefautEtiquetteFicheTechnique;
        private Label label27;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ComboBox CbFormatFicheDeProductionPrixBrutVente;
        private Label label28;
        internal OpenFileDialog OpenFile;
        private Label label29;
        private ComboBox CbFormatPourCentageLegendeGraphique;
        private GroupBox groupBox5;
        private ComboBox CbBlocageCommandesSites;
        private Label label41;
        private ComboBox CbDefautActiveFicheTechnique;
        private Label label31;
        private ComboBox CbDefautGroupeFicheTechnique;
        private Label label30;
        private ComboBox CbAutorisationCommandeSites;
        private Label label40;
        private ComboBox CbBlocageCommandesSitesJour;
        private TextBox TxtCoeficentMultiplieDivisePoidArrondiInferieur;
        private Label label12;
        private TabPage TbImages;
        private Label label34;
        private Button BtnRechercheImage;
        private PictureBox PbImageDefaut;
        private TabPage TbImpression;
        private CheckBox ChkImpressionDocumentsGestionInterneCommandeLandscape;
        private CheckBox ChkImportValeurNutritionelComposants;
        private ToolStripButton BtnQuitter;
        private TabPage TbAffichage;
        private GroupBox groupBox4;
        private GroupBox groupBox7;
        private ComboBox CbEmballagePourcentageQuantite;
        private ComboBox CbEmballageDeco;
        private Label label38;
        private Label label39;
        private Label label42;
        private ComboBox CbEmballagePourcentageEtiquettes;
        private ComboBox CbEmballagePourcentagePrix;
        private Label label43;
        private Label label44;
        private ComboBox CbEmballageFood;
        private ComboBox CbEmballageEtiquette;
        private Label label45;
        private Label label46;
        private ComboBox CbEmballageFicheTechniqueComposee;
        private GroupBox groupBox6;
        private ComboBox CbTypeCoefficientTraitement;
        private Label label49;
        private ComboBox CbTotalCalculCoefficientApresTraitement;
        private Label label48;
        private ComboBox CbCoefficientTraitement;
        private Label label47;
        private ComboBox CbIngredientsPourcentageQuantite;
        private ComboBox CbIngredientsDeco;
        private Label label13;
        private Label label37;
        private Label label26;
        private ComboBox CbIngredientsPourcentageEtiquettes;
        private ComboBox CbIngredientsPourcentagePrix;
        private Label label36;
        private Label label32;
        private ComboBox CbIngredientsFood;
        private ComboBox CbIngredientsEtiquette;
        private Label label35;
        private Label label33;
        private ComboBox CbIngredientsFicheTechniqueComposee;
        private ComboBox CbIngredientsMiniRemarque;
        private Label label51;
        private ComboBox CbTotalCalculCoefficientAvantTraitement;
        private Label label52;
        private ComboBox CbIngredientsMarque;
        private Label label50;
        private ComboBox CbIngredientsFournisseur;
        private Label label53;
        private ComboBox CbIngredientsPrixUnitaire;
        private Label label54;
        private TextBox TxtPourcentagePerteStatistiquePourMiseEnCouleur;
        private Label label55;
        private Label label56;
        /// <summary>
        /// Shows the statistics colour, while LblColorStatChiffre beside it holds that colour's
        /// value as text.
        /// </summary>
        private Label LblColorStat;
        /// <summary>
        /// If the designer leaves this text empty, the Load handler fills it with a default before
        /// the parameters are loaded.
        /// </summary>
        private Label LblColorStatChiffre;
        private ColorDialog CDColor;
        private TabPage TbTexteLogistique;
        private TextBox TxtLblTitre2;
        private TextBox TxtLblTitre1;
        private Label label87;
        private Label label84;
        private Label label83;
        private Label label82;
        private Label label81;
        private TextBox TxtLbl21;
        private TextBox TxtLbl20;
        private TextBox TxtLbl11;
        private TextBox TxtLbl10;
        private TextBox TxtLbl03;
        private TextBox TxtLbl02;
        private TextBox TxtLbl01;
        private TextBox TxtLbl00;
        private Label label75;
        private Label label76;
        private Label label71;
        private Label label72;
        private Label label68;
        private Label label67;
        private Label label66;
        private Label label65;
        private Label label63;
        private Label label62;
        private Label label61;
        private Label label59;
        private Label label58;
        private Label label57;
        private TextBox TxtLblTitre0;
        private RichTextBox TxtTexte03;
        private RichTextBox TxtTexte02;
        private RichTextBox TxtTexte01;
        private RichTextBox TxtTexte00;
        private RichTextBox TxtTexte21;
        private RichTextBox TxtTexte20;
        private RichTextBox TxtTexte11;
        private RichTextBox TxtTexte10;
        private CheckBox ChkAutorisationShopChangeDatePerteInventaire;
        /// <summary>
        /// The only text box that gets a KeyPress handler (Txt_Edition) in the Load event. Any
        /// other input filtering for text boxes is not set up in this file.
        /// </summary>
        private TextBox TxtCoeficientCoutDeProduction;
        private Label label60;
        private CheckBox ChkAutorisationShopChangeDeSite;
        private Label label64;
        private ComboBox CbFormatImpressionPourcentageFicheFabrication;
        private ComboBox CBFusion;
        private Label labelFusion;
        private ComboBox CbBio;
        private Label label69;
        private CheckBox MultiLevelCheckbox;

        private void TimerLblDateHeure_Tick(object sender, EventArgs e)
        {
            // The "F" format specifier gives the full date and long time pattern of the current
            // culture, so the label text follows the user's regional settings.
            LblTime.Text = DateTime.Now.ToString("F");
        }

        private void FrmParametreGeneraux_Load(object sender, EventArgs e)
        {
            // Fills the status bar from the static user and global values before the access check,
            // so these labels are set even when the form closes right after.
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            // StringCompany is appended directly to the title, with no separator added here.
            this.Text = "Paramètres généraux" + GlobalVar.StringCompany;
            // Checks the "ParamGen" access key against the current user's level. If the check
            // fails, the form shows a message, calls Close and returns. The return is needed so
            // that no data-service calls, bindings or parameter loading happen on a form that is
            // closing.
            if (_readWriteData.CheckLevelAcces("ParamGen", MyUser.Level) == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                this.Close();
                return;
            }
            // Any value other than false enables the fusion combo; only an explicit false disables
            // it.
            if (GlobalVar.ACCES_Fusion == false)
            {
                CBFusion.Enabled = false;
            }
            else
            {
                CBFusion.Enabled = true;
            }

            // Replaces empty text with the default "128128128", so code reading this label never
            // gets an empty string.
            if (LblColorStatChiffre.Text == "")
            {
                LblColorStatChiffre.Text = "128128128";
            }


            // The four lists used more than once are fetched a single time and shared by several
            // combos. This avoids repeating the same data-service query for each control.
            var listForFormatNombre = _readWriteData.PublishComboBoxFormatNumerique();
            var listOfMarques = _readWriteData.PublishComboBoxMarques();
            var listOfUsers = _readWriteData.PublishComboBoxUsers();
            var listOfFournisseurs = _readWriteData.PublishComboBoxFournisseurs();


            //Formats Etiquettes
            CbFormatEtiquetteComposistionPourCent.DataSource = new BindingList<string>(listForFormatNombre);
            // All thirteen number-format combos use the same format list. Each combo is given its
            // own BindingList instance, because WinForms tracks the current position per data
            // source object. With one shared BindingList, choosing a value in one combo would move
            // the selection in all the others. The BindingList wraps the fetched list rather than
            // copying its items.
            CbFormatFicheDeProductionQuantite.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatFicheDeProductionPrixUnitaire.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatFicheDeProductionPrixTotalLigne.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatImpressionPourcentageFicheFabrication.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatNombreGrilleTotauxPourCentQuantite.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatNombreGrilleTotauxPourCentPrix.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatFicheDeProductionPrixBrutVente.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatNombreGeneral.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatFicheDeProductionPourcent.DataSource = new BindingList<string>(listForFormatNombre);
            CbPourcentageGeneraux.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatNombrePrixFicheComposant.DataSource = new BindingList<string>(listForFormatNombre);
            CbFormatPourCentageLegendeGraphique.DataSource = new BindingList<string>(listForFormatNombre);


            //Fiche Technique
            CbMarqueDefaultFichesTechnique.DataSource = new BindingList<string>(listOfMarques);
            // The brand, user and supplier lists are each shared by two combos. As with the format
            // combos, each combo gets a separate BindingList so the selections stay independent.
            CbMarqueComposants.DataSource = new BindingList<string>(listOfMarques);
            CbApprobateurDefaultFicheTechnique.DataSource = new BindingList<string>(listOfUsers);
            CbCreateurDefaultFicheTechnique.DataSource = new BindingList<string>(listOfUsers);
            // Storage locations, labels, families and groups are each used by only one combo, so
            // these lists are fetched inline at the point of binding.
            CbDefautLieuStockageFicheTechnique.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxLieuStockage());
            CbDefautEtiquetteFicheTechnique.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxEtiquettes());
            CbFourinsseurDefaultFichesTechnique.DataSource = new BindingList<string>(listOfFournisseurs);
            CbFournisseurComposants.DataSource = new BindingList<string>(listOfFournisseurs);
            CbDefautFamilleComposants.DataSource = new BindingList<string>(_readWriteData.PublishListFamilles());
            CbDefautGroupeFicheTechnique.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxGroupes());

            // Called only after every combo has its DataSource, so the combos are already filled
            // when the saved parameters are loaded. It is also called only after the access check
            // has passed.
            LoadParametreGeneraux();
            // The handler is attached last, only when the access check passed, and once each time
            // this Load handler runs.
            TxtCoeficientCoutDeProduction.KeyPress += new KeyPressEventHandler(Txt_Edition);
        }

    }
}
