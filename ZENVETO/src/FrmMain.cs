/*
 * Runs the main menu window. On load it reads per-user registry settings into GlobalVar, builds
 * the SQL connection string, runs the update check, checks the licence and module access, and
 * shows the login dialog. After login it either opens the site-only window modally, or registers
 * the session, copies the general parameters into GlobalVar and prepares the section panels. Icons
 * and links on the left half switch which of six panels on the right half is visible. Links inside
 * those panels resolve other forms from SingleInstanceManagerWinForm.ServiceProvider and show
 * them. A 30-second timer repeats the session check, a 1-second timer refreshes the clock, and
 * closing deletes temporary PDFs and reports the session end.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using System.Data;
using System.Diagnostics;
using ZENVETO.Interfaces;
using ZENVETO.Models;
using ZENVETO.Services;

namespace ZENVETO
{
    public partial class FrmMain : Form
    {
        #region Variables

        #region private
        /// <summary>
        /// Used only to count the stored recipes in ReadAccessModule; the count goes to
        /// GlobalVar.UserRecipes.
        /// </summary>
        private readonly IFicheTechniqueService _torteVanService;
        private readonly IZaltariaLicence _licenceService;
        /// <summary>
        /// Fetched once in the constructor. LoadParametreGeneral and the "FAILED" licence branch
        /// read this same instance, not a fresh copy from the service.
        /// </summary>
        private readonly ParamGenModel _parametresGeneraux;
        private readonly ICryptoPwdService _cryptoService;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        private readonly IZaltariaUserSession _userSessionService;
        private readonly IReadWriteData _readWriteData;
        private readonly IEventService _eventService;
        private readonly IFormsService _formsService;
        private readonly IJnxService _jnxService;
        /// <summary>
        /// Text placed before the user's level in the refusal message of the two Excel export
        /// links.
        /// </summary>
        private string MessageLevel = "";
        #endregion
        #region Translate
        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// Receives its services through dependency injection. It stores them and reads the general
        /// parameters before InitializeComponent, so a failure in that read happens before any
        /// control is created.
        /// </summary>
        public FrmMain(IFicheTechniqueService torteVanService,
            ICryptoPwdService cryptoPwdService,
            IZaltariaLicence licenceService,
            IZaltariaUserSession userSessionService,
            IParametreGenerauxService parametresGenerauxService,
            IReadWriteData readWriteData,
            IEventService eventService,
            IFormsService formsService,
            IJnxService jnxService
            )
        {
            _parametresGenerauxService = parametresGenerauxService;
            _cryptoService = cryptoPwdService;
            _torteVanService = torteVanService;
            _licenceService = licenceService;
            _userSessionService = userSessionService;
            // The only call to the parameters service in this form; every later use goes through
            // the _parametresGeneraux field.
            _parametresGeneraux = _parametresGenerauxService.Get();
            _readWriteData = readWriteData;
            _eventService = eventService;
            _formsService = formsService;
            _jnxService = jnxService;
            InitializeComponent();
        }

        #endregion

        #region Chargement
        /// <summary>
        /// Set to true when the single command-line argument is exactly "SITE". After login it is
        /// OR-ed with MyUser.SiteOnly to choose the site-only window instead of the main menu.
        /// </summary>
        private bool DirectSite = false;


        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Fills GlobalVar.ComputerId before anything else in loading runs, including the
            // licence and session calls below.
            GetOrCreateComputerId();
            GlobalVar.ApplicationVersion = Application.ProductVersion;
            // The title is rebuilt at each start from the current year and
            // Application.ProductVersion, so it follows the running build without edits.
            GlobalVar.StringCompany = "ZENVETO - © TALDATEC (2018 - " + DateTime.Now.ToString("yyyy") + ") - v." + GlobalVar.ApplicationVersion;
            // GetCommandLineArgs puts the executable path at index 0. A GetUpperBound(0) of 1
            // therefore means exactly one user argument; for example "prog.exe SITE" gives a
            // length of 2 and an upper bound of 1. No argument, or two or more, skips both checks.
            string[] args = Environment.GetCommandLineArgs();
            Text = GlobalVar.StringCompany;
            if (args.GetUpperBound(0) == 1)
            {
                // The comparison is case-sensitive, so "site" does not select site mode, unlike
                // the "F" check below, which accepts both cases.
                if (args[1].ToString() == "SITE")
                {
                    DirectSite = true;

                }

                // Setup mode. It shows only the local parameters dialog and then ends the
                // application, without a connection string, update check, licence check or login.
                // The non-short-circuit | evaluates both comparisons, which has no side effect
                // here.
                if (args[1].ToString() == "F" | args[1].ToString() == "f")
                {
                    PnlGestion.Visible = false;
                    PnlFichiers.Visible = false;
                    PnlParamatres.Visible = false;
                    PnlSite.Visible = false;
                    Hide();
                    // The static _FirstLoading flag is set on the class after resolving and before
                    // ShowDialog. It therefore applies to the dialog opened on the next line.
                    FrmParametresLocaux frmP = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmParametresLocaux>();
                    FrmParametresLocaux._FirstLoading = true;
                    Hide();
                    frmP.ShowDialog();
                    // Application.Exit does not stop the current method, so the return is what
                    // keeps the rest of Load from running.
                    Application.Exit();
                    return;
                }
            }
            // Overrides the designer's 1924x930 client size and its splitter distance of 319. The
            // width left for the panels is set here at run time.
            Size = new Size(1297, 800);
            splitContainer1.SplitterDistance = 275;
            // Must run before ConnexionSoftware, the update check and ReadAccessModule. It fills
            // the server, database, port, timeout, credentials and IdCustomer that they read from
            // GlobalVar.
            LoadParametresLocaux();
            // The connection string is built only when the registry "Place" value is the string
            // "False"; otherwise GlobalVar.ConnexionDB keeps whatever value it had.
            ConnexionSoftware(GlobalVar.SqlDataBaseName);
            // Any non-empty result from the update check ends Load here, before the status label,
            // the licence check and the login dialog.
            if (_readWriteData.CheckUpdate("V_VersionZenveto", "Zenveto.exe Zenveto") != "")
                return;
            // For example, IdCustomer "42", server "SRV" and database "DB" show as "(42) SRV/DB".
            LblServerName.Text = "(" + GlobalVar.IdCustomer + ") " + GlobalVar.SqlServerName + "/" + GlobalVar.SqlDataBaseName;
            // When this returns false, ReadAccessModule has already shown its message and called
            // Application.Exit; the return only stops the rest of Load.
            if (!ReadAccessModule())
                return;
            // The static _LblDossier is set on the class after the form is resolved and before
            // ShowDialog, so the login dialog shows the current database name.
            FrmLogin frmLogin = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmLogin>();
            FrmLogin._LblDossier = GlobalVar.SqlDataBaseName;
            frmLogin.ShowDialog();
            // Close is called after the modal dialog returns, so the login form is released before
            // the chosen window opens.
            frmLogin.Close();
            // MyUser.SiteOnly is read only after the login dialog has closed. Either flag sends
            // the user to the modal site window, and Load then ends without the session check, the
            // general parameters or InitPanels.
            if (DirectSite | MyUser.SiteOnly)
            {
                FrmMainSite OpenFrm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmMainSite>();
                OpenFrm.ShowDialog();
            }
            else
            {
                // A negative result means the session service refuses another open program, for
                // example when the user limit for this customer is reached. Zero or more continues
                // loading.
                int StateConnexion = _userSessionService.CheckOpeningProgram(GlobalVar.IdCustomer, ProductName, Name, Application.ProductVersion);
                if (StateConnexion < 0)
                {
                    MessageBox.Show("Nombre d'utilisateurs maximum atteint.");
                    Application.Exit();
                    return;
                }

                // InitializeComponent has already enabled this timer, so this line has no effect
                // when it is already running. Its ticks repeat the same session check every 30
                // seconds.
                TimerTorviZa.Enabled = true;
                // Copies the general parameters into GlobalVar only on the main-menu path; the
                // site-only path above never reaches this line.
                LoadParametreGeneral();
                // Shows the user's name followed by the numeric level in parentheses, for example
                // "name (100)".
                LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
                LblVersion.Text = GlobalVar.ApplicationVersion;

                // Runs last, so every panel stays hidden until the user picks a section on the
                // left.
                InitPanels();
            }
        }

        /// <summary>
        /// Gives each Windows user profile a persistent GUID. Registry.GetValue returns null when
        /// either the key or the value is missing. SetValue creates the key if needed and stores
        /// the Guid as its string form, which the else branch later parses back. A stored value
        /// that is not a GUID makes the Guid constructor throw a FormatException.
        /// </summary>
        private void GetOrCreateComputerId()
        {
            const string keyPath = @"HKEY_CURRENT_USER\SOFTWARE\Zenveto";
            const string valueName = "Computer_Id";
            var id = Registry.GetValue(keyPath, valueName, null);
            if (id == null)
            {
                var guid = Guid.NewGuid();
                Registry.SetValue(keyPath, valueName, guid);
                GlobalVar.ComputerId = guid;
            }
            else
            {
                GlobalVar.ComputerId = new Guid(id.ToString());
            }
        }

        private void InitPanels()
        {
            // Docking all six panels with Fill stacks them over the whole right half and discards
            // their designer positions. The section handlers therefore have to keep at most one
            // panel visible at a time.
            PnlGestion.Dock = DockStyle.Fill;
            PnlFichiers.Dock = DockStyle.Fill;
            PnlParamatres.Dock = DockStyle.Fill;
            PnlSite.Dock = DockStyle.Fill;
            PnlTracabilite.Dock = DockStyle.Fill;
            PnlSorties.Dock = DockStyle.Fill;
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;

            // Levels above 99 keep the user-management link; for example 100 sees it and 99 does
            // not. The click handler repeats the same test.
            if (MyUser.Level > 99)
            {
                HLUtilisateurs.Text = "- Utilisateurs";
            }
            else
            {
                HLUtilisateurs.Visible = false;
            }
        }

        /// <summary>
        /// Stopping the timer first prevents another tick from firing while the check or its
        /// message box is still open. Any exception from the check, such as a lost connection, is
        /// treated like a refusal and ends the process.
        /// </summary>
        private void TimerTorviZa_Tick(object sender, EventArgs e)
        {
            TimerTorviZa.Stop();
            try
            {
                if (_userSessionService.CheckOpeningProgram(GlobalVar.IdCustomer, ProductName, Name, Application.ProductVersion) < 0)
                {
                    MessageBox.Show("Nombre d'utilisateurs maximum atteint.");
                    // Environment.Exit ends the process at once with code 1 instead of going
                    // through the normal form closing.
                    Environment.Exit(1);
                }
            }
            catch
            {
                Environment.Exit(1);
            }
            // Reached only when the check passes, so the timer is restarted only for an accepted
            // session.
            TimerTorviZa.Start();
        }
        /// <summary>
        /// Builds the SQL Server connection string from the values loaded from the registry. For
        /// example, server "SRV", port 1433, database "DB" and timeout 30 give "Data
        /// Source=SRV,1433; Initial Catalog = DB; ..." followed by the credentials, with encryption
        /// required and the server certificate validated.
        /// </summary>
        private void ConnexionSoftware(string DbName)
        {
            if (GlobalVar.LocalDB == "False")
            {
                GlobalVar.ConnexionDB = @"Data Source=" + GlobalVar.SqlServerName + "," +
                                GlobalVar.ServerPortSQL + "; Initial Catalog = " + DbName + "; Persist Security Info = False; User ID=" + GlobalVar.LoginDB + "; Password =" + GlobalVar.PasswordDB + "; MultipleActiveResultSets = False; Encrypt = True; TrustServerCertificate = False; Connection Timeout =" + GlobalVar.ServerSqlTimeoutConnexion;
            }

        }

        /// <summary>
        /// Reads per-user settings from HKCU\Software\Zenveto. The third argument of Registry.GetValue
        /// is used only when the key exists but the value does not. When the whole key is missing,
        /// the call returns null instead.
        /// </summary>
        private void LoadParametresLocaux()
        {
            // Convert.ToInt32 parses the string default "1433" or the stored value. Text that is
            // not a number throws a FormatException, which stops loading.
            GlobalVar.ServerPortSQL = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\DataBase\", "SqlPort", "1433"));
            GlobalVar.ServerSqlTimeoutConnexion = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\DataBase\", "SqlServerTimeOutConnexion", "30"));
            // Trim removes surrounding spaces so that IdCustomer compares and displays without
            // padding in the licence and session calls.
            GlobalVar.IdCustomer = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\", "IdCustomer", "0").ToString().Trim();
            // The login and password are stored encrypted and are decrypted here. When a value is
            // absent, the literal default is passed to the decryption call in its place.
            GlobalVar.LoginDB = _cryptoService.DecrypteString(Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\DataBase\", "Login", "missing")));
            GlobalVar.PasswordDB = _cryptoService.DecrypteString(Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\DataBase\", "Password", "missing")));
            // Kept as text because ConnexionSoftware compares it with the exact string "False".
            GlobalVar.LocalDB = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\DataBase\", "Place", "False"));
            GlobalVar.SqlServerName = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\DataBase\", "SqlServerName", "missing"));
            GlobalVar.SqlDataBaseName = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\DataBase\", "SqlDataBaseName", "missing"));
            // The printer default is read as text; the literal default is stored as is when the
            // value is absent.
            GlobalVar.DefaultPrinterA4 = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\", "PrinterDefaultA4", "missing").ToString();
            GlobalVar.CheminImageDefaut = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\", "CheminImageDefaut", @"c:\"));
            // The language id defaults to 0 when the value is absent, and is parsed the same way
            // as the port.
            GlobalVar.IdLangue = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\", "Langue", "0"));
            // Convert.ToBoolean accepts "True" or "False" in any case and treats a numeric DWORD
            // as true when it is non-zero; other text throws.
            GlobalVar.IsEnabledLogs = Convert.ToBoolean(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto\", "ActivateLogs", false));
        }

        /// <summary>
        /// Copies the general-parameter snapshot into GlobalVar static fields so that other forms
        /// can read them without the service. Number-format settings are kept as strings, ids are
        /// converted with Convert.ToInt32, and flags with Convert.ToBoolean.
        /// </summary>
        public void LoadParametreGeneral()
        {
            //Calcul CoutMatières
            GlobalVar.InclureLogistiqueDansCost = Convert.ToBoolean(_parametresGeneraux.InclureLogitiqueDansCost);
            //Formats des nombres
            GlobalVar.FormatNombreGeneral = _parametresGeneraux.FormatNombreGeneral.ToString();
            GlobalVar.FormatPourcentageGeneral = _parametresGeneraux.FormatPourcentageGeneral.ToString();
            GlobalVar.FormatFicheDeProductionQuantite = _parametresGeneraux.FormatFicheDeProductionQuantite.ToString();
            GlobalVar.FormatFicheDeProductionPrixUnitaire = _parametresGeneraux.FormatFicheDeProductionPrixUnitaire.ToString();
            GlobalVar.FormatFicheDeProductionPrixTotalLigne = _parametresGeneraux.FormatFicheDeProductionPrixTotalLigne.ToString();
            GlobalVar.FormatFicheDeProductionPourcent = _parametresGeneraux.FormatFicheDeProductionPourcent.ToString();
            GlobalVar.FormatEtiquetteComposistionPourCent = _parametresGeneraux.FormatEtiquetteComposistionPourCent.ToString();
            GlobalVar.FormatNombrePrixFicheComposant = _parametresGeneraux.FormatNombrePrixFicheComposant.ToString();
            GlobalVar.FormatNombreGrilleTotauxPourCentPrix = _parametresGeneraux.FormatNombreGrilleTotauxPourCentPrix.ToString();
            GlobalVar.FormatNombreGrilleTotauxPourCentQuantite = _parametresGeneraux.FormatNombreGrilleTotauxPourCentQuantite.ToString();
            GlobalVar.FormatFicheDeProductionPrixBrutVente = _parametresGeneraux.FormatFicheDeProductionPrixBrutVente.ToString();
            GlobalVar.FormatImpressionPourcentageFicheFabrication = _parametresGeneraux.FormatImpressionPourcentageFicheFabrication.ToString();
            //GraphiqueRepartirionCout
            GlobalVar.BaseGraphiqueCost = _parametresGeneraux.BaseGraphiqueCost.ToString();
            //defaultMarqueFiche
            GlobalVar.IdMarqueDefaultFichesTechniqueComposants = Convert.ToInt32(_parametresGeneraux.IdMarqueDefaultFichesTechnique);
            GlobalVar.NomMarqueDefaultFichesTechniqueComposants = _parametresGeneraux.NomMarqueDefaultFichesTechnique.ToString();
            //defaultfournisseurFiche
            GlobalVar.IdFourinsseurDefaultFichesTechniqueComposants = Convert.ToInt32(_parametresGeneraux.IdFourinsseurDefaultFichesTechnique);
            GlobalVar.NomFourinsseurDefaultFichesTechniqueComposants = _parametresGeneraux.NomFourinsseurDefaultFichesTechnique.ToString();
            //generateEAN13
            GlobalVar.CodeIndustry = _parametresGeneraux.CodeIndustryEan13.ToString();
            //defaultNbrJoursDLC
            GlobalVar.DefaultNombreJoursDLC = _parametresGeneraux.DefaultNombreJoursDlc;
            //defaultMarqueIngredients
            GlobalVar.IdMarqueDefaultIngredients = _parametresGeneraux.IdMarqueDefaultIngredients;
            GlobalVar.IdFournisseurDefaultIngredients = Convert.ToInt32(_parametresGeneraux.IdFournisseurDefaultIngredients);
            GlobalVar.NomMarqueDefaultIngredients = _parametresGeneraux.NomMarqueDefaultIngredients.ToString();
            //defaultFournisseurIngredients
            GlobalVar.NomFournisseurDefaultIngredients = _parametresGeneraux.NomFournisseurDefaultIngredients.ToString();
            //DefaultFamille
            GlobalVar.IdFamilleDefaultFichesTechniqueComposants = Convert.ToInt32(_parametresGeneraux.IdDefautFamilleComposant.ToString());
            //DefaultLieuStockageComposants
            GlobalVar.IdDefautLieuStockage = Convert.ToInt32(_parametresGeneraux.IdDefautLieuStockage);
            GlobalVar.IdDefautEtiquetteFicheTechnique = Convert.ToInt32(_parametresGeneraux.IdDefautEtiquetteFicheTechnique);
            GlobalVar.PrixFinalIngredientDefault = Convert.ToDecimal(_parametresGeneraux.PrixFinalIngredientDefault);
            GlobalVar.IdApprobateurDefaultFicheTechnique = Convert.ToInt32(_parametresGeneraux.IdApprobateurDefaultFicheTechnique);
            GlobalVar.IdCreateurDefaultFicheTechnique = Convert.ToInt32(_parametresGeneraux.IdCreateurDefaultFicheTechnique);
            GlobalVar.IdDefautGroupe = Convert.ToInt32(_parametresGeneraux.IdDefautGroupe);
            GlobalVar.DefautActifFicheTechnique = _parametresGeneraux.DefautActifFicheTechnique.ToString();
            GlobalVar.DefautAutorisationCommande = _parametresGeneraux.DefautAutorisationCommande.ToString();
            GlobalVar.ImpressionDocumentsGestionInterneCommandeLandscape = Convert.ToBoolean(_parametresGeneraux.ImpressionDocumentsGestionInterneCommandeLandscape);
            GlobalVar.CoeficentMultiplieDivisePoidArrondiInferieur = Convert.ToInt32(_parametresGeneraux.CoeficentMultiplieDivisePoidArrondiInferieur);
            GlobalVar.ImportValeurNutritionelComposants = Convert.ToBoolean(_parametresGeneraux.ImportValeurNutritionelComposants);
            //valeur affichée dans l'un ou l'autre dossier ingrédient
            GlobalVar.IngredientsPourcentageEtiquettes = _parametresGeneraux.IngredientsPourcentageEtiquettes;
            GlobalVar.IngredientsPourcentageQuantite = _parametresGeneraux.IngredientsPourcentageQuantite.ToString();
            GlobalVar.IngredientsPourcentagePrix = _parametresGeneraux.IngredientsPourcentagePrix.ToString();
            GlobalVar.IngredientsEtiquette = _parametresGeneraux.IngredientsEtiquette;
            GlobalVar.IngredientsFicheTechniqueComposee = _parametresGeneraux.IngredientsFicheTechniqueComposee.ToString();
            GlobalVar.IngredientsFood = _parametresGeneraux.IngredientsFood.ToString();
            GlobalVar.IngredientsDeco = _parametresGeneraux.IngredientsDeco.ToString();
            GlobalVar.IngredientsMiniRemarque = _parametresGeneraux.IngredientsMiniRemarque.ToString();
            GlobalVar.IngredientsFournisseur = _parametresGeneraux.IngredientsFournisseur.ToString();
            GlobalVar.IngredientsMarque = _parametresGeneraux.IngredientsMarque.ToString();
            GlobalVar.IngredientsPrixUnitaire = _parametresGeneraux.IngredientsPrixUnitaire.ToString();
            //Grille de coût
            GlobalVar.ColonneCoefficientTraitement = _parametresGeneraux.ColonneCoefficientTraitement.ToString();
            GlobalVar.ColonneTotalCalculCoefficientAvantTraitement = _parametresGeneraux.ColonneTotalCalculCoefficientAvantTraitement.ToString();
            GlobalVar.ColonneTotalCalculCoefficientApresTraitement = _parametresGeneraux.ColonneTotalCalculCoefficientApresTraitement.ToString();
            GlobalVar.ColonneTypeCoefficientTraitement = _parametresGeneraux.ColonneTypeCoefficientTraitement.ToString();
            //mise en couleur statistiques pertes
            GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur = Convert.ToDecimal(_parametresGeneraux.PourcentagePerteStatistiquePourMiseEnCouleur);
            GlobalVar.AutorisationShopChangeDatePerteInventaire = Convert.ToBoolean(_parametresGeneraux.AutorisationShopChangeDatePerteInventaire);
            GlobalVar.CouleurPerteStatistique = _parametresGeneraux.PerteStatistiqueCouleurStat.ToString();
            //emballageEtiquette
            GlobalVar.EmballagePourcentageEtiquettes = _parametresGeneraux.EmballagePourcentageEtiquettes.ToString();
            GlobalVar.EmballagePourcentageQuantite = _parametresGeneraux.EmballagePourcentageQuantite.ToString();
            GlobalVar.EmballagePourcentagePrix = _parametresGeneraux.EmballagePourcentagePrix.ToString();
            GlobalVar.EmballageEtiquette = _parametresGeneraux.EmballageEtiquette.ToString();
            GlobalVar.EmballageFicheTechniqueComposee = _parametresGeneraux.EmballageFicheTechniqueComposee.ToString();
            GlobalVar.EmballageFood = _parametresGeneraux.EmballageFood.ToString();
            GlobalVar.EmballageDeco = _parametresGeneraux.EmballageDeco.ToString();
            // When the parameters have no default image, GlobalVar.DefaultImage keeps the value it
            // already had instead of being cleared.
            if (_parametresGeneraux.ImageDefaut != null)
            {
                GlobalVar.DefaultImage = _parametresGeneraux.ImageDefaut;
            }

            GlobalVar.CoeficientCoutProduction = Convert.ToDecimal(_parametresGeneraux.CoeficientCoutProduction);
        }
        /// <summary>
        /// Reads the licence, sets the recipe limit, then the module access flags, and finally the
        /// menu visibility that depends on those flags. False when the licence ends the program.
        /// </summary>
        private bool ReadAccessModule()
        {
            // The string result acts as a status. "ZERO" ends the program, "FAILED" falls back to
            // the key file from the general parameters, and any other value continues.
            string computerInfo = _licenceService.ChekLicenceKey(GlobalVar.IdCustomer, ProductName);
            LicenceModel licence = _licenceService.GetLicenceKey(GlobalVar.IdCustomer, ProductName);
            if (computerInfo == "ZERO")
            {
                MessageBox.Show("Problème de licence Key.");
                Application.Exit();
                return false;
            }
            else if (computerInfo == "FAILED")
            {
                computerInfo = _parametresGeneraux.KeyFile;
            }

            // An inactive licence still loads while the current time is before DeactivationDate,
            // with only a warning. From that moment on the program exits.
            if (!licence.IsActive)
            {
                if (DateTime.Now < licence.DeactivationDate)
                {
                    DateTime LastWeek = Convert.ToDateTime(licence.DeactivationDate);
                    // Formats the date as day/month/four-digit year for the warning message.
                    string LastDate = LastWeek.ToString("dd/MM/yyyy");
                    MessageBox.Show("Votre licence ne sera plus active le " + LastDate);
                }
                else
                {
                    MessageBox.Show("Votre licence n'est plus active");
                    Application.Exit();
                    return false;
                }
            }

            // Old customers get a fixed ceiling of 10000 recipes; others get the count that the
            // licence service gives for their pack type.
            GlobalVar.MaxRecipes = licence.IsOldCustomer ? 10000 : _licenceService.GetNumberOfRecipes(licence.PackType);

            // Each extra recipe pack adds 20. For example, a pack allowing 50 with PacksRecettes =
            // 3 gives 50 + 60 = 110; an old customer with the same packs gives 10060.
            if (licence.PacksRecettes != 0)
            {
                int recettes = 20 * licence.PacksRecettes;
                GlobalVar.MaxRecipes += recettes;
            }

            // The number of recipes stored now, kept beside MaxRecipes and the pack type in
            // GlobalVar.
            GlobalVar.UserRecipes = _torteVanService.CountAll();
            GlobalVar.UserPack = licence.PackType;

            _licenceService.CheckAccess(GlobalVar.IdCustomer);
            // ChangeVisibility reads the GlobalVar.ACCES_ flags, so it has to run after
            // CheckAccess.
            ChangeVisibility();
            return true;
        }

        /// <summary>
        /// Shows or hides menu entries from the GlobalVar.ACCES_ flags, always setting both states
        /// so it can be run again safely. Hiding a left icon and its link removes the only way to
        /// open that section's panel. It also runs when the subscription window closes.
        /// </summary>
        public void ChangeVisibility()
        {
            //SITES
            if (GlobalVar.ACCES_CommandesSites)
            {
                HLBtnSites.Visible = true;
                PbSite.Visible = true;
            }
            else
            {
                HLBtnSites.Visible = false;
                PbSite.Visible = false;

            }
            //FACTURATION ET ANNEXES
            if (GlobalVar.ACCES_FacturationAnnexes)
            {
                PbSorties.Visible = true;
                HLBtnSorties.Visible = true;
            }
            else
            {
                PbSorties.Visible = false;
                HLBtnSorties.Visible = false;
            }
            //TRACABILITE
            if (GlobalVar.ACCES_Tracabilite)
            {
                HLBtnTracabilite.Visible = true;
                PbTracabilite.Visible = true;
            }
            else
            {
                HLBtnTracabilite.Visible = false;
                PbTracabilite.Visible = false;
            }
            //GESTION NON FOOD
            if (GlobalVar.ACCES_GestionNonFood)
            {
                HLGestionInterneCommandesNonFood.Visible = true;
                LnkArticlesNonFood.Visible = true;
            }
            else
            {
                HLGestionInterneCommandesNonFood.Visible = false;
                LnkArticlesNonFood.Visible = false;
            }
            //acces a l'export excel 
            if (GlobalVar.ACCES_ExportExcelFichesComposants)
            {
                // The export heading and both export links share one flag, so the section appears
                // or disappears as a whole.
                LblExport.Visible = true;
                HLExportExcelComposants.Visible = true;
                HLExportExcelFichesTechniques.Visible = true;
            }
            else
            {
                LblExport.Visible = false;
                HLExportExcelComposants.Visible = false;
                HLExportExcelFichesTechniques.Visible = false;
            }

            if (GlobalVar.ACCES_FicheProd)
            {
                HLEditionMultipleRecettes.Visible = true;
            }
            else
            {
                HLEditionMultipleRecettes.Visible = false;
            }

            if (GlobalVar.ACCES_Import)
            {
                ImportLink.Visible = true;
            }
            else
            {
                ImportLink.Visible = false;
            }
        }


        #endregion

        #region Events handlers
        /// <summary>
        /// Ticks every 1000 ms, but the format has no seconds, so the text changes only once a
        /// minute. The month name comes from the current culture, and HH gives a 24-hour clock such
        /// as "14:05".
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }


        #region Panels - Buttons
        /// <summary>
        /// Each section handler sets all six panels, making exactly one visible. Because InitPanels
        /// docks them over the same area, a panel left visible by mistake would hide or overlap the
        /// one selected.
        /// </summary>
        private void PbGestion_Click(object sender, EventArgs e)
        {
            PnlGestion.Visible = true;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        /// <summary>
        /// Same pattern as the other section handlers; only the files panel stays visible.
        /// </summary>
        private void PbFichiers_Click(object sender, EventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = true;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        private void PbParametres_Click(object sender, EventArgs e)
        {

            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = true;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        /// <summary>
        /// Reachable only when ChangeVisibility has left the site icon visible.
        /// </summary>
        private void PbSite_Click(object sender, EventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = true;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        private void PbTracabilite_Click(object sender, EventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = true;
            PnlSorties.Visible = false;
        }



        /// <summary>
        /// The link under the traceability icon; it has the same effect as clicking the icon.
        /// </summary>
        private void HLBtnTracabilite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = true;
            PnlSorties.Visible = false;
        }

        private void HLBtnGestion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PnlGestion.Visible = true;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        private void HLBtnFichiers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = true;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        private void HLBtnSites_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = true;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        private void HLBtnParametres_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = true;
            PnlSite.Visible = false;
            PnlTracabilite.Visible = false;
            PnlSorties.Visible = false;
        }

        /// <summary>
        /// Both the icon and its link are hidden by ChangeVisibility when the invoicing flag is
        /// off.
        /// </summary>
        private void PbSorties_Click(object sender, EventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlSorties.Visible = true;
            PnlTracabilite.Visible = false;
        }

        private void HLBtnSorties_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PnlGestion.Visible = false;
            PnlFichiers.Visible = false;
            PnlParamatres.Visible = false;
            PnlSite.Visible = false;
            PnlSorties.Visible = true;
            PnlTracabilite.Visible = false;
        }

        private void HLBtnSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // UseShellExecute must be true for a web address to open in the default browser;
            // without it Process.Start tries to run the address as an executable and fails.
            ProcessStartInfo startInfo = new(); //Create new object      

            startInfo.FileName = "https://www.support.example/demo-gratuite/";
            startInfo.UseShellExecute = true;

            Process.Start(startInfo); //Start the process with the info we specified.

        }

        #endregion
        #region Click Links PnlFichiers
        private void HLFamilles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // CheckOpenedFormsAndFocus looks the form up by name and focuses it if it is already
            // open. The string here must equal the Name assigned below, or a second copy will open
            // on each click.
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmGestionTablesUneColonnes_Familles");
            if (isOpenedForm)
            {
                return;
            }
            // ActivatorUtilities builds the table service from the provider. The shared one-column
            // table form then receives it as an explicit argument, while its other constructor
            // parameters come from the provider.
            FamilleTableUneColonneService familleTableUneColonneService = ActivatorUtilities.CreateInstance<FamilleTableUneColonneService>(SingleInstanceManagerWinForm.ServiceProvider);
            FrmGestionTablesUneColonnes frmFamillesMarques = ActivatorUtilities.CreateInstance<FrmGestionTablesUneColonnes>(SingleInstanceManagerWinForm.ServiceProvider, familleTableUneColonneService);
            frmFamillesMarques.Name = "FrmGestionTablesUneColonnes_Familles";
            frmFamillesMarques._NomTable = "Familles";
            // Passes the table name and a maximum length of 25 to the shared form; each table
            // below passes its own limit.
            frmFamillesMarques._LongueurMaximum = 25;
            frmFamillesMarques.Show();
        }

        private void HLMarques_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmGestionTablesUneColonnes_Marques");
            if (isOpenedForm)
            {
                return;
            }

            MarqueTableUneColonneService marqueTableUneColonneService = ActivatorUtilities.CreateInstance<MarqueTableUneColonneService>(SingleInstanceManagerWinForm.ServiceProvider);
            FrmGestionTablesUneColonnes frmMarques = ActivatorUtilities.CreateInstance<FrmGestionTablesUneColonnes>(SingleInstanceManagerWinForm.ServiceProvider, marqueTableUneColonneService);
            frmMarques.Name = "FrmGestionTablesUneColonnes_Marques";
            frmMarques._NomTable = "Marques";
            frmMarques._LongueurMaximum = 50;
            frmMarques.Show();
        }

        private void HLFournisseurs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The check uses the name string "FrmFournisseurs", so the resolved form must carry
            // that same Name for the check to find it.
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmFournisseurs");
            if (isOpenedForm)
            {
                return;
            }

            FrmFournisseurs frmFournisseurs = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFournisseurs>();
            frmFournisseurs.Show();
        }

        private void HLLIsteAllergenes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmAllergenes");
            if (isOpenedForm)
            {
                return;
            }

            FrmAllergenes frmAllergenes = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmAllergenes>();
            frmAllergenes.Show();
        }

        private void HLEtiquettes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmGestionTablesUneColonnes_Etiquettes");
            if (isOpenedForm)
            {
                return;
            }

            // The same shared form as for families and brands, given the labels table service and
            // a limit of 35 characters.
            EtiquetteTableUneColonneService etiquetteTableUneColonneService = ActivatorUtilities.CreateInstance<EtiquetteTableUneColonneService>(SingleInstanceManagerWinForm.ServiceProvider);
            FrmGestionTablesUneColonnes frmEtiquettes = ActivatorUtilities.CreateInstance<FrmGestionTablesUneColonnes>(SingleInstanceManagerWinForm.ServiceProvider, etiquetteTableUneColonneService);
            frmEtiquettes.Name = "FrmGestionTablesUneColonnes_Etiquettes";
            frmEtiquettes._NomTable = "Etiquettes";
            frmEtiquettes._LongueurMaximum = 35;
            frmEtiquettes.Show();
        }

        private void HLEntreprise_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmFactory");
            if (isOpenedForm)
            {
                return;
            }
            FrmFactory frmEntreprise = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmEntreprise.Show();
        }

        private void HLGroupes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmGroupe");
            if (isOpenedForm)
            {
                return;
            }
            FrmGroupe frmGroupe = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGroupe>();
            frmGroupe.Show();
        }
        #endregion

        private void HLSites_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No open-form check here, so each click resolves the form and shows it again.
            FrmSite frmSite = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmSite>();
            frmSite.Show();
        }

        private void HLConteneurs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmGestionTablesUneColonnes_Conteneurs");
            if (isOpenedForm)
            {
                return;
            }

            // The containers table uses the shared one-column form with a 35-character limit,
            // keyed by the name set below.
            ConteneurTableUneColonneService conteneurTableUneColonneService = ActivatorUtilities.CreateInstance<ConteneurTableUneColonneService>(SingleInstanceManagerWinForm.ServiceProvider);
            FrmGestionTablesUneColonnes frmTableUneColonne = ActivatorUtilities.CreateInstance<FrmGestionTablesUneColonnes>(SingleInstanceManagerWinForm.ServiceProvider, conteneurTableUneColonneService);
            frmTableUneColonne.Name = "FrmGestionTablesUneColonnes_Conteneurs";
            frmTableUneColonne._NomTable = "Conteneurs";
            frmTableUneColonne._LongueurMaximum = 35;
            frmTableUneColonne.Show();
        }

        private void HLTypeTraitement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmGestionTablesUneColonnes_TypeTraitements");
            if (isOpenedForm)
            {
                return;
            }

            // The treatment-types table gets the largest limit of the one-column tables, 55
            // characters.
            TypeTraitementTableUneColonneService typeTraitementTableUneColonneService = ActivatorUtilities.CreateInstance<TypeTraitementTableUneColonneService>(SingleInstanceManagerWinForm.ServiceProvider);
            FrmGestionTablesUneColonnes frmTypeTraitement = ActivatorUtilities.CreateInstance<FrmGestionTablesUneColonnes>(SingleInstanceManagerWinForm.ServiceProvider, typeTraitementTableUneColonneService);
            frmTypeTraitement.Name = "FrmGestionTablesUneColonnes_TypeTraitements";
            frmTypeTraitement._NomTable = "TypeTraitements";
            frmTypeTraitement._LongueurMaximum = 55;
            frmTypeTraitement.Show();
        }

        #region Click Links PnlParamatres
        private void HLParametresGeneraux_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the general parameters without an open-form check. This form's own
            // _parametresGeneraux snapshot is not reloaded from here.
            FrmParametreGeneraux frmGeneraux = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmParametreGeneraux>();
            frmGeneraux.Show();
        }

        private void HLParametresLocaux_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmParametresLocaux frmLocaux = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmParametresLocaux>();
            frmLocaux.Show();
        }

        private void HLGestionAcces_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmLevelAccess frmGestionAcces = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmLevelAccess>();
            frmGestionAcces.Show();
        }
        #endregion
        #region Click Links PnlGestion
        private void HLReconstructionFichesTechniques_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmMaintenanceSheet OpenFrm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmMaintenanceSheet>();
            OpenFrm.Show();
        }


        private void HLExportExcelFichesTechniques_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The access check takes a feature key and the user's numeric level. On refusal the
            // message ends with that level and no export runs.
            if (!_readWriteData.CheckLevelAcces("ExportFicheTechniqueExcel", MyUser.Level))
            {
                MessageBox.Show(MessageLevel + " " + MyUser.Level);
                return;
            }
            else
            {
                // Export is created through ActivatorUtilities, so its constructor dependencies
                // come from the provider without Export being registered itself.
                Export exportExcel = ActivatorUtilities.CreateInstance<Export>(SingleInstanceManagerWinForm.ServiceProvider);
                exportExcel.ExportFtsToExcel();
            }
        }

        private void HLTracabiliteEntrees_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmTracabiliteLotsIn frmTracabiliteLotsIn = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmTracabiliteLotsIn>();
            frmTracabiliteLotsIn.Show();
        }

        private void HLTracabiliteSorties_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmTracabiliteLotsOut frmTracabiliteLotsOut = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmTracabiliteLotsOut>();
            frmTracabiliteLotsOut.Show();
        }

        private void HLExportExcelComposants_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same access pattern as the recipe export, with its own feature key.
            if (!_readWriteData.CheckLevelAcces("ExportComposantsExcel", MyUser.Level))
            {
                MessageBox.Show(MessageLevel + " " + MyUser.Level);
                return;
            }
            else
            {
                Export exportExcel = ActivatorUtilities.CreateInstance<Export>(SingleInstanceManagerWinForm.ServiceProvider);
                exportExcel.ExportComposantsToExcel();
            }

        }
        private void HLFichesTechniques_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ComponentsListFicheTechniqueService componentsListFicheTechniqueService = ActivatorUtilities.CreateInstance<ComponentsListFicheTechniqueService>(SingleInstanceManagerWinForm.ServiceProvider);
            // FrmPanel is built directly with new, from a list service plus three of this form's
            // services. The recipes link and the ingredients link open the same form type and
            // differ only in that list service.
            FrmPanel frmFicheTechnique = new(componentsListFicheTechniqueService, _eventService, _formsService, _jnxService);
            frmFicheTechnique.Show();

        }

        private void HLIngredients_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ComponentsListIngredientService componentsListIngredientService = ActivatorUtilities.CreateInstance<ComponentsListIngredientService>(SingleInstanceManagerWinForm.ServiceProvider);
            FrmPanel frmIngredient = new(componentsListIngredientService, _eventService, _formsService, _jnxService);
            frmIngredient.Show();
        }
        private void HLComposantsIncomplets_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmListingIngredientsIncomplets OpenFrm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmListingIngredientsIncomplets>();
            OpenFrm.Show();
        }
        private void HLVerificationRecettesActiveArchives_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmVerificationRecettesArchivesCommandes OpenFrm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmVerificationRecettesArchivesCommandes>();
            OpenFrm.Show();
        }

        #endregion
        #region Click Links PnlSite

        private void HLStockParDefautSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            FrmStockSiteDefaut frmStock = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStockSiteDefaut>();
            // The static _OrigineMenu is set on the class after resolving and before Show. It
            // tells the form it was opened from the main menu rather than from another caller.
            FrmStockSiteDefaut._OrigineMenu = "MAIN";
            frmStock.Show();
        }

        private void HLCommandesParMagasin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            FrmCommandesSite frmCommandesSite = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmCommandesSite>();
            frmCommandesSite.Show();
        }


        private void HLUsers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmUsers");
            if (isOpenedForm)
            {
                return;
            }

            FrmUsers frmUsers = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmUsers>();
            frmUsers.Show();
        }
        private void PbSupport_Click(object sender, EventArgs e)
        {
            ProcessStartInfo startInfo = new();

            startInfo.FileName = "https://www.support.example/demo-gratuite/";
            startInfo.UseShellExecute = true;

            Process.Start(startInfo);
        }

        private void HLGestionInterneCommandes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmGestionInterneCommandesSites frmGestionCommandes = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGestionInterneCommandesSites>();
            frmGestionCommandes.Show();
        }

        private void HLInventaires_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmGestionInventairesPertes frmInventaires = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGestionInventairesPertes>();
            // Inventories and losses share one form type. The static NomTache, set before Show,
            // selects the task, and since it is static its value is shared by every instance of
            // that form.
            FrmGestionInventairesPertes.NomTache = "Inventaires";
            frmInventaires.Show();
        }

        private void HLInventairesNF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmGestionInventairesPertesNonFood frmInventairesNF = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGestionInventairesPertesNonFood>();
            // The non-food variant uses its own form type and its own static task name.
            FrmGestionInventairesPertesNonFood.NomTache = "InventairesNF";
            frmInventairesNF.Show();
        }

        private void HLPertes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmGestionInventairesPertes frmInventaires = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGestionInventairesPertes>();
            // Same form as inventories, switched to the losses task through the static NomTache.
            FrmGestionInventairesPertes.NomTache = "Pertes";
            frmInventaires.Show();
        }
        #endregion

        /// <summary>
        /// Deletes the temporary PDF files named "ZENVETOTmp*.Pdf". Files still locked by a viewer are
        /// skipped silently so closing is never blocked.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Enumerates the temporary folder lazily, one matching file at a time; on Windows the
            // pattern is matched without regard to case.
            foreach (var file in Directory.EnumerateFiles(Path.GetTempPath(), "ZENVETOTmp*.Pdf"))
            {
                try
                {
                    File.Delete(file);
                }
                catch { }
            }
            // Runs on every close attempt. e.Cancel is never set, so the window closes whatever
            // the result; a negative result also calls Application.Exit.
            int StateCloseProgramme = _userSessionService.CloseProgram(GlobalVar.IdCustomer);
            if (StateCloseProgramme < 0)
            {
                Application.Exit();
            }
        }

        private void HLLieuxStockage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The storage-locations form is checked by its name before opening, like the other
            // master-data tables.
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmLieuxStockage");
            if (isOpenedForm)
            {
                return;
            }

            FrmLieuxStockage frmLieux = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmLieuxStockage>();
            frmLieux.Show();
        }

        private void HLEditionMultipleRecettes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmImpressionFichesMultiples frmImpressionFichesMultiples = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmImpressionFichesMultiples>();
            frmImpressionFichesMultiples.Show();
        }

        private void HLStatParFamille_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmStatParGroupes frmStat = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmStatParGroupes>();
            frmStat.Show();
        }

        private void HLLivraisons_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmLivraisons frmLiv = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmLivraisons>();
            frmLiv.Show();
        }

        private void HLFactures_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmFactures frmFactures = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactures>();
            frmFactures.Show();
        }

        private void HLUtilitaires_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmUtilitaires frmUtilitaires = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmUtilitaires>();
            frmUtilitaires.Show();
        }

        private void LnkArticlesNonFood_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmArticlesNonFood frmNonFood = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmArticlesNonFood>();
            frmNonFood.Show();
        }

        private void HLGroupesNF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Non-food groups use their own form, keyed by the name "FrmGroupeNonFood".
            bool isOpenedForm = _formsService.CheckOpenedFormsAndFocus("FrmGroupeNonFood");
            if (isOpenedForm)
            {
                return;
            }
            FrmGroupeNonFood frmGroupeNonFood = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGroupeNonFood>();
            frmGroupeNonFood.Show();
        }

        private void HLGestionInterneCommandesNonFood_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmGestionInterneCommandesNonFood frmGestionCommandesNonFood = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGestionInterneCommandesNonFood>();
            frmGestionCommandesNonFood.Show();
        }

        private void HLBtnHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmHelp OpenFrm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmHelp>();
            OpenFrm.Show();
        }

        private void PbHelp_Click(object sender, EventArgs e)
        {

            FrmHelp OpenFrm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmHelp>();
            OpenFrm.Show();
        }

        private void LblDateTime_Click(object sender, EventArgs e)
        {

        }

        private void HLUtilisateurs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Repeats the level test from InitPanels, so levels of 99 or less cannot open user
            // management even if the link were made visible.
            if (MyUser.Level <= 99) return;
            FrmGestionUsers frmGestionUsers = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmGestionUsers>();
            frmGestionUsers.Show();
        }

        /// <summary>
        /// Reapplies the current GlobalVar.ACCES_ flags to the menu when the subscription window
        /// closes, so entries opened or closed there show up at once.
        /// </summary>
        private void UpdateVisibility(object sender, FormClosingEventArgs e)
        {
            ChangeVisibility();
        }

        private void Abonnement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmPacks OpenFrm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmPacks>();
            // Subscribes on every click, on the instance just resolved, so the menu refresh
            // follows whichever subscription window is closed.
            OpenFrm.FormClosing += new FormClosingEventHandler(UpdateVisibility);
            OpenFrm.Show();
        }

        private void ImportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmImport frmImport = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmImport>();
            frmImport.Show();
        }
        /// <summary>
        /// Has the signature of Application.ThreadException. It writes the stack trace to the
        /// Windows Application event log as an error with event id 101 and category 1, then shows
        /// the full exception to the user.
        /// </summary>
        public void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            using (EventLog log = new("Application"))
            {
                // Writing under the source name "Application" requires that source to be
                // registered on the machine for WriteEntry to succeed.
                log.Source = "Application";
                log.WriteEntry($"Zenveto Exception \r\n  {e.Exception.StackTrace}", EventLogEntryType.Error, 101, 1);
            }

            MessageBox.Show($"{e.Exception} \r\n {e.Exception.StackTrace}", "Exception");
        }

        #endregion

        private void HLVerificationRecettesCycliques_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens FrmScanEtiquettes with no open-form check, so each click shows another
            // instance.
            FrmScanEtiquettes frmScanEtiquettes = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmScanEtiquettes>();
            frmScanEtiquettes.Show();
        }
    }
}
