/*
 * Drives the program's file and settings forms through FrmMain's menu links and checks what the
 * services then read back from the client database. Each test opens a form with Ui.OpenFromMenu,
 * fills controls found by name through Session.Find or Ui.Field, and clicks the form's buttons.
 * Grid edits, key presses and leaves go through Ui helpers. These helpers raise the protected
 * handlers and pump messages, so the program's handlers have run before the next step. A per-test
 * Answerer records the texts of message boxes, and its Dispose closes the program's remaining
 * forms. Rows a test needs are seeded with Ui.Row, and shared settings are put back in finally
 * blocks.
 */
using System.Reflection;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Xunit;
using ZENVETO;

namespace Tests;

/// <summary>
/// The Fichiers and Paramètres menus (one-column tables, suppliers, allergens, company, users,
/// storage places, non-food groups, general parameters, access levels, utilities, licences list)
/// and the lot traceability links, each form opened by FrmMain's own link. The client database is
/// shared by the whole run: rows are found by their own names, and settings are put back.
/// </summary>
public class FilesTests : IDisposable
{
    /// <summary>
    /// The provider that Ui.OpenFromMenu and Fresh resolve from. FrmMain, whose links open the
    /// forms, is taken from it directly.
    /// </summary>
    private readonly IServiceProvider _provider = Session.Open();
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own Answerer. Leaving its
    /// Button null makes any message box fail the test at Dispose.
    /// </summary>
    private readonly Ui.Answerer _boxes = new();

    /// <summary>
    /// Runs after each test: stops the box watcher, disposes the program's open forms, and fails if
    /// a box appeared that no test expected.
    /// </summary>
    public void Dispose() => _boxes.Dispose();

    /// <summary>
    /// A newly created scope, so the read-back goes through a service instance other than the one
    /// the form wrote through.
    /// </summary>
    private T Fresh<T>() => _provider.CreateScope().ServiceProvider.GetRequiredService<T>();

    [Fact]
    public void Familles_AnEntryAddedThenRenamedInTheGridIsSavedInUpperCase()
    {
        // The text is typed with surrounding spaces and in lower case. The row is then found as
        // FARINES, so the form trims and upper-cases an entry before adding it.
        using var form = Ui.OpenFromMenu<FrmGestionTablesUneColonnes>(_provider, "HLFamilles");
        Session.Find<TextBox>(form, "TxtContenu").Text = " farines ";
        Session.Find<Button>(form, "BtnAjouter").PerformClick();
        var grid = Session.Find<DataGridView>(form, "DgDatas");
        // Ui.Column skips the new-row placeholder, so IndexOf gives the grid row index, or -1 when
        // the entry is absent.
        var row = Ui.Column(grid, "Nom").IndexOf("FARINES");
        Assert.True(row >= 0);

        // EditCell ends the edit, so the grid's own handlers have upper-cased the cell before the
        // save is clicked.
        Ui.EditCell(grid, row, "Nom", "farines d'orge");
        Assert.Equal("FARINES D'ORGE", grid.Rows[row].Cells["Nom"].Value);
        Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();

        // The stored name has the apostrophe turned into a space, unlike the grid cell checked
        // above.
        Assert.Contains("FARINES D ORGE", Fresh<ITableUneColonneService>().GetFamilles().Select(f => f.Nom));
    }

    /// <summary>The same form serves five tables: each link must reach its own table and length.</summary>
    [Fact]
    public void TablesUneColonne_EachLinkAddsToItsOwnTableWithItsOwnLength()
    {
        // Each link, the MaxInputLength its name column must have, and the service call that reads
        // its table back.
        var tables = new (string Link, int Longueur, Func<ITableUneColonneService, IEnumerable<DataModel>> Rows)[]
        {
            ("HLFamilles", 25, s => s.GetFamilles()), ("HLMarques", 50, s => s.GetMarques()), ("HLEtiquettes", 35, s => s.GetEtiquettes()),
            ("HLConteneurs", 35, s => s.GetConteneurs()), ("HLTypeTraitement", 55, s => s.GetTypeTraitement()),
        };
        foreach (var table in tables)
        {
            // Substring(2, 4) takes the four letters after the HL prefix. For example, HLMarques
            // gives "entrée Marq", so each of the five tables receives a distinct entry.
            var entree = "entrée " + table.Link.Substring(2, 4);
            using var form = Ui.OpenFromMenu<FrmGestionTablesUneColonnes>(_provider, table.Link);
            Session.Find<TextBox>(form, "TxtContenu").Text = entree;
            Session.Find<Button>(form, "BtnAjouter").PerformClick();
            var grid = Session.Find<DataGridView>(form, "DgDatas");
            grid.CurrentCell = grid.Rows[0].Cells["Nom"];
            Assert.Equal(table.Longueur, ((DataGridViewTextBoxColumn)grid.Columns["Nom"]).MaxInputLength);

            // The upper-cased entry, for example "ENTRÉE MARQ", must be in this link's table and
            // in none of the other four.
            foreach (var other in tables)
                Assert.Equal(other.Link == table.Link, other.Rows(Fresh<ITableUneColonneService>()).Any(r => r.Nom == entree.ToUpper()));
        }
    }

