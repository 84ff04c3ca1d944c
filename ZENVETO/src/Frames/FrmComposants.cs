using System.Globalization;
using TorviZa;
using TorviZa.Commands;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Composants;
using ZENVETO.Interfaces;
using ZENVETO.Models;

namespace ZENVETO.Frames
{
    /// <summary>
    /// Fiche d'un composant (ingrédient ou emballage). La fenêtre est soit intégrée dans FrmPanel
    /// (TopLevel à false, bouton retour visible), soit ouverte seule depuis une autre fenêtre.
    /// </summary>
    public partial class FrmComposants : Form
    {
        #region variables

        /// <summary>
        /// Id du composant à ouvrir. Le constructeur l'écrit (0 sans id) et certains appelants le
        /// remplacent ensuite, avant Show, pour choisir la fiche; il est lu une seule fois au Load,
        /// puis remis à jour à chaque sauvegarde. Il est partagé par toutes les fenêtres ouvertes,
        /// c'est donc _composantId qui reste la référence de chaque fenêtre.
        /// </summary>
        public static int IdComposant;

        /// <summary>
        /// Raised by the "back to the list" button; FrmPanel then shows the list again and disposes
        /// this form.
        /// </summary>
        public event FrmPanel.GoBackToListEvent BackToList;

        /// <summary>
        /// Id of the record shown; 0 while the record has never been saved, so the next save is a
        /// Create.
        /// </summary>
        private int _composantId;
        /// <summary>
        /// The record as it was read from the service, kept for the archive and to detect what
        /// changed. Null for a new record.
        /// </summary>
        private ComposantModel _composantCharge;
        private bool _recordChanged;
        /// <summary>
        /// Set while the controls are filled by code, so the change handlers neither mark the
        /// record as changed nor rescale the nutrition values.
        /// </summary>
        private bool _chargementEnCours;
        /// <summary>
        /// Set once the user has accepted to leave with unsaved changes, so FormClosing does not ask
        /// a second time.
        /// </summary>
        private bool _fermetureConfirmee;
        /// <summary>
        /// Set once OnPoppedFormClosed has been raised, so the lists are refreshed only once per
        /// closing.
        /// </summary>
        private bool _listePrevenue;
        private decimal _prixBrutCalcule;
        private decimal _prixFinalCalcule;

        /// <summary>
        /// Combo box sources, index 0 being the "--- Choix ---" placeholder (id 0), so the selected
        /// index always points into these lists.
        /// </summary>
        private List<ComboBoxFamilleModel> _familles = new();
        private List<ComboBoxMarqueModel> _marques = new();
        private List<ComboBoxFournisseurModel> _fournisseurs = new();
        private List<ComboBoxTypeTraitementModel> _typesTraitement = new();
        private List<ComboBoxAlimentModel> _typesAliment = new();

        /// <summary>
        /// Units offered for an ingredient ("OUI") and for a packaging ("NON"), the same as in the
        /// mass edit of the ingredients.
        /// </summary>
        private static readonly string[] UnitesEntreeIngredient = { "g", "ml", "Lt", "Kg" };
        private static readonly string[] UnitesSortieIngredient = { "g", "ml" };
        private static readonly string[] UnitesEmballage = { "Pc" };

        private const string FormatPrix = "#0.0000##";
        private const string ChoixVide = "--- Choix ---";

        private readonly IComposantService _composantService;
        private readonly IAllergenService _allergenService;
        private readonly IValeurNutritionnelleService _valeurNutritionnelleService;
        private readonly IComboBoxService _comboBoxService;
        private readonly IMarqueService _marqueService;
        private readonly IRebuildService _rebuildService;
        private readonly IDetailFicheTechniqueIngredientsService _detailFTIngredientService;
        private readonly IDetailFicheTechniqueLogistiqueService _detailFtLogistiqueService;
        private readonly IDetailFTParametresService _detailFTParametresService;
        private readonly IMaintenanceSheetService _maintenanceSheetService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;
        private readonly IEventService _eventService;

        #endregion

        #region constructor

        public FrmComposants(
            IComposantService composantService,
            IAllergenService allergenService,
            IValeurNutritionnelleService valeurNutritionnelleService,
            IComboBoxService comboBoxService,
            IMarqueService marqueService,
            IRebuildService rebuildService,
            IDetailFicheTechniqueIngredientsService detailFTIngredientService,
            IDetailFicheTechniqueLogistiqueService detailFtLogistiqueService,
            IDetailFTParametresService detailFTParametresService,
            IMaintenanceSheetService maintenanceSheetService,
            IZaltariaUserSession userSession,
            IReadWriteData readWriteData,
            IEventService eventService,
            int? id = null)
        {
            // Without id (or with 0) the form opens on a new record. The id is also kept in
            // AccessibleDescription, where FormsService.CheckOpenedFormsAndFocus looks for it.
            _composantId = id ?? 0;
            IdComposant = _composantId;
            AccessibleDescription = _composantId.ToString();

            _composantService = composantService;
            _allergenService = allergenService;
            _valeurNutritionnelleService = valeurNutritionnelleService;
            _comboBoxService = comboBoxService;
            _marqueService = marqueService;
            _rebuildService = rebuildService;
            _detailFTIngredientService = detailFTIngredientService;
            _detailFtLogistiqueService = detailFtLogistiqueService;
            _detailFTParametresService = detailFTParametresService;
            _maintenanceSheetService = maintenanceSheetService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            _eventService = eventService;
            // InitializeComponent runs last, so the handlers it wires find every service in place.
            InitializeComponent();
        }

        #endregion

        #region form load

