/*
 * Drives the ingredient screens end to end. Each test opens a session through Open and reaches a
 * form the way FrmMain's links, tool buttons, grid clicks and typing do. It fills the form, then
 * checks both what the screen shows and what the services or raw SQL read back from the database.
 * The helpers stand in for the user: Menu invokes a private link handler by reflection and returns
 * the form it opened, Click and Raise call protected On... methods, Answering answers message
 * boxes from a timer while the action is blocked in them, and ChoosingFile types a path into the
 * Open dialog from another thread. Refs seeds the shared reference rows once per run and has to be
 * read before any ingredient or recipe is made, which Open guarantees. NewIngredient, NewRecipe
 * and Workbook build test data without going through the forms.
 */
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Xunit;
using Zuby.ADGV;
using ZENVETO;
using ZENVETO.Composants;
using ZENVETO.Frames;
using static Tests.Session;
using static Tests.TestDatabase;

namespace Tests;

/// <summary>
/// The ingredient jobs (FrmMain > Gestion: ingredient list, ingredient form, mass edit, columns,
/// price list, export, incomplete ingredients, Excel import), driven through their forms.
/// </summary>
public class IngredientTests
{
    // ---- the ingredient form ----------------------------------------------

    [Fact]
    public void ANewIngredient_IsSavedAndReopensWithItsValues_AndAPriceChangeReachesTheRecipeThatUsesIt()
    {
        // Open makes sure the reference rows and the general parameters' defaults exist before any
        // form loads and reads them.
        var provider = Open();
        var panel = Menu<FrmPanel>(provider, "HLIngredients_LinkClicked");
        // The Add button replaces the list inside the panel with an empty ingredient form, so Pump
        // has to run before the form can be found among the panel's children.
        ToolItem(panel, "AddBtn").PerformClick();
        Session.Pump();
        var form = Session.Find<Panel>(panel, "panel").Controls.OfType<FrmComposants>().Single();   // docked in the list's window

        Type(Session.Find<TextBox>(form, "TxtNom"), "Chocolat noir");
        Session.Find<ComboBox>(form, "CbFamille").SelectedValue = Refs.Value.Famille;
        Session.Find<ComboBox>(form, "CbMarque").SelectedValue = Refs.Value.Marque;
        Session.Find<ComboBox>(form, "CbFournisseur").SelectedValue = Refs.Value.Fournisseur;
        Type(Session.Find<DecimalTextBox>(form, "TxtPrixUnitaire"), Number(18.5m));   // € per Kg, the new record's unit
        Type(Session.Find<TextBox>(form, "TxtComposition"), "cacao, sucre");
        // An empty list means the save showed no message box at all; a refusal or an error
        // reported by the form would appear here as its text.
        Assert.Empty(Answering(() => ToolItem(form, "BtnSave").PerformClick()));

        // FrmComposants keeps the id of the record it last saved in a static field, so it is read
        // straight after this save, before any other ingredient form can save.
        var id = FrmComposants.IdComposant;
        Assert.NotEqual(0, id);
        var saved = Get<IComposantService>(provider).GetById(id);
        // The values are read back through the service, not from the form: Kg in, g out and a
        // calculation quantity of 1 turn 18.5 € per Kg into 18.5 / (1 × 1000) = 0.0185 per gram,
        // and an ingredient with a composition is stored as not unique.
        Assert.Equal(("Chocolat noir", "Kg", "g", 1m, 18.5m, 0.0185m, "NON"), (saved.Nom, saved.UniteMesureEntree, saved.UniteMesureSortie, saved.QuantiteCalcul, saved.PrixUnitaire, saved.PrixFinal, saved.Unique));

        // Reopened by id, as the list's Edit column opens it.
        var tarte = NewRecipe(provider, "Tarte chocolat", saved, 200m);
        // ActivatorUtilities resolves the form's other constructor parameters from the provider
        // and passes id to the parameter that takes it, which opens the existing record instead of
        // an empty one.
        var reopened = Session.Show((FrmComposants)ActivatorUtilities.CreateInstance(provider, typeof(FrmComposants), id));
        Assert.Equal("Chocolat noir", Session.Find<TextBox>(reopened, "TxtNom").Text);
        Assert.Equal(Refs.Value.Marque, Session.Find<ComboBox>(reopened, "CbMarque").SelectedValue);
        Assert.Equal(18.5m, Session.Find<DecimalTextBox>(reopened, "TxtPrixUnitaire").Value);
        Assert.Equal("cacao, sucre", Session.Find<TextBox>(reopened, "TxtComposition").Text);

        // The price box is retyped as a user would, so the form's own TextChanged handling runs
        // before the save.
        Type(Session.Find<DecimalTextBox>(reopened, "TxtPrixUnitaire"), Number(24m));
        Assert.Empty(Answering(() => ToolItem(reopened, "BtnSave").PerformClick()));

        // 24 € per Kg gives 24 / 1000 = 0.024 per gram, and saving the ingredient alone is enough
        // for the recipe using it to be recosted, without the recipe being opened.
        Assert.Equal(0.024m, Get<IComposantService>(provider).GetById(id).PrixFinal);
        Assert.Equal(4.8m, Get<IFicheTechniqueService>(provider).GetById(tarte).FitPrixTotalIngredients);   // 200 g × 0.024
        // The price history: the first price, then one row for the change.
        Assert.Equal("0.000000→0.018500 0.018500→0.024000", Sql("SELECT string_agg(\"ARCHCO_OldFinalPrice\" || '→' || \"ARCHCO_PrixFinal\", ' ' ORDER BY \"ARCHCO_Id\") FROM \"ArchiveComposants\" WHERE \"ARCHCO_IdComposant\" = @id", ("id", id)));
        // Both windows are disposed so that later tests looking forms up by type in
        // Application.OpenForms find only their own.
        reopened.Dispose();
        panel.Dispose();
    }