    [Fact]
    public void Fournisseurs_ANewSupplierIsSavedThenFoundBySearchAndUpdated()
    {
        // The using block closes the form before the service reads. A second opening then has to
        // find the saved row through the search box.
        using (var form = Ui.OpenFromMenu<FrmFournisseurs>(_provider, "HLFournisseurs"))
        {
            Ui.Field<ToolStripButton>(form, "BtnNewRecord").PerformClick();
            Session.Find<TextBox>(form, "TxtNom").Text = "Moulins Dupont";
            Session.Find<RichTextBox>(form, "TxtAdresse").Text = "Rue du Moulin 3";
            Session.Find<TextBox>(form, "TxtCp").Text = "b5000";
            Session.Find<TextBox>(form, "TxtVille").Text = "Namur";
            Session.Find<TextBox>(form, "TxteMail").Text = "Info@Moulins.example";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        var saved = Fresh<IFournisseurService>().GetAll().Single(f => f.Nom == "Moulins Dupont");
        // The postal code and town are saved upper-cased and the e-mail lower-cased.
        Assert.Equal(("B5000", "NAMUR", "info@moulins.example"), (saved.CodePostal, saved.Ville, saved.Email));

        using (var form = Ui.OpenFromMenu<FrmFournisseurs>(_provider, "HLFournisseurs"))
        {
            var query = Session.Find<TextBox>(form, "TxtQuery");
            query.Text = "dupont";
            // Enter runs the query box's KeyDown handler. A lower-case part of the name is enough
            // to load the supplier into the detail fields.
            Ui.Key(query, Keys.Enter);
            Assert.Equal("Rue du Moulin 3", Session.Find<RichTextBox>(form, "TxtAdresse").Text);

            Session.Find<TextBox>(form, "TxtTel").Text = "081 22 33 44";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        var updated = Fresh<IFournisseurService>().GetAll().Where(f => f.Nom == "Moulins Dupont").ToList();
        // Assert.Single shows the save updated the loaded supplier rather than adding a second one
        // with the same name.
        Assert.Equal("081 22 33 44", Assert.Single(updated).Tel);
    }

    [Fact]
    public void Allergenes_TheKeywordsAndTextOfTheSelectedAllergenAreSaved()
    {
        // Ui.Row inserts directly and returns the new ALE_Id. A second allergen is seeded so the
        // test can check that saving one row leaves the other's keywords untouched.
        var gluten = Ui.Row("AllergenList", ("ALE_CleRecherche", "BLE"), ("ALE_Allergene", "Gluten"));
        var lait = Ui.Row("AllergenList", ("ALE_CleRecherche", "LAIT"), ("ALE_Allergene", "Lait"));
        try
        {
            using var form = Ui.OpenFromMenu<FrmAllergenes>(_provider, "HLLIsteAllergenes");
            var grid = Session.Find<DataGridView>(form, "DgAllergenes");
            // Makes the LAIT row current. Pump lets the selection handlers fill the detail boxes
            // before they are read.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == lait).Cells["Allergene"];
            Session.Pump();
            Assert.Equal("LAIT", Session.Find<TextBox>(form, "TxtMotsCles").Text);

            // The keywords must come back upper-cased with the trailing comma dropped, and the
            // text trimmed.
            Session.Find<TextBox>(form, "TxtMotsCles").Text = "lait, beurre, crème,";
            Session.Find<TextBox>(form, "TxtTexte").Text = " Lait et produits à base de lait ";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();

            var allergens = Fresh<IAllergenService>().GetAllergens().ToList();
            var saved = allergens.Single(a => a.Id == lait);
            Assert.Equal(("LAIT, BEURRE, CRÈME", "Lait et produits à base de lait"), (saved.CleRecherche, saved.Allergene));
            Assert.Equal("BLE", allergens.Single(a => a.Id == gluten).CleRecherche);
        }
        finally
        {
            // The keywords would capitalise other tests' compositions.
            TestDatabase.Sql("DELETE FROM \"AllergenList\" WHERE \"ALE_Id\" IN (@gluten, @lait)", ("gluten", gluten), ("lait", lait));
        }
    }

    /// <summary>The company row (seeded with the schema) is shown and saved.</summary>
    [Fact]
    public void Factory_TheCompanyRowIsShownAndItsChangesSaved()
    {
        // The company row as stored before the test. It is used both to check what the form shows
        // and to restore the two columns the test changes.
        var stored = Fresh<IFactoryService>().Get();
        try
        {
            using var form = Ui.OpenFromMenu<FrmFactory>(_provider, "HLEntreprise");
            Assert.Equal((stored.Nom, stored.IbanBanque1, stored.AgreationOrganisme1),
                (Session.Find<TextBox>(form, "TxtNom").Text, Session.Find<TextBox>(form, "TxtIban1").Text, Session.Find<TextBox>(form, "TxtAgreationOrganisme1").Text));

            // The trailing space is trimmed on save. The first IBAN, left untouched, must keep its
            // stored value.
            Session.Find<TextBox>(form, "TxtNom").Text = "Boulangerie Martin & Fils ";
            Session.Find<TextBox>(form, "TxtNomBanque2").Text = "Banque Deux";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();

            var factory = Fresh<IFactoryService>().Get();
            Assert.Equal(("Boulangerie Martin & Fils", "Banque Deux", stored.IbanBanque1), (factory.Nom, factory.NomBanque2, factory.IbanBanque1));
        }
        finally
        {
            // Only the name and second bank name are restored, the two columns this test writes.
            TestDatabase.Sql("UPDATE \"Factory\" SET \"FAC_Nom\" = @nom, \"FAC_NomBanque2\" = @banque", ("nom", stored.Nom), ("banque", stored.NomBanque2));
        }
    }

    [Fact]
    public void Users_ANewUserIsSavedWithAnEncryptedPasswordThenEdited()
    {
        // BtnNew clears the form for a new user. The level, e-mail and production box are all
        // filled so each can be checked on the saved row.
        using var form = Ui.OpenFromMenu<FrmUsers>(_provider, "HLUsers");
        Ui.Field<ToolStripButton>(form, "BtnNew").PerformClick();
        Session.Find<TextBox>(form, "TxtNomPrenom").Text = "Julie Lambert";
        Session.Find<TextBox>(form, "TxtLogin").Text = "julie";
        Session.Find<TextBox>(form, "TxtPassword").Text = "secret1";
        Session.Find<TextBox>(form, "TxtLevel").Text = "20";
        Session.Find<TextBox>(form, "TxtEMail").Text = "julie@boulangerie.example";
        Session.Find<CheckBox>(form, "ChkProduction").Checked = true;
        Ui.Field<ToolStripButton>(form, "BtnValider").PerformClick();

        var julie = Fresh<IUsersService>().GetAll().Single(u => u.Login == "julie");
        // SiteOnly is expected true even though this test sets no control for it.
        Assert.Equal(("Julie Lambert", 20, "julie@boulangerie.example", true, true), (julie.Nom, (int)julie.Level, julie.Email, julie.SiteOnly, julie.Production));
        // The stored password differs from the typed one, and ICryptoPwdService.DecrypteString
        // turns it back into the typed text.
        Assert.NotEqual("secret1", julie.Password);
        Assert.Equal("secret1", Fresh<ICryptoPwdService>().DecrypteString(julie.Password));

        var grid = Session.Find<DataGridView>(form, "DgUsers");
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Login"].Value == "julie").Cells["Nom"];
        Session.Pump();
        // Selecting the row shows the password decrypted in its box. Raising the level to 50 and
        // validating must then update the user, not add a second one.
        Assert.Equal("secret1", Session.Find<TextBox>(form, "TxtPassword").Text);
        Session.Find<TextBox>(form, "TxtLevel").Text = "50";
        Ui.Field<ToolStripButton>(form, "BtnValider").PerformClick();

        var users = Fresh<IUsersService>().GetAll().Where(u => u.Login == "julie").ToList();
        Assert.Equal(50, (int)Assert.Single(users).Level);
    }

    [Fact]
    public void LieuxStockage_ALineAddedThenFilledInTheGridIsSaved()
    {
        using var form = Ui.OpenFromMenu<FrmLieuxStockage>(_provider, "HLLieuxStockage");
        // BtnAjoutLigneVide appends a row whose Id cell already holds a value. That value is read
        // before the edits and used to find the row after the save.
        Ui.Field<ToolStripButton>(form, "BtnAjoutLigneVide").PerformClick();
        var grid = Session.Find<DataGridView>(form, "DgLieuxStockage");
        var last = grid.Rows.Count - 1;
        var id = Convert.ToInt32(grid.Rows[last].Cells["Id"].Value);
        Ui.EditCell(grid, last, "Nom", "Chambre froide");
        Ui.EditCell(grid, last, "Temperature", "4");
        Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();

        var lieu = Fresh<ILieuxStockageService>().GetAll().Single(l => l.Id == id);
        // Temperature is held as text, so the typed 4 comes back as the string "4".
        Assert.Equal(("Chambre froide", "4"), (lieu.Nom, lieu.Temperature));
    }

    [Fact]
    public void GroupeNonFood_ALineAddedThenNamedAndToggledIsSaved()
    {
        // Not in a using block, because the save disposes the form, as the assertion after the
        // click checks.
        var form = Ui.OpenFromMenu<FrmGroupeNonFood>(_provider, "HLGroupesNF");
        Ui.Field<ToolStripButton>(form, "BtnAjoutLigneVide").PerformClick();
        var grid = Session.Find<DataGridView>(form, "DgGroupes");
        var last = grid.Rows.Count - 1;
        var id = Convert.ToInt32(grid.Rows[last].Cells["Id"].Value);
        Ui.EditCell(grid, last, "Groupe", "emballages");
        Ui.EditCell(grid, last, "OrdreImpression", "3");
        // Space on the current check-box cell toggles it. The NON and OUI expected below show the
        // new line's active flag starts on and its page break starts off.
        grid.CurrentCell = grid.Rows[last].Cells["GroupeActif"];
        Ui.Key(grid, Keys.Space);
        grid.CurrentCell = grid.Rows[last].Cells["SautPage"];
        Ui.Key(grid, Keys.Space);
        Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        Assert.True(form.IsDisposed);

        var groupe = Fresh<IGroupeNonFoodService>().GetAll().Single(g => g.Id == id);
        // The group name is upper-cased and OrdreImpression is parsed from the typed 3.
        // Statistique, never touched, is expected to be OUI.
        Assert.Equal(("EMBALLAGES", 3, "NON", "OUI", "OUI"), (groupe.Libelle, groupe.OrdreImpression, groupe.Actif, groupe.SautPageImpression, groupe.Statistique));
    }

    [Fact]
    public void ParametreGeneraux_OpensOnTheStoredRowAndSavesToTheDatabaseAndGlobalVar()
    {
        // The two formats give the format combo items to pick from, 0.000 among them. The brand is
        // seeded so it can be chosen as the default brand for technical sheets.
        TestDatabase.Sql("INSERT INTO \"NumericF\" (\"FOR_Id\", \"FOR_Format\") VALUES (901, '0.00'), (902, '0.000')");
        Ui.Row("Marques", ("MAR_Nom", "PARAMGEN MAISON"));
        var stored = Fresh<IParametreGenerauxService>().Get();
        try
        {
            var sansCouleur = Fresh<IParametreGenerauxService>().Get();
            sansCouleur.PerteStatistiqueCouleurStat = ""; // no statistics colour chosen yet
            // The changed row is written through the root provider's service before the form
            // opens, so the form loads it.
            _provider.GetRequiredService<IParametreGenerauxService>().Update(sansCouleur);
            using var form = Ui.OpenFromMenu<FrmParametreGeneraux>(_provider, "HLParametresGeneraux");
            // The form must open on the stored row: the number format, the default shelf-life days
            // and each yes/no combo all match the database.
            Assert.Equal(stored.FormatNombreGeneral, Session.Find<ComboBox>(form, "CbFormatNombreGeneral").Text);
            Assert.Equal(stored.DefaultNombreJoursDlc.ToString(), Session.Find<TextBox>(form, "TxtDlcDefaut").Text);
            Assert.Equal(stored.DefautActifFicheTechnique, Session.Find<ComboBox>(form, "CbDefautActiveFicheTechnique").Text);
            // Each ParamGen column is read by raw SQL. The combo for BlockageCommandesSites is
            // spelled Blocage, hence the Replace. Each tuple carries the combo's name, so a
            // failure names the combo that differs.
            foreach (var combo in new[] { "IngredientsEtiquette", "IngredientsPourcentageEtiquettes", "EmballageEtiquette", "BlockageCommandesSites" })
                Assert.Equal((combo, TestDatabase.Sql($"SELECT \"PARG_{combo}\" FROM \"ParamGen\"")), (combo, (object)Session.Find<ComboBox>(form, "Cb" + combo.Replace("Blockage", "Blocage")).Text));

            Session.Find<ComboBox>(form, "CbFormatNombreGeneral").SelectedItem = "0.000";
            var marques = Session.Find<ComboBox>(form, "CbMarqueDefaultFichesTechnique");
            marques.SelectedItem = "PARAMGEN MAISON";
            Session.Find<TextBox>(form, "TxtDlcDefaut").Text = "5";
            Session.Find<ComboBox>(form, "CbIngredientsEtiquette").SelectedItem = "OUI";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();

            var saved = Fresh<IParametreGenerauxService>().Get();
            // The saved brand id is compared with the combo's SelectedIndex. The shelf-life days
            // are held as a byte.
            Assert.Equal(("0.000", marques.SelectedIndex, "PARAMGEN MAISON", (byte)5, "OUI"),
                (saved.FormatNombreGeneral, saved.IdMarqueDefaultFichesTechnique, saved.NomMarqueDefaultFichesTechnique, saved.DefaultNombreJoursDlc, saved.IngredientsEtiquette));
            // The same values must also be in GlobalVar right after the save.
            Assert.Equal(("0.000", marques.SelectedIndex, "PARAMGEN MAISON", (byte)5, "OUI"),
                (GlobalVar.FormatNombreGeneral, GlobalVar.IdMarqueDefaultFichesTechniqueComposants, GlobalVar.NomMarqueDefaultFichesTechniqueComposants, GlobalVar.DefaultNombreJoursDLC, GlobalVar.IngredientsEtiquette));
        }
        finally
        {
            // Writes the stored row back, then reloads it through FrmMain so GlobalVar no longer
            // holds the test's values.
            Fresh<IParametreGenerauxService>().Update(stored);
            _provider.GetRequiredService<FrmMain>().LoadParametreGeneral();
        }
    }

    /// <summary>The saved minimum is what every module's CheckLevelAcces then compares the user's level with.</summary>
    [Fact]
    public void LevelAccess_ANewMinimumLevelIsSavedAndThenGuardsTheModule()
    {
        try
        {
            // Not disposed by the test, because the save closes the form, as asserted after the
            // click.
            var form = Ui.OpenFromMenu<FrmLevelAccess>(_provider, "HLGestionAcces");
            var grid = Session.Find<DataGridView>(form, "DgLevel");
            // The Allergenes row is found by its ModuleTexte cell, and its Level cell is set to
            // 50.
            Ui.EditCell(grid, Ui.Column(grid, "ModuleTexte").IndexOf("Allergenes"), "Level", "50");
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
            Assert.True(form.IsDisposed);

            Assert.Equal(50, Fresh<ILevelService>().GetLevelByModuleName("Allergenes").LevMinimumLevel);
            var access = _provider.GetRequiredService<ZENVETO.Interfaces.IReadWriteData>();
            // CheckLevelAcces grants a level at or above the module's minimum: 49 is refused and
            // 50 allowed. A module left at 0 still admits level 0.
            Assert.Equal((false, true, true), (access.CheckLevelAcces("Allergenes", 49), access.CheckLevelAcces("Allergenes", 50), access.CheckLevelAcces("Fournisseurs", 0)));
        }
        finally
        {
            // Puts the module's minimum back to 0 so that the other tests' users can still open
            // it.
            TestDatabase.Sql("UPDATE \"Level\" SET \"LEV_MinimumLevel\" = 0 WHERE \"LEV_ModuleName\" = 'Allergenes'");
        }
    }

    [Fact]
    public void Utilitaires_TheLinkDeletesEveryOrderLock()
    {
        // Two locks with different sites and days, so the link must remove more than one site's
        // lock.
        Ui.Row("FolowingCommandes", ("FLW_IdSite", (short)1), ("FLW_JourCommande", "Lundi"), ("FLW_CommandeUseBy", "shop"));
        Ui.Row("FolowingCommandes", ("FLW_IdSite", (short)2), ("FLW_JourCommande", "Mardi"), ("FLW_CommandeUseBy", "shop"));
        using var form = Ui.OpenFromMenu<FrmUtilitaires>(_provider, "HLUtilitaires");
        Ui.ClickLink(Session.Find<LinkLabel>(form, "HlDeleteFLWCommandes"));
        Assert.Equal(0L, Ui.Count("FolowingCommandes"));
    }

    /// <summary>tfsmanagement holds no licence here (none may be made): the list is what it holds.</summary>
    [Fact]
    public void GestionUsers_ListsTheLicencesOfTfsmanagement()
    {
        using var form = Ui.OpenFromMenu<FrmGestionUsers>(_provider, "HLUtilisateurs");
        // Read from the licence service, not from the test database, and compared in order with
        // the grid's UserName column.
        var licences = Fresh<IZaltariaLicence>().GetAllLicences().ToList();
        Assert.Equal(licences.Select(l => l.CustomerName), Ui.Column(Session.Find<DataGridView>(form, "DgUsers"), "UserName"));
    }

    [Fact]
    public void TracabiliteLotsIn_AReceptionIsSavedWithItsLinesThenReloadedByNumber()
    {
        var (fournisseur, composant) = Ui.SupplierWithComponent("Meunerie Lenoir", "Farine T65 Lenoir", "REF-T65");
        // A second component whose name also starts with "Farine T" makes the partial search on
        // the second line match more than one product.
        Ui.SupplierWithComponent("Meunerie Leblanc", "Farine T55 Leblanc", "REF-T55");
        using (var form = Ui.OpenFromMenu<FrmTracabiliteLotsIn>(_provider, "HLTracabiliteEntrees"))
        {
            // Typing part of the name and leaving the box completes it to the supplier's full
            // name.
            Ui.Type(Session.Find<TextBox>(form, "TxtQueryFournisseur"), "Lenoir");
            Assert.Equal("Meunerie Lenoir", Session.Find<TextBox>(form, "TxtQueryFournisseur").Text);
            // Type raises Leave on the document-number box. Later in the test the same step
            // reloads a saved reception.
            Ui.Type(Session.Find<TextBox>(form, "TxtNumeroDocument"), "BL-7781");
            Session.Find<TextBox>(form, "TxtImmatriculation").Text = "1abc234";
            Session.Find<TextBox>(form, "TxtNomChauffeur").Text = "Marc";
            Session.Find<TextBox>(form, "TxtTemperatureCamion").Text = "4";
            Session.Find<ComboBox>(form, "CbAgentReception").SelectedItem = MyUser.Nom;
            // The reception time label is filled only after the steps above. WaitFor pumps
            // messages until the label shows a colon.
            Ui.WaitFor(() => Session.Find<Label>(form, "LblHeureReception").Text.Contains(":"));
            var grid = Session.Find<DataGridView>(form, "DgDetailReceptionDetail");
            // An exact supplier reference fills the description and unit from the component, Kg as
            // seeded.
            Ui.EditCell(grid, 0, "NumeroProduit", "REF-T65");
            Assert.Equal(("Farine T65 Lenoir", "Kg"), (grid.Rows[0].Cells["Description"].Value, grid.Rows[0].Cells["Unite"].Value));
            Ui.EditCell(grid, 0, "Quantite", "25");
            Ui.EditCell(grid, 0, "NumeroLot", "L2024-118");
            // A search that several products match opens the picker; the product picked fills the line.
            using (new Dialogs((Action<Form>)(picker =>
            {
                // The second column of the picker holds the product name. That row is made current
                // and Enter chooses it.
                var rows = Session.Find<DataGridView>(picker, "DgData");
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Farine T55 Leblanc").Cells[1];
                Ui.Key(rows, Keys.Enter);
            })))
                Ui.EditCell(grid, 1, "NumeroProduit", "farine t");
            // The picked product's reference replaces the typed search text in the line.
            Assert.Equal(("REF-T55", "Farine T55 Leblanc"), (grid.Rows[1].Cells["NumeroProduit"].Value, grid.Rows[1].Cells["Description"].Value));
            Ui.EditCell(grid, 1, "Quantite", "10");
            Ui.EditCell(grid, 1, "NumeroLot", "L2024-119");
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        var service = Fresh<ITracabiliteLotsInService>();
        var header = service.GetByNumeroAndFournisseur("BL-7781", fournisseur);
        // The header is found by document number and supplier id. The vehicle plate is saved
        // upper-cased.
        Assert.Equal(("1ABC234", "Marc", MyUser.Nom), (header.ImmatriculationVehicule, header.NomChauffeur, header.AgentReception));
        // Quantities entered in kilograms are also stored in grams: 25 gives 25000 and 10 gives
        // 10000. The lines are sorted by quantity, largest first, so they are compared in a fixed
        // order.
        Assert.Equal(new[] { ("REF-T65", "Farine T65 Lenoir", 25m, 25000m, "L2024-118"), ("REF-T55", "Farine T55 Leblanc", 10m, 10000m, "L2024-119") },
            service.GetDetailByAdminId(header.Id).Select(line => (line.NumeroProduit, line.Description, line.Quantite, line.QuantiteCalculeeEnGramme, line.NumeroLot)).OrderByDescending(l => l.Quantite));

        using (var form = Ui.OpenFromMenu<FrmTracabiliteLotsIn>(_provider, "HLTracabiliteEntrees"))
        {
            Ui.Type(Session.Find<TextBox>(form, "TxtQueryFournisseur"), "Lenoir");
            Ui.Type(Session.Find<TextBox>(form, "TxtNumeroDocument"), "BL-7781");
            // The same supplier and number, typed and left, reload the saved header and its lines.
            Assert.Equal("Marc", Session.Find<TextBox>(form, "TxtNomChauffeur").Text);
            Assert.Equal("L2024-118", Session.Find<DataGridView>(form, "DgDetailReceptionDetail").Rows[0].Cells["NumeroLot"].Value);
            // A number that no reception has, typed after a load, is saved as a new reception.
            Ui.Type(Session.Find<TextBox>(form, "TxtNumeroDocument"), "BL-7782");
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        var apres = Fresh<ITracabiliteLotsInService>();
        // The first number keeps its original id. The new number's reception carries the driver
        // name still loaded from the first.
        Assert.Equal((header.Id, "Marc"), (apres.GetByNumeroAndFournisseur("BL-7781", fournisseur)?.Id, apres.GetByNumeroAndFournisseur("BL-7782", fournisseur)?.NomChauffeur));
    }

    [Fact]
    public void TracabiliteLotsOut_TheLinkOpensIt()
    {
        using var form = Ui.OpenFromMenu<FrmTracabiliteLotsOut>(_provider, "HLTracabiliteSorties");
        // Only checks that the link opens a visible form with no error on the UI thread.
        Assert.True(form.Visible);
    }

    /// <summary>
    /// A rename in a reference table is pushed into the ingredient list the program keeps open
    /// (IComposantService's list): brands, families and suppliers each reach their own column.
    /// </summary>
    [Fact]
    public void Renames_ReachTheOpenIngredientList()
    {
        var (_, composant) = Ui.SupplierWithComponent("Laiterie Renom", "Beurre renom", "REF-RENOM");
        // Resolved from the root provider, so this is the list the program keeps. The renames must
        // change these same lines.
        var liste = _provider.GetRequiredService<IComposantService>();
        var line = liste.GetAllComposants().Single(c => c.Id == composant);
        // SupplierWithComponent names the brand and family after the reference.
        Assert.Equal(("MARQUE REF-RENOM", "FAMILLE REF-RENOM"), (line.Marque, line.Famille));

        foreach (var (link, old, renamed) in new[] { ("HLMarques", "MARQUE REF-RENOM", "marque renommée"), ("HLFamilles", "FAMILLE REF-RENOM", "famille renommée") })
        {
            using var form = Ui.OpenFromMenu<FrmGestionTablesUneColonnes>(_provider, link);
            var grid = Session.Find<DataGridView>(form, "DgDatas");
            // The row holding the old name is found in the grid and renamed. The save upper-cases
            // the new name.
            Ui.EditCell(grid, Ui.Column(grid, "Nom").IndexOf(old), "Nom", renamed);
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        using (var form = Ui.OpenFromMenu<FrmFournisseurs>(_provider, "HLFournisseurs"))
        {
            var query = Session.Find<TextBox>(form, "TxtQuery");
            query.Text = "Laiterie Renom";
            Ui.Key(query, Keys.Enter);
            // The supplier name keeps its case, unlike brands and families, as the final assertion
            // expects.
            Session.Find<TextBox>(form, "TxtNom").Text = "Laiterie Renommée";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }

        line = liste.GetAllComposants().Single(c => c.Id == composant);
        // GetAllComposants on the same service instance now shows all three new names.
        Assert.Equal(("MARQUE RENOMMÉE", "FAMILLE RENOMMÉE", "Laiterie Renommée"), (line.Marque, line.Famille, line.Fournisseur));
    }

    /// <summary>Incomplete or impossible entries are refused with their message, and nothing is written.</summary>
    [Fact]
    public void Refusals_IncompleteEntriesAreNotSaved()
    {
        // Each box is answered with OK, so the refusals do not fail the test, and their texts are
        // collected in order.
        _boxes.Button = DialogResult.OK;
        var lait = Ui.Row("AllergenList", ("ALE_CleRecherche", "LACTOSE"), ("ALE_Allergene", "Lactose"));
        using (var form = Ui.OpenFromMenu<FrmAllergenes>(_provider, "HLLIsteAllergenes"))
        {
            var grid = Session.Find<DataGridView>(form, "DgAllergenes");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == lait).Cells["Allergene"];
            Session.Pump();
            // Emptying the keywords makes the save refuse. The seeded keywords must stay in the
            // database.
            Session.Find<TextBox>(form, "TxtMotsCles").Text = "";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        Assert.Equal("LACTOSE", Fresh<IAllergenService>().GetAllergens().Single(a => a.Id == lait).CleRecherche);

        using (var form = Ui.OpenFromMenu<FrmUsers>(_provider, "HLUsers"))
        {
            Ui.Field<ToolStripButton>(form, "BtnNew").PerformClick();
            Session.Find<TextBox>(form, "TxtNomPrenom").Text = "Paul Court";
            Session.Find<TextBox>(form, "TxtLogin").Text = "paul";
            // Three characters are fewer than the five-character minimum that the refusal message
            // states.
            Session.Find<TextBox>(form, "TxtPassword").Text = "abc";
            Ui.Field<ToolStripButton>(form, "BtnValider").PerformClick();
            // The refused form stays open instead of closing after a save.
            Assert.False(form.IsDisposed);
        }
        Assert.DoesNotContain("paul", Fresh<IUsersService>().GetAll().Select(u => u.Login));

        // Counting TracInAdmin rows before and after shows that no header was inserted without a
        // receptionist.
        var receptions = Ui.Count("TracInAdmin");
        using (var form = Ui.OpenFromMenu<FrmTracabiliteLotsIn>(_provider, "HLTracabiliteEntrees"))
        {
            Session.Find<TextBox>(form, "TxtNumeroDocument").Text = "BL-SANS-FOURNISSEUR";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        Assert.Equal(receptions, Ui.Count("TracInAdmin"));

        var dlc = GlobalVar.DefaultNombreJoursDLC;
        using (var form = Ui.OpenFromMenu<FrmParametreGeneraux>(_provider, "HLParametresGeneraux"))
        {
            // 300 exceeds the byte range of 0 to 255 that holds the shelf-life days. The save
            // therefore fails with an overflow, and neither the database nor GlobalVar changes.
            Session.Find<TextBox>(form, "TxtDlcDefaut").Text = "300";
            Ui.Field<ToolStripButton>(form, "BtnSave").PerformClick();
        }
        Assert.Equal((dlc, dlc), (Fresh<IParametreGenerauxService>().Get().DefaultNombreJoursDlc, GlobalVar.DefaultNombreJoursDLC));

        // Four boxes, one per refusal, in the order the forms were used. The last text is the
        // overflow's message, prefixed with "Fiche".
        Assert.Equal(4, _boxes.Texts.Count);
        Assert.Equal(new[] { "Mots clés manquants", "Les champs sont obligatoires avec minimum 5 caractères dans le mot de passe...", "Receptioniste manquant..." }, _boxes.Texts.Take(3));
        Assert.StartsWith("Fiche - System.OverflowException", _boxes.Texts[3]);
    }
}

/// <summary>How these tests reach the forms and the rows behind them, as a user of FrmMain would.</summary>
internal static class Ui
{
    /// <summary>Clicks one of FrmMain's menu links and returns the form it opened.</summary>
    public static T OpenFromMenu<T>(IServiceProvider provider, string link) where T : Form
    {
        // Forms of type T already open are recorded so the one the link opens can be told apart.
        var main = provider.GetRequiredService<FrmMain>();
        var before = Application.OpenForms.OfType<T>().ToList();
        // As in Program.Main, an error on the UI thread goes to a handler (FrmMain's shows it).
        var errors = new List<Exception>();
        // Errors on the UI thread are collected while the link runs, then reported together so the
        // failure shows their messages.
        ThreadExceptionEventHandler shown = (_, e) => errors.Add(e.Exception);
        Application.ThreadException += shown;
        // The link is looked up by name among all of FrmMain's nested controls. Single fails if
        // the name is missing or repeated.
        try { ClickLink((LinkLabel)main.Controls.Find(link, true).Single()); }
        finally { Application.ThreadException -= shown; }
        Assert.True(errors.Count == 0, string.Join("\n", errors));
        // Exactly one new visible form of type T must have appeared.
        return Assert.Single(Application.OpenForms.OfType<T>().Except(before).Where(f => f.Visible));
    }

    /// <summary>Lets the program run (timers, awaited work) until the condition holds, 10 s at most.</summary>
    public static void WaitFor(Func<bool> condition)
    {
        // DateTime.Now bounds the wait. The condition is checked once more after the loop, so a
        // timeout fails the test.
        var until = DateTime.Now.AddSeconds(10);
        while (!condition() && DateTime.Now < until) Session.Pump();
        Assert.True(condition(), "waited 10 s in vain");
    }

    public static void ClickLink(LinkLabel label)
    {
        // OnLinkClicked is protected, so reflection raises it with the label's first link, as a
        // user's click would.
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
        Session.Pump();
    }

    /// <summary>A designer field that is not a control (tool strip buttons, dialogs).</summary>
    public static T Field<T>(object form, string name)
        => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

    /// <summary>Types a value into a grid cell and leaves it, as the user does.</summary>
    public static void EditCell(DataGridView grid, int row, string column, string text)
    {
        grid.Focus();
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.BeginEdit(true);
        // EditingControl exists only after BeginEdit. EndEdit then commits its text to the cell.
        grid.EditingControl.Text = text;
        grid.EndEdit();
        Session.Pump();
    }

    /// <summary>
    /// Values as strings, with null kept for empty cells. The new-row placeholder is skipped so
    /// that indexes match data rows.
    /// </summary>
    public static List<string> Column(DataGridView grid, string column)
        => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value?.ToString()).ToList();

    /// <summary>A key pressed in a control (its KeyDown handlers run).</summary>
    public static void Key(Control control, Keys key)
    {
        control.Focus();
        // Only KeyDown is raised; no KeyPress or KeyUp follows.
        Raise(control, "OnKeyDown", new KeyEventArgs(key));
    }

    /// <summary>Text typed into a box that is then left (its Leave handlers run).</summary>
    public static void Type(Control control, string text)
    {
        control.Focus();
        control.Text = text;
        // OnLeave is raised by hand, since setting Focus and Text does not move the focus away.
        Raise(control, "OnLeave", EventArgs.Empty);
    }

    private static void Raise(Control control, string method, EventArgs e)
    {
        // Looked up on Control, so it works for any control type. The pump afterwards lets posted
        // work run.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        Session.Pump();
    }

    /// <summary>
    /// Answers the message boxes a test meets, as a user clicking Button, and keeps their texts.
    /// Without a Button set, a box is unexpected: it is dismissed (so the run does not hang) and
    /// fails the test.
    /// </summary>
    public sealed class Answerer : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it also fires while a modal box runs
        /// its own message loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer = new() { Interval = 50 };
        public List<string> Texts { get; } = new();
        public DialogResult? Button { get; set; }

        public Answerer()
        {
            _timer.Tick += (_, _) =>
            {
                // A visible form of type MessageBoxForm is a message box. Its text is read from a
                // private field.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Mono's message box buttons are named after their result ("OK", "Yes", "No").
                    var button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == Button?.ToString());
                    // When no button matches, including when Button is null, the box is closed
                    // instead.
                    if (button != null) button.PerformClick();
                    else box.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
            // Disposes each form of the program's assembly that is still open, FrmMain included if
            // it is open.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(FrmMain).Assembly).ToList())
                form.Dispose();
            // A recorded box fails the test only when no answer was set.
            if (Button == null)
                Assert.True(Texts.Count == 0, "Unexpected message box: " + string.Join("\n", Texts));
        }
    }

    /// <summary>
    /// count(*) returns a PostgreSQL bigint, hence the cast to long.
    /// </summary>
    public static long Count(string table) => (long)TestDatabase.Sql($"SELECT count(*) FROM \"{table}\"");

    /// <summary>A row as an installation already holds it: the given columns, the other required ones blank.</summary>
    public static int Row(string table, params (string Column, object Value)[] given) => TestDatabase.Seed(table, given);

    /// <summary>A supplier and one of its components (with the brand and family every component has).</summary>
    public static (int Fournisseur, int Composant) SupplierWithComponent(string fournisseur, string composant, string reference)
    {
        // The postal code and town are seeded in the form the supplier form saves them.
        var idFournisseur = Row("Fournisseurs", ("FOUR_Nom", fournisseur), ("FOUR_Cp", "5000"), ("FOUR_VIlle", "NAMUR"));
        // The brand and family are seeded inline, named after the reference, and their ids are
        // stored in the component.
        var idComposant = Row("Composants", ("COMP_Nom", composant), ("COMP_ReferenceFournisseur", reference), ("COMP_UniteMesureEntree", "Kg"),
            ("COMP_IdFournisseur", idFournisseur), ("COMP_IdMarque", Row("Marques", ("MAR_Nom", "MARQUE " + reference))),
            ("COMP_IdFamille", Row("Familles", ("FAM_Nom", "FAMILLE " + reference))), ("COMP_Food", "OUI"), ("COMP_Unique", "NON"), ("COMP_Dlc", 3));
        return (idFournisseur, idComposant);
    }
}