        /// <summary>
        /// The combo boxes and the allergen list are filled before the record, so the record can
        /// select its values in them.
        /// </summary>
        private void FrmComposants_Load(object sender, EventArgs e)
        {
            // Hosted by FrmPanel the form is not top level: it fills the panel and offers the way
            // back to the list. Opened on its own, there is no list to go back to.
            if (!TopLevel)
            {
                Dock = DockStyle.Fill;
            }
            BackBtn.Visible = !TopLevel;

            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            LblIdComposant.Text = "0";
            LblCurrentProduct.Text = "";
            Text = "Ingrédients et emballages - " + GlobalVar.StringCompany;

            // No access level is checked here: no Level row names this screen, and
            // CheckLevelAcces closes the whole program on a module it does not know.

            _chargementEnCours = true;
            InitialiseComboBox();
            InitialiseAllergenes();
            _chargementEnCours = false;

            // Callers that build the form through the container set IdComposant after the
            // constructor, so it is read here when no id was given to the constructor.
            if (_composantId == 0 && IdComposant != 0)
            {
                _composantId = IdComposant;
            }

            if (_composantId != 0)
            {
                FindComposantById(_composantId);
            }
            else
            {
                CreateNewRecord();
            }

            tabControl1.SelectedTab = TbGeneral;
            TxtNom.Select();
        }

