/*
 * UI tests for the shop (site) screens: recipe groups, default stock per shop and weekday, the
 * component price list, another customer's licence, inventories and losses over a period, shops,
 * order status, archived orders and shop orders. Each test opens a session, makes its own rows
 * through SitesData, shows a form from the service provider and drives its controls. Every click
 * or event that can run form handlers goes through SitesData.Run, so message boxes get answered
 * and handler exceptions fail the test. Results are then read back through the application's
 * services or from the grids. Static form fields such as _OrigineMenu and NomTache are set before
 * Show, because the form reads them when it opens.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Xunit;
using ZENVETO;
using static Tests.TestDatabase;

namespace Tests;

/// <summary>
/// Every test builds its own sites and recipes with distinct short names, so it can pick its rows
/// by name or id among rows other tests left behind.
/// </summary>
public class SitesTests
{
    // ---- recipe groups ------------------------------------------------------------------

    [Fact]
    public void Groupes_ALineAddedAndNamedInTheGrid_IsSavedAsAGroup()
    {
        // Each test opens its own provider and builds its own SitesData on it; the SitesData
        // constructor first gives older seeded sites and groups their missing colour and flags.
        var provider = Session.Open();
        var d = new SitesData(provider);
        var form = provider.GetRequiredService<FrmGroupe>();
        d.Run(() => Session.Show(form));
        // Adding a line leaves a row whose Groupe cell is an empty string; the Single below finds
        // it and fails if there is not exactly one.
        d.Run(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnAjoutLigneVide"].PerformClick());

        var grid = Session.Find<DataGridView>(form, "DgGroupes");
        var ligne = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Groupe"].Value == "");
        ligne.Cells["Groupe"].Value = "viennoiseries";
        ligne.Cells["OrdreImpression"].Value = "4";
        // The saved label is read back in upper case, and active and statistics are both "OUI"
        // though neither was typed. The form is disposed after the save, so saving also closes it.
        d.Run(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnSave"].PerformClick());

        var groupe = d.Get<IGroupeService>().GetAll().Single(g => g.Libelle == "VIENNOISERIES");
        Assert.Equal((4, "OUI", "OUI"), (groupe.OrdreImpression, groupe.Actif, groupe.Statistique));
        Assert.True(form.IsDisposed);
    }

    // ---- default stock per shop and weekday -------------------------------------------

    [Fact]
    public void StockParDefaut_FromTheMainMenu_ASiteIsChosenAndItsTuesdayStockSaved()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var site = d.NewSite("STKMAIN");
        var recette = d.NewRecipe("Cramique");

        var form = provider.GetRequiredService<FrmStockSiteDefaut>();
        // _OrigineMenu is static and read when the form opens, so it is set before Show; with
        // "MAIN" the shop is chosen in the combo box.
        FrmStockSiteDefaut._OrigineMenu = "MAIN";
        d.Run(() => Session.Show(form));
        var sites = (ToolStripComboBox)Session.Find<ToolStrip>(form, "toolStrip1").Items["CbSite"];
        // Combo entries are the site id padded to three digits, a space and the short name; site 7
        // gives "007 STKMAIN".
        d.Run(() => sites.SelectedIndex = sites.Items.IndexOf(site.ToString("000") + " STKMAIN"));
        var grid = Session.Find<DataGridView>(form, "DgStock");
        grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IdArticle"].Value == recette).Cells["StkMardi"].Value = 9;
        d.Run(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnSave"].PerformClick());

        var stock = Assert.Single(d.Get<IStockSiteDefautService>().GetAllBySiteId(site), s => s.IdArticle == recette);
        // Only Tuesday was edited, so Monday keeps the 0 of the default-stock row the recipe got
        // when it was created.
        Assert.Equal((0, 9), (stock.StkLundi, stock.StkMardi));
        form.Close();
    }

    [Fact]
    public void StockParDefaut_FromTheShopMenu_ShowsTheShopOfTheLocalSettingsAndSavesItsStock()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var site = d.NewSite("STKSITE");
        var recette = d.NewRecipe("Baba");

        // The local settings hold the shop's id and name only inside this block, so the form must
        // be created, shown and saved within it; disposing restores the earlier values even when
        // an assertion fails.
        using (SitesData.LocalSettings(("SiteId", site.ToString()), ("SiteNom", "STKSITE")))
        {
            var form = provider.GetRequiredService<FrmStockSiteDefaut>();
            FrmStockSiteDefaut._OrigineMenu = "SITE";
            d.Run(() => Session.Show(form));
            var sites = (ToolStripComboBox)Session.Find<ToolStrip>(form, "toolStrip1").Items["CbSite"];
            // From the shop menu the combo box shows the shop named in the local settings and is
            // disabled, so no other shop can be picked.
            Assert.Equal((site.ToString("000") + " STKSITE", false), (sites.Text, sites.Enabled));
            var grid = Session.Find<DataGridView>(form, "DgStock");
            grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IdArticle"].Value == recette).Cells["StkDimanche"].Value = 5;
            d.Run(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnSave"].PerformClick());
            form.Close();
        }

        Assert.Equal(5, Assert.Single(d.Get<IStockSiteDefautService>().GetAllBySiteId(site), s => s.IdArticle == recette).StkDimanche);
    }

    // ---- component price list ---------------------------------------------------------

    [Fact]
    public void ListeComposants_ShowsEachComponentWithItsPrice()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        d.NewIngredient("Sucre candi", 2.5m);

        var form = provider.GetRequiredService<FrmListeComposants>();
        d.Run(() => Session.Show(form));

        var grid = Session.Find<DataGridView>(form, "DgListeComposants");
        // The article name is read from the grid's first column by position, because that column
        // is not looked up by name.
        var ligne = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Sucre candi");
        Assert.Equal(2.5m, ligne.Cells["ColPrixUnitaire"].Value);
        form.Close();
    }

    // ---- a customer licence in the maker's administration -----------------------------

    [Fact]
    public void Licence_OfAnotherCustomer_TakesTheEditedUsersAndPack()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        // An eight-character suffix from a new Guid keeps the customer id unique per run; the
        // NotEqual check makes sure the edit never lands on the running customer's own licence.
        var client = "AUTRE-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        Assert.NotEqual(client, TorviZa.GlobalVar.IdCustomer);
        try
        {
            SitesData.SeedLicence(client);
            var licence = d.Get<IZaltariaLicence>().Get(client);
            // The licence form gets its licence as a constructor argument, so it is built with
            // ActivatorUtilities from the application's own provider rather than resolved from the
            // test provider.
            var form = ActivatorUtilities.CreateInstance<FrmLicence>(SingleInstanceManagerWinForm.ServiceProvider, licence);
            d.Run(() => Session.Show(form));

            // The pack list is indexed from zero and the enum from one, so Pro is selected at its
            // enum value minus one.
            Session.Find<ComboBox>(form, "CbPack").SelectedIndex = (int)TorviZa.Enums.PackType.Pro - 1;
            Session.Find<NumericUpDown>(form, "NumUtilisateurs").Value = 4;
            // Both boxes the save shows are answered with Return.
            var boxes = d.Run(() => Session.Find<Button>(form, "BtnEnregistrer").PerformClick(), "Return");
            form.Close();

            Assert.Equal(2, boxes.Count); // confirm the new price, then "Licence enregistrée."
            var saved = d.Get<IZaltariaLicence>().Get(client);
            // The cost-sheet flag is true after the save though only the pack and the user count
            // were edited.
            Assert.Equal((TorviZa.Enums.PackType.Pro, 4, true), (saved.PackType, saved.NumberUser, saved.FicheDeCout));
        }
        finally { SitesData.DeleteLicence(client); }
    }

    // ---- inventories and losses of all shops over a period ------------------------

    [Theory]
    [InlineData("Inventaires")]
    [InlineData("Pertes")]
    public void InventairesPertes_OverAPeriod_ShowEachShopsTotalPerArticleOfEveryDay_AndExportAndPrintThem(string tache)
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        // One shop gets no entries at all, so its column must still come out empty in the CSV.
        var sansSaisie = tache == "Inventaires" ? "INVV" : "PERV";
        d.NewSite(sansSaisie); // a shop with nothing counted, in the column before
        var site = d.NewSite(tache == "Inventaires" ? "INVS" : "PERS");
        var recette = d.NewRecipe("Brownie " + tache);
        // Entries of 4 three days ago, 2 yesterday and 50 twenty days ago; only the first two fall
        // inside the last seven days, which sum to 6.
        foreach (var (jour, valeur) in new[] { (-3, 4), (-1, 2), (-20, 50) })
            d.NewInventairePerte(tache, site, recette, DateTime.Today.AddDays(jour), valeur);

        var form = provider.GetRequiredService<FrmGestionInventairesPertes>();
        FrmGestionInventairesPertes.NomTache = tache;
        d.Run(() => Session.Show(form));
        var articles = Session.Find<DataGridView>(form, "DgStockCourant");
        // A first period, picked before the one looked at, leaves none of its figures.
        Session.Find<DateTimePicker>(form, "DtDateDebut").Value = DateTime.Today.AddDays(-30);
        // Changing a DateTimePicker's Value does not raise CloseUp, so the handler that reloads
        // the grids is raised through OnCloseUp by reflection. The 30-day period loaded here would
        // include the 50.
        d.Run(() => SitesData.Raise(Session.Find<DateTimePicker>(form, "DtDateDebut"), "OnCloseUp"));
        // The period ends on the last day counted.
        Session.Find<DateTimePicker>(form, "DtDateFin").Value = DateTime.Today.AddDays(-1);
        Session.Find<DateTimePicker>(form, "DtDateDebut").Value = DateTime.Today.AddDays(-7);
        d.Run(() => SitesData.Raise(Session.Find<DateTimePicker>(form, "DtDateDebut"), "OnCloseUp"));

        var ligne = articles.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IdComposant"].Value == recette);
        // DgData's rows line up by index with the article rows of DgStockCourant, and each shop
        // has its own column named by its short name.
        Assert.Equal(6, Session.Find<DataGridView>(form, "DgData").Rows[ligne.Index].Cells[tache == "Inventaires" ? "INVS" : "PERS"].Value);
        Assert.Equal(6, ligne.Cells["TotalLigne"].Value);

        // The CSV keeps each shop's value under its own column, an empty one included.
        File.Delete("InventairePertes.csv");
        d.RunOpeningPdf(() => Session.Find<Button>(form, "BtnExportationExcel").PerformClick());
        var lines = File.ReadAllLines("InventairePertes.csv");
        // In the export the headers are on the second line and the data start on the third; the
        // fourth field holds the article name.
        var headers = lines[1].Split(';').ToList();
        var fields = lines.Skip(2).Single(l => l.Split(';')[3] == "Brownie " + tache).Split(';');
        Assert.Equal(("6", "", "6"), (fields[headers.IndexOf("Total")], fields[headers.IndexOf(sansSaisie)], fields[headers.IndexOf(tache == "Inventaires" ? "INVS" : "PERS")]));

        var pdf = Path.GetFullPath(tache + ".Pdf");
        File.Delete(pdf);
        // The PDF is written to the working directory before the desktop viewer is asked to open
        // it, so that failure is let through and the file is read with pdftotext.
        d.RunOpeningPdf(() => Session.Find<Button>(form, "BtnCreatePdf").PerformClick());
        Assert.Contains("Brownie " + tache, SitesData.PdfText(pdf));
        form.Close();
    }

    // ---- shops ----------------------------------------------------------------------

    [Fact]
    public void Sites_ANewShopTypedInTheFields_IsSavedWithThePriceCoefficientItsInvoicesTake_AndEditedAgain()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        d.NewSite("EXIST");
        var form = provider.GetRequiredService<FrmSite>();
        d.Run(() => Session.Show(form));
        var barre = Session.Find<ToolStrip>(form, "toolStrip1");
        d.Run(() => barre.Items["BtnNew"].PerformClick());
        // A new shop starts with a coefficient of 1 in its text box.
        Assert.Equal("1", Session.Find<TextBox>(form, "TxtCoeficientCalculPrixVenteShop").Text);
        Session.Find<TextBox>(form, "TxtNomCourt").Text = "GARE";
        Session.Find<TextBox>(form, "TxtNomComplet").Text = "Boutique de la gare";
        Session.Find<TextBox>(form, "TxtNombreJourEcheance").Text = "15";
        Session.Find<TextBox>(form, "TxtCoeficientCalculPrixVenteShop").Text = "25";
        d.Run(() => barre.Items["BtnSave"].PerformClick());

        // The short name typed in capitals comes back in lower case; display order 90 and the
        // active flag were never typed.
        var site = Assert.Single(d.Get<ISiteService>().GetAll(), s => s.Nom == "gare");
        Assert.Equal(("Boutique de la gare", 90, 15, true, 25m), (site.NomComplet, site.OrdreAffichage, site.NombreJoursEcheanceFacture, site.Actif, site.CoeficientCalculPrixVenteShop));

        // The saved shop, picked in the list: its coefficient changed and saved again.
        var liste = Session.Find<DataGridView>(form, "DgSite");
        // Setting CurrentCell on the row of the saved id fills the fields with that shop again.
        d.Run(() => liste.CurrentCell = liste.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == site.Id).Cells["Nom"]);
        // Decimal texts are compared through Session.Number, as the form displays them.
        Assert.Equal(Session.Number(25.00m), Session.Find<TextBox>(form, "TxtCoeficientCalculPrixVenteShop").Text);
        Session.Find<TextBox>(form, "TxtCoeficientCalculPrixVenteShop").Text = Session.Number(10.5m);
        // A save refused (an order that is not a number) keeps what was typed, to be corrected.
        var ordre = Session.Find<TextBox>(form, "TxtOrdreAffichage");
        var ordreSaisi = ordre.Text;
        ordre.Text = "x";
        d.Run(() => barre.Items["BtnSave"].PerformClick());
        Assert.Equal(Session.Number(10.5m), Session.Find<TextBox>(form, "TxtCoeficientCalculPrixVenteShop").Text);
        ordre.Text = ordreSaisi;
        // Once the order is back to what the form showed, the save goes through and the new
        // coefficient reaches the database.
        d.Run(() => barre.Items["BtnSave"].PerformClick());
        form.Close();
        Assert.Equal(10.5m, d.Get<ISiteService>().GetById(site.Id).CoeficientCalculPrixVenteShop);
    }

    // ---- which shops have finished their order ----------------------------------------

    [Fact]
    public void EtatCommandes_ShowsForEachActiveShopWhetherItsOrderIsFinished()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var finie = d.NewSite("FINIE");
        d.NewSite("ENCOURS");
        // Only FINIE is marked as having finished its order; ENCOURS keeps the state NewSite gave
        // it.
        d.Get<ISiteService>().UpdateIsDefinitive(finie, true);

        var form = provider.GetRequiredService<FrmEtatCommandes>();
        d.Run(() => Session.Show(form));
        // ToDictionary would throw if two rows of the grid shared a short name.
        var lignes = Session.Find<DataGridView>(form, "DgData").Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells["NomCourt"].Value, r => (string)r.Cells["Etat"].Value);
        form.Close();

        Assert.Equal(("OUI", "NON"), (lignes["FINIE"], lignes["ENCOURS"]));
    }

    // ---- FrmRecherchesDansArchivesCommandes: registered, opened by nothing ---------------------

    [Fact]
    public void RecherchesDansArchives_FindsTheArchivedLinesOfAShopDayAndOrderDate()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var site = d.NewSite("ARCH");
        var recette = d.NewRecipe("Polonaise");
        var date = DateTime.Today.AddDays(-9);
        // One archived Saturday line of 12, ordered nine days ago; the search must match the order
        // date, the shop and the day all three.
        d.NewArchive(site, recette, "Samedi", date, 12);

        var form = provider.GetRequiredService<FrmRecherchesDansArchivesCommandes>();
        d.Run(() => Session.Show(form));
        Session.Find<DateTimePicker>(form, "DtDateCommande").Value = date;
        var sites = Session.Find<ComboBox>(form, "CbSite");
        // The site combo uses the same "000" id and name format as the tool-strip combo boxes,
        // here with a space.
        sites.SelectedIndex = sites.Items.IndexOf(site.ToString("000") + " ARCH");
        Session.Find<ComboBox>(form, "CbJour").SelectedItem = "Samedi";
        d.Run(() => Session.Find<Button>(form, "BtnGenerationRequete").PerformClick());

        var ligne = Assert.Single(Session.Find<DataGridView>(form, "DgArchive").Rows.Cast<DataGridViewRow>());
        Assert.Equal(("Polonaise", 12), ((string)ligne.Cells["NomArticle"].Value, (int)ligne.Cells["Commande"].Value));
        form.Close();
    }

    // ---- internal processing of the shops' food orders --------------------------------

    [Fact]
    public void GestionInterneCommandes_AQuantityEditedForAShop_IsSavedInItsOrder()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var site = d.NewSite("GICS");
        var recette = d.NewRecipe("Merveilleux");
        d.NewOrder(site, recette, "Mardi", 3);

        var form = provider.GetRequiredService<FrmGestionInterneCommandesSites>();
        d.Run(() => Session.Show(form));
        var jours = (ToolStripComboBox)Session.Find<ToolStrip>(form, "toolStrip1").Items["CbJour"];
        d.Run(() => jours.SelectedItem = "Mardi");
        // DgStockCourantDetail's rows line up by index with the article rows of DgStockCourant, so
        // the article's row number picks the row in the detail grid.
        var ligne = Session.Find<DataGridView>(form, "DgStockCourant").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IdArticles"].Value == recette).Index;
        var detail = Session.Find<DataGridView>(form, "DgStockCourantDetail");
        // The detail columns are named with the padded id, " - " and the short name, so site 7
        // gives "007 - GICS"; the cell holds the int 3 and is written back as the string "8".
        Assert.Equal(3, detail.Rows[ligne].Cells[site.ToString("000") + " - GICS"].Value);
        detail.Rows[ligne].Cells[site.ToString("000") + " - GICS"].Value = "8";
        d.Run(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnSave"].PerformClick());
        form.Close();

        Assert.Equal(8, Assert.Single(d.Get<ICommandeService>().GetCommandeBySiteIdAndJour(site, "Mardi")).Commande);
    }

    // ---- a shop's order, back office -------------------------------------------------

    [Fact]
    public void CommandesSite_AQuantityTypedForAShopAndDay_IsSavedAsItsOrder()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var site = d.NewSite("CMDS");
        var recette = d.NewRecipe("Financier");

        var form = provider.GetRequiredService<FrmCommandesSite>();
        d.Run(() => Session.Show(form));
        var barre = Session.Find<ToolStrip>(form, "toolStrip1");
        // The day is chosen before the shop, and each selection runs through Run because it
        // reloads the grid.
        d.Run(() => ((ToolStripComboBox)barre.Items["CbJour"]).SelectedItem = "Jeudi");
        var sites = (ToolStripComboBox)barre.Items["CbSite"];
        d.Run(() => sites.SelectedIndex = sites.Items.IndexOf(site.ToString("000") + " CMDS"));
        var grid = Session.Find<DataGridView>(form, "DgStockCourant");
        grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IdArticle"].Value == recette).Cells["Commande"].Value = "6";
        var boxes = d.Run(() => barre.Items["BtnSave"].PerformClick(), "Return"); // "La commande est-elle définitive?" Yes
        form.Close();

        // Only the one question is asked, and answering Return makes the order definitive, which
        // the last assertion checks on the site.
        Assert.Single(boxes);
        var commande = Assert.Single(d.Get<ICommandeService>().GetCommandeBySiteIdAndJour(site, "Jeudi"), c => c.IdArticle == recette);
        Assert.Equal(6, commande.Commande);
        Assert.True(d.Get<ISiteService>().GetById(site).CommandeDefinitive);
    }

}

/// <summary>The rows the site jobs work on, made by each test; and the user's answers to message boxes.</summary>
public class SitesData
{
    /// <summary>
    /// Resolves the application services, and is captured once, in the constructor.
    /// </summary>
    private readonly IServiceProvider _provider;
    public SitesData(IServiceProvider provider)
    {
        // The UPDATE only touches sites whose colour is an empty string; COALESCE keeps every flag
        // already set and fills only the missing ones. Once it has run, those rows have a colour,
        // so later constructions leave them alone.
        _provider = provider;
        // Other test classes seed sites and groups with only their names; the site forms read the
        // colour and the flags that FrmSite and FrmGroupe always write, so those rows get them.
        TestDatabase.Sql("UPDATE \"Sites\" SET \"SITE_Color\" = '128128128', \"SITE_Externe\" = COALESCE(\"SITE_Externe\", false), \"SITE_VisibleDansGestionCommandeInterne\" = COALESCE(\"SITE_VisibleDansGestionCommandeInterne\", false), " +
            "\"SITE_CommandesNonFoodAutorisees\" = COALESCE(\"SITE_CommandesNonFoodAutorisees\", false), \"SITE_OrdreAffichage\" = COALESCE(\"SITE_OrdreAffichage\", 90), \"SITE_CommandeInterneUniquement\" = COALESCE(\"SITE_CommandeInterneUniquement\", false), " +
            "\"SITE_TvaApplication\" = COALESCE(\"SITE_TvaApplication\", 'NORMAL'), \"SITE_NombreJoursEcheanceFacture\" = COALESCE(\"SITE_NombreJoursEcheanceFacture\", 0), \"SITE_CoeficientCalculPrixVenteShop\" = COALESCE(\"SITE_CoeficientCalculPrixVenteShop\", 1) WHERE \"SITE_Color\" = ''; " +
            "UPDATE \"Groupes\" SET \"GRP_Couleur\" = '255255255' WHERE \"GRP_Couleur\" = ''");
    }

    /// <summary>
    /// Each call resolves from a new scope, so scoped services are never shared from one call to
    /// the next.
    /// </summary>
    public T Get<T>() => _provider.CreateScope().ServiceProvider.GetRequiredService<T>();

    /// <summary>
    /// Static and lazy: the label, container, storage place and user rows are seeded once on first
    /// use, and every SitesData then shares their ids.
    /// </summary>
    private static readonly Lazy<(int Etiquette, int Conteneur, int Lieu, int User)> Refs = new(() =>
        (Seed("Etiquettes", ("ETI_Nom", "Standard")), Seed("Conteneurs", ("CONT_Nom", "Plateau")), Seed("LieuxStockage", ("LIST_Nom", "Frigo")), Seed("Users", ("USR_Login", "vendeur"))));

    /// <summary>
    /// Returns the new site's id, which tests use both as the key and, padded to three digits, in
    /// the combo and column names.
    /// </summary>
    public int NewSite(string nom, bool externe = false) => Seed("Sites", ("SITE_Nom", nom), ("SITE_NomComplet", nom + " complet"), ("SITE_Color", "200220240"), ("SITE_Actif", true),
        ("SITE_Externe", externe), ("SITE_VisibleDansGestionCommandeInterne", true), ("SITE_CommandesNonFoodAutorisees", true), ("SITE_OrdreAffichage", 1), ("SITE_CommandeInterneUniquement", false), ("SITE_CoeficientCalculPrixVenteShop", 1.5m), ("SITE_NombreJoursEcheanceFacture", 30), ("SITE_TvaApplication", "NORMAL"));

    /// <summary>
    /// Returns the new group's id; NewRecipe gives each recipe its own group through it unless a
    /// group is passed in.
    /// </summary>
    public int NewGroupe(string libelle) => Seed("Groupes", ("GRP_Libelle", libelle), ("GRP_OrdreImpression", 1), ("GRP_Couleur", "255200100"), ("GRP_SautPageImpression", "NON"), ("GRP_TitrePage", libelle), ("GRP_Actif", "OUI"), ("GRP_Statistique", "OUI"));

    /// <summary>A recipe the shops may order, in its own group; as the recipe form creates it (a default-stock row on every site).</summary>
    public int NewRecipe(string nom, string plu = "12", int? groupe = null) =>
        Get<IFicheTechniqueService>().Create(new InsertFicheTechniqueCommand
        {
            FitNom = nom, FitNomCommercial = nom, FitDescription = "", FitCodeEan = "", FitTemperatureStockage = "", FitNumeroPlu = plu, FitRemarque = "",
            FitComposant = "NON", FitEtiquette = "", FitRecordLockBy = "", FitUnite = "g", FitChaineAllergenes = "", FitFicheActive = "OUI", FitDlc = 3,
            FitCommandeSiteAutorisee = "OUI", FitRupture = "NON", FitImpressionEtiquette = "NON", FitTypeAliment = "", FitTypeDateLimite = "DLC", FitPrixVenteFinal = 4m,
            FitIdCreateur = Refs.Value.User, FitIdApprobateur = Refs.Value.User, FitIdLieuStockage = Refs.Value.Lieu, FitIdConteneur = Refs.Value.Conteneur,
            FitIdGroupe = groupe ?? NewGroupe(nom.Length > 20 ? nom.Substring(0, 20) : nom), FitFormatEtiquette = (byte)Refs.Value.Etiquette, FitUserModification = "test", FitComputerModification = "test"
        }, new List<ComposantFicheTechnique>(), null, null);

    /// <summary>
    /// The price goes in as the unit price, which the component list shows in ColPrixUnitaire.
    /// </summary>
    public void NewIngredient(string nom, decimal prix) => Get<IComposantService>().Create(new InsertComposantCommand
    {
        CompFood = "OUI", CompNom = nom, CompIdMarque = Seed("Marques", ("MAR_Nom", "Maison")), CompIdFamille = Seed("Familles", ("FAM_Nom", "Épicerie")),
        CompIdFournisseur = Seed("Fournisseurs", ("FOUR_Nom", "Moulin")), CompReferenceFournisseur = "", CompBarreCode = "", CompUniteMesureEntree = "Kg",
        CompUniteMesureSortie = "g", CompQuantiteCalcul = 1m, CompPrixUnitaire = prix, CompComposition = "", CompRemarque = "", CompUnique = "NON", CompRecordLockBy = "",
        CompUserModification = "test", CompComputerModification = "test", CompDateModificationMachine = DateTime.Now
    }, 0);

    /// <summary>A shop's order line for a day, as the shop's order form saves it.</summary>
    public void NewOrder(int site, int recette, string jour, int quantite)
    {
        // The order line copies the recipe's group, PLU, DLC, name and label format, so it matches
        // the recipe it points to.
        var fiche = Get<IFicheTechniqueService>().GetById(recette);
        Get<ICommandeService>().InsertCommand(new CommandeModel
        {
            IdSite = site, IdUserCommande = 1, DateCommande = DateTime.Now, DateModificationCommande = DateTime.Now, IdArticle = recette, IdGroupe = fiche.FitIdGroupe,
            OrdreDansGroupe = 0, Plu = fiche.FitNumeroPlu, Dlc = fiche.FitDlc, NomArticle = fiche.FitNom, StockDefaut = 0, StockReel = 0, Commande = quantite,
            FormatEtiquette = fiche.FitFormatEtiquette, CommandeJour = jour, DateModificationMachine = DateTime.Now, UserModification = "test", ComputerModification = "test"
        });
    }

    /// <summary>A line of a shop's inventory or losses, as its screen saves it: with the time of day it was typed.</summary>
    public void NewInventairePerte(string tache, int site, int recette, DateTime date, int valeur)
    {
        // The PLU is stored as text on the recipe and parsed to an int here, so a recipe with a
        // non-numeric PLU makes this throw a FormatException.
        var fiche = Get<IFicheTechniqueService>().GetById(recette);
        var ligne = new InsertInventairePerteCommand
        {
            IdSite = site, IdUser = 1, Date = date.AddHours(10), Heure = "10:00", IdArticle = recette, Plu = int.Parse(fiche.FitNumeroPlu), NomArticle = fiche.FitNom, Valeur = valeur,
            DateModificationMachine = DateTime.Now, UserModification = "test", ComputerModification = "test", IdGroupe = fiche.FitIdGroupe
        };
        // Any task other than "Inventaires" is saved as a loss.
        if (tache == "Inventaires") Get<IGestionInventairesPertesService>().InsertInventaires(ligne); else Get<IGestionInventairesPertesService>().InsertPerte(ligne);
    }

    /// <summary>Raises a control's event the way the control itself does (its protected On… method).</summary>
    public static void Raise(Control control, string onEvent) =>
        control.GetType().GetMethod(onEvent, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });

    /// <summary>The text of a PDF as a reader renders it (pdftotext).</summary>
    public static string PdfText(string pdf)
    {
        // -layout keeps the page's columns, -enc UTF-8 together with the UTF-8 reader keeps the
        // accents, and "-" sends the text to standard output.
        var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", $"-layout -enc UTF-8 \"{pdf}\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
        // The whole output is read before WaitForExit, so pdftotext never blocks on a full pipe
        // while this waits for it to end.
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // A non-zero exit code, such as from an unreadable file, fails the test rather than
        // returning partial text.
        Assert.Equal(0, process.ExitCode);
        return output;
    }

    /// <summary>An archived order line, as the final processing of a day writes it.</summary>
    public void NewArchive(int site, int recette, string jour, DateTime date, int quantite)
    {
        // Archived on the same date as the order, week 1, at 18:00; the search reads the order
        // date, the shop and the day.
        var fiche = Get<IFicheTechniqueService>().GetById(recette);
        Get<ICommandeService>().InsertArchive(new InsertArchiveCommandeCommand
        {
            IdSite = site, IdUserCommande = 1, DateCommande = date, DateModificationCommande = date, IdArticle = recette, IdGroupe = fiche.FitIdGroupe, OrdreDansGroupe = 0,
            OrdreDuGroupe = 1, Plu = int.Parse(fiche.FitNumeroPlu), Dlc = fiche.FitDlc, NomArticle = fiche.FitNom, StockDefaut = 0, StockReel = 0, Commande = quantite,
            FormatEtiquette = fiche.FitFormatEtiquette, CommandeJour = jour, NumeroSemaine = 1, DateArchivage = date, HeureArchivage = "18:00",
            DateModificationMachine = DateTime.Now, UserModification = "test", ComputerModification = "test"
        });
    }

    /// <summary>
    /// Runs a job step and fails on any exception its handlers raise (WinForms hands those to
    /// ThreadException instead of the caller).
    /// </summary>
    public List<string> Run(Action step, params string[] keys)
    {
        // Exceptions from event handlers never reach this method's caller, so they are collected
        // here and thrown together once the step is done.
        var errors = new List<Exception>();
        ThreadExceptionEventHandler handler = (s, e) => errors.Add(e.Exception);
        Application.ThreadException += handler;
        List<string> captions;
        // With no keys given every box is answered with Return; the handler is removed in finally
        // even when the step throws itself.
        try { captions = Answering(step, keys.Length == 0 ? new[] { "Return" } : keys); }
        finally { Application.ThreadException -= handler; }
        // Only thrown when at least one error was seen, so RunOpeningPdf's All check never sees an
        // empty list.
        if (errors.Count > 0) throw new AggregateException(errors);
        return captions;
    }

    /// <summary>
    /// A step that ends by handing its PDF to the desktop's viewer. Mono's shell open of a document
    /// fails here (Win32Exception "Access denied": there is no viewer on this machine); that one
    /// error is let through, the PDF has been written before it.
    /// </summary>
    public void RunOpeningPdf(Action step)
    {
        // Either form of the shell-open failure is swallowed, the one gathered from the handlers
        // or the one thrown straight from the step; any other error still fails.
        try { Run(step); }
        catch (AggregateException e) when (e.InnerExceptions.All(IsShellOpen)) { }
        catch (System.ComponentModel.Win32Exception e) when (IsShellOpen(e)) { }
    }

    /// <summary>
    /// Recognised by its type and by StartWithShellExecuteEx in the stack trace, the path
    /// Process.Start takes with shell execute.
    /// </summary>
    private static bool IsShellOpen(Exception e) => e is System.ComponentModel.Win32Exception && e.StackTrace.Contains("StartWithShellExecuteEx");

    /// <summary>Local settings (HKCU\Software\Zenveto) for the length of a test, put back afterwards.</summary>
    public static IDisposable LocalSettings(params (string Name, string Value)[] values)
    {
        // Registry.SetValue creates the key when it is missing, so OpenSubKey finds it again when
        // the settings are restored.
        const string key = "HKEY_CURRENT_USER\\Software\\Zenveto\\";
        // The previous values are all read before any is written, so a name given twice still
        // restores to what it held before; null means the value was absent.
        var before = values.Select(v => (v.Name, Microsoft.Win32.Registry.GetValue(key, v.Name, null))).ToList();
        foreach (var (name, value) in values) Microsoft.Win32.Registry.SetValue(key, name, value);
        return new Restore(() =>
        {
            // Values that did not exist before are deleted, with no error if already gone; the
            // others get their previous value back.
            using var zenveto = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Zenveto", true);
            foreach (var (name, value) in before)
                if (value == null) zenveto.DeleteValue(name, false); else zenveto.SetValue(name, value);
        });
    }

    /// <summary>
    /// Runs the undo action on Dispose, so callers can restore the settings with a using block.
    /// </summary>
    private sealed class Restore : IDisposable
    {
        private readonly Action _undo;
        public Restore(Action undo) { _undo = undo; }
        public void Dispose() => _undo();
    }

    /// <summary>A licence row of another customer in tfsmanagement; the caller deletes it.</summary>
    public static void SeedLicence(string client) =>
        TestDatabase.SeedIn("tfsmanagement", "Licences", ("LicCustomerId", client), ("LicCustomerName", "Pâtisserie Autre"), ("LicNameSpace", "ZENVETO"), ("LicEmail", "autre@example.test"),
            ("LicPrixModuleDeBase", 100m), ("LicKey0", 0), ("LicKey8", 1), ("LicNumberUser", 1), ("LicPackType", 1), ("LicIsActive", true));

    /// <summary>
    /// The customer id is passed as a parameter, and the caller runs this in finally so the row
    /// goes even when the test fails.
    /// </summary>
    public static void DeleteLicence(string client) =>
        TestDatabase.SqlIn("tfsmanagement", "DELETE FROM \"Licences\" WHERE \"LicCustomerId\" = @c", ("c", client));

    /// <summary>
    /// Runs a job step; each message box it shows is answered as the next of the keys would answer it (the
    /// last one repeats), as the user would (Session.Answer). Returns the boxes' captions.
    /// </summary>
    public static List<string> Answering(Action step, params string[] keys)
    {
        var captions = new List<string>();
        // Each box seen is kept with the position of its caption, which picks its key, and with
        // the number of ticks it has stayed open.
        var answered = new Dictionary<Form, (int Index, int Ticks)>();
        // A WinForms timer ticks on the UI thread, so it keeps firing while a box runs its modal
        // loop inside the step.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                // An answer the box did not take is given again while the box stays.
                if (answered.TryGetValue(box, out var seen)) { answered[box] = (seen.Index, ++seen.Ticks); if (seen.Ticks % 10 != 0) continue; }
                else { answered[box] = (captions.Count, 0); captions.Add(box.Text); }
                // The index is clamped to the last key, so with keys ["Return"] every box gets
                // Return, and with two keys the third box gets the second.
                var key = keys[Math.Min(answered[box].Index, keys.Length - 1)];
                Session.Answer(box, key);
            }
        };
        timer.Start();
        // The step runs synchronously; the timer is stopped and disposed even when it throws, so
        // no later box is answered by a leftover timer.
        try { step(); }
        finally { timer.Stop(); timer.Dispose(); }
        return captions;
    }

}