    [Fact]
    public void AnIngredientWithoutAName_IsRefusedWithAMessage_AndNothingIsSaved()
    {
        var provider = Open();
        // The form is taken straight from the container rather than from the list, since only its
        // check on the name is under test; family, brand and supplier are filled so that the name
        // is the one missing field.
        var form = Session.Show(provider.GetRequiredService<FrmComposants>());
        Session.Find<ComboBox>(form, "CbFamille").SelectedValue = Refs.Value.Famille;
        Session.Find<ComboBox>(form, "CbMarque").SelectedValue = Refs.Value.Marque;
        Session.Find<ComboBox>(form, "CbFournisseur").SelectedValue = Refs.Value.Fournisseur;
        // Three spaces must count as no name, not as a name.
        Type(Session.Find<TextBox>(form, "TxtNom"), "   ");
        // The count is taken just before the save, so rows left in the shared database by other
        // tests do not affect the comparison.
        var before = Count("Composants");

        var messages = Answering(() => ToolItem(form, "BtnSave").PerformClick());

        Assert.Equal(new[] { "Nom du composant manquant" }, messages);
        Assert.Equal(before, Count("Composants"));
        // The static id staying 0 shows the refused save assigned no record.
        Assert.Equal(0, FrmComposants.IdComposant);
        form.Dispose();
    }

    // ---- the ingredient list -------------------------------------------------------

    [Fact]
    public void TheIngredientList_OpensFromTheMenu_SearchesByName_AndCopiesARow()
    {
        var provider = Open();
        NewIngredient(provider, "Vanille Bourbon", 320m);
        NewIngredient(provider, "Vanilline", 40m);
        var panel = Menu<FrmPanel>(provider, "HLIngredients_LinkClicked");
        var grid = Session.Find<AdvancedDataGridView>(panel, "dataGrid");

        ((ToolStripTextBox)ToolItem(panel, "searchBox")).Text = "bourbon";
        Session.Pump();
        // The search ignores case and keeps only names containing the text: "bourbon" matches
        // Vanille Bourbon, while Vanilline does not contain it.
        Assert.Equal(new[] { "Vanille Bourbon" }, Names(grid));

        var messages = Answering(() => Click(grid, "Copy", 0));   // "Copier la fiche ... ?" Yes, then "Copie effectuée."
        Assert.Equal(new[] { "Copier la fiche Vanille Bourbon ?", "Copie effectuée." }, messages);
        // An ingredient copy keeps the original name unchanged, so the filtered grid now shows the
        // same name twice and the table holds two rows with it.
        Assert.Equal(new[] { "Vanille Bourbon", "Vanille Bourbon" }, Names(grid));
        Assert.Equal(2L, Sql("SELECT COUNT(*) FROM \"Composants\" WHERE \"COMP_Nom\" = 'Vanille Bourbon'"));
        panel.Dispose();
    }

    // ---- mass edit of the ingredients ----------------------------------------------