        private void FrmComposants_Activated(object sender, EventArgs e)
        {
            // Each time the form gets focus, it is recorded as the module in use for the current
            // customer.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        #endregion

        #region init

        private void InitialiseComboBox()
        {
            _typesAliment = new List<ComboBoxAlimentModel>
            {
                new() { Value = "OUI", Label = "Ingrédient" },
                new() { Value = "NON", Label = "Emballage" }
            };
            RemplirComboBox(CbFood, _typesAliment, "Label", "Value");

            _familles = new List<ComboBoxFamilleModel> { new() { Id = 0, Nom = ChoixVide } };
            _familles.AddRange(_comboBoxService.GetAllFamilles().OrderBy(f => f.Nom));
            RemplirComboBox(CbFamille, _familles, "Nom", "Id");

            // The brands come sorted by name from the query; an empty query returns them all.
            _marques = new List<ComboBoxMarqueModel> { new() { Id = 0, Nom = "--- Marques ---" } };
            _marques.AddRange(_marqueService.GetByQuery("").Select(m => new ComboBoxMarqueModel { Id = m.Id, Nom = m.Nom }));
            RemplirComboBox(CbMarque, _marques, "Nom", "Id");

            _fournisseurs = new List<ComboBoxFournisseurModel> { new() { Id = 0, Nom = "--- Fournisseurs ---" } };
            _fournisseurs.AddRange(_comboBoxService.GetAllFournisseurs().OrderBy(f => f.Nom));
            RemplirComboBox(CbFournisseur, _fournisseurs, "Nom", "Id");

            _typesTraitement = new List<ComboBoxTypeTraitementModel> { new() { Id = 0, TypeTraitement = ChoixVide } };
            _typesTraitement.AddRange(_comboBoxService.GetAllTypeTraitements());
            RemplirComboBox(CbTypeCoefficient, _typesTraitement, "TypeTraitement", "Id");
        }

        private static void RemplirComboBox(ComboBox comboBox, object source, string displayMember, string valueMember)
        {
            // The members are set before the source so the list is drawn only once.
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = source;
        }

        /// <summary>
        /// The rows are added one by one rather than bound, so they exist, with their colours,
        /// before the tab is first shown.
        /// </summary>
        private void InitialiseAllergenes()
        {
            DgAllergenes.Rows.Clear();
            foreach (var allergene in _allergenService.GetAllergens())
            {
                DgAllergenes.Rows.Add(allergene.Id, allergene.Allergene);
            }
        }

        #endregion

        #region load method

        private void FindComposantById(int idRecord)
        {
            var composant = _composantService.GetById(idRecord);

            if (composant == null)
            {
                MessageBox.Show("Pas de fiche sous la référence " + idRecord);
                CreateNewRecord();
                return;
            }

            PopulateComposant(idRecord, composant);
        }

        private void PopulateComposant(int idRecord, ComposantModel composant)
        {
            _chargementEnCours = true;

            _composantCharge = composant;
            _composantId = idRecord;
            IdComposant = idRecord;
            AccessibleDescription = idRecord.ToString();
            LblIdComposant.Text = idRecord.ToString();
            LblCurrentProduct.Text = composant.Nom;

            // General
            TxtNom.Text = composant.Nom;
            // A missing type counts as an ingredient.
            SelectionneIndex(CbFood, _typesAliment.FindIndex(t => t.Value == (composant.Food ?? "OUI")));
            SelectionneIndex(CbFamille, _familles.FindIndex(f => f.Id == composant.IdFamille));
            SelectionneIndex(CbMarque, _marques.FindIndex(m => m.Id == composant.IdMarque));
            SelectionneIndex(CbFournisseur, _fournisseurs.FindIndex(f => f.Id == composant.IdFournisseur));
            TxtReferenceFournisseur.Text = composant.ReferenceFournisseur ?? "";
            TxtBarreCode.Text = composant.BarreCode ?? "";
            TxtDlc.Text = (composant.Dlc ?? 0).ToString();
            TxtRemarque.Text = composant.Remarque ?? "";
            ChkIsBio.Checked = composant.IsBio;
            LblDateCreation.Text = FormatDate(composant.DateCreationReelle);
            LblDateUpdateFiche.Text = FormatDate(composant.DateUpdateFiche);
            LblDateUpdatePrix.Text = FormatDate(composant.DateUpdatePrix);
            LblUserModification.Text = $"{composant.UserModification} ({composant.ComputerModification})";

            // Prices: the unit lists depend on the type, so they are filled before being selected.
            RemplirUnites(composant.UniteMesureEntree, composant.UniteMesureSortie);
            AfficheDecimal(TxtQuantiteCalcul, composant.QuantiteCalcul);
            AfficheDecimal(TxtPrixUnitaire, composant.PrixUnitaire);
            AfficheDecimal(TxtVariation, composant.Variation);
            AfficheDecimal(TxtCoefficientTraitement, composant.CoefficientTraitement ?? 0);
            SelectionneIndex(CbTypeCoefficient, _typesTraitement.FindIndex(t => t.Id == (composant.TypeCoefficient ?? 0)));

            // Composition
            TxtComposition.Text = composant.Composition ?? "";
            ChkUnique.Checked = composant.Unique == "OUI";

            // Nutrition values are stored as text, with either decimal separator.
            AfficheDecimal(TxtVnEnergieKj, composant.VnEnergieKj.StringToDecimal());
            AfficheDecimal(TxtVnEnergieKCal, composant.VnEnergieKcal.StringToDecimal());
            AfficheDecimal(TxtVnMatieresGrasses, composant.VnMatieresGrasses.StringToDecimal());
            AfficheDecimal(TxtVnMgAcidesGrasSature, composant.VnMgAcidesGrasSature.StringToDecimal());
            AfficheDecimal(TxtVnMgAcidesGrasMonoinsature, composant.VnMgAcidesGrasMonoinsature.StringToDecimal());
            AfficheDecimal(TxtVnMgAcidesGrasPolyinsature, composant.VnMgAcidesGrasPolyinsature.StringToDecimal());
            AfficheDecimal(TxtVnGlucide, composant.VnGlucide.StringToDecimal());
            AfficheDecimal(TxtVnGlucideSucre, composant.VnGlucideSucre.StringToDecimal());
            AfficheDecimal(TxtVnGlucidePolyols, composant.VnGlucidePolyols.StringToDecimal());
            AfficheDecimal(TxtVnGlucideAmidon, composant.VnGlucideAmidon.StringToDecimal());
            AfficheDecimal(TxtVnFibresAlimentaires, composant.VnFibresAlimentaires.StringToDecimal());
            AfficheDecimal(TxtVnProteines, composant.VnProteines.StringToDecimal());
            AfficheDecimal(TxtVnSel, composant.VnSel.StringToDecimal());
            AfficheDecimal(TxtVnVitamineSelMineraux, composant.VnVitamineSelMineraux.StringToDecimal());
            // Checked by code, so the values are shown as stored and only the boxes are locked.
            ChkCalculAutomatiqueVn.Checked = composant.ChkCalculAutomatiqueVn ?? false;

            AppliqueTypeAliment();
            VerrouilleValeursNutritionnelles(ChkCalculAutomatiqueVn.Checked);
            CalculPrixComposant();
            RechercheAllergenes();

            _chargementEnCours = false;
            _recordChanged = false;
        }

        #endregion

        #region métiers

        /// <summary>
        /// Empties the fields for a new ingredient. The id goes back to 0, so the next save is a
        /// Create; brand, supplier and family take the defaults of the general parameters.
        /// </summary>
        private void CreateNewRecord()
        {
            _chargementEnCours = true;

            _composantCharge = null;
            _composantId = 0;
            IdComposant = 0;
            AccessibleDescription = "0";
            LblIdComposant.Text = "0";
            LblCurrentProduct.Text = "Nouveau composant";

            TxtNom.Text = "";
            SelectionneIndex(CbFood, 0);
            SelectionneIndex(CbFamille, _familles.FindIndex(f => f.Id == GlobalVar.IdFamilleDefaultFichesTechniqueComposants));
            SelectionneIndex(CbMarque, _marques.FindIndex(m => m.Id == GlobalVar.IdMarqueDefaultIngredients));
            SelectionneIndex(CbFournisseur, _fournisseurs.FindIndex(f => f.Id == GlobalVar.IdFournisseurDefaultIngredients));
            TxtReferenceFournisseur.Text = "";
            TxtBarreCode.Text = "";
            TxtDlc.Text = GlobalVar.DefaultNombreJoursDLC.ToString();
            TxtRemarque.Text = "";
            ChkIsBio.Checked = false;
            LblDateCreation.Text = "-";
            LblDateUpdateFiche.Text = "-";
            LblDateUpdatePrix.Text = "-";
            LblUserModification.Text = "-";

            // A new ingredient is bought by the kilo: the price typed is the price of one Kg.
            RemplirUnites("Kg", "g");
            AfficheDecimal(TxtQuantiteCalcul, 1);
            AfficheDecimal(TxtPrixUnitaire, 0);
            AfficheDecimal(TxtVariation, 0);
            AfficheDecimal(TxtCoefficientTraitement, 1);
            SelectionneIndex(CbTypeCoefficient, 0);

            TxtComposition.Text = "";
            ChkUnique.Checked = true;

            foreach (var txt in ChampsValeursNutritionnelles())
            {
                AfficheDecimal(txt, 0);
            }
            ChkCalculAutomatiqueVn.Checked = false;

            AppliqueTypeAliment();
            VerrouilleValeursNutritionnelles(false);
            CalculPrixComposant();
            RechercheAllergenes();

            _chargementEnCours = false;
            _recordChanged = false;
            tabControl1.SelectedTab = TbGeneral;
            TxtNom.Select();
        }

        /// <summary>
        /// Checks, then writes the record: Create for a new one, Update for a changed one (after
        /// the previous version is archived), then the recipes that use it are brought up to date.
        /// Returns the id, or -1 when nothing was saved.
        /// </summary>
        private int SaveRecord()
        {
            // An unchanged record that already exists has nothing to write.
            if (_composantId != 0 && !_recordChanged)
            {
                return _composantId;
            }

            // Each failing check overwrites the message, so only the last one is shown: the name
            // wins over the other checks.
            var correctionText = "";
            if (UniteEntreeSelectionnee() == "" || UniteSortieSelectionnee() == "") correctionText = "Unité de mesure manquante";
            if (IdSelectionne(CbFournisseur, _fournisseurs.Select(f => f.Id).ToList()) == 0) correctionText = "Fournisseur manquant";
            if (IdSelectionne(CbMarque, _marques.Select(m => m.Id).ToList()) == 0) correctionText = "Marque manquante";
            if (IdSelectionne(CbFamille, _familles.Select(f => f.Id).ToList()) == 0) correctionText = "Famille manquante";
            if (TxtNom.Text.Trim().Length == 0) correctionText = "Nom du composant manquant";

            if (correctionText.Length > 0)
            {
                MessageBox.Show(correctionText);
                if (TxtNom.Text.Trim().Length == 0)
                {
                    tabControl1.SelectedTab = TbGeneral;
                    TxtNom.Select();
                }
                return -1;
            }

            // The message form is shown and repainted by hand, because the save blocks the UI
            // thread and it would not paint otherwise.
            var frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours... ";
            frmMessage.Show();
            frmMessage.Refresh();

            if (GlobalVar.IsEnabledLogs)
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")",
                    Environment.GetEnvironmentVariable("COMPUTERNAME"), "DEBUT SAUVEGARDE FrmComposants", "LOG MOD");

            var newRecord = _composantId == 0;
            try
            {
                // Allergens are written in capitals in the name and the composition, as the import
                // and the mass edit do, then the price is computed from the final values.
                ControleAllergenes();
                CalculPrixComposant();
                // As the recipe form does, a missing type of coefficient takes the first one: the
                // recipe lines that copy it accept no empty type.
                if (CbTypeCoefficient.SelectedIndex <= 0) SelectionneIndex(CbTypeCoefficient, 1);

                if (newRecord)
                {
                    // No previous price: the service archives the first price against 0.
                    _composantId = _composantService.Create(MapComposantForInsert(), 0);
                }
                else
                {
                    // The service archives a price change against the previous final price.
                    var ancienPrix = _composantCharge.PrixFinal;
                    var command = MapComposantForUpdate();
                    _composantService.Update(command, ancienPrix);

                    MiseAJourRecettes(command);
                }
            }
            catch (Exception exc)
            {
                frmMessage.Close();
                // A failed insert leaves the id at 0, so the next save tries the insert again.
                if (newRecord) _composantId = 0;
                _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"),
                    $"Save Master Record FAULT Id {_composantId} Nom: {TxtNom.Text.Trim()} - {exc.Message}", Name);
                MessageBox.Show("Erreur lors de l'enregistrement du composant - " + exc.Message);
                return -1;
            }

