using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using Infrastructure.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using Npgsql;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Xunit;
using ZENVETO;
using static Tests.TestDatabase;

namespace Tests;

/// <summary>
/// The start of the program (FrmMain's Load: local settings, login, conditions of use, update,
/// licence, sessions) and the shop's touch menu (FrmMainSite) with the screens it opens.
/// </summary>
public class StartTests
{
    [Fact]
    public void TheProvider_ResolvesTheShellAndEveryFormThatAddFormsRegisters()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings(); // FrmLogin writes the last login when it goes
        var registered = new ServiceCollection();
        registered.AddForms();
        var failures = new List<string>();
        using (new Dialogs())
            foreach (var form in registered.Select(d => d.ServiceType))
                try
                {
                    // FrmLicence takes the licence it shows: FrmGestionUsers creates it with one.
                    using var resolved = form == typeof(FrmLicence)
                        ? ActivatorUtilities.CreateInstance<FrmLicence>(provider, new LicenceModel())
                        : (Form)provider.GetRequiredService(form);
                }
                catch (Exception e)
                {
                    failures.Add($"{form.Name}: {e.GetBaseException()}");
                }

        Assert.Contains(typeof(FrmMain), registered.Select(d => d.ServiceType));
        Assert.Contains(typeof(FrmMainSite), registered.Select(d => d.ServiceType));
        Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
    }

    [Fact]
    public void TheLogin_RefusesAWrongPassword_AcceptsTheSeededAdministrator_AndRemembersTheLogin()
    {
        var provider = Session.Open();
        MyUser.Id = 0; MyUser.UserLogin = ""; MyUser.Level = 0;
        using var settings = new LocalSettings();
        LoadParametresLocaux(provider);
        using var dialogs = new Dialogs((Action<Form>)AcceptTheConditions, "Return");
        var login = Session.Show(provider.GetRequiredService<FrmLogin>());

        Session.Find<TextBox>(login, "TxtUserName").Text = "admin";
        Session.Find<TextBox>(login, "TxtPassword").Text = "wrong";
        Session.Find<Button>(login, "BtnOk").PerformClick();
        Assert.Equal("Incorrect Login or Password...", Assert.Single(dialogs.Messages));
        Assert.False(login.IsDisposed);
        Assert.Equal((0, 0), (MyUser.Id, MyUser.Level));

        Session.Find<TextBox>(login, "TxtPassword").Text = "admin";
        Session.Find<Button>(login, "BtnOk").PerformClick();
        Session.Pump();
        Assert.True(login.IsDisposed);
        Assert.Equal((1, "admin", 100, false), (MyUser.Id, MyUser.UserLogin, MyUser.Level, MyUser.SiteOnly));

        // The next start proposes the last login.
        var next = Session.Show(Session.Open().GetRequiredService<FrmLogin>());
        Assert.Equal("admin", Session.Find<TextBox>(next, "TxtUserName").Text);
        next.Dispose();
    }

    [Fact]
    public void UpdatedConditionsOfUse_AreAskedAtTheLogin_AndTheirAcceptanceIsRecorded()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        LoadParametresLocaux(provider);
        Sql("INSERT INTO \"ConditionsOfUseVersions\" (\"Version\", \"CreationDate\", \"UpdateDate\") SELECT max(\"Version\") + 1, now(), now() FROM \"ConditionsOfUseVersions\"");
        var asked = false;
        using (new Dialogs((Action<Form>)(dialog => { asked = dialog is ConditionsDialog; AcceptTheConditions(dialog); })))
            Session.Show(provider.GetRequiredService<FrmLogin>()).Dispose();

        Assert.True(asked);
        Assert.True(Session.Open().GetRequiredService<IConditionsService>().CheckLastVersion());
    }

    [Fact]
    public void LocalSettings_SavedThroughTheirForm_AreWhatTheStartAndTheDataLayerReadBack()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        using var dialogs = new Dialogs();
        FrmParametresLocaux._FirstLoading = false;
        // As FrmMain's Paramètres > Paramètres locaux opens it.
        var form = Session.Show(provider.GetRequiredService<FrmParametresLocaux>());
        void Type(string name, string text) => Session.Find<TextBox>(form, name).Text = text;
        Type("TxtSqlServerName", "db.boulangerie"); Type("TxtSqlPort", "5433"); Type("TxtSqlDataBaseName", "boulangerie");
        Type("TxtSqlServerTimeOutConnexion", "45"); Type("TxtLogin", "chef"); Type("TxtPassword", "Crème§42");
        Session.Find<CheckBox>(form, "ChkPlace").Checked = false;
        Type("TxtIdCustomer", "77"); Type("TxtCheminImageDefaut", "/srv/images");
        Session.Find<CheckBox>(form, "ChkActivateLogs").Checked = true;
        Type("TxtSiteId", "3"); Type("TxtSiteNom", "Gare");
        Session.Find<Button>(form, "BtnSave").PerformClick();
        Assert.StartsWith("Paramètres enregistrés.", Assert.Single(dialogs.Messages));
        Assert.True(form.IsDisposed);

        LoadParametresLocaux(provider);
        Assert.Equal(("db.boulangerie", 5433, "boulangerie", 45, "chef", "Crème§42", "False"),
            (GlobalVar.SqlServerName, GlobalVar.ServerPortSQL, GlobalVar.SqlDataBaseName, GlobalVar.ServerSqlTimeoutConnexion, GlobalVar.LoginDB, GlobalVar.PasswordDB, GlobalVar.LocalDB));
        Assert.Equal(("77", "/srv/images", 0, true), (GlobalVar.IdCustomer, GlobalVar.CheminImageDefaut, GlobalVar.IdLangue, GlobalVar.IsEnabledLogs));
        // The data layer builds its connection from the same values, decoding them its own way.
        Assert.Equal(("chef", "Crème§42"), (DecryptService.DecryptString((string)Registry.GetValue(DataBaseKey, "Login", "")), DecryptService.DecryptString((string)Registry.GetValue(DataBaseKey, "Password", ""))));
        Assert.Equal(("3", "Gare"), ((string)Registry.GetValue(ZenvetoKey, "SiteId", ""), (string)Registry.GetValue(ZenvetoKey, "SiteNom", "")));
        settings.Dispose();
        LoadParametresLocaux(provider); // GlobalVar as this PC's settings give it again
    }

    [Fact]
    public void WithoutALicence_TheStartShowsTheLicenceProblem_AndStopsBeforeTheModulesAndTheLogin()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var main = provider.GetRequiredService<FrmMain>();
        Assert.Equal("ZERO", provider.GetRequiredService<IZaltariaLicence>().ChekLicenceKey(GlobalVar.IdCustomer, main.ProductName));

        var (maxRecipes, userRecipes) = (GlobalVar.MaxRecipes, GlobalVar.UserRecipes);
        GlobalVar.MaxRecipes = GlobalVar.UserRecipes = -1;
        FrmLogin._LblDossier = null; // FrmMain's Load sets it just before it shows the login
        using (var dialogs = new Dialogs())
        {
            Session.Show(main); // as Program.Main runs it: its Load reads the settings, the update, the licence
            Assert.Equal("Problème de licence Key.", Assert.Single(dialogs.Messages));
        }
        // Application.Exit closed the program's window; no recipe limit, module or login was reached.
        Assert.True(main.IsDisposed);
        Assert.Equal((-1, -1), (GlobalVar.MaxRecipes, GlobalVar.UserRecipes));
        Assert.Null(FrmLogin._LblDossier);
        Session.Pump(); // the quit it posted goes, so that later dialogs of the test run open
        (GlobalVar.MaxRecipes, GlobalVar.UserRecipes) = (maxRecipes, userRecipes);
    }

    [Fact]
    public void TheUpdateCheck_WithNoNewerVersionInTheMakersDatabase_LetsTheStartGoOnQuietly()
    {
        var provider = Session.Open();
        GlobalVar.ApplicationVersion = provider.GetRequiredService<FrmMain>().ProductVersion; // as FrmMain's Load sets it
        using var dialogs = new Dialogs();

        Assert.Equal("", provider.GetRequiredService<ZENVETO.Interfaces.IReadWriteData>().CheckUpdate("V_VersionZenveto", "Zenveto.exe Zenveto"));
        Session.Pump();
        Assert.Empty(dialogs.Messages);
    }

    [Fact]
    public void Sessions_AShopUsersWindowsRecordOneRowPerMachine_WithoutALicenceTheOpeningIsRefused_AndClosingFreesIt()
    {
        var provider = Session.Open();
        var customer = "START-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        var sessions = provider.GetRequiredService<IZaltariaUserSession>();
        var main = provider.GetRequiredService<FrmMain>();
        MyUser.Level = 10;
        try
        {
            // What every window does when activated (FrmMainSite, the touch screens...).
            sessions.RecordModuleInUse(customer, main.ProductName, "FrmMainSite");
            sessions.RecordModuleInUse(customer, main.ProductName, "FrmShowAllergenesTactil");
            Assert.Equal(1, SessionRows(customer));
            // What FrmMain's Load and its 30 s timer ask: tfsmanagement holds no licence for it.
            Assert.Equal(-1, sessions.CheckOpeningProgram(customer, main.ProductName, "FrmMain", main.ProductVersion));
            sessions.RecordModuleInUse(customer, main.ProductName, "FrmMainSite");
            // What FrmMain's closing does.
            sessions.CloseProgram(customer);
            Assert.Equal(0, SessionRows(customer));

            // The administrator is never counted.
            MyUser.Level = 100;
            sessions.RecordModuleInUse(customer, main.ProductName, "FrmMainSite");
            Assert.Equal((0, 0), (sessions.CheckOpeningProgram(customer, main.ProductName, "FrmMain", main.ProductVersion), SessionRows(customer)));
        }
        finally
        {
            MyUser.Level = 100;
            SqlIn("tfsmanagement", "DELETE FROM \"CustomerInUse\" WHERE \"CustomerId\" = @c", ("c", customer));
        }
    }

    // ---- the shop's touch menu (FrmMainSite), for the shop named in the local settings -----------

    [Fact]
    public void TheShopMenu_ShowsTheShopOfTheLocalSettings_AndTakesTheShopRulesOfTheGeneralParameters()
    {
        Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Tarte");
        Sql("UPDATE \"ParamGen\" SET \"PARG_AutorisationShopChangeDatePerteInventaire\" = true");
        GlobalVar.AutorisationShopChangeDatePerteInventaire = false;

        // The menu reads the general parameters when it is made.
        var menu = OpenShopMenu(Session.Open());
        Assert.Equal(shop.Nom, Session.Find<Label>(menu, "LblNomCourtMagasin").Text);
        Assert.True(GlobalVar.AutorisationShopChangeDatePerteInventaire);
        CloseShopMenu(menu);
        Sql("UPDATE \"ParamGen\" SET \"PARG_AutorisationShopChangeDatePerteInventaire\" = false");
        GlobalVar.AutorisationShopChangeDatePerteInventaire = false;
    }

    [Fact]
    public void TheShopMenu_ShowsTheAllergenList()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        Seed("AllergenList", ("ALE_CleRecherche", "gluten"), ("ALE_Allergene", "Céréales contenant du gluten"));
        NewShop();
        var menu = OpenShopMenu(provider);

        Session.Find<Button>(menu, "BtnShowAllergenes").PerformClick();
        var grid = Session.Find<DataGridView>(Opened<FrmShowAllergenesTactil>(), "DgAllergenes");
        Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["CleRecherche"].Value == "gluten" && (string)r.Cells["Allergene"].Value == "Céréales contenant du gluten");
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsFoodOrder_ForTomorrow_IsProposedFromTheDefaultStock_TakesTheRealStockOnTheKeypad_IsSavedAndPrinted()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Tarte aux pommes", "Éclair");
        var menu = OpenShopMenu(provider);
        var tomorrow = Tomorrow();

        FrmCommandesSiteTactil order;
        using (var dialogs = new Dialogs("y")) // Load: "Charger les valeurs par défaut de la commande?" Yes
        {
            Session.Find<Button>(menu, "BtnCommandeSiteTactil").PerformClick();
            order = Opened<FrmCommandesSiteTactil>();
            Assert.Equal(new[] { "Charger les valeurs par défaut de la commande? " }, dialogs.Messages);
        }
        Assert.Equal(tomorrow, Item<ToolStripComboBox>(order, "CbJour").Text);
        var grid = Session.Find<DataGridView>(order, "DgStockCourant");
        Assert.Equal(new object[] { 10, 10 }, Column(grid, "Commande"));

        // 4 tarts left in the shop: the order becomes 10 - 4.
        ClickCell(grid, 0, "StockReel");
        Touch(Session.Find<Button>(order, "BtnKey4"));
        Touch(Session.Find<Button>(order, "BtnKeyEnter"));
        using (new Dialogs("y")) // "La commande est-elle définitive? ..." Yes
            Item<ToolStripButton>(order, "BtnSave").PerformClick();

        var saved = provider.GetRequiredService<ICommandeService>().GetCommandeBySiteIdAndJour(shop.Id, tomorrow).OrderBy(c => c.OrdreDansGroupe).ToList();
        Assert.Equal(new[] { ("Tarte aux pommes", 10, 4, 6), ("Éclair", 10, 0, 10) }, saved.Select(c => (c.NomArticle, c.StockDefaut, c.StockReel, c.Commande)));
        Assert.True(provider.GetRequiredService<ISiteService>().GetById(shop.Id).CommandeDefinitive);

        Assert.Contains("Tarte aux pommes", Printed(() => Item<ToolStripButton>(order, "BtnPrint").PerformClick()));
        CloseShopMenu(menu);
    }

    [Fact]
    public void ADaysFoodOrder_IsHeldByTheScreenThatLoadedIt_AnotherCannotLoadIt_UntilQuitterReleasesIt()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Flan");
        var menu = OpenShopMenu(provider);
        FrmCommandesSiteTactil OpenOrder()
        {
            Session.Find<Button>(menu, "BtnCommandeSiteTactil").PerformClick();
            return Opened<FrmCommandesSiteTactil>();
        }
        using var dialogs = new Dialogs();  // every question gets its default answer (No, except "définitive?": Yes)
        var first = OpenOrder();
        Item<ToolStripButton>(first, "BtnSave").PerformClick();

        var second = OpenOrder();
        Assert.Equal($"Commande en cours d'utilisation par {MyUser.Nom} sur {Environment.GetEnvironmentVariable("COMPUTERNAME")}. Chargement impossible.", dialogs.Messages.Last());
        second.Close();

        Item<ToolStripButton>(first, "BtnQuiter").PerformClick();
        var third = OpenOrder();
        Assert.Equal("Charger les valeurs par défaut de la commande? ", dialogs.Messages.Last());
        Assert.Equal("Modification commande", Item<ToolStripLabel>(third, "LblTypeCommande").Text);
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsInventory_TypedOnTheKeypad_IsSavedForTheDay_ShownAgainWhenReopened_AndPrinted()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Tarte aux pommes", "Éclair");
        var menu = OpenShopMenu(provider);

        var inventory = OpenFromMenu<FrmInventairePertesTactil>(menu, "BtnInventaire");
        var grid = Session.Find<DataGridView>(inventory, "DgData");
        ClickCell(grid, RowOf(grid, "IdComposant", shop.Articles[1]), "Valeur");
        Touch(Session.Find<Button>(inventory, "BtnKey1"));
        Touch(Session.Find<Button>(inventory, "BtnKey2"));
        Touch(Session.Find<Button>(inventory, "BtnLeft")); // onto the article's name, which the backspace leaves
        Touch(Session.Find<Button>(inventory, "BtnBksp"));
        Assert.Equal(("NomComposant", shop.Noms[1]), (grid.CurrentCell.OwningColumn.Name, grid.CurrentCell.Value));
        ClickCell(grid, grid.Rows.Count - 1, "Valeur"); // on the last row, Enter only commits
        Touch(Session.Find<Button>(inventory, "BtnKeyEnter"));
        Item<ToolStripButton>(inventory, "BtnSave").PerformClick();

        var saved = provider.GetRequiredService<IGestionInventairesPertesService>().GetInventaireBySiteIdAndDate(shop.Id, DateTime.Today);
        Assert.Equal((shop.Articles[1], 12), saved.Select(i => (i.IdArticle, i.Total)).Single());
        Assert.Contains("Inventaires du " + DateTime.Now.ToString("dd-MM-yyyy") + " site: " + shop.Nom, Printed(() => Item<ToolStripButton>(inventory, "BtnPrint").PerformClick()));
        inventory.Close();

        var reopened = OpenFromMenu<FrmInventairePertesTactil>(menu, "BtnInventaire");
        grid = Session.Find<DataGridView>(reopened, "DgData");
        Assert.Equal("12", Convert.ToString(grid.Rows[RowOf(grid, "IdComposant", shop.Articles[1])].Cells["Valeur"].Value));
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsLosses_TypedOnTheKeypad_AreSavedForTheDay_AndReopenAndSaveAgainForItWithoutDoubling()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Tarte aux pommes", "Éclair");
        var menu = OpenShopMenu(provider);

        var losses = OpenFromMenu<FrmInventairePertesTactil>(menu, "BtnPertes");
        Assert.StartsWith("Pertes magasin " + shop.Nom, Item<ToolStripLabel>(losses, "LblTitreForm").Text);
        var grid = Session.Find<DataGridView>(losses, "DgData");
        ClickCell(grid, RowOf(grid, "IdComposant", shop.Articles[0]), "Valeur");
        Touch(Session.Find<Button>(losses, "BtnKey3"));
        Item<ToolStripButton>(losses, "BtnSave").PerformClick();

        var service = provider.GetRequiredService<IGestionInventairesPertesService>();
        Assert.Equal((shop.Articles[0], 3), service.GetPerteBySiteIdAndDate(shop.Id, DateTime.Today).Select(p => (p.IdArticle, p.Total)).Single());
        Assert.Empty(service.GetInventaireBySiteIdAndDate(shop.Id, DateTime.Today));

        // Later that day: the screen shows the day's losses, and saving them again replaces them.
        var reopened = OpenFromMenu<FrmInventairePertesTactil>(menu, "BtnPertes");
        grid = Session.Find<DataGridView>(reopened, "DgData");
        Assert.Equal("3", Convert.ToString(grid.Rows[RowOf(grid, "IdComposant", shop.Articles[0])].Cells["Valeur"].Value));
        Item<ToolStripButton>(reopened, "BtnSave").PerformClick();
        Assert.Equal((shop.Articles[0], 3), service.GetPerteBySiteIdAndDate(shop.Id, DateTime.Today).Select(p => (p.IdArticle, p.Total)).Single());
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsInventoryOfAPastDay_ShowsThatDayOnly_AndItsSaveLeavesTheOtherDaysAlone()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Tarte aux pommes");
        new SitesData(provider).NewInventairePerte("Inventaires", shop.Id, shop.Articles[0], DateTime.Today, 12);
        var menu = OpenShopMenu(provider);

        // Where the general parameters let the shop pick the day (DtDate), the day before.
        var inventory = OpenFromMenu<FrmInventairePertesTactil>(menu, "BtnInventaire");
        Session.Find<DateTimePicker>(inventory, "DtDate").Value = DateTime.Now.AddDays(-1);
        var grid = Session.Find<DataGridView>(inventory, "DgData");
        var row = RowOf(grid, "IdComposant", shop.Articles[0]);
        Assert.Equal("", Convert.ToString(grid.Rows[row].Cells["Valeur"].Value));
        ClickCell(grid, row, "Valeur");
        Touch(Session.Find<Button>(inventory, "BtnKey5"));
        Item<ToolStripButton>(inventory, "BtnSave").PerformClick();

        var service = provider.GetRequiredService<IGestionInventairesPertesService>();
        Assert.Equal(5, service.GetInventaireBySiteIdAndDate(shop.Id, DateTime.Today.AddDays(-1)).Single().Total);
        Assert.Equal(12, service.GetInventaireBySiteIdAndDate(shop.Id, DateTime.Today).Single().Total);
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsNonFoodOrder_ForTomorrow_TypedOnTheKeypad_IsSavedAndPrinted()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop();
        var boites = NewNonFoodArticle("Boîte à tarte");
        Sql($"UPDATE \"Sites\" SET \"SITE_CommandeDefinitive\" = true WHERE \"SITE_Id\" = {shop.Id}");
        var menu = OpenShopMenu(provider);

        FrmCommandesNonFoodSiteTactil order;
        using (new Dialogs())
            order = OpenFromMenu<FrmCommandesNonFoodSiteTactil>(menu, "BtnCommandeNonFoodSiteTactil");
        Assert.Equal(Tomorrow(), Item<ToolStripComboBox>(order, "CbJour").Text);
        var grid = Session.Find<DataGridView>(order, "DgArticles");
        ClickCell(grid, RowOf(grid, "IdArticle", boites), "Commande");
        Touch(Session.Find<Button>(order, "BtnKey2"));
        Touch(Session.Find<Button>(order, "BtnKey5"));
        using (new Dialogs("n")) // "La commande est-elle définitive ?" No
            Item<ToolStripButton>(order, "BtnSave").PerformClick();

        var saved = provider.GetRequiredService<ICommandesNonFoodService>().GetCommandeNonFoodBySiteIdAndJour(shop.Id, Tomorrow()).Single(c => c.IdArticle == boites);
        Assert.Equal(("Boîte à tarte", 25), (saved.Designation, saved.Commande));
        // The answer goes to the site's "order definitive" flag, which FrmEtatCommandes shows.
        Assert.False(provider.GetRequiredService<ISiteService>().GetById(shop.Id).CommandeDefinitive);
        Assert.Contains("Boîte à tarte", Printed(() => Item<ToolStripButton>(order, "BtnPrint").PerformClick()));
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsNonFoodInventory_TypedOnTheKeypad_IsSavedForTheDay_AndPrinted()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop();
        var sacs = NewNonFoodArticle("Sac kraft");
        var menu = OpenShopMenu(provider);

        var inventory = OpenFromMenu<FrmInventairePertesNonFoodTactil>(menu, "BtnInventairesNF");
        var grid = Session.Find<DataGridView>(inventory, "DgData");
        ClickCell(grid, RowOf(grid, "IdArticleNF", sacs), "Valeur");
        Touch(Session.Find<Button>(inventory, "BtnKey7"));
        Item<ToolStripButton>(inventory, "BtnSave").PerformClick();

        var saved = provider.GetRequiredService<IGestionInventairesPertesNonFoodService>().GetInventaireBySiteIdAndDate(shop.Id, DateTime.Today);
        Assert.Equal((sacs, 7), saved.Select(i => (i.IdArticle, i.Total)).Single());
        Assert.Contains("Sac kraft", Printed(() => Item<ToolStripButton>(inventory, "BtnPrint").PerformClick()));
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsStatistics_ForAPeriod_ShowEachGroupsOrdersLossesAndLossRate_AndPrintTheRecap()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Tarte aux pommes", "Éclair");
        var yesterday = DateTime.Today.AddDays(-1);
        Archive(shop, 0, yesterday, 30);
        Archive(shop, 1, yesterday, 10);
        Loss(shop, 0, yesterday, 4);
        var menu = OpenShopMenu(provider);

        var statistics = OpenFromMenu<FrmStatParGroupesUnSiteTactil>(menu, "BtnStatPertes");
        ChoosePeriod(statistics, yesterday.AddDays(-7), yesterday);

        var grid = Session.Find<DataGridView>(statistics, "DgStatAdmin");
        var row = grid.Rows[RowOf(grid, "IdGroup", shop.Groupe)];
        Assert.Equal((40, 4, 10m.ToString("#0.00")), (Convert.ToInt32(row.Cells["Commandes"].Value), Convert.ToInt32(row.Cells["Pertes"].Value), (string)row.Cells["Rendement"].Value));
        Assert.Contains(shop.GroupeNom, Printed(() => Item<ToolStripButton>(statistics, "BtnCreationPdfDetailDuGroupe").PerformClick()));
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopsStatisticsOfAGroup_ShowEachArticlesOrdersLossesAndLossRate()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        NewShop("Cake"); // a group listed before the shop's own
        var shop = NewShop("Tarte aux pommes", "Éclair");
        var yesterday = DateTime.Today.AddDays(-1);
        Archive(shop, 0, yesterday, 30);
        Archive(shop, 1, yesterday, 10);
        Loss(shop, 0, yesterday, 4);
        Loss(shop, 1, yesterday, 2); // the loss of a recipe no longer active is left out
        Sql($"UPDATE \"TorteVanAdmin\" SET \"FIT_FicheActive\" = 'NON' WHERE \"FIT_Id\" = {shop.Articles[1]}");
        var menu = OpenShopMenu(provider);
        var statistics = OpenFromMenu<FrmStatParGroupesUnSiteTactil>(menu, "BtnStatPertes");
        ChoosePeriod(statistics, yesterday.AddDays(-7), yesterday);

        var detail = new List<(string, int, int, string)>();
        var grid = Session.Find<DataGridView>(statistics, "DgStatAdmin");
        using (new Dialogs((Action<Form>)(dialog =>
        {
            var lines = Session.Find<DataGridView>(dialog, "DgStatAdmin");
            detail.AddRange(lines.Rows.Cast<DataGridViewRow>().Select(r => ((string)r.Cells["Libelle"].Value, Convert.ToInt32(r.Cells["Commandes"].Value), Convert.ToInt32(r.Cells["Pertes"].Value), Convert.ToString(r.Cells["Rendement"].Value))));
            dialog.Close();
        })))
        {
            // A touch on the group's name opens its detail (the grid's own current row stays where it was).
            var row = RowOf(grid, "IdGroup", shop.Groupe);
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["Libelle"].Index, row) });
        }
        Assert.Equal(new[] { ("Tarte aux pommes", 30, 4, (4m / 30 * 100).ToString("#0.00")), ("Éclair", 10, 0, 0m.ToString("#0.00")) }, detail);
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheShopLooksUpARecipeByName_WhateverTheCaseTyped_SeesItsSheetWithItsAllergens_AndPrintsIt()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var gluten = Seed("AllergenList", ("ALE_CleRecherche", "gluten"), ("ALE_Allergene", "Céréales contenant du gluten"));
        var shop = NewShop("Tarte Tatin " + _shops);
        Sql($"UPDATE \"TorteVanAdmin\" SET \"FIT_Etiquette\" = 'Pommes, farine de blé, beurre', \"FIT_ChaineAllergenes\" = '{gluten},' WHERE \"FIT_Id\" = {shop.Articles[0]}");
        var menu = OpenShopMenu(provider);

        var lookup = OpenFromMenu<FrmLectureFicheTechniqueTactil>(menu, "BtnPrintFicheTechnique");
        var query = Session.Find<TextBox>(lookup, "TxtQueryFicheTechnique");
        query.Text = shop.Noms[0].ToLower(); // "tarte tatin …" finds "Tarte Tatin …"
        PressEnter(query);
        Assert.Equal((shop.Noms[0], "Pommes, farine de blé, beurre", "Administrateur"), (Session.Find<TextBox>(lookup, "TxtNomProduit").Text, Session.Find<Label>(lookup, "TxtCompositionEtiquette").Text, Session.Find<ComboBox>(lookup, "CbCreateur").Text));
        Assert.Equal($"{gluten} - Céréales contenant du gluten", Session.Find<Label>(lookup, "TxtAllergenes").Text.Trim());

        // Print: the printer choice (Preview first), then the preview of the sheet. (No printer is
        // installed here, so the preview cannot draw its page: "No printers are installed.")
        var sheet = lookup.GetType().GetField("PdFicheTechnique", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(lookup);
        object? previewed = null;
        using (new Dialogs(
            (Action<Form>)(choice => { var printers = Session.Find<ListBox>(choice, "LbPrinter"); Assert.Equal("Preview", printers.Items[0]); printers.SelectedIndex = 0; PressEnter(printers); }),
            (Action<Form>)(preview => { previewed = ((PrintPreviewDialog)preview).Document; preview.Close(); })))
            Item<ToolStripButton>(lookup, "BtnPrint").PerformClick();
        Assert.Same(sheet, previewed);
        CloseShopMenu(menu);
    }

    [Fact]
    public void TheRecipeLookup_TakesANumberAsTheArticleNumber_AndSaysWhenNothingMatches()
    {
        var provider = Session.Open();
        using var settings = new LocalSettings();
        var shop = NewShop("Brioche " + _shops);
        var plu = provider.GetRequiredService<IFicheTechniqueService>().GetById(shop.Articles[0]).FitNumeroPlu;
        var menu = OpenShopMenu(provider);
        var lookup = OpenFromMenu<FrmLectureFicheTechniqueTactil>(menu, "BtnPrintFicheTechnique");
        var query = Session.Find<TextBox>(lookup, "TxtQueryFicheTechnique");

        query.Text = plu;
        PressEnter(query);
        Assert.Equal(shop.Noms[0], Session.Find<TextBox>(lookup, "TxtNomProduit").Text);

        query.Text = "987654";
        using (var dialogs = new Dialogs())
        {
            PressEnter(query);
            Assert.Equal("Pas de fiche sous la référence 987654", Assert.Single(dialogs.Messages));
        }
        Assert.Equal(shop.Noms[0], Session.Find<TextBox>(lookup, "TxtNomProduit").Text);
        CloseShopMenu(menu);
    }

    /// <summary>
    /// A shop: a site with one food group and its articles (recipes ordered by shops, 10 of each
    /// by default every day), named in the local settings as the shop of this PC.
    /// </summary>
    private sealed record Shop(int Id, string Nom, int Groupe, string GroupeNom, int[] Articles, string[] Noms);

    private static int _shops;

    private static Shop NewShop(params string[] articles)
    {
        var n = Interlocked.Increment(ref _shops);
        var nom = "Shop" + n;
        var site = Seed("Sites", ("SITE_Nom", nom), ("SITE_NomComplet", "Magasin " + n), ("SITE_Color", "255128000"), ("SITE_Actif", true),
            ("SITE_OrdreAffichage", n), ("SITE_NombreJoursEcheanceFacture", 30), ("SITE_TvaApplication", "NORMAL"));
        var groupeNom = "Tartes" + n;
        var groupe = Seed("Groupes", ("GRP_Libelle", groupeNom), ("GRP_OrdreImpression", n), ("GRP_Couleur", "200100050"), ("GRP_SautPageImpression", "NON"), ("GRP_Actif", "OUI"), ("GRP_Statistique", "OUI"));
        // The shop's screens list every group's articles in the group's colour, which the group
        // forms always give ("RRRGGGBBB"); groups that other tests made without one get one.
        Sql("UPDATE \"Groupes\" SET \"GRP_Couleur\" = '200200200' WHERE length(\"GRP_Couleur\") <> 9");
        var ids = articles.Select((article, i) =>
        {
            var id = Seed("TorteVanAdmin", ("FIT_Nom", article), ("FIT_NumeroPLU", (100 * n + i).ToString()), ("FIT_Dlc", 3), ("FIT_IdGroupe", groupe), ("FIT_OrdreDansGroupe", i),
                ("FIT_FicheActive", "OUI"), ("FIT_CommandeSiteAutorisee", "OUI"), ("FIT_Rupture", "NON"), ("FIT_Composant", "NON"), ("FIT_IdCreateur", 1), ("FIT_IdApprobateur", 1),
                ("FIT_IdLieuStockage", Ref("LieuxStockage", "LIST_Nom", "Vitrine")), ("FIT_IdConteneur", Ref("Conteneurs", "CONT_Nom", "Plateau")), ("FIT_FormatEtiquette", Ref("Etiquettes", "ETI_Nom", "Standard")));
            Seed("StockSitesCourant", ("SITSTK_IdSite", site), ("SITSTK_IdArticle", id), ("SITSTK_StkLundi", 10), ("SITSTK_StkMardi", 10), ("SITSTK_StkMercredi", 10), ("SITSTK_StkJeudi", 10), ("SITSTK_StkVendredi", 10), ("SITSTK_StkSamedi", 10), ("SITSTK_StkDimanche", 10));
            return id;
        }).ToArray();
        Company();
        LocalSettings.Set("SiteId", site.ToString());
        LocalSettings.Set("SiteNom", nom);
        return new Shop(site, nom, groupe, groupeNom, ids, articles);
    }

    /// <summary>
    /// The company record (Paramètres > Entreprise) whose logo heads every printed page, with its
    /// logo and texts as its form saves them.
    /// </summary>
    private static void Company()
    {
        if ((long)Sql("SELECT count(*) FROM \"Factory\"") == 0)
            Seed("Factory", ("FAC_Nom", "Pâtisserie"));
        Sql("UPDATE \"Factory\" SET \"FAC_Logo\" = coalesce(\"FAC_Logo\", @logo), \"FAC_AgreationNumero1\" = coalesce(\"FAC_AgreationNumero1\", ''), \"FAC_AgreationNumero2\" = coalesce(\"FAC_AgreationNumero2\", ''), \"FAC_AgreationNumero3\" = coalesce(\"FAC_AgreationNumero3\", ''), \"FAC_AgreationOrganisme1\" = coalesce(\"FAC_AgreationOrganisme1\", ''), \"FAC_AgreationOrganisme2\" = coalesce(\"FAC_AgreationOrganisme2\", ''), \"FAC_AgreationOrganisme3\" = coalesce(\"FAC_AgreationOrganisme3\", '')", ("logo", Logo()));
    }

    /// <summary>A non-food article (packaging...) of a non-food group, as FrmArticlesNonFood adds it.</summary>
    private static int NewNonFoodArticle(string designation)
    {
        var groupe = Seed("GroupesNf", ("GRPNF_Libelle", "Emballages"), ("GRPNF_Couleur", "100150200"), ("GRPNF_SautPageImpression", "NON"), ("GRPNF_TitrePage", "NON"), ("GRPNF_Actif", "OUI"), ("GRPNF_Statistique", "OUI"));
        // The shop's screens list every group's articles in the group's colour, which the group
        // forms always give ("RRRGGGBBB"); groups that other tests made without one get one.
        Sql("UPDATE \"GroupesNf\" SET \"GRPNF_Couleur\" = '200200200' WHERE length(\"GRPNF_Couleur\") <> 9");
        // The internal code is a number: the non-food inventory stores it as one.
        return Seed("ArticlesNonFood", ("ARTNF_CodeInterne", (9000 + Interlocked.Increment(ref _shops)).ToString()), ("ARTNF_Designation", designation), ("ARTNF_Conditionnement", "50"),
            ("ARTNF_IdGroupe", groupe), ("ARTNF_PrixUnitaire", 0.35m), ("ARTNF_Actif", true));
    }

    /// <summary>An archived order line of the shop, as the internal processing of the day's orders archives it.</summary>
    private static void Archive(Shop shop, int article, DateTime day, int commande) =>
        Seed("CommandesJournalieresArchive", ("ARCHCOM_IdSite", shop.Id), ("ARCHCOM_IdArticle", shop.Articles[article]), ("ARCHCOM_IdGroupe", shop.Groupe), ("ARCHCOM_DateCommande", day),
            ("ARCHCOM_Commande", commande), ("ARCHCOM_Plu", 1), ("ARCHCOM_NomArticle", shop.Noms[article]), ("ARCHCOM_CommandeJour", "Lundi"));

    /// <summary>A loss of the shop, as its losses screen saves it: with the time of day it was typed.</summary>
    private static void Loss(Shop shop, int article, DateTime day, int valeur) =>
        Seed("Pertes", ("PER_IdSite", shop.Id), ("PER_IdUser", 1), ("PER_Date", day.AddHours(18)), ("PER_Heure", "18:00"), ("PER_IdArticle", shop.Articles[article]), ("PER_IdGroupe", shop.Groupe), ("PER_Valeur", valeur), ("PER_NomArticle", shop.Noms[article]));

    /// <summary>The period as the user picks it: both dates, the grid loading when the second calendar closes.</summary>
    private static void ChoosePeriod(Form statistics, DateTime debut, DateTime fin)
    {
        Session.Find<DateTimePicker>(statistics, "DtDateDebut").Value = debut;
        var end = Session.Find<DateTimePicker>(statistics, "DtDateFin");
        end.Value = fin;
        typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(end, new object[] { EventArgs.Empty });
    }

    /// <summary>The touch menu, as FrmMain's Load opens it for a shop user.</summary>
    private static FrmMainSite OpenShopMenu(IServiceProvider provider) => Session.Show(provider.GetRequiredService<FrmMainSite>());

    /// <summary>Leaving the menu ends the program (Application.Exit), which closes every window it opened.</summary>
    private static void CloseShopMenu(FrmMainSite menu)
    {
        menu.Close();
        Session.Pump();
    }

    /// <summary>The window a button of the touch menu opens.</summary>
    private static T OpenFromMenu<T>(FrmMainSite menu, string button) where T : Form
    {
        Session.Find<Button>(menu, button).PerformClick();
        return Opened<T>();
    }

    private static int RowOf(DataGridView grid, string column, int id) =>
        grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[column].Value) == id).Index;

    /// <summary>The window a menu button or link has just opened.</summary>
    private static T Opened<T>() where T : Form
    {
        Session.Pump();
        return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>Tomorrow's day as the order screens name it (CbJour: "Lundi"... "Dimanche").</summary>
    private static string Tomorrow()
    {
        var day = new System.Globalization.CultureInfo("fr-FR").DateTimeFormat.GetDayName(DateTime.Now.AddDays(1).DayOfWeek);
        return char.ToUpper(day[0]) + day.Substring(1);
    }

    /// <summary>A tool strip item of the form (button, combo box) by its designer name.</summary>
    private static T Item<T>(Form form, string name) where T : ToolStripItem =>
        (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(form);

    private static object[] Column(DataGridView grid, string column) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();

    /// <summary>What a touch on a cell does: it becomes the current cell and the grid's CellClick is raised.</summary>
    private static void ClickCell(DataGridView grid, int row, string column)
    {
        grid.CurrentCell = grid.Rows[row].Cells[column];
        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
    }

    /// <summary>The Enter key in a control (the KeyDown its form handles).</summary>
    private static void PressEnter(Control control) =>
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(control, new object[] { new KeyEventArgs(Keys.Enter) });

    /// <summary>A touch on a keypad key: it takes the focus (the grid leaves its cell), then clicks.</summary>
    private static void Touch(Button key)
    {
        key.Focus();
        key.PerformClick();
    }

    /// <summary>
    /// The text of the PDF a print button writes to the temporary folder (the file is then
    /// removed, as FrmMain does on closing). The button then hands it to the shell's viewer, which
    /// Mono cannot start here (Process.Start with UseShellExecute throws "Cannot find the specified
    /// file"/"Access denied" for a document): that exception is let go.
    /// </summary>
    private static string Printed(Action print)
    {
        var before = Directory.GetFiles(Path.GetTempPath(), "ZENVETOTmp*.Pdf").ToList();
        try { print(); }
        catch (System.ComponentModel.Win32Exception) { }
        var pdf = Assert.Single(Directory.GetFiles(Path.GetTempPath(), "ZENVETOTmp*.Pdf").Except(before));
        var text = PdfText(pdf);
        File.Delete(pdf);
        return text;
    }

    /// <summary>The text a PDF shows, read from its pages' content.</summary>
    private static string PdfText(string path)
    {
        using var document = PdfSharp.Pdf.IO.PdfReader.Open(path, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
        return string.Concat(document.Pages.Cast<PdfSharp.Pdf.PdfPage>().SelectMany(page => Texts(PdfSharp.Pdf.Content.ContentReader.ReadContent(page))));
    }

    private static IEnumerable<string> Texts(PdfSharp.Pdf.Content.Objects.CObject content) => content switch
    {
        PdfSharp.Pdf.Content.Objects.CString text => new[] { text.Value },
        PdfSharp.Pdf.Content.Objects.CSequence sequence => sequence.SelectMany(Texts),
        PdfSharp.Pdf.Content.Objects.COperator op => op.Operands.SelectMany(Texts),
        _ => Enumerable.Empty<string>()
    };

    /// <summary>The first row of a reference table, made when there is none.</summary>
    private static int Ref(string table, string column, string value)
    {
        if (Sql($"SELECT min(\"{column.Split('_')[0]}_Id\") FROM \"{table}\"") is int id) return id;
        return Seed(table, (column, value));
    }

    private static byte[] Logo()
    {
        using var image = new Bitmap(40, 40);
        using (var graphics = Graphics.FromImage(image)) graphics.Clear(Color.Goldenrod);
        using var png = new MemoryStream();
        image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
        return png.ToArray();
    }

    private const string ZenvetoKey = @"HKEY_CURRENT_USER\Software\Zenveto\", DataBaseKey = @"HKEY_CURRENT_USER\Software\Zenveto\DataBase\";

    private static long SessionRows(string customer) =>
        (long)SqlIn("tfsmanagement", "SELECT count(*) FROM \"CustomerInUse\" WHERE \"CustomerId\" = @c", ("c", customer));

    /// <summary>What FrmMain's Load does first: read the local settings into GlobalVar.</summary>
    private static void LoadParametresLocaux(IServiceProvider provider) =>
        typeof(FrmMain).GetMethod("LoadParametresLocaux", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(provider.GetRequiredService<FrmMain>(), null);

    /// <summary>What the user does in ConditionsDialog: tick the box, then Accept.</summary>
    private static void AcceptTheConditions(Form dialog)
    {
        var accept = Session.Find<Button>(dialog, "Btn_Accept");
        Assert.False(accept.Enabled);
        Session.Find<CheckBox>(dialog, "Check_Accept").Checked = true;
        accept.PerformClick();
    }
}

/// <summary>
/// Answers the dialogs a job opens while it runs, as its user would: a message box as a key would
/// answer it (Session.Answer: Return = its default button, "y"/"n" = Yes/No), one of
/// the program's own dialogs through its controls. Each message box's text is kept, in order.
/// </summary>
public sealed class Dialogs : IDisposable
{
    public readonly List<string> Messages = new();
    private readonly Queue<object> _answers;
    private readonly System.Windows.Forms.Timer _timer = new() { Interval = 100 };
    private Form? _current;
    private int _ticks;

    /// <param name="answers">Per dialog, in order: a key (string) for a message box, or an
    /// Action&lt;Form&gt; for a dialog of the program; message boxes beyond them get Return.</param>
    public Dialogs(params object[] answers)
    {
        _answers = new Queue<object>(answers);
        _timer.Tick += (_, _) => Answer();
        _timer.Start();
    }

    private void Answer()
    {
        var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
        if (dialog != _current) { _current = dialog; _ticks = 0; }
        if (dialog == null) return;
        // Let it show and load first; an answer it did not take is given again a second later.
        if (++_ticks % 10 != 5) return;
        if (dialog.GetType().Name == "MessageBoxForm")
        {
            var key = _answers.Count > 0 && _answers.Peek() is string ? (string)_answers.Peek() : "Return";
            if (_ticks == 5)
            {
                Messages.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(dialog));
                if (_answers.Count > 0 && _answers.Peek() is string) _answers.Dequeue();
            }
            Session.Answer(dialog, key);
        }
        else if (_ticks == 5 && _answers.Count > 0 && _answers.Peek() is Action<Form>)
        {
            ((Action<Form>)_answers.Dequeue())(dialog);
        }
    }

    public void Dispose() => _timer.Dispose();
}

/// <summary>
/// Keeps the local settings (HKCU\Software\Zenveto and its DataBase key) as they were and puts
/// them back, values added by the test removed.
/// </summary>
public sealed class LocalSettings : IDisposable
{
    private static readonly string[] Keys = { @"Software\Zenveto", @"Software\Zenveto\DataBase" };
    private readonly Dictionary<string, Dictionary<string, object>> _saved = new();

    public LocalSettings()
    {
        foreach (var name in Keys)
        {
            using var key = Registry.CurrentUser.CreateSubKey(name);
            _saved[name] = key.GetValueNames().ToDictionary(v => v, v => key.GetValue(v));
        }
    }

    public static void Set(string name, object value) => Registry.SetValue(@"HKEY_CURRENT_USER\Software\Zenveto\", name, value);

    public void Dispose()
    {
        foreach (var name in Keys)
        {
            using var key = Registry.CurrentUser.CreateSubKey(name);
            foreach (var added in key.GetValueNames().Where(v => !_saved[name].ContainsKey(v)))
                key.DeleteValue(added);
            foreach (var value in _saved[name])
                key.SetValue(value.Key, value.Value);
        }
    }
}