    [Fact]
    public void TheMassEditOfATickedIngredient_SavesItsNewPriceAndFinalPricePerGram_AndRebuildsItsRecipe()
    {
        var provider = Open();
        // Butter at 9 € per Kg, 250 g of it in the recipe, so the recipe first costs 250 × 0.009 =
        // 2.25.
        var beurre = NewIngredient(provider, "Beurre de masse", 9m);
        var sable = NewRecipe(provider, "Sablé", Get<IComposantService>(provider).GetById(beurre), 250m);
        var panel = Menu<FrmPanel>(provider, "HLIngredients_LinkClicked");
        var grid = Session.Find<AdvancedDataGridView>(panel, "dataGrid");
        ((ToolStripTextBox)ToolItem(panel, "searchBox")).Text = "Beurre de masse";
        Session.Pump();
        // Ticking the Selected cell marks the row for the mass edit, which then opens with the
        // ticked rows only, as the single name checked below shows.
        Click(grid, "Selected", 0);
        ToolItem(panel, "MassEditBtn").PerformClick();
        Session.Pump();
        // The mass edit opens as a separate top-level form, hence the lookup in
        // Application.OpenForms rather than inside the panel.
        var massEdit = Application.OpenForms.OfType<FrmMassEdit>().Single();
        var editGrid = Session.Find<AdvancedDataGridView>(massEdit, "dataGrid");
        Assert.Equal(new[] { "Beurre de masse" }, Names(editGrid));

        // The new price is written straight into the cell; Pump runs what the grid raises for the
        // change before Save is pressed.
        editGrid.Rows[0].Cells["PrixUnitaire"].Value = 12.5m;   // € per Kg
        Session.Pump();
        var messages = Answering(() => ToolItem(massEdit, "SaveBtn").PerformClick());   // "Sauvegarder les changements ?" Yes

        Assert.Equal(new[] { "Sauvegarder les changements ?" }, messages);
        var saved = Get<IComposantService>(provider).GetById(beurre);
        // 12.5 € per Kg gives 12.5 / 1000 = 0.0125 per gram, and the recipe's ingredient total
        // moves from 2.25 to 3.125 without the recipe being opened.
        Assert.Equal((12.5m, 0.0125m), (saved.PrixUnitaire, saved.PrixFinal));
        Assert.Equal(3.125m, Get<IFicheTechniqueService>(provider).GetById(sable).FitPrixTotalIngredients);   // 250 g × 0.0125
        massEdit.Dispose();
        panel.Dispose();
    }

    // ---- visible columns and favourites --------------------------------------------

    [Fact]
    public void AColumnChosenAndSavedAsFavourite_IsShown_AndTheFavouriteButtonSwitchesBetweenFavouriteAndDefaultColumns()
    {
        var provider = Open();
        NewIngredient(provider, "Sucre glace", 2m);
        var panel = Menu<FrmPanel>(provider, "HLIngredients_LinkClicked");
        var grid = Session.Find<AdvancedDataGridView>(panel, "dataGrid");
        // Prix achat, the PrixUnitaire column, is hidden in the default layout, which makes its
        // appearance after the dialog a visible change.
        Assert.False(grid.Columns["PrixUnitaire"].Visible);

        ToolItem(panel, "FieldsBtn").PerformClick();
        Session.Pump();
        var dialog = Application.OpenForms.OfType<EditColumnsDialog>().Single();
        // The dialog holds several CheckedListBox controls, so the one holding the item is found
        // by its content.
        var prix = AllControls(dialog).OfType<CheckedListBox>().Single(c => c.Items.Contains("Prix achat"));
        prix.SelectedIndex = prix.Items.IndexOf("Prix achat");   // a click on the item (CheckOnClick)
        prix.SetItemChecked(prix.SelectedIndex, true);
        // The favourite star is a PictureBox with no PerformClick, so its protected OnClick is
        // raised; it is pressed after the tick, so the favourites it saves include the price
        // column.
        Assert.Equal(new[] { "Champs favoris enregistrés" }, Answering(() => Raise(Session.Find<PictureBox>(dialog, "FavoriteBtn"), "OnClick", EventArgs.Empty)));
        // SaveButton applies the ticked columns to the list's grid; Pump lets the dialog close and
        // the grid update first.
        Session.Find<Button>(dialog, "SaveButton").PerformClick();
        Session.Pump();
        Assert.True(grid.Columns["PrixUnitaire"].Visible);

        // The panel's own favourite button toggles: the first press applies the saved favourites,
        // with the price shown and GlucideSucre hidden, and the second returns to the default
        // layout where the price is hidden again.
        ToolItem(panel, "FavoriteBtn").PerformClick();   // favourite columns
        Assert.True(grid.Columns["PrixUnitaire"].Visible && grid.Columns["GlucideSucre"].Visible == false);
        ToolItem(panel, "FavoriteBtn").PerformClick();   // back to the default columns
        Assert.False(grid.Columns["PrixUnitaire"].Visible);
        panel.Dispose();
    }