            if (GlobalVar.IsEnabledLogs)
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")",
                    Environment.GetEnvironmentVariable("COMPUTERNAME"), "FIN SAUVEGARDE FrmComposants", "LOG MOD");

            /* create journal */
            _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"),
                $"Save Master Record SUCCESS Id {_composantId} Nom: {TxtNom.Text.Trim()} NewRecord is {newRecord}", Name);

            /* REFRESH RECORD */
            FindComposantById(_composantId);
            frmMessage.Close();

            // Open recipe sheets refresh the ingredient; the lists reload.
            if (!newRecord)
            {
                _eventService.OnRebuildIngredient(_composantId);
            }
            _eventService.OnUpdateData();

            return _composantId;
        }

        /// <summary>
        /// Recipes keep their own copy of each ingredient (name, composition, price, nutrition...).
        /// The copies are updated, then the recipes using the ingredient are rebuilt, so their
        /// price, label and nutrition values follow the new ingredient.
        /// </summary>
        private void MiseAJourRecettes(UpdateComposantCommand command)
        {
            try
            {
                var lignes = _detailFTIngredientService.GetIngredientByComposantId(command.CompId, false).ToList();
                if (lignes.Any())
                {
                    // The merge flag belongs to each recipe line, and the update by ingredient sets
                    // one value on every line. It is used only when all lines share that value;
                    // otherwise each recipe line is updated on its own and keeps its flag.
                    var fusions = lignes.Select(l => l.IsFusion).Distinct().ToList();
                    if (fusions.Count == 1)
                    {
                        _detailFTIngredientService.UpdateIngredientInRecipes(MapDetailIngredient(command, fusions[0]), false);
                    }
                    else
                    {
                        foreach (var idFiche in lignes.Select(l => l.IdFicheTechnique).Distinct())
                        {
                            _maintenanceSheetService.UpdateDetailIngredient(idFiche, command.CompId, MapDetailIngredientComposant(command));
                        }
                    }

                    if (_composantCharge != null && _composantCharge.IsBio != command.CompIsBio)
                    {
                        _detailFTParametresService.UpdateIsBio(command.CompId, command.CompIsBio);
                    }

                    _rebuildService.RebuildIngredient(command.CompId, "NON");
                }

                // Packaging lines are looked up by the service itself; without any, nothing is
                // written.
                _detailFtLogistiqueService.UpdateLogistiqueInRecipe(MapLogistique(command));
                _rebuildService.RebuildLogistic(command.CompId).GetAwaiter().GetResult();
            }
            catch (Exception exc)
            {
                // The ingredient itself is saved at this point; only the recipes are behind.
                _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"),
                    $"MiseAJourRecettes FAULT Id {command.CompId} - {exc.Message}", Name);
                MessageBox.Show("Le composant est sauvegardé, mais la mise à jour des recettes a échoué - " + exc.Message);
            }
        }

        /// <summary>
        /// Final price from the service (unit price, quantity, coefficient, input unit, discount);
        /// the price without discount is the same calculation with no discount.
        /// </summary>
        private void CalculPrixComposant()
        {
            var prixUnitaire = TxtPrixUnitaire.Value;
            var quantite = TxtQuantiteCalcul.Value;
            var coefficient = TxtCoefficientTraitement.Value;
            var remise = TxtVariation.Value;
            var unite = UniteEntreeSelectionnee();

            _prixBrutCalcule = _composantService.CalculPrixComposant(prixUnitaire, quantite, coefficient, unite, 0);
            _prixFinalCalcule = _composantService.CalculPrixComposant(prixUnitaire, quantite, coefficient, unite, remise);

            var uniteCalcul = UniteDuPrix(unite);
            LblPrixBrut.Text = _prixBrutCalcule.ToString(FormatPrix) + " € / " + uniteCalcul;
            LblPrixFinal.Text = _prixFinalCalcule.ToString(FormatPrix) + " € / " + uniteCalcul;
            LblAvertissementPrix.Text = _prixFinalCalcule == 0
                ? "Attention : prix final à zéro (prix, quantité ou unité manquant)"
                : "";
        }

        /// <summary>
        /// The price is given per gram or millilitre for Kg and Lt, per piece otherwise.
        /// </summary>
        private static string UniteDuPrix(string uniteEntree)
        {
            switch (uniteEntree)
            {
                case "Kg": return "g";
                case "Lt": return "ml";
                default: return uniteEntree;
            }
        }

        /// <summary>
        /// Allergen words of the name and of the composition are written in capitals.
        /// </summary>
        private void ControleAllergenes()
        {
            if (TxtNom.Text.Trim().Length > 0)
                TxtNom.Text = _allergenService.CheckAllergenes(TxtNom.Text.Trim()).Trim();
            if (TxtComposition.Text.Trim().Length > 0)
                TxtComposition.Text = _allergenService.CheckAllergenes(TxtComposition.Text.Trim()).Trim();
            RechercheAllergenes();
        }

        /// <summary>
        /// Highlights the allergens found in the name and the composition. The service answers
        /// with two-digit numbers, e.g. "0107", compared with the allergen ids as the recipe sheet
        /// does. The search is case-sensitive, so the text is also searched in lower case.
        /// </summary>
        private void RechercheAllergenes()
        {
            var texte = $"{TxtNom.Text} {TxtComposition.Text}";
            var codes = _allergenService.RechercheAllergenesDansEtiquette(texte + " " + texte.ToLower());

            var ids = new HashSet<int>();
            for (var x = 0; x + 1 < codes.Length; x += 2)
            {
                ids.Add(Convert.ToInt32(codes.Substring(x, 2)));
            }

            var noms = new List<string>();
            foreach (DataGridViewRow row in DgAllergenes.Rows)
            {
                var trouve = ids.Contains(Convert.ToInt32(row.Cells[ColIdAllergene.Index].Value));
                // The selection keeps the same colours, so a selected row still shows whether it
                // was found.
                row.DefaultCellStyle.BackColor = trouve ? Color.Yellow : Color.White;
                row.DefaultCellStyle.SelectionBackColor = row.DefaultCellStyle.BackColor;
                row.DefaultCellStyle.SelectionForeColor = Color.Black;
                if (trouve) noms.Add(Convert.ToString(row.Cells[ColAllergene.Index].Value));
            }
            DgAllergenes.ClearSelection();

            LblAllergenesDetectes.Text = noms.Count == 0
                ? "Aucun allergène détecté"
                : "Allergènes détectés : " + string.Join(", ", noms);
        }

        /// <summary>
        /// Fills the unit lists for the selected type and selects the given units. A stored unit
        /// that is not in the list (an older spelling, or a piece on an ingredient) is added, so it
        /// is kept as it is.
        /// </summary>
        private void RemplirUnites(string uniteEntree, string uniteSortie)
        {
            var isIngredient = TypeAlimentSelectionne() == "OUI";
            RemplirUnite(CbUniteMesureEntree, isIngredient ? UnitesEntreeIngredient : UnitesEmballage, uniteEntree);
            RemplirUnite(CbUniteMesureSortie, isIngredient ? UnitesSortieIngredient : UnitesEmballage, uniteSortie);
        }

        private static void RemplirUnite(ComboBox comboBox, string[] unites, string unite)
        {
            var valeur = string.IsNullOrWhiteSpace(unite) ? "" : UniteMesureHelper.Convert(unite.Trim());
            comboBox.Items.Clear();
            comboBox.Items.AddRange(unites.Cast<object>().ToArray());
            if (valeur != "" && !unites.Contains(valeur))
            {
                comboBox.Items.Add(valeur);
            }
            comboBox.SelectedIndex = valeur == "" ? 0 : comboBox.Items.IndexOf(valeur);
        }

        /// <summary>
        /// A packaging has no nutrition values, and the nutrition title follows the output unit.
        /// </summary>
        private void AppliqueTypeAliment()
        {
            var isIngredient = TypeAlimentSelectionne() == "OUI";
            GpValeurNutritionnelle.Enabled = isIngredient;
            ChkCalculAutomatiqueVn.Enabled = isIngredient;
            GpValeurNutritionnelle.Text = UniteSortieSelectionnee() == "ml"
                ? "Valeurs nutritionnelles (/100ml)"
                : "Valeurs nutritionnelles (/100g)";
        }

        /// <summary>
        /// While the automatic calculation is on, the nutrition values and the coefficient they
        /// were scaled with are read-only, as in the mass edit.
        /// </summary>
        private void VerrouilleValeursNutritionnelles(bool verrouille)
        {
            foreach (var txt in ChampsValeursNutritionnelles())
            {
                txt.ReadOnly = verrouille;
                txt.BackColor = verrouille ? SystemColors.Control : SystemColors.Window;
            }
            TxtCoefficientTraitement.ReadOnly = verrouille;
            TxtCoefficientTraitement.BackColor = verrouille ? SystemColors.Control : SystemColors.Window;
        }

        /// <summary>
        /// Asks before losing changes; true when the form may be left.
        /// </summary>
        private bool ConfirmeAbandonModifications()
        {
            if (!_recordChanged)
            {
                return true;
            }

            DialogResult reply = MessageBox.Show("Êtes-vous sûr de vouloir quitter cette fiche ?", "Modifications",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            return reply == DialogResult.Yes;
        }

        #endregion

        #region mapping

        private InsertComposantCommand MapComposantForInsert()
        {
            return new InsertComposantCommand
            {
                CompFood = TypeAlimentSelectionne(),
                CompNom = TxtNom.Text.Trim(),
                CompIdMarque = IdSelectionne(CbMarque, _marques.Select(m => m.Id).ToList()),
                CompIdFamille = IdSelectionne(CbFamille, _familles.Select(f => f.Id).ToList()),
                CompIdFournisseur = IdSelectionne(CbFournisseur, _fournisseurs.Select(f => f.Id).ToList()),
                NomMarque = CbMarque.Text,
                NomFamille = CbFamille.Text,
                NomFournisseur = CbFournisseur.Text,
                CompDlc = LectureEntier(TxtDlc),
                CompReferenceFournisseur = TxtReferenceFournisseur.Text.Trim(),
                CompBarreCode = TxtBarreCode.Text.Trim(),
                CompUniteMesureEntree = UniteEntreeSelectionnee(),
                CompUniteMesureSortie = UniteSortieSelectionnee(),
                CompQuantiteCalcul = TxtQuantiteCalcul.Value,
                CompPrixUnitaire = TxtPrixUnitaire.Value,
                CompPrixBrut = Math.Round(_prixBrutCalcule, 6),
                CompVariation = TxtVariation.Value,
                CompPrixFinal = Math.Round(_prixFinalCalcule, 6),
                CompComposition = TxtComposition.Text.Trim(),
                CompRemarque = TxtRemarque.Text.Trim(),
                CompDateCreation = DateTime.Now,
                CompDateUpdateFiche = DateTime.Now,
                CompDateUpdatePrix = DateTime.Now,
                CompDateCreationReelle = DateTime.Now,
                CompDateModificationMachine = DateTime.Now,
                CompUserModification = Tronque(MyUser.Nom, 35),
                CompComputerModification = Tronque(Environment.MachineName, 35),
                CompUnique = ChkUnique.Checked ? "OUI" : "NON",
                CompVnEnergieKj = ValeurNutritionnelle(TxtVnEnergieKj),
                CompVnEnergieKcal = ValeurNutritionnelle(TxtVnEnergieKCal),
                CompVnMatieresGrasses = ValeurNutritionnelle(TxtVnMatieresGrasses),
                CompVnMgAcidesGrasSature = ValeurNutritionnelle(TxtVnMgAcidesGrasSature),
                CompVnMgAcidesGrasMonoinsature = ValeurNutritionnelle(TxtVnMgAcidesGrasMonoinsature),
                CompVnMgAcidesGrasPolyinsature = ValeurNutritionnelle(TxtVnMgAcidesGrasPolyinsature),
                CompVnGlucide = ValeurNutritionnelle(TxtVnGlucide),
                CompVnGlucideSucre = ValeurNutritionnelle(TxtVnGlucideSucre),
                CompVnGlucidePolyols = ValeurNutritionnelle(TxtVnGlucidePolyols),
                CompVnGlucideAmidon = ValeurNutritionnelle(TxtVnGlucideAmidon),
                CompVnFibresAlimentaires = ValeurNutritionnelle(TxtVnFibresAlimentaires),
                CompVnProteines = ValeurNutritionnelle(TxtVnProteines),
                CompVnSel = ValeurNutritionnelle(TxtVnSel),
                CompVnVitamineSelMineraux = ValeurNutritionnelle(TxtVnVitamineSelMineraux),
                CompCoefficientTraitement = Math.Round(TxtCoefficientTraitement.Value, 2),
                CompTypeCoefficient = TypeCoefficientSelectionne(),
                NomCoefficient = TypeCoefficientSelectionne() == null ? null : CbTypeCoefficient.Text,
                CompChkCalculAutomatiqueVn = ChkCalculAutomatiqueVn.Checked,
                CompIsBio = ChkIsBio.Checked,
                CompRecordLockBy = Tronque(LblUserProgramme.Text, 35),
                CompRecordLockTime = DateTime.Now
            };
        }

        /// <summary>
        /// Same fields as the insert plus CompId, without the creation dates and the lock. The
        /// price date moves only when the price changed.
        /// </summary>
        private UpdateComposantCommand MapComposantForUpdate()
        {
            return new UpdateComposantCommand
            {
                CompId = _composantId,
                CompFood = TypeAlimentSelectionne(),
                CompNom = TxtNom.Text.Trim(),
                CompIdMarque = IdSelectionne(CbMarque, _marques.Select(m => m.Id).ToList()),
                CompIdFamille = IdSelectionne(CbFamille, _familles.Select(f => f.Id).ToList()),
                CompIdFournisseur = IdSelectionne(CbFournisseur, _fournisseurs.Select(f => f.Id).ToList()),
                NomMarque = CbMarque.Text,
                NomFamille = CbFamille.Text,
                NomFournisseur = CbFournisseur.Text,
                CompDlc = LectureEntier(TxtDlc),
                CompReferenceFournisseur = TxtReferenceFournisseur.Text.Trim(),
                CompBarreCode = TxtBarreCode.Text.Trim(),
                CompUniteMesureEntree = UniteEntreeSelectionnee(),
                CompUniteMesureSortie = UniteSortieSelectionnee(),
                CompQuantiteCalcul = TxtQuantiteCalcul.Value,
                CompPrixUnitaire = TxtPrixUnitaire.Value,
                CompPrixBrut = Math.Round(_prixBrutCalcule, 6),
                CompVariation = TxtVariation.Value,
                CompPrixFinal = Math.Round(_prixFinalCalcule, 6),
                CompComposition = TxtComposition.Text.Trim(),
                CompRemarque = TxtRemarque.Text.Trim(),
                CompDateUpdateFiche = DateTime.Now,
                CompDateUpdatePrix = PrixModifie() ? DateTime.Now : _composantCharge.DateUpdatePrix,
                CompDateModificationMachine = DateTime.Now,
                CompUserModification = Tronque(MyUser.Nom, 35),
                CompComputerModification = Tronque(Environment.MachineName, 35),
                CompUnique = ChkUnique.Checked ? "OUI" : "NON",
                CompVnEnergieKj = ValeurNutritionnelle(TxtVnEnergieKj),
                CompVnEnergieKcal = ValeurNutritionnelle(TxtVnEnergieKCal),
                CompVnMatieresGrasses = ValeurNutritionnelle(TxtVnMatieresGrasses),
                CompVnMgAcidesGrasSature = ValeurNutritionnelle(TxtVnMgAcidesGrasSature),
                CompVnMgAcidesGrasMonoinsature = ValeurNutritionnelle(TxtVnMgAcidesGrasMonoinsature),
                CompVnMgAcidesGrasPolyinsature = ValeurNutritionnelle(TxtVnMgAcidesGrasPolyinsature),
                CompVnGlucide = ValeurNutritionnelle(TxtVnGlucide),
                CompVnGlucideSucre = ValeurNutritionnelle(TxtVnGlucideSucre),
                CompVnGlucidePolyols = ValeurNutritionnelle(TxtVnGlucidePolyols),
                CompVnGlucideAmidon = ValeurNutritionnelle(TxtVnGlucideAmidon),
                CompVnFibresAlimentaires = ValeurNutritionnelle(TxtVnFibresAlimentaires),
                CompVnProteines = ValeurNutritionnelle(TxtVnProteines),
                CompVnSel = ValeurNutritionnelle(TxtVnSel),
                CompVnVitamineSelMineraux = ValeurNutritionnelle(TxtVnVitamineSelMineraux),
                CompCoefficientTraitement = Math.Round(TxtCoefficientTraitement.Value, 2),
                CompTypeCoefficient = TypeCoefficientSelectionne(),
                NomCoefficient = TypeCoefficientSelectionne() == null ? null : CbTypeCoefficient.Text,
                CompChkCalculAutomatiqueVn = ChkCalculAutomatiqueVn.Checked,
                CompIsBio = ChkIsBio.Checked
            };
        }

        private UpdateDetailIngredientCommand MapDetailIngredient(UpdateComposantCommand command, bool isFusion)
        {
            return new UpdateDetailIngredientCommand
            {
                Id = command.CompId,
                Nom = command.CompNom,
                Composition = command.CompComposition,
                BrandId = command.CompIdMarque,
                SupplierId = command.CompIdFournisseur,
                PrixFinal = command.CompPrixFinal,
                Unique = command.CompUnique,
                Food = command.CompFood,
                Remarque = command.CompRemarque,
                VnEnergieKj = command.CompVnEnergieKj,
                VnEnergieKCal = command.CompVnEnergieKcal,
                VnMatieresGrasses = command.CompVnMatieresGrasses,
                VnMgAcidesGrasSature = command.CompVnMgAcidesGrasSature,
                VnMgAcidesGrasMonoinsature = command.CompVnMgAcidesGrasMonoinsature,
                VnMgAcidesGrasPolyinsature = command.CompVnMgAcidesGrasPolyinsature,
                VnGlucide = command.CompVnGlucide,
                VnGlucideSucre = command.CompVnGlucideSucre,
                VnGlucidePolyols = command.CompVnGlucidePolyols,
                VnGlucideAmidon = command.CompVnGlucideAmidon,
                VnFibresAlimentaires = command.CompVnFibresAlimentaires,
                VnVitamineSelMineraux = command.CompVnVitamineSelMineraux,
                VnProteines = command.CompVnProteines,
                VnSel = command.CompVnSel,
                CoefficientTraitement = command.CompCoefficientTraitement ?? 0,
                TypeCoefficient = command.CompTypeCoefficient ?? 0,
                UniteMesureSortie = command.CompUniteMesureSortie,
                IsBio = command.CompIsBio,
                IsFusion = isFusion
            };
        }

        private UpdateIngredientDetailComposantCommand MapDetailIngredientComposant(UpdateComposantCommand command)
        {
            return new UpdateIngredientDetailComposantCommand
            {
                Composition = command.CompComposition,
                Nom = command.CompNom,
                IdMarque = command.CompIdMarque,
                IdFournisseur = command.CompIdFournisseur,
                Unique = command.CompUnique,
                IsBio = command.CompIsBio,
                UniteMesureSortie = command.CompUniteMesureSortie,
                // Read back by the service with Convert.ToDecimal, in the current culture.
                PrixFinal = command.CompPrixFinal.ToString(CultureInfo.CurrentCulture),
                CoefficientTraitement = command.CompCoefficientTraitement,
                TypeCoefficient = command.CompTypeCoefficient,
                VnEnergieKj = command.CompVnEnergieKj,
                VnEnergieKCal = command.CompVnEnergieKcal,
                VnMatieresGrasses = command.CompVnMatieresGrasses,
                VnMgAcidesGrasSature = command.CompVnMgAcidesGrasSature,
                VnMgAcidesGrasMonoinsature = command.CompVnMgAcidesGrasMonoinsature,
                VnMgAcidesGrasPolyinsature = command.CompVnMgAcidesGrasPolyinsature,
                VnGlucide = command.CompVnGlucide,
                VnGlucideSucre = command.CompVnGlucideSucre,
                VnGlucidePolyols = command.CompVnGlucidePolyols,
                VnGlucideAmidon = command.CompVnGlucideAmidon,
                VnFibresAlimentaires = command.CompVnFibresAlimentaires,
                VnProteines = command.CompVnProteines,
                VnSel = command.CompVnSel,
                VnVitamineSelMineraux = command.CompVnVitamineSelMineraux
            };
        }

        private static UpdateLogistiqueCommand MapLogistique(UpdateComposantCommand command)
        {
            return new UpdateLogistiqueCommand
            {
                Id = command.CompId,
                Nom = command.CompNom,
                Composition = command.CompComposition,
                BrandId = command.CompIdMarque,
                SupplierId = command.CompIdFournisseur,
                PrixFinal = command.CompPrixFinal,
                Unique = command.CompUnique,
                Food = command.CompFood,
                Remarque = command.CompRemarque
            };
        }

        #endregion

        #region helpers

        private DecimalTextBox[] ChampsValeursNutritionnelles()
        {
            return new[]
            {
                TxtVnEnergieKj, TxtVnEnergieKCal, TxtVnMatieresGrasses, TxtVnMgAcidesGrasSature,
                TxtVnMgAcidesGrasMonoinsature, TxtVnMgAcidesGrasPolyinsature, TxtVnGlucide,
                TxtVnGlucideSucre, TxtVnGlucidePolyols, TxtVnGlucideAmidon, TxtVnFibresAlimentaires,
                TxtVnProteines, TxtVnSel, TxtVnVitamineSelMineraux
            };
        }

        /// <summary>
        /// Shows a stored value without the trailing zeros of its database scale, e.g. 12.500000
        /// shows as 12,5 in French.
        /// </summary>
        private static void AfficheDecimal(DecimalTextBox txt, decimal valeur)
        {
            txt.Value = decimal.Parse(valeur.ToString("0.######", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Nutrition values are stored as text of at most 10 characters, rounded to three decimals.
        /// </summary>
        private static string ValeurNutritionnelle(DecimalTextBox txt)
        {
            return Math.Round(txt.Value, 3).ToString("0.###", CultureInfo.CurrentCulture);
        }

        private static int LectureEntier(TextBox txt)
        {
            return int.TryParse(txt.Text.Trim(), out var valeur) ? valeur : 0;
        }

        private static string Tronque(string texte, int longueur)
        {
            texte ??= "";
            return texte.Length > longueur ? texte.Substring(0, longueur) : texte;
        }

        private static string FormatDate(DateTime date)
        {
            return date == DateTime.MinValue ? "-" : date.ToString("dd/MM/yyyy HH:mm");
        }

        /// <summary>
        /// Selects an index, or the placeholder (index 0) when the value was not found.
        /// </summary>
        private static void SelectionneIndex(ComboBox comboBox, int index)
        {
            if (comboBox.Items.Count == 0) return;
            comboBox.SelectedIndex = index < 0 || index >= comboBox.Items.Count ? 0 : index;
        }

        /// <summary>
        /// Id of the selected entry, 0 for the placeholder or no selection.
        /// </summary>
        private static int IdSelectionne(ComboBox comboBox, List<int> ids)
        {
            var index = comboBox.SelectedIndex;
            return index < 0 || index >= ids.Count ? 0 : ids[index];
        }

        private string TypeAlimentSelectionne()
        {
            var index = CbFood.SelectedIndex;
            return index < 0 || index >= _typesAliment.Count ? "OUI" : _typesAliment[index].Value;
        }

        private int? TypeCoefficientSelectionne()
        {
            var id = IdSelectionne(CbTypeCoefficient, _typesTraitement.Select(t => t.Id).ToList());
            return id == 0 ? null : id;
        }

        private string UniteEntreeSelectionnee()
        {
            return CbUniteMesureEntree.SelectedItem?.ToString() ?? "";
        }

        private string UniteSortieSelectionnee()
        {
            return CbUniteMesureSortie.SelectedItem?.ToString() ?? "";
        }

        /// <summary>
        /// Compared at the database scale (six decimals), so a price that only differs by the
        /// rounding of the stored value does not count as changed.
        /// </summary>
        private bool PrixModifie()
        {
            if (_composantCharge == null) return true;
            return Math.Round(_prixFinalCalcule, 6) != Math.Round(_composantCharge.PrixFinal, 6)
                || TxtPrixUnitaire.Value != _composantCharge.PrixUnitaire;
        }

        #endregion

        #region events

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        private void BtnNouveauRecord_Click(object sender, EventArgs e)
        {
            if (!ConfirmeAbandonModifications()) return;
            CreateNewRecord();
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when a change has set the unsaved-changes flag.
            if (!ConfirmeAbandonModifications()) return;
            _fermetureConfirmee = true;

            // Hosted in FrmPanel, quitting closes the whole window, list included.
            if (BackBtn.Visible)
            {
                _eventService.OnWindowClosing();
            }
            _listePrevenue = true;
            _eventService.OnPoppedFormClosed();
            Close();
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            if (!ConfirmeAbandonModifications()) return;
            _fermetureConfirmee = true;
            _listePrevenue = true;

            // The list is notified before Close, while this form's state is still intact; FrmPanel
            // disposes this form when it shows the list again.
            BackToList?.Invoke();
            if (!IsDisposed)
            {
                Close();
            }
        }

        /// <summary>
        /// Closing by the window's own button asks like the Quitter button, and the lists are
        /// refreshed once.
        /// </summary>
        private void FrmComposants_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_fermetureConfirmee && e.CloseReason == CloseReason.UserClosing && !ConfirmeAbandonModifications())
            {
                e.Cancel = true;
                return;
            }

            if (!_listePrevenue)
            {
                _listePrevenue = true;
                _eventService.OnPoppedFormClosed();
            }
        }

        /// <summary>
        /// F8 starts a new record and F10 saves, as in the other record editors.
        /// </summary>
        private void FrmComposants_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                BtnNouveauRecord_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F10)
            {
                SaveRecord();
                e.Handled = true;
            }
        }

        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;
        }

        private void TxtNom_TextChanged(object sender, EventArgs e)
        {
            LblCurrentProduct.Text = TxtNom.Text;
            Txt_TextChanged(sender, e);
        }

        private void Cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;
        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;
        }

        private void TxtPrix_TextChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;
            CalculPrixComposant();
        }

        private void CbUniteMesureEntree_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;
            CalculPrixComposant();
        }

        private void CbUniteMesureSortie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;
            AppliqueTypeAliment();
        }

        /// <summary>
        /// Changing between ingredient and packaging changes the units that make sense: the lists
        /// are filled again, keeping the current units when they still apply.
        /// </summary>
        private void CbFood_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;

            _chargementEnCours = true;
            var isIngredient = TypeAlimentSelectionne() == "OUI";
            var uniteEntree = UniteEntreeSelectionnee();
            var uniteSortie = UniteSortieSelectionnee();
            RemplirUnites(
                (isIngredient ? UnitesEntreeIngredient : UnitesEmballage).Contains(uniteEntree) ? uniteEntree : "",
                (isIngredient ? UnitesSortieIngredient : UnitesEmballage).Contains(uniteSortie) ? uniteSortie : "");
            _chargementEnCours = false;

            AppliqueTypeAliment();
            CalculPrixComposant();
        }

        /// <summary>
        /// A composition means the ingredient is not a single ingredient; the box stays editable.
        /// </summary>
        private void TxtComposition_TextChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;
            ChkUnique.Checked = TxtComposition.Text.Trim().Length == 0;
        }

        private void TxtComposition_Leave(object sender, EventArgs e)
        {
            RechercheAllergenes();
        }

        private void BtnControleAllergenes_Click(object sender, EventArgs e)
        {
            ControleAllergenes();
        }

        /// <summary>
        /// Turning the automatic calculation on scales every nutrition value by the treatment
        /// coefficient and locks them; turning it off scales them back, as the mass edit does.
        /// </summary>
        private void ChkCalculAutomatiqueVn_CheckedChanged(object sender, EventArgs e)
        {
            if (_chargementEnCours) return;
            _recordChanged = true;

            var coefficient = TxtCoefficientTraitement.Value;
            _chargementEnCours = true;
            foreach (var txt in ChampsValeursNutritionnelles())
            {
                AfficheDecimal(txt, _valeurNutritionnelleService.GetAjustementParCoefficient(txt.Value, coefficient, ChkCalculAutomatiqueVn.Checked));
            }
            _chargementEnCours = false;

            VerrouilleValeursNutritionnelles(ChkCalculAutomatiqueVn.Checked);
        }

        /// <summary>
        /// Enter moves to the next field in single-line boxes.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl((Control)sender, true, true, true, true);
                e.SuppressKeyPress = true;  // Supprime le signal sonore
            }
        }

        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys (Backspace...) are accepted.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;
            txtSender.BackColor = Color.LightBlue;
            txtSender.SelectionStart = 0;
            txtSender.SelectionLength = txtSender.Text.Length;
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == TbComposition)
            {
                RechercheAllergenes();
            }
        }

        #endregion
    }
}
