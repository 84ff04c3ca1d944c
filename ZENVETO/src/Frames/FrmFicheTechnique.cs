/*
 * Drives the editing form for a single technical sheet, identified by an id or, when that id is 0,
 * created as a new one. The constructor stores the injected services and reads the general
 * parameters once. Load keeps the form hidden while it works: it checks the user's access level,
 * prepares every tab, then either loads the existing sheet or creates a new record if the recipe
 * limit allows, and only then shows the form. Each edited component row goes through
 * UpdateFicheTechniqueComposants, which updates FicheTechniqueComposants and then calls BuildLabel
 * and CalculTotalFiche. CalculTotalFiche rebuilds the detail list and the totals grid, then queues
 * a re-sort of the component grid on the UI thread. The _isFusion and _isBio flags are shared by
 * the label and detail steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Composants;
using ZENVETO.Frames;
using ZENVETO.Interfaces;
using ZENVETO.Models;
using ZENVETO.Properties;
using ZENVETO.Services;

namespace ZENVETO.Frames
{
    public partial class FrmFicheTechnique : Form
    {
        #region variables

        public List<ComposantFicheTechnique> ComposantsFt;
        /// <summary>
        /// Working list of the sheet's components. UpdateFicheTechniqueComposants adds or replaces
        /// entries, matching on component id, sub-recipe flag and print order. CalculTotalFiche
        /// reads this list each time it runs.
        /// </summary>
        public List<ComposantFicheTechnique> FicheTechniqueComposants;
        /// <summary>
        /// Rebuilt on every CalculTotalFiche call from FicheTechniqueComposants and the current
        /// fusion flag, so any value stored here by other code is overwritten on the next
        /// recalculation.
        /// </summary>
        public List<ComposantFicheTechnique> DetailComposants;
        public List<DetailFicheTechniqueParametres> DetailParametres;
        public List<Allergen> AllergenesList;
        public event FrmPanel.GoBackToListEvent BackToList;
        /// <summary>
        /// Redoes the label with the current fusion and bio flags but leaves the totals alone.
        /// UpdateFicheTechniqueComposants does both.
        /// </summary>
        public void RebuildLabel()
        {
            BuildLabel(_isFusion, _isBio);
        }

        /// <summary>
        /// A value of 0 means a new sheet. The constructor sets it only when an id is passed, and
        /// Load chooses between loading and creating based on it.
        /// </summary>
        private int _ficheId;
        private bool _newRecord;
        private int MyUcComposantsDgComposantsNombreLignesUtilisees;
        private decimal _prixTotalLogistique;
        private decimal _prixTotalIngredients;
        private int _quantiteAFabriquer;
        /// <summary>
        /// Cleared at the start of each CalculTotalFiche, before the totals grid is filled again.
        /// </summary>
        private Dictionary<string, decimal> _composantsValues = new();
        private String _percentFormat = string.Empty;
        private UCWriterX _myWriterX = new UCWriterX();
        /// <summary>
        /// Resolution fixed at 96 by 96 on both axes.
        /// </summary>
        private readonly PrinterResolution _printerResolution = new PrinterResolution { X = 96, Y = 96 };
        private bool _recordChanged;
        /// <summary>
        /// Stays false until Load finishes. Load copies it into Visible at its start and again at
        /// its end, so the form stays hidden while the tabs are being built.
        /// </summary>
        private bool _programLoaded;
        private int _checkPrint;
        private bool _recetteImprimee;
        private int _ligneRecette;
        /// <summary>
        /// Filled from the general parameters by LoadParametreGeneraux, so it holds 0 until Load
        /// has called that method.
        /// </summary>
        private decimal _coeficientCalculCoutProductionParDefaut;
        /// <summary>
        /// Passed to BuildLabel and to GetDetailsComposants, so changing it affects both the label
        /// and the recalculated detail list.
        /// </summary>
        private bool _isFusion;
        private bool _hasMoreThanOnePage;
        /// <summary>
        /// Passed to BuildLabel together with _isFusion by RebuildLabel and
        /// UpdateFicheTechniqueComposants.
        /// </summary>
        private bool _isBio;
        private const string POURCENT_ETIQUETTE = "MontrePourcentSurEtiquette";
        private bool _coeficientValueChanged;
        /// <summary>
        /// Fetched once in the constructor. The form then reads this object and does not query the
        /// service again.
        /// </summary>
        private readonly ParamGenModel _parametresGeneraux;
        private readonly IFicheTechniqueService _torteVanService;
        private readonly IDetailFicheTechniqueIngredientsService _detailFTIngredientService;
        private readonly IDetailFicheTechniqueLogistiqueService _detailFtLogistiqueService;
        private readonly IAllergenService _allergenService;
        private readonly IPictogramService _pictogramService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;
        private readonly IParametreGenerauxService _parametreGenerauxService;
        private readonly IEtiquetteLabelService _etiquetteService;
        private readonly IEventService _eventService;
        private readonly IComposantService _composantService;
        private readonly IRebuildService _rebuildService;
        private readonly IManageIngredientListService _manageIngredientListService;
        private readonly ICalculBioService _bioService;
        private readonly IValeurNutritionnelleService _valeurNutritionnelleService;

        #endregion

        #region controls

        private System.ComponentModel.IContainer components;
        private DecimalTextBox TxtVnMatieresGrasses;
        private DecimalTextBox TxtVnVitamineSelMineraux;
        private DecimalTextBox TxtVnSel;
        private DecimalTextBox TxtVnProteines;
        private DecimalTextBox TxtVnEnergieKCal;
        private DecimalTextBox TxtVnMgAcidesGrasPolyinsature;
        private DecimalTextBox TxtVnMgAcidesGrasSature;
        private DecimalTextBox TxtVnGlucideAmidon;
        private DecimalTextBox TxtVnGlucide;
        private DecimalTextBox TxtVnFibresAlimentaires;
        private DecimalTextBox TxtVnGlucideSucre;
        private DecimalTextBox TxtVnMgAcidesGrasMonoinsature;
        private DecimalTextBox TxtVnGlucidePolyols;
        private DecimalTextBox TxtVnEnergieKj;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnSave;
        private System.Windows.Forms.ToolStripButton BtnDelete;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblIdFicheTechnique;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Button BtnFindPhoto1;
        private System.Windows.Forms.PictureBox PbPhoto1;
        private System.Windows.Forms.SplitContainer SplChart;
        private System.Windows.Forms.DataGridView DgLegendeGraph;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart1;
        private System.Windows.Forms.Timer TDateTime;
        internal System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.DataGridView DgAllergenes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel LblCurrentProduct;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label LblAllergenes;
        private System.Windows.Forms.Label label100;
        private System.Drawing.Printing.PrintDocument PdFicheTechnique;
        private System.Windows.Forms.PrintPreviewDialog PPreviewDocA4;
        private System.Drawing.Printing.PrintDocument PdFicheFabricationUnitaire;
        private System.Windows.Forms.ToolStripComboBox CbChoixDocumentImpression;
        private System.Windows.Forms.ToolStripButton BtnPrint;
        private System.Drawing.Printing.PrintDocument PdFicheProductionUnitaire;
        private System.Windows.Forms.Button BtnFindPhoto2;
        private System.Windows.Forms.PictureBox PbPhoto2;
        private System.Windows.Forms.Button BtnRotationDroitePhoto1;
        private System.Windows.Forms.Button BtnRotationDroitePhoto2;
        private System.Windows.Forms.PictureBox PbPhoto3;
        private System.Windows.Forms.Button BtnFindPhoto3;
        private System.Windows.Forms.Button BtnRotationDroitePhoto3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TbComposants;
        private System.Windows.Forms.TabPage TbAllergenes;
        private System.Windows.Forms.TabPage TbGraphique;
        private System.Windows.Forms.TabPage TbPhotos;
        private System.Windows.Forms.TabPage TbAdministratif;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private UcDgComposants MyUcComposants;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private UcDgComposants MyUcLogistique;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.DataGridView DgTotauxFiche;
        private System.Windows.Forms.Label LblTotalPrix;
        private System.Windows.Forms.Label LblTotalQuantite;
        private System.Windows.Forms.ComboBox CbAutorisationCommande;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox CbActif;
        private System.Windows.Forms.TextBox TxtRemarque;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CbGroupe;
        private System.Windows.Forms.ComboBox CbLieuStockage;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox CbApprobation;
        private System.Windows.Forms.PictureBox PbPictogram0;
        private System.Windows.Forms.ComboBox CbCreateur;
        private System.Windows.Forms.PictureBox PbPictogram9;
        private System.Windows.Forms.TextBox TxtNomProduit;
        private System.Windows.Forms.PictureBox PbPictogram8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox PbPictogram7;
        private System.Windows.Forms.DateTimePicker DtDateRevision;
        private System.Windows.Forms.PictureBox PbPictogram6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox PbPictogram5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox PbPictogram4;
        private System.Windows.Forms.DateTimePicker DtDateCreation;
        private System.Windows.Forms.PictureBox PbPictogram3;
        private System.Windows.Forms.TextBox TxtDesciption;
        private System.Windows.Forms.PictureBox PbPictogram2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button BtnFicheComplete;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TxtDlc;
        private System.Windows.Forms.PictureBox PbPictogram1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel PnlComposantsCoeficientPrixVente;
        private System.Windows.Forms.Label LblPrixCalculeRecettePourUnGramme;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox TxtPrixVenteFinal;
        private System.Windows.Forms.TextBox TxtCoeficientPrixDeVente;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox CbEtiquette;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtTemperatureStockage;
        private System.Windows.Forms.Button BtnGenereCodeBarre;
        private System.Windows.Forms.TextBox TxtCodeEan;
        private System.Windows.Forms.Label label5;
        private DecimalTextBox TxtPrixVenteFinalBrut;
        private System.Windows.Forms.ComboBox CbUniteMesure;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox CbComposant;
        private System.Windows.Forms.TextBox TxtNumeroArticle;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox TxtOrdreDansGroupe;
        private System.Windows.Forms.ComboBox CbImpressionEtiquette;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.TabPage TbDivers;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label LblPoidsTotalCalcule;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox TxtNombrePortionsParConteneur;
        private System.Windows.Forms.TextBox TxtCoeficientReductionPoids;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label LblPoidArrondiInferieur;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox CbConteneur;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label LblPoidsTotalConteneurCalcule;
        private System.Windows.Forms.TabPage TbValeursNutritionnelles;
        private System.Windows.Forms.Panel PnlScoreNutritionnel;
        private System.Windows.Forms.ComboBox CbTypeAliment;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
        private System.Drawing.Printing.PrintDocument PdFicheFabricationMultiple;
        private System.Drawing.Printing.PrintDocument PdFicheProductionMultiple;
        private System.Windows.Forms.TabPage TbNoteRecette;
        private System.Drawing.Printing.PrintDocument PrintLabel;
        private System.Windows.Forms.TextBox TxtCompositionEtiquette;
        private System.Windows.Forms.RichTextBox TxtCompositionEtiquetteRtf;
        private System.Windows.Forms.CheckBox ChkImportValeurNutritionelComposant;
        private System.Windows.Forms.GroupBox GpValeurNutritionnelle;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label Label200;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label Label202;
        private System.Windows.Forms.Label Label203;
        private System.Windows.Forms.Label Label201;
        private System.Windows.Forms.TabPage TbTextelogistique;
        private System.Windows.Forms.Label LblLigne02;
        private System.Windows.Forms.Label LblLigne01;
        private System.Windows.Forms.Label LblLigne00;
        private System.Windows.Forms.Label LblTitre0;
        private System.Windows.Forms.Label LblLigne03;
        private System.Windows.Forms.Label LblLigne21;
        private System.Windows.Forms.Label LblLigne20;
        private System.Windows.Forms.Label LblTitre2;
        private System.Windows.Forms.Label LblLigne11;
        private System.Windows.Forms.Label LblLigne10;
        private System.Windows.Forms.Label LblTitre1;
        private System.Windows.Forms.Button BtnRemplissageAutomatique;
        private System.Windows.Forms.RichTextBox TxtTexte21;
        private System.Windows.Forms.RichTextBox TxtTexte20;
        private System.Windows.Forms.RichTextBox TxtTexte11;
        private System.Windows.Forms.RichTextBox TxtTexte10;
        private System.Windows.Forms.RichTextBox TxtTexte03;
        private System.Windows.Forms.RichTextBox TxtTexte02;
        private System.Windows.Forms.RichTextBox TxtTexte01;
        private System.Windows.Forms.RichTextBox TxtTexte00;
        private System.Windows.Forms.ComboBox CbTypeCoefficient;
        private DecimalTextBox TxtCoefficientTraitement;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label LblVnManquante;
        private System.Windows.Forms.ComboBox CbLigneProduction;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox CbRupture;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox CbGestionStock;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ToolStripButton BtnDupliqueFicheEnCours;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox GbValeursNutritionnelles;
        private System.Windows.Forms.Label LblPrixCalculeFicheTechnique;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.GroupBox GpAdmin;
        private System.Windows.Forms.Label LblTotalLogistique;
        private System.Windows.Forms.Label LblTotalRecetteAvecLogistique;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Drawing.Printing.PrintDocument MyDocumentToPrint;
        private System.Windows.Forms.ComboBox CBFusionRecette;
        private System.Windows.Forms.Label labelFusion;
        private System.Windows.Forms.Label WarningLabel;
        private System.Windows.Forms.Label LblVnIngredients;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ToolStripButton BackBtn;
        private System.Windows.Forms.ToolStripButton BtnNouveauRecord;
        private System.Windows.Forms.ToolStripButton HierarchyBtn;
        private System.Windows.Forms.TextBox TxtNomCommercial;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.SplitContainer TotauxBioPanels;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label LblBio;
        private System.Windows.Forms.Button BioBtn;
        private System.Windows.Forms.Button DateLimiteBtn;
        private System.Windows.Forms.Button BtnFusionPartielle;

        #endregion

        #region constructor

        /// <summary>
        /// All services are injected. The optional id selects an existing sheet; leaving it null
        /// leaves _ficheId at 0, which makes Load create a new record.
        /// </summary>
        public FrmFicheTechnique(
            IFicheTechniqueService torteVanService,
            IDetailFicheTechniqueIngredientsService detailFTIngredientService,
            IDetailFicheTechniqueLogistiqueService detailFtLogistiqueService,
            IAllergenService allergenService,
            IPictogramService pictogramService,
            IZaltariaUserSession userSession,
            IReadWriteData readWriteData,
            IParametreGenerauxService parametreGenerauxService,
            IEventService eventService,
            IComposantService composantService, 
            IRebuildService rebuildService, 
            IManageIngredientListService manageIngredientListService,
            ICalculBioService bioService,
            IValeurNutritionnelleService nutritionnelleService,
            IEtiquetteLabelService etiquetteService,
            int? id = null)
        {
            if (id is not null)
            {
                _ficheId = id.Value;
                // Besides _ficheId, the id is also kept as text in the form's
                // AccessibleDescription.
                AccessibleDescription = _ficheId.ToString();
            }
            _parametreGenerauxService = parametreGenerauxService;
            _detailFTIngredientService = detailFTIngredientService;
            _torteVanService = torteVanService;
            _detailFtLogistiqueService = detailFtLogistiqueService;
            _allergenService = allergenService;
            _pictogramService = pictogramService;
            _readWriteData = readWriteData;
            _userSession = userSession;
            _etiquetteService = etiquetteService;
            _eventService = eventService;
            // The general parameters are read here, before InitializeComponent, so
            // _parametresGeneraux is ready before any control exists.
            _parametresGeneraux = _parametreGenerauxService.Get();
            _composantService = composantService;
            _rebuildService = rebuildService;
            _manageIngredientListService = manageIngredientListService;
            _bioService = bioService;
            _valeurNutritionnelleService = nutritionnelleService;
            // Called last, so none of the steps above touch controls, which do not exist until
            // this call.
            InitializeComponent();
        }
        #endregion

        /// <summary>Orders grid rows by their Quantite cell, largest first, empty cells last.</summary>
        private sealed class QuantiteDecroissante : System.Collections.IComparer
        {
            /// <summary>
            /// The arguments are swapped (y before x) to sort in descending order. Comparer.Default
            /// ranks null below any value, so after the swap empty cells go last. For example,
            /// quantities 5, empty, 12 sort as 12, 5, empty.
            /// </summary>
            public int Compare(object x, object y) => System.Collections.Comparer.Default.Compare(((DataGridViewRow)y).Cells["Quantite"].Value, ((DataGridViewRow)x).Cells["Quantite"].Value);
        }

        #region form load
        /// <summary>
        /// Load runs in this order: hide the form, check access, set up printing, set up the tabs,
        /// read the parameters, load or create the record, then show the form. An access failure
        /// stops it before any tab is set up.
        /// </summary>
        private void FrmFicheTechnique_Load(object sender, EventArgs e)
        {
            Visible = _programLoaded;
            Dock = DockStyle.Fill;

            // In fixed tool window mode the form gets a fixed size of 1200 by 850 and hides its
            // back button.
            if (FormBorderStyle == FormBorderStyle.FixedToolWindow)
            {
                Size = new Size(1200, 850);
                BackBtn.Visible = false;
            }

            // Subscribes to ingredient-rebuild and sub-recipe-update notifications, so changes
            // made elsewhere refresh this sheet while it is open.
            _eventService.RebuildIngredient += RefreshFicheTechnique;
            _eventService.UpdateSousRecette += RefreshSousRecetteInFicheTechnique;

            LblUserProgramme.Text = MyUser.Nom + @" (" + MyUser.Level + @")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            LblCurrentProduct.Text = @"";
            LblIdFicheTechnique.Text = @"0";
            Text = @"Fiches techniques - " + GlobalVar.StringCompany;

            // The editing buttons start disabled and only printing is enabled; nothing in Load
            // itself turns the others back on.
            BtnFicheComplete.Enabled = false;
            BtnSave.Enabled = false;
            BtnGenereCodeBarre.Enabled = false;
            BtnDelete.Enabled = false;
            BtnGenereCodeBarre.Enabled = false;
            BtnPrint.Enabled = true;


            // The access check comes before any tab is set up. On refusal the form is closed and
            // Load returns at once, so nothing else is initialised.
            if (!_readWriteData.CheckLevelAcces("FicheTechnique",MyUser.Level))
            {
                MessageBox.Show($@"Option non disponible, veuillez contacter l'administrateur. {MyUser.Level}");
                Close();
                return;
            }

            GestionImpression();

            InitAdminTab();
            InitComponentTab();
            InitValeursNutritionnellesTab();
            InitNoteRecetteTab();
            InitDiversTab();
            InitPhotosTab();
            InitGraphiqueTab();
            InitAllergenesTab();

            // The admin group starts disabled. Only the load or create branches below enable it,
            // so it stays disabled when the recipe limit blocks creation.
            GpAdmin.Enabled = false;
            tabControl1.SelectedTab = TbAdministratif;

            // The parameter labels and the default production coefficient are loaded after the
            // tabs are set up. SelectedIndex 0 requires the print-choice combo to hold at least
            // one item; on an empty combo it throws.
            LoadParametreGeneraux();
            CbChoixDocumentImpression.SelectedIndex = 0;

            if (_ficheId != 0)
            {
                FindFullIngredientById(_ficheId);
                GpAdmin.Enabled = true;
                splitContainer2.Enabled = true;
                // The hierarchy button is shown unless the loaded component combo reads exactly
                // "NON".
                if (CbComposant.Text == "NON" ) HierarchyBtn.Visible = false; else  HierarchyBtn.Visible = true;
            }
            else
            {
                // A new record is allowed while MaxRecipes is at least UserRecipes. For example, a
                // maximum of 50 with 50 used still creates one, while 51 used only shows the
                // message and leaves the form with no record.
                if (GlobalVar.MaxRecipes >= GlobalVar.UserRecipes)
                {
                    GpAdmin.Enabled = true;
                    splitContainer2.Enabled = true;
                    HierarchyBtn.Enabled = false;
                    CreateNewRecord();
                }
                else
                {
                    MessageBox.Show(@"Nombre de recettes maximum atteint");
                }
            }

            // The form becomes visible only here, after the record is loaded or created.
            _programLoaded = true;
            Visible = _programLoaded;

            if (_ficheId == 0)
            {
                // Only a new sheet gets focus on the product name, ready for the first entry.
                TxtNomProduit.Focus();
            }

            // The fusion icon is rescaled to 14 by 14 for the button.
            BtnFusionPartielle.Image = RedimensionnerImage(Resources.fusion_partielle, 14, 14);

            // Runs after everything else in Load, so it sees the fully loaded record and controls.
            ApplyFusionFromSelection(false);
        }

        /// <summary>
        /// Draws the whole source image stretched to exactly largeur by hauteur without keeping the
        /// aspect ratio, using bicubic interpolation. The caller owns the returned bitmap; the
        /// source image is left as it is.
        /// </summary>
        private Image RedimensionnerImage(Image img, int largeur, int hauteur)
        {
            Bitmap bmp = new Bitmap(largeur, hauteur);
            using (Graphics graph = System.Drawing.Graphics.FromImage(bmp))
            {
                graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graph.DrawImage(img, 0, 0, largeur, hauteur);
            }
            return bmp;
        }
        #endregion

        #region load method
        /// <summary>
        /// Copies the configured label texts onto the logistics text tab and stores the default
        /// production coefficient.
        /// </summary>
        private void LoadParametreGeneraux()
        {
            LblTitre0.Text = _parametresGeneraux.TexteLabelTitre0;
            LblLigne00.Text = _parametresGeneraux.TexteLabel00;
            LblLigne01.Text = _parametresGeneraux.TexteLabel01;
            LblLigne02.Text = _parametresGeneraux.TexteLabel02;
            LblLigne03.Text = _parametresGeneraux.TexteLabel03;
            LblTitre1.Text = _parametresGeneraux.TexteLabelTitre1;
            LblLigne10.Text = _parametresGeneraux.TexteLabel10;
            LblLigne11.Text = _parametresGeneraux.TexteLabel11;
            LblTitre2.Text = _parametresGeneraux.TexteLabelTitre2;
            LblLigne20.Text = _parametresGeneraux.TexteLabel20;
            LblLigne21.Text = _parametresGeneraux.TexteLabel21;
            _coeficientCalculCoutProductionParDefaut = _parametresGeneraux.CoeficientCoutProduction;
            // Only hides the bio panel when the Bio parameter is off. Nothing here makes it
            // visible when Bio is on, so the designer's setting applies in that case.
            if (!_parametresGeneraux.Bio)
            {
                tableLayoutPanel1.Visible = false;
            }
        }
        /// <summary>
        /// Rebuilds DetailComposants, resets the totals grid and the cached values, and queues the
        /// component-grid sort. It then fills the totals synchronously, so the totals are filled
        /// before the queued sort runs.
        /// </summary>
        public void CalculTotalFiche()
        {
            DetailComposants = GetDetailsComposants(FicheTechniqueComposants, _isFusion);
            InitializeDgTotauxFiche();
            _composantsValues.Clear();
            // BeginInvoke queues the sort on the UI message loop, so it runs only after this
            // method and its caller have returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                // By the time the queued delegate runs, the form may have been closed, so a
                // disposed or disposing grid is left alone.
                if (MyUcComposants._DgComposants.IsDisposed || MyUcComposants._DgComposants.Disposing)
                    return;

                // if no row has a zero quantity, order the rows
                if (MyUcComposants._DgComposants.Rows.Cast<DataGridViewRow>().All(row =>
                    row.Cells["Quantite"].Value == null || Convert.ToDecimal(row.Cells["Quantite"].Value) != 0))
                {
                    // Rows are compared as .NET's column sort compares them (empty quantities
                    // last when descending); Mono's column sort puts empty cells first, which sent
                    // the lines below the 35 empty rows that other code fills by index. Mono's
                    // Sort(IComparer) also drops the current cell, which .NET keeps.
                    var celluleCourante = MyUcComposants._DgComposants.CurrentCell;
                    // The whole sort is skipped when any row has a quantity of 0. For example, 5,
                    // 0, 12 keep their order, while 5, empty, 12 become 12, 5, empty.
                    MyUcComposants._DgComposants.Sort(new QuantiteDecroissante());
                    MyUcComposants._DgComposants.CurrentCell = celluleCourante;
                }
            }));


            // Runs synchronously, before the queued sort.
            PopulateDgTotauxFiche();
        }
        /// <summary>
        /// Adds or replaces one entry in FicheTechniqueComposants from a grid row, then redoes the
        /// label and the totals. The totals are recalculated even when the row changed nothing in
        /// the list.
        /// </summary>
        public void UpdateFicheTechniqueComposants(DataGridViewCellCollection composant, string previousOrder = null)
        {
            if ((FicheTechniqueComposants is not null))
            {
                if (FicheTechniqueComposants.Count() != 0 && composant["IdComposant"].Value != null)
                {
                    // check if it is already in the list and remove it if so, with the Order
                    var compId = Convert.ToInt32(composant["IdComposant"].Value);
                    // The sub-recipe flag is part of the match. The same component id used both as
                    // an ingredient and as a sub-recipe (FTComposee "OUI") therefore gives two
                    // separate entries.
                    var isComposed = composant["FTComposee"].Value.ToString() == "OUI";
                    var ordreImpression = composant["OrdreImpression"].Value.ToString();
                    var foundItem = new ComposantFicheTechnique(); 
                    if (previousOrder != null)
                    {
                        // When the row's print order has just changed, the old order is used to
                        // find the existing entry. For example, a row moved from order 3 to 5 is
                        // looked up under 3, and its replacement carries 5. Looked up under 5, the
                        // old entry would not match and a second one would be added.
                        foundItem = FicheTechniqueComposants.FirstOrDefault(comp => comp.IdComposant == compId && comp.IsSousRecette == isComposed && comp.OrdreImpression == previousOrder);
                    }
                    else
                    {
                        foundItem = FicheTechniqueComposants.FirstOrDefault(comp => comp.IdComposant == compId && comp.IsSousRecette == isComposed && comp.OrdreImpression == ordreImpression);
                    }
                    
                    if (foundItem == null)
                    {
                        // No match means a new entry, appended to the end of the list.
                        FicheTechniqueComposants.Add(MapComposantFicheTechnique(composant));
                    }
                    else
                    {
                        // A replaced entry is removed and the new one appended, so it moves to the
                        // end of the list rather than keeping its position.
                        FicheTechniqueComposants.Remove(foundItem);
                        FicheTechniqueComposants.Add(MapComposantFicheTechnique(composant));
                    }
                }
                else
                {
                    // An empty list is replaced by a one-entry list, but only when the row has a
                    // component id. A row without an id leaves the list unchanged.
                    if (composant["IdComposant"].Value != null)
                        FicheTechniqueComposants = new List<ComposantFicheTechnique> { MapComposantFicheTechnique(composant) };
                }
            }
            else
            {
                // A null list is always created from this row, without checking the component id.
                FicheTechniqueComposants = new List<ComposantFicheTechnique> { MapComposantFicheTechnique(composant) };
            }

            // The label is rebuilt before the totals; both read the list as updated above.
            BuildLabel(_isFusion, _isBio); 
            CalculTotalFiche();
        }
        #endregion
    }
}