    // ---- the component price list --------------------------------------------------

    [Fact]
    public void ThePriceList_ListsEveryComponentWithItsPriceAndCoefficient()
    {
        var provider = Open();
        NewIngredient(provider, "Amandes effilées", 16.8m);
        // As ComponentsList's "Édition multiple" button opens it (both list services hide that button).
        var form = Session.Show(SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmListeComposants>());
        var grid = Session.Find<DataGridView>(form, "DgListeComposants");

        // Single fails if the new ingredient is missing or listed twice, while rows left by
        // earlier tests are ignored.
        var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ColNom"].Value == "Amandes effilées");
        // Family, brand, supplier and treatment type are the names seeded in Refs, and the
        // coefficient of 1 is the one NewIngredient gives every ingredient.
        Assert.Equal(("Chocolaterie", "Cacaoyer", "Grossiste", 16.8m, "Cru", 1m),
            ((string)row.Cells["ColFamille"].Value, (string)row.Cells["ColMarque"].Value, (string)row.Cells["ColFournisseur"].Value,
             (decimal)row.Cells["ColPrixUnitaire"].Value, (string)row.Cells["ColTypeTraitement"].Value, (decimal)row.Cells["ColCoefficientTraitement"].Value));
        // The count label follows the grid's row count, whatever else the database holds.
        Assert.Equal($"{grid.Rows.Count} composants", ToolItem(form, "LblNombre").Text);
        form.Dispose();
    }

    // ---- export of the ingredients -------------------------------------------------

    [Fact]
    public void TheIngredientExport_WritesEveryIngredientToTheCsvFile()
    {
        var provider = Open();
        NewIngredient(provider, "Pistaches", 42m, "pistaches, sel");
        // The export writes Composants.csv into the working directory; deleting it first makes
        // sure the lines read below come from this run.
        var file = Path.Combine(Environment.CurrentDirectory, "Composants.csv");
        File.Delete(file);

        // The file is then handed to the system's viewer (Process.Start with UseShellExecute), which
        // Mono refuses here with "Access denied" for a document: a platform gap, reported.
        var open = Record.Exception(() => Menu(provider, "HLExportExcelComposants_LinkClicked"));
        // Menu invokes the handler by reflection, so a failure inside it arrives as a
        // TargetInvocationException whose InnerException is the platform's Win32Exception; any
        // other exception fails the test with its full text.
        Assert.True(open == null || open.InnerException is System.ComponentModel.Win32Exception, open?.ToString());

        // The test relies on the file being complete before the viewer is started, so it is read
        // whatever happened to the viewer.
        var lines = File.ReadAllLines(file);
        Assert.Equal("Nom;PrixUnitaire;Quantite de calcul;Marque;Fournisseur;Famille;PrixFinal;Reference four.;Composition", lines[0]);
        // Numbers are written with the price format from the general parameters, so the expected
        // line formats 42, the quantity 1 and the final price 42 / 1000 = 0.042 the same way
        // instead of assuming a culture.
        var format = Get<IParametreGenerauxService>(provider).Get().FormatNombrePrixFicheComposant;
        // The empty supplier reference leaves two separators side by side, and the line ends with
        // a separator after the composition.
        Assert.Contains($"Pistaches;{42m.ToString(format)};{1m.ToString(format)};Cacaoyer;Grossiste;Chocolaterie;{0.042m.ToString(format)};;pistaches, sel;", lines);
        File.Delete(file);
    }

    // ---- incomplete ingredients ----------------------------------------------------

    [Fact]
    public void TheIncompleteIngredientList_FindsTheIngredientsWithoutABrand_AndOpensOneOnDoubleClick()
    {
        var provider = Open();
        // Noisettes points at the "/" brand, while Noix de pécan keeps the real brand, so only the
        // first should count as incomplete.
        var sansMarque = NewIngredient(provider, "Noisettes", 14m, marque: Refs.Value.SansMarque);
        NewIngredient(provider, "Noix de pécan", 30m);
        var form = Menu<FrmListingIngredientsIncomplets>(provider, "HLComposantsIncomplets_LinkClicked");
        var grid = Session.Find<DataGridView>(form, "DgListing");

        // Only the brand check is ticked, so the search lists ingredients whose brand is missing
        // and nothing else.
        Session.Find<CheckBox>(form, "ChkMarques").Checked = true;
        Session.Find<Button>(form, "BtnRecherche").PerformClick();
        Session.Pump();

        var names = Names(grid);
        Assert.Contains("Noisettes", names);
        Assert.DoesNotContain("Noix de pécan", names);
        // The row is found by its position in the name list, since the grid may also list
        // incomplete ingredients left by earlier tests.
        grid.CurrentCell = grid.Rows[Array.IndexOf(names, "Noisettes")].Cells["Nom"];
        Raise(grid, "OnDoubleClick", EventArgs.Empty);
        // The opened ingredient form carries its record id in AccessibleDescription, which tells
        // it apart from any other FrmComposants still open.
        var opened = Application.OpenForms.OfType<FrmComposants>().Single(f => f.AccessibleDescription == sansMarque.ToString());
        Assert.Equal("Noisettes", Session.Find<TextBox>(opened, "TxtNom").Text);
        opened.Dispose();
        form.Dispose();
    }

    // ---- import from an Excel workbook ---------------------------------------------

    [Fact]
    public void AnImportedWorkbook_IsShownRowByRow_SavesEachRowAsAnIngredient_AndTheListThenShowsThemBesideTheOthers()
    {
        var provider = Open();
        // An ingredient already in the database, saved in an earlier session.
        Seed("Composants", ("COMP_Food", "OUI"), ("COMP_Nom", "Cassonade"), ("COMP_IdMarque", Refs.Value.Marque), ("COMP_IdFamille", Refs.Value.Famille),
            ("COMP_IdFournisseur", Refs.Value.Fournisseur), ("COMP_UniteMesureEntree", "Kg"), ("COMP_UniteMesureSortie", "g"), ("COMP_Unique", "OUI"));
        // The header names the columns by their database field names, except Nom; the first data
        // row has an empty composition and a null coefficient, which Cell writes as no cell at
        // all.
        var workbook = Workbook(
            new object[] { "Nom", "COMP_Composition", "COMP_ReferenceFournisseur", "COMP_UniteMesureSortie", "COMP_UniteMesureEntree", "COMP_QuantiteCalcul",
                "COMP_PrixUnitaire", "COMP_Variation", "COMP_Remarque", "COMP_VnEnergieKj", "COMP_VnEnergieKCal", "COMP_VnMatieresGrasses",
                "COMP_VnMgAcidesGrasSature", "COMP_VnGlucide", "COMP_VnGlucideSucre", "COMP_VnProteines", "COMP_VnSel", "COMP_CoefficientTraitement" },
            new object[] { "Farine de seigle", "", "FS-25", "g", "Kg", 25, 30, 0, "sac", 1400, 335, 1.5, 0.2, 70, 1, 9, 0.01, null! },
            new object[] { "Pâte praliné", "noisettes, sucre, lait", "PP-5", "g", "Kg", 5, 60, 10, "", 2300, 550, 35, 3, 50, 45, 8, 0.1, 1 });
        var form = Menu<FrmImport>(provider, "ImportLink_LinkClicked");
        var grid = Session.Find<DataGridView>(form, "dataGrid");

        // Import shows an Open dialog that blocks until a path is chosen, and ChoosingFile types
        // the workbook's path into it from another thread.
        ChoosingFile(() => ToolItem(form, "ImportBtn").PerformClick(), workbook);
        Assert.Equal(new[] { "Farine de seigle", "Pâte praliné" }, Names(grid));

        // Save writes each grid row as a new ingredient; Pump lets the save finish before the
        // database is read.
        ToolItem(form, "SaveBtn").PerformClick();
        Session.Pump();

        // Only the two imported names are read back, ordered by name, so the seeded Cassonade and
        // other tests' rows do not change the comparison.
        var saved = Get<IComposantService>(provider).GetAllComposants().Where(c => c.Nom is "Farine de seigle" or "Pâte praliné").OrderBy(c => c.Nom).ToList();
        // The empty composition makes Farine de seigle unique ("OUI"), "noisettes" comes back
        // upper-cased because the AllergenList row seeded in Refs has it as a search key, and both
        // coefficients are 1, the missing one included.
        Assert.Equal(new[] { ("Farine de seigle", "", "OUI", 25m, 30m, 0.0012m, 1m), ("Pâte praliné", "NOISETTES, sucre, lait", "NON", 5m, 60m, 0.0108m, 1m) },
            saved.Select(c => (c.Nom, c.Composition, c.Unique, c.QuantiteCalcul, c.PrixUnitaire, c.PrixFinal, c.Coefficient)));   // 30 / 25 000 g; 60 × 90 % / 5 000 g

        var list = Menu<FrmPanel>(provider, "HLIngredients_LinkClicked");
        // Assert.Subset only asks that the three names be among the list's, which also holds other
        // tests' ingredients; Cassonade, written straight into the table, is listed alongside the
        // imported rows.
        Assert.Subset(new HashSet<string>(Names(Session.Find<AdvancedDataGridView>(list, "dataGrid"))), new HashSet<string> { "Cassonade", "Farine de seigle", "Pâte praliné" });
        list.Dispose();
        form.Dispose();
        // The workbook is the temporary file Workbook made; it is removed once the import has read
        // it.
        File.Delete(workbook);
    }

    // ---- helpers ---------------------------------------------------------------------------

    private static T Get<T>(IServiceProvider provider) => provider.GetRequiredService<T>();

    /// <summary>The session, once the reference rows exist and the general parameters point at them.</summary>
    private static IServiceProvider Open()
    {
        // Reading Refs.Value runs its one-time seeding first, so forms that read the general
        // parameters as they load see the default brand, supplier and family.
        _ = Refs.Value;
        return Session.Open();
    }

    /// <summary>Runs a FrmMain link handler, as a click on the link does, and returns the form it opened.</summary>
    private static T Menu<T>(IServiceProvider provider, string handler) where T : Form
    {
        // The forms of type T already open are remembered so that only the one the handler opened
        // is returned; Single fails if it opened none or more than one.
        var before = Application.OpenForms.OfType<T>().ToList();
        Menu(provider, handler);
        return Application.OpenForms.OfType<T>().Except(before).Single();
    }

    /// <summary>
    /// Link handlers are private instance methods of FrmMain, so they are found by name with
    /// NonPublic binding and invoked on the FrmMain the provider resolves, with null for the sender
    /// and the event args; any exception comes back wrapped in a TargetInvocationException.
    /// </summary>
    private static void Menu(IServiceProvider provider, string handler)
    {
        typeof(FrmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(provider.GetRequiredService<FrmMain>(), new object[] { null!, null! });
        Session.Pump();
    }

    /// <summary>The names the grid shows, in its order.</summary>
    private static string[] Names(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Nom"].Value)).ToArray();

    /// <summary>A click on a cell: the row is selected, then the grid's CellClick is raised as the designer wires it.</summary>
    private static void Click(DataGridView grid, string column, int row)
    {
        // The current cell and the row selection are set first, as a real click would set them, so
        // handlers reading either see the clicked row; OnCellClick is protected and reached by
        // reflection.
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.Rows[row].Selected = true;
        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        Session.Pump();
    }

    /// <summary>Raises a control's event as a user action does, for controls with no PerformClick (picture boxes).</summary>
    private static void Raise(Control control, string onEvent, EventArgs args)
    {
        // The On... method is looked up with the exact EventArgs type passed in, which picks the
        // right overload when there are several.
        control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)!.Invoke(control, new object[] { args });
        Session.Pump();
    }

    /// <summary>Puts text in a box as typing (or pasting) it does: the box's TextChanged runs.</summary>
    private static void Type(TextBox box, string text)
    {
        // Focusing the box first matches typing into it, for handlers that react to focus.
        box.Focus();
        box.Text = text;
        Session.Pump();
    }

    /// <summary>
    /// Runs an action that shows message boxes, answers each as a user would with Return
    /// (Session.Answer, on the display the test runs on), and returns their texts.
    /// </summary>
    private static List<string> Answering(Action action, string keys = "Return")
    {
        var messages = new List<string>();
        // A WinForms timer ticks on the UI thread, so it keeps firing in the message loop a modal
        // message box runs while action is blocked inside it.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (_, _) =>
        {
            // Message boxes are recognized by the type name MessageBoxForm and read through their
            // private msgbox_text field, since the box exposes no public text.
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box == null) return;
            var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(box);
            // The box's Tag is set to this list once its text is recorded, so a box still visible
            // on a later tick is answered again without its text being counted twice; each new box
            // has another Tag and is recorded.
            if (messages.Count == 0 || !ReferenceEquals(box.Tag, messages)) messages.Add(text);
            box.Tag = messages;
            // Answer sends the keys, Return by default, to the box on the display, as a user
            // pressing them would.
            Answer(box, keys);
        };
        timer.Start();
        try
        {
            action();
            Session.Pump();
        }
        finally
        {
            // The timer is stopped and disposed in finally, so it never outlives the action, even
            // when the action throws.
            timer.Stop();
            timer.Dispose();
        }
        return messages;
    }

    /// <summary>Runs an action that opens a file dialog ("Open"), and types the file's path into it and Return, as a user would.</summary>
    private static void ChoosingFile(Action action, string path)
    {
        // xdotool runs on a pool thread because action blocks the UI thread in the file dialog's
        // modal loop; its --sync options wait until a visible window titled exactly "Open" has
        // appeared and has focus before the path is typed.
        var user = Task.Run(() =>
        {
            Xdotool($"search --sync --onlyvisible --name \"^Open$\" windowfocus --sync type --delay 5 \"{path}\"");
            Xdotool("key --clearmodifiers Return");
        });
        action();
        Session.Pump();
        // Waiting on the task after the dialog has closed brings any failure of the xdotool
        // commands into the test.
        user.Wait();
    }

    // ---- data ------------------------------------------------------------------------------

    /// <summary>
    /// Reference rows ingredients and recipes point at, made once per run; the general parameters'
    /// default brand, supplier and family for ingredients are set to them, as FrmParametreGeneraux
    /// would.
    /// </summary>
    private static readonly Lazy<(int Famille, int Marque, int Fournisseur, int TypeTraitement, int Etiquette, int Conteneur, int Lieu, int Groupe, int User, int SansMarque)> Refs = new(() =>
    {
        // Each Seed gives the id of the row it inserts; the tuple's items follow the declared
        // names, Item1 Famille through Item10 SansMarque, which the UPDATE below relies on.
        var refs = (Seed("Familles", ("FAM_Nom", "Chocolaterie")), Seed("Marques", ("MAR_Nom", "Cacaoyer")), Seed("Fournisseurs", ("FOUR_Nom", "Grossiste")),
            Seed("TypeTraitements", ("TYPTR_TypeTraitement", "Cru")), Seed("Etiquettes", ("ETI_Nom", "Ronde")), Seed("Conteneurs", ("CONT_Nom", "Bac")),
            Seed("LieuxStockage", ("LIST_Nom", "Réserve")), Seed("Groupes", ("GRP_Libelle", "Desserts")), Seed("Users", ("USR_Login", "patissier")),
            Seed("Marques", ("MAR_Nom", "/")));   // "/" is how the program marks an unknown brand
        // The allergen row lists its search keys separated by a comma; an imported composition
        // containing one of them comes back with it upper-cased.
        Seed("AllergenList", ("ALE_CleRecherche", "noisette,noisettes"), ("ALE_Allergene", "Fruits à coque"));
        // The UPDATE has no WHERE clause, so every ParamGen row points at the seeded family, brand
        // and supplier.
        Sql("UPDATE \"ParamGen\" SET \"PARG_IdMarqueDefaultIngredients\" = @m, \"PARG_IdFournisseurDefaultIngredients\" = @f, \"PARG_IdDefautFamilleComposant\" = @a",
            ("m", refs.Item2), ("f", refs.Item3), ("a", refs.Item1));
        return refs;
    });

    /// <summary>An ingredient bought by the Kg at the given price, as the ingredient form creates it.</summary>
    private static int NewIngredient(IServiceProvider provider, string nom, decimal prixKg, string composition = "", int? marque = null) =>
        Get<IComposantService>(provider).Create(new InsertComposantCommand
        {
            CompFood = "OUI", CompNom = nom, CompIdMarque = marque ?? Refs.Value.Marque, CompIdFamille = Refs.Value.Famille, CompIdFournisseur = Refs.Value.Fournisseur,
            CompReferenceFournisseur = "", CompBarreCode = "", CompUniteMesureEntree = "Kg", CompUniteMesureSortie = "g", CompQuantiteCalcul = 1m,
            CompPrixUnitaire = prixKg, CompComposition = composition, CompRemarque = "", CompUnique = composition == "" ? "OUI" : "NON", CompRecordLockBy = "",
            CompTypeCoefficient = Refs.Value.TypeTraitement, CompCoefficientTraitement = 1m, CompUserModification = "test", CompComputerModification = "test",
            CompDateCreation = DateTime.Now, CompDateUpdateFiche = DateTime.Now, CompDateUpdatePrix = DateTime.Now, CompDateCreationReelle = DateTime.Now,
            CompDateModificationMachine = DateTime.Now
        }, 0);

    /// <summary>A recipe with one line of the ingredient, as the recipe form adds it.</summary>
    private static int NewRecipe(IServiceProvider provider, string nom, ComposantModel ingredient, decimal grammes) =>
        Get<IFicheTechniqueService>(provider).Create(new InsertFicheTechniqueCommand
        {
            FitNom = nom, FitNomCommercial = nom, FitDescription = "", FitCodeEan = "", FitTemperatureStockage = "", FitNumeroPlu = "7", FitRemarque = "",
            FitComposant = "NON", FitEtiquette = "", FitRecordLockBy = "", FitUnite = "g", FitChaineAllergenes = "", FitFicheActive = "OUI",
            FitCommandeSiteAutorisee = "OUI", FitRupture = "NON", FitImpressionEtiquette = "NON", FitTypeAliment = "", FitTypeDateLimite = "DLC",
            FitIdCreateur = Refs.Value.User, FitIdApprobateur = Refs.Value.User, FitIdLieuStockage = Refs.Value.Lieu, FitIdConteneur = Refs.Value.Conteneur,
            FitIdGroupe = Refs.Value.Groupe, FitFormatEtiquette = (byte)Refs.Value.Etiquette, FitUserModification = "test", FitComputerModification = "test"
        }, new List<ComposantFicheTechnique>
        {
            new()
            {
                IdComposant = ingredient.Id, Nom = ingredient.Nom, DetailComposant = ingredient.Composition, PrixFinal = ingredient.PrixFinal, Quantite = grammes, Unite = "g",
                FTComposee = "NON", IdMarque = ingredient.IdMarque, IdFournisseur = ingredient.IdFournisseur, ComposeEtiquette = "OUI", Food = "OUI",
                MontrePourcentSurEtiquette = "NON", ComposantUnique = ingredient.Unique, ComposantDeco = "NON", MiniRemarque = "", OrdreImpression = "0"
            }
        }, null, null);

    /// <summary>A one-sheet .xlsx workbook (rows of text and numbers, written as Excel writes them), in a temporary file.</summary>
    private static string Workbook(params object[][] rows)
    {
        // Each call builds the package parts in a fresh folder named with a new GUID, so repeated
        // calls never share files.
        var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zenveto-xlsx-" + Guid.NewGuid().ToString("N"))).FullName;
        void Part(string name, string xml)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, name))!);
            // Every part starts with the XML declaration, and its parent folders are created first
            // because names such as xl/worksheets/sheet1.xml contain directories.
            File.WriteAllText(Path.Combine(folder, name), "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }
        // Only the parts a one-sheet Open XML workbook needs are written: content types, the root
        // relationship to the workbook, the workbook with its single sheet, the workbook's
        // relationship to that sheet, and the sheet data.
        const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rels = "http://schemas.openxmlformats.org/package/2006/relationships";
        Part("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
            + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
        Part("_rels/.rels", $"<Relationships xmlns=\"{rels}\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
        Part("xl/workbook.xml", $"<workbook xmlns=\"{main}\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Ingrédients\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
        Part("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{rels}\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
        string Cell(int r, int c, object value)
        {
            // A reference is a column letter and a 1-based row, so column 0 of row 0 is A1; one
            // letter only reaches column Z, and the import's 18 columns stop at R.
            var reference = $"{(char)('A' + c)}{r + 1}";
            // Strings are written inline with XML special characters escaped, other values in
            // invariant culture so that 1.5 keeps its dot, and null leaves no cell, so that column
            // stays empty in the row.
            return value switch
            {
                null => "",
                string text => $"<c r=\"{reference}\" t=\"inlineStr\"><is><t>{System.Security.SecurityElement.Escape(text)}</t></is></c>",
                _ => $"<c r=\"{reference}\"><v>{Convert.ToString(value, CultureInfo.InvariantCulture)}</v></c>"
            };
        }
        Part("xl/worksheets/sheet1.xml", $"<worksheet xmlns=\"{main}\"><sheetData>"
            + string.Concat(rows.Select((row, r) => $"<row r=\"{r + 1}\">" + string.Concat(row.Select((value, c) => Cell(r, c, value))) + "</row>")) + "</sheetData></worksheet>");
        // The zip is written beside the folder with an .xlsx extension and the folder is then
        // removed, leaving only the workbook for the caller to delete.
        var file = folder + ".xlsx";
        System.IO.Compression.ZipFile.CreateFromDirectory(folder, file);
        Directory.Delete(folder, true);
        return file;
    }

    /// <summary>
    /// The table name is quoted to match the mixed-case PostgreSQL name, and COUNT(*) comes back as
    /// a bigint, a long, hence Convert.ToInt32.
    /// </summary>
    private static int Count(string table) => Convert.ToInt32(Sql($"SELECT COUNT(*) FROM \"{table}\""));
}
