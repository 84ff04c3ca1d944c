/*
 * UI tests that drive the recipe screens through their real WinForms forms and check the results
 * in the services and the database. Each test calls Open for a service provider and seeds its own
 * ingredients and recipes with NewIngredient and NewRecipe, which point at reference rows made
 * once through Refs. A form is opened through a FrmMain link handler (Menu) or shown directly
 * (Show), then worked with Key, Click, EditCell and similar helpers, which raise the controls'
 * protected handlers by reflection. Modal dialogs and message boxes are answered by WinForms
 * timers that tick inside the modal loop the action starts, so the answer runs while the action is
 * still blocked. Exceptions caught by the message loop collect in the static Failures list, and
 * every Pump rethrows them. A static Watchdog timer answers any message box nobody expects, except
 * while Answering handles them.
 */
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Xunit;
using Zuby.ADGV;
using ZENVETO;
using ZENVETO.Frames;
using static Tests.Session;
using static Tests.TestDatabase;

namespace Tests;

/// <summary>
/// The recipe jobs (FrmMain > Gestion: recipe list, recipe form and its dialogs, printing, mass
/// edit, columns, rebuild, export, production sheets, archive check, label scan), driven through
/// their forms.
/// </summary>
public class RecipeTests : IDisposable
{
    // ---- the recipe list -------------------------------------------------------------

    [Fact]
    public void TheRecipeList_ShowsTheRecipes_SearchesThem_CopiesOneWithCtrlC_AndDeletesTheCopyWithDel()
    {
        // Open seeds the reference rows, clears earlier failures and starts the watchdog before
        // any data is made.
        var provider = Open();
        // The price is per kilo; the recipe form works per gram, as the second test shows (10 a
        // kilo gives 0.01 a gram).
        var farine = NewIngredient(provider, "Farine T55", 1.2m);
        var brioche = NewRecipe(provider, "Brioche liste", Line(farine, 500));
        NewRecipe(provider, "Pain liste", Line(farine, 800));
        // The link handler opens a FrmPanel that hosts the recipe list; Menu returns the one panel
        // this call added.
        var panel = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        var list = List(panel);
        var grid = Session.Find<AdvancedDataGridView>(list, "dataGrid");
        Assert.Contains("Brioche liste", Names(grid));
        Assert.Contains("Pain liste", Names(grid));

        // The lower-case text still finds "Brioche liste" and drops "Pain liste", so the search
        // must ignore case; Pump lets the filter run before the grid is read.
        ToolItem(list, "searchBox").Text = "brioche l";
        Pump();
        Assert.Equal(new[] { "Brioche liste" }, Names(grid));

        // The current cell picks the row that Ctrl+C copies.
        grid.CurrentCell = grid.Rows[0].Cells["Nom"];
        // The copy asks for confirmation and then reports success, and Answering accepts both
        // boxes with Return.
        var messages = Answering(() => Key(grid, Keys.Control | Keys.C));
        Assert.Equal(new[] { "Copier la fiche Brioche liste ?", "Copie effectuée." }, messages);
        // The copy takes the name plus " (copie)"; Single fails if the copy is missing or made
        // twice.
        var copie = Get<IFicheTechniqueService>(provider).GetAll().Single(f => f.Nom == "Brioche liste (copie)");
        // The copy's single line keeps the original's 500 g.
        Assert.Equal(500m, Assert.Single(Get<IDetailFicheTechniqueIngredientsService>(provider).GetByFicheTechniqueId(copie.Id)).DetftiQuantite);
        Assert.Equal(new[] { "Brioche liste", "Brioche liste (copie)" }, Names(grid).OrderBy(n => n));

        // The copy's row is found by name because the test does not rely on where the grid puts
        // it.
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Brioche liste (copie)").Cells["Nom"];
        // Del opens DeleteIngredientDialog modally; the Modal timer clicks DeleteBtn while the key
        // handler is still blocked in that dialog.
        Modal<DeleteIngredientDialog>(() => Key(grid, Keys.Delete), dialog => Session.Find<Button>(dialog, "DeleteBtn").PerformClick());
        Assert.DoesNotContain(Get<IFicheTechniqueService>(provider).GetAll(), f => f.Id == copie.Id);
        Assert.Equal(new[] { "Brioche liste" }, Names(grid));
        // Only the copy goes; the original recipe is still there.
        Assert.NotNull(Get<IFicheTechniqueService>(provider).GetById(brioche));
        panel.Close();
    }

    // ---- the recipe form -------------------------------------------------------------

    [Fact]
    public void ANewRecipe_TakesItsLinesFromThePicker_IsSavedWithItsLabel_AndReopensFromTheList()
    {
        // Two butters share the prefix "Beurre", so typing that prefix on a line brings up the
        // picker.
        var provider = Open();
        NewIngredient(provider, "Beurre doux", 9m, "lait");
        NewIngredient(provider, "Beurre salé", 10m, "lait, sel");
        NewIngredient(provider, "Sucre semoule", 1.5m);
        // A packaging item is bought and used by the piece ("Pc"), and its price is a price per
        // piece.
        NewIngredient(provider, "Boîte sablés", 0.35m, emballage: true);
        var panel = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        // AddBtn swaps the list in the panel for an empty recipe form.
        ToolItem(List(panel), "AddBtn").PerformClick();
        Pump();
        // Docked finds the form inside the panel, where the list was shown.
        var form = Docked<FrmFicheTechnique>(panel);

        Session.Find<TextBox>(form, "TxtNomProduit").Text = "Sablé breton";
        Session.Find<TextBox>(form, "TxtNumeroArticle").Text = "321";
        // Each chosen text is a reference row made by Refs, so the combo boxes list it: the group,
        // storage place, approver's name and label format.
        Choose(form, "CbGroupe", "Viennoiserie");
        Choose(form, "CbLieuStockage", "Chambre froide");
        Choose(form, "CbApprobation", "Boulanger");
        Choose(form, "CbEtiquette", "Rectangle");
        // The ingredient lines and the packaging lines are two grids of the same user control
        // type, told apart by the control names MyUcComposants and MyUcLogistique.
        var lignes = Session.Find<DataGridView>(Session.Find<UcDgComposants>(form, "MyUcComposants"), "DgComposants");
        // "Beurre" matches both butters, and the edit opens the picker; PickRow chooses "Beurre
        // salé" with Enter.
        Modal<FrmChoixToColonnes>(() => EditCell(lignes, 0, "Nom", "Beurre"), picker => PickRow(picker, "Beurre salé"));
        EditCell(lignes, 0, "Quantite", Number(250m));
        // A full, unique name fills its line without a picker to answer.
        EditCell(lignes, 1, "Nom", "Sucre semoule");
        EditCell(lignes, 1, "Quantite", Number(750m));
        var emballages = Session.Find<DataGridView>(Session.Find<UcDgComposants>(form, "MyUcLogistique"), "DgComposants");
        EditCell(emballages, 0, "Nom", "Boîte sablés");
        EditCell(emballages, 0, "Quantite", Number(1m));
        // Pump runs the save before the database is read.
        ToolItem(form, "BtnSave").PerformClick();
        Pump();

        var saved = Get<IFicheTechniqueService>(provider).GetAll().Single(f => f.Nom == "Sablé breton");
        var details = Get<IDetailFicheTechniqueIngredientsService>(provider).GetByFicheTechniqueId(saved.Id).OrderBy(d => d.DetftiQuantite).ToList();
        // The details are sorted by quantity so the comparison does not depend on the stored
        // order.
        Assert.Equal(new[] { ("Beurre salé", 250m), ("Sucre semoule", 750m) }, details.Select(d => (d.DetftiNom, d.DetftiQuantite)));
        var fiche = Get<IFicheTechniqueService>(provider).GetById(saved.Id);
        // The label lists the heaviest line first (750 g of sugar before 250 g of butter), and
        // adds a composition in parentheses only where the ingredient has one.
        Assert.Equal("Sucre semoule, Beurre salé (lait, sel)", fiche.FitEtiquette);
        // 250 g of butter at 10 a kilo gives 2.5, and 750 g of sugar at 1.5 a kilo gives 1.125, so
        // the total is 3.625.
        Assert.Equal(3.625m, fiche.FitPrixTotalIngredients);   // 250 × 0.01 + 750 × 0.0015
        // The single box at 0.35 a piece makes the packaging total.
        Assert.Equal(0.35m, fiche.FitPrixTotalLogistique);
        // A second box, saved again, is in the packaging total on screen and stored; the totals
        // are worked out in full while the portions per container are still blank.
        var portions = Session.Find<TextBox>(form, "TxtNombrePortionsParConteneur");
        // Blank portions must not stop the totals from being worked out.
        portions.Text = "";
        EditCell(emballages, 0, "Quantite", Number(2m));
        // Two boxes at 0.35 make 0.70, shown with a comma as the decimal mark.
        Assert.Equal("0,70", Session.Find<Label>(form, "LblTotalLogistique").Text);
        // The recipe's cost counts the packaging once, whether or not the cost includes it.
        var cout = Session.Find<Label>(form, "LblPrixCalculeRecettePourUnGramme");
        // The 3.625 of ingredients plus the 0.70 of packaging make 4.325, which is shown as
        // "4,33".
        Assert.Equal("4,33", cout.Text);
        portions.Text = "1";
        // GlobalVar is static and shared with every other test, so the flag is set back in the
        // finally block below even if an assertion fails.
        TorviZa.GlobalVar.InclureLogistiqueDansCost = true;
        try
        {
            // Going to 3 and back to 2 makes the form recalculate with the flag on, and leaves the
            // same two boxes as before.
            EditCell(emballages, 0, "Quantite", Number(3m));
            EditCell(emballages, 0, "Quantite", Number(2m));
            Assert.Equal("4,33", cout.Text);
        }
        finally { TorviZa.GlobalVar.InclureLogistiqueDansCost = false; }
        // Saving again stores the new packaging total of 0.70.
        ToolItem(form, "BtnSave").PerformClick();
        Pump();
        Assert.Equal(0.70m, Get<IFicheTechniqueService>(provider).GetById(saved.Id).FitPrixTotalLogistique);

        // "Voir" on the butter line opens that ingredient.
        var beurre = lignes.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Beurre salé");
        // Column 1 of the line grid is the one whose content click opens the line's ingredient;
        // OnCellContentClick is protected, so it is raised by reflection.
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(lignes, new object[] { new DataGridViewCellEventArgs(1, beurre.Index) });
        Pump();
        // The ingredient form opens without blocking, so it is read from the open forms after the
        // call returns.
        var ingredient = Application.OpenForms.OfType<FrmComposants>().Single();
        Assert.Equal("Beurre salé", Session.Find<TextBox>(ingredient, "TxtNom").Text);
        ingredient.Close();

        // BackBtn puts the list back in the panel, and the list is loaded again with the new
        // recipe.
        ToolItem(form, "BackBtn").PerformClick();
        Pump();
        var grid = Session.Find<AdvancedDataGridView>(List(panel), "dataGrid");
        Assert.Contains("Sablé breton", Names(grid));
        panel.Close();
    }

    // ---- mass edit of the ticked recipes ----------------------------------------------

    [Fact]
    public void TheTickedRecipesOfAFilteredList_AreMassEdited_RecalculatedAndSaved()
    {
        // The flour costs 2 a kilo, that is 0.002 a gram, which the worked numbers below use.
        var provider = Open();
        var farine = NewIngredient(provider, "Farine masse", 2m);
        var citron = NewRecipe(provider, "Cake masse citron", Line(farine, 1000));
        var orange = NewRecipe(provider, "Cake masse orange", Line(farine, 500));
        NewRecipe(provider, "Tarte masse", Line(farine, 300));
        var panel = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        var list = List(panel);
        var grid = Session.Find<AdvancedDataGridView>(list, "dataGrid");
        // The filter string is written in the same form the grid's column menu produces.
        grid.FilterString = "([Nom] LIKE '%Cake masse%')";   // as the column menu writes it
        Pump();
        Assert.Equal(new[] { "Cake masse citron", "Cake masse orange" }, Names(grid).OrderBy(n => n));
        // The select-all box is a CheckBox placed on the grid; Click toggles it and ticks every
        // visible row, meaning the two filtered ones.
        Click(grid.Controls.OfType<CheckBox>().Single());   // the select-all box over the header
        // The count covers only the ticked rows of the filtered view, so the tart is left out.
        Assert.Equal("Éléments sélectionnés : 2", ToolItem(list, "selectedItemsLabel").Text);

        ToolItem(list, "MassEditBtn").PerformClick();
        Pump();
        var massEdit = Application.OpenForms.OfType<FrmMassEdit>().Single();
        var rows = Session.Find<AdvancedDataGridView>(massEdit, "dataGrid");
        // The column choice toggles each name, so these four columns are assumed hidden in the
        // mass-edit grid until now.
        TickColumns(() => ToolItem(massEdit, "EditFieldsBtn").PerformClick(), "Marge", "Prix calculé", "% réduction de poids", "Poids arrondi inférieur");
        var ligne = rows.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Cake masse citron").Index;
        // The row index is found by name because the grid's order is not fixed by the test.
        EditCell(rows, ligne, "CoefficientPrixVente", Number(2.5m));
        // 1000 g × 0.002 × 2.5 = 5, recalculated as soon as the cell edit ends.
        Assert.Equal(5m, rows.Rows[ligne].Cells["PrixCalcule"].Value);          // 1000 g × 0.002 × 2.5
        EditCell(rows, ligne, "CoefficientReductionPoids", Number(4m));
        // 1000 g divided by the weight reduction coefficient of 4 gives 250.
        Assert.Equal(250, rows.Rows[ligne].Cells["PoidsArrondiInferieur"].Value);  // 1000 g / 4
        // Saving asks for a single confirmation, and Answering accepts it.
        var messages = Answering(() => ToolItem(massEdit, "SaveBtn").PerformClick());

        Assert.Equal(new[] { "Sauvegarder les changements ?" }, messages);
        var saved = Get<IFicheTechniqueService>(provider).GetById(citron);
        // The reduction coefficient is stored as a double, so the expected tuple uses 4d.
        Assert.Equal((2.5m, 4d, 250), (saved.FitCoeficientPrixVente, saved.FitCoeficientReductionPoids, saved.FitPoidsArrondiInferieur));
        // The orange cake was ticked but not edited, and keeps the coefficient of 1 that NewRecipe
        // gave it.
        Assert.Equal(1m, Get<IFicheTechniqueService>(provider).GetById(orange).FitCoeficientPrixVente);
        massEdit.Close();
        panel.Close();
    }

    // ---- column choice and favourites ------------------------------------------------

    [Fact]
    public void TheChosenRecipeColumns_AreShown_AndKeptAsFavourites_ThatTheStarOfAnotherListBringsBack()
    {
        var provider = Open();
        var panel = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        var grid = Session.Find<AdvancedDataGridView>(List(panel), "dataGrid");
        // The default layout hides the sale price and shows the remark.
        Assert.False(grid.Columns["PrixVente"].Visible);
        Assert.True(grid.Columns["Remarque"].Visible);

        var messages = new List<string>();
        // TickColumns toggles both columns; before applying, the star in the dialog saves them as
        // favourites. messages is assigned inside the lambda because Answering returns a new list.
        TickColumns(() => ToolItem(List(panel), "FieldsBtn").PerformClick(), dialog => messages = Answering(() => Click(Session.Find<PictureBox>(dialog, "FavoriteBtn"))), "Prix de vente", "Remarque");
        Assert.Equal(new[] { "Champs favoris enregistrés" }, messages);
        Assert.True(grid.Columns["PrixVente"].Visible);
        Assert.False(grid.Columns["Remarque"].Visible);
        // The first list is closed and pumped so the second one is built from scratch.
        panel.Close();
        Pump();

        var other = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        var otherGrid = Session.Find<AdvancedDataGridView>(List(other), "dataGrid");
        // A new list starts from the default columns and not from the favourites.
        Assert.False(otherGrid.Columns["PrixVente"].Visible);
        // The star on the list toggles the favourite layout on; pressing it again goes back to the
        // defaults.
        ToolItem(List(other), "FavoriteBtn").PerformClick();
        Pump();
        Assert.True(otherGrid.Columns["PrixVente"].Visible);
        Assert.False(otherGrid.Columns["Remarque"].Visible);
        ToolItem(List(other), "FavoriteBtn").PerformClick();
        Pump();
        Assert.False(otherGrid.Columns["PrixVente"].Visible);
        other.Close();
    }

    // ---- printing a recipe document --------------------------------------------------

    [Fact]
    public void EachRecipeDocument_IsPrintedToThePreview_ThroughThePrinterChoice()
    {
        var provider = Open();
        var farine = NewIngredient(provider, "Farine impression", 1m, "blé");
        var beurre = NewIngredient(provider, "Beurre impression", 8m, "lait");
        var id = NewRecipe(provider, "Quatre-quarts impression", Line(farine, 250), Line(beurre, 250));
        // ActivatorUtilities passes the recipe id to the constructor and fills the other
        // parameters from the provider.
        var form = Show((FrmFicheTechnique)ActivatorUtilities.CreateInstance(provider, typeof(FrmFicheTechnique), id));
        // The document choice is a ToolStripComboBox inside a ToolStrip, so it is searched for
        // among the items of every ToolStrip on the form.
        var combo = AllControls(form).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripComboBox>()).Single(c => c.Name == "CbChoixDocumentImpression");
        // The items are Impression objects, and this order gives the multiple sheet index 3, which
        // is used below.
        Assert.Equal(new[] { "Fiche produit", "Fiche de coût", "Fiche recette", "Fiche recette multiple" }, combo.Items.Cast<Impression>().Select(i => i.Name));

        var pages = new Dictionary<string, int>();
        foreach (var (document, printDocument) in new[] { ("Fiche produit", "PdFicheTechnique"), ("Fiche de coût", "PdFicheFabricationUnitaire"), ("Fiche recette", "PdFicheProductionUnitaire") })
        {
            // Each document has its own private PrintDocument field, read by reflection so that
            // its PrintPage event can count pages.
            var printed = (System.Drawing.Printing.PrintDocument)typeof(FrmFicheTechnique).GetField(printDocument, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(form);
            pages[document] = 0;
            printed.PrintPage += (_, _) => pages[document]++;
            combo.SelectedIndex = combo.Items.Cast<Impression>().ToList().FindIndex(i => i.Name == document);
            // BtnPrint opens the printer choice modally; ChoosePreview picks the preview, closes
            // it once it is drawn, and so lets the print handler return.
            Modal<FrmPrinterChoice>(() => ToolItem(form, "BtnPrint").PerformClick(), choice => ChoosePreview(choice));
        }
        // The multiple production sheet first asks how many to make.
        var multiple = (System.Drawing.Printing.PrintDocument)typeof(FrmFicheTechnique).GetField("PdFicheProductionMultiple", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(form);
        pages["Fiche recette multiple"] = 0;
        multiple.PrintPage += (_, _) => pages["Fiche recette multiple"]++;
        combo.SelectedIndex = 3;
        // A quantity that is not a number prints nothing.
        Modal<InputBox>(() => Modal<FrmPrinterChoice>(() => ToolItem(form, "BtnPrint").PerformClick(), choice => ChoosePreview(choice)),
            quantite => { Session.Find<TextBox>(quantite, "TB_Valeur").Text = "abc"; Session.Find<Button>(quantite, "Btn_Ok").PerformClick(); });
        // "abc" is not a number, so no page is drawn.
        Assert.Equal(0, pages["Fiche recette multiple"]);
        Modal<InputBox>(() => Modal<FrmPrinterChoice>(() => ToolItem(form, "BtnPrint").PerformClick(), choice => ChoosePreview(choice)),
            quantite => { Session.Find<TextBox>(quantite, "TB_Valeur").Text = "3"; Session.Find<Button>(quantite, "Btn_Ok").PerformClick(); });

        // There are four entries, one per document, and each one drew at least one page.
        Assert.All(pages.Values, count => Assert.True(count > 0));
        form.Close();
    }

    // ---- partial fusion -------------------------------------------------------------

    [Fact]
    public void WithFusionOn_TheSubRecipesLeftUntickedInThePartialFusion_KeepTheirNameOnTheLabel()
    {
        var provider = Open();
        var farine = NewIngredient(provider, "Farine fusion", 1m, "blé");
        var beurre = NewIngredient(provider, "Beurre fusion", 8m, "lait");
        var pomme = NewIngredient(provider, "Pomme fusion", 3m);
        // The third argument marks the recipe as a sub-recipe; it is read back as a model so that
        // Line can build a sub-recipe line from it.
        var pate = Get<IFicheTechniqueService>(provider).GetById(NewRecipe(provider, "Pâte fusion", true, Line(farine, 600), Line(beurre, 400)));
        var tarte = NewRecipe(provider, "Tarte fusion", Line(pomme, 700), Line(pate, 300));
        var form = Show((FrmFicheTechnique)ActivatorUtilities.CreateInstance(provider, typeof(FrmFicheTechnique), tarte));
        var tabs = Session.Find<TabControl>(form, "tabControl1");
        // The label is read with the components tab selected, as a user would see it.
        tabs.SelectedTab = tabs.TabPages["TbComposants"];
        var label = Session.Find<TextBox>(form, "TxtCompositionEtiquette");
        // Without fusion the sub-recipe keeps its own name, with its ingredients in parentheses
        // after it.
        Assert.Equal("Pomme fusion, Pâte fusion (Farine fusion (blé), Beurre fusion (lait))", label.Text);

        // Pick raises SelectionChangeCommitted, the event that follows a choice made by the user,
        // after setting the index.
        Pick(Session.Find<ComboBox>(form, "CBFusionRecette"), "OUI");   // fusion forced on
        // With fusion on, the sub-recipe's ingredients replace its name in the label.
        Assert.Equal("Pomme fusion, Farine fusion (blé), Beurre fusion (lait)", label.Text);
        var button = Session.Find<Button>(form, "BtnFusionPartielle");
        Assert.True(button.Visible);
        Modal<FusionPartielleDialog>(() => button.PerformClick(), dialog =>
        {
            var sousRecettes = Session.Find<DataGridView>(dialog, "DgSousRecettes");
            Assert.Equal(new[] { "Pâte fusion" }, sousRecettes.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Nom"].Value));
            // Unticking the only sub-recipe keeps it out of the fusion, so its name and
            // parentheses come back.
            sousRecettes.Rows[0].Cells["Fusion"].Value = false;
            Session.Find<Button>(dialog, "ValiderBtn").PerformClick();
        });
        Assert.Equal("Pomme fusion, Pâte fusion (Farine fusion (blé), Beurre fusion (lait))", label.Text);
        form.Close();
    }

    // ---- where a recipe is used -------------------------------------------------------

    [Fact]
    public void TheHierarchyOfASubRecipe_ListsTheRecipesUsingIt_FromTheListAndFromTheForm()
    {
        var provider = Open();
        var sucre = NewIngredient(provider, "Sucre hiérarchie", 1m);
        // The cream is used by two recipes; the éclair also has a plain sugar line, which must not
        // add a third entry.
        var creme = Get<IFicheTechniqueService>(provider).GetById(NewRecipe(provider, "Crème hiérarchie", true, Line(sucre, 100)));
        NewRecipe(provider, "Chou hiérarchie", Line(creme, 50));
        NewRecipe(provider, "Éclair hiérarchie", Line(creme, 80), Line(sucre, 5));
        var panel = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        var grid = Session.Find<AdvancedDataGridView>(List(panel), "dataGrid");
        var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Crème hiérarchie").Index;
        // A click on the Hierarchy cell opens HierarchyDialog without blocking, so it is found
        // afterwards among the open forms.
        CellClick(grid, grid.Columns["Hierarchy"].Index, row);

        var dialog = Application.OpenForms.OfType<HierarchyDialog>().Single();
        // The text gives the sub-recipe's name and the number of recipes that use it.
        Assert.Equal("Crème hiérarchie est utilisé dans les 2 recettes suivantes :", Session.Find<Label>(dialog, "LabelHierarchy").Text);
        Assert.Equal(new[] { "Chou hiérarchie", "Éclair hiérarchie" }, Session.Find<DataGridView>(dialog, "recipesDataGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["RecipeName"].Value));
        dialog.Close();

        // The same dialog is opened from the cream's own form through HierarchyBtn.
        var form = Show((FrmFicheTechnique)ActivatorUtilities.CreateInstance(provider, typeof(FrmFicheTechnique), creme.FitId));
        ToolItem(form, "HierarchyBtn").PerformClick();
        Pump();
        var fromForm = Application.OpenForms.OfType<HierarchyDialog>().Single();
        Assert.Equal(2, Session.Find<DataGridView>(fromForm, "recipesDataGrid").Rows.Count);
        fromForm.Close();
        form.Close();
        panel.Close();
    }

    // ---- pictograms ------------------------------------------------------------------

    [Fact]
    public void APictogram_IsRenamedInTheLibrary_AndChosenForTheRecipeByDoubleClick()
    {
        var provider = Open();
        // The 16×16 bitmap is saved as PNG bytes, which are what the pictogram row stores.
        var bitmap = new System.Drawing.Bitmap(16, 16);
        var bytes = new MemoryStream();
        bitmap.Save(bytes, System.Drawing.Imaging.ImageFormat.Png);
        // Insert returns the new pictogram's id, compared below with the slot's Tag.
        var pictogramme = Get<IPictogramService>(provider).Insert(new UpsertPictogramCommand { Nom = "Sans gluten", Image = bytes.ToArray(), DateModificationMachine = DateTime.Now, UserModification = "test", ComputerModification = "test" });
        var farine = NewIngredient(provider, "Farine pictogramme", 1m);
        var form = Show((FrmFicheTechnique)ActivatorUtilities.CreateInstance(provider, typeof(FrmFicheTechnique), NewRecipe(provider, "Pain pictogramme", Line(farine, 500))));
        // PbPictogram0 is the first pictogram slot on the recipe form.
        var case0 = Session.Find<PictureBox>(form, "PbPictogram0");

        var messages = new List<string>();
        // A double click on the slot opens the pictogram list modally; OnMouseDoubleClick is
        // protected and is raised by reflection.
        Modal<FrmPictogramList>(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(case0, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) }), liste =>
        {
            var images = Session.Find<DataGridView>(liste, "DgImages");
            images.CurrentCell = images.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Sans gluten").Cells["Nom"];
            // The current cell is set first, and then the grid's Click event is raised, as a
            // user's click would do.
            Click(images);
            Session.Find<TextBox>(liste, "TxtNomPictogram").Text = "Sans lactose";
            // Saving the new name shows one message, which Answering accepts.
            messages = Answering(() => ToolItem(liste, "BtnSave").PerformClick());
            // The row is found under its new name, so the grid has been loaded again after the
            // save.
            images.CurrentCell = images.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Sans lactose").Cells["Nom"];
            // The double click chooses the pictogram and must close the list, because the Modal
            // action only returns once the modal loop ends.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(images, new object[] { EventArgs.Empty });
        });

        Assert.Equal(new[] { "L'image est enregistrée..." }, messages);
        Assert.Equal("Sans lactose", Get<IPictogramService>(provider).GetAll().Single(p => p.Id == pictogramme).Nom);
        // The slot keeps the chosen pictogram's id as text in its Tag, and shows the image as its
        // background.
        Assert.Equal(pictogramme.ToString(), case0.Tag);
        Assert.NotNull(case0.BackgroundImage);
        form.Close();
    }

    // ---- recipe notes ----------------------------------------------------------------

    [Fact]
    public void TheRecipeNote_IsWrittenWithItsLayout_SavedWithTheRecipe_AndPreviewedForPrinting()
    {
        var provider = Open();
        var farine = NewIngredient(provider, "Farine note", 1m);
        var id = NewRecipe(provider, "Brioche note", Line(farine, 500));
        var form = Show((FrmFicheTechnique)ActivatorUtilities.CreateInstance(provider, typeof(FrmFicheTechnique), id));
        var writer = Session.Find<UCWriterX>(form, "UCWriterX");
        // _TextLibre is the RichTextBox inside the writer control that holds the note.
        var texte = writer._TextLibre;
        texte.Text = "Pétrir 10 minutes\nCuire 20 minutes à 180 °C";
        // The first 17 characters are exactly "Pétrir 10 minutes", the first line of the note.
        texte.Select(0, 17);
        // Pump lets the centring run before the alignment is read.
        ToolItem(writer, "BtnCenter").PerformClick();
        Pump();
        Assert.Equal(HorizontalAlignment.Center, texte.SelectionAlignment);

        var pages = 0;
        var numbered = 0;
        // The writer's PrintDocument and its Page counter are private fields, read by reflection.
        var document = (System.Drawing.Printing.PrintDocument)typeof(UCWriterX).GetField("MyDocumentToPrint", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(writer);
        var page = typeof(UCWriterX).GetField("Page", BindingFlags.Instance | BindingFlags.NonPublic)!;
        // numbered keeps Page minus one as seen when the last page is drawn; the assertion below
        // expects it to be 1.
        document.PrintPage += (_, _) => { pages++; numbered = (int)page.GetValue(writer) - 1; }; // the note's one page, the last, is numbered too
        // After the preview the printer choice comes back; Escape prints nothing more.
        Modal<FrmPrinterChoice>(() => ToolItem(writer, "BtnPrintDoc").PerformClick(), (choice, fois) =>
        {
            if (fois == 0) ChoosePreview(choice);
            else Key(Session.Find<ListBox>(choice, "LbPrinter"), Keys.Escape);
        }, 2);
        // The note prints exactly one page, numbered 1.
        Assert.Equal((1, 1), (pages, numbered));

        // Any message the save shows is accepted, so the note is stored with the recipe.
        Answering(() => ToolItem(form, "BtnSave").PerformClick());
        // The note is stored as RTF, so it is loaded into a RichTextBox to compare its plain text.
        var note = new RichTextBox { Rtf = Get<IFicheTechniqueService>(provider).GetById(id).FitNoteRecette };
        Assert.Equal("Pétrir 10 minutes\nCuire 20 minutes à 180 °C", note.Text.TrimEnd('\n'));   // Mono's RTF reader adds a last line end
        form.Close();
    }

    // ---- rebuild all recipes ---------------------------------------------------------

    [Fact]
    public void RebuildingAllRecipes_RecostsARecipeFromItsIngredientsCurrentPrice_AndListsItAsDone()
    {
        var provider = Open();
        // The second provider's cache does not hold the data, so the current session has to read
        // the price change from the database.
        var data = TestDatabase.Provider();   // another station's, so that this session reads the change below from the database
        var cacao = NewIngredient(data, "Cacao reconstruction", 10m);
        var id = NewRecipe(data, "Mousse reconstruction", Line(cacao, 200));
        // The SQL sets the price to 20 a kilo, and 0.02 a gram as the final price, without going
        // through the services.
        Sql("UPDATE \"Composants\" SET \"COMP_PrixUnitaire\" = 20, \"COMP_PrixFinal\" = 0.02 WHERE \"COMP_Id\" = @id", ("id", cacao.Id));   // the price moved since
        var form = Menu<FrmMaintenanceSheet>(provider, "HLReconstructionFichesTechniques_LinkClicked");

        // BtnStart rebuilds every recipe and ends with a single message.
        var messages = Answering(() => Session.Find<Button>(form, "BtnStart").PerformClick());

        // The number in the message is every recipe in the database, including those left by other
        // tests.
        var count = Get<IFicheTechniqueService>(provider).CountAll();
        Assert.Equal(new[] { $"Reconstruction terminée.\n\n{count} fiche(s) traitée(s)." }, messages);
        // 200 g × 0.02 = 4, so the total comes from the new price and not from the 2 stored at
        // creation.
        Assert.Equal(4m, Get<IFicheTechniqueService>(provider).GetById(id).FitPrixTotalIngredients);   // 200 g × 0.02
        var ligne = Session.Find<DataGridView>(form, "DgRebuild").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Mousse reconstruction");
        // The rebuild grid shows the row's type and its state.
        Assert.Equal(("Recette", "Terminé"), ((string)ligne.Cells["Type"].Value, (string)ligne.Cells["Etat"].Value));
        form.Close();
    }

    // ---- recipe export -----------------------------------------------------------------

    [Fact]
    public void TheRecipeExport_WritesEveryRecipeWithItsLabelAndPluToTheCsvFile()
    {
        var provider = Open();
        var sel = NewIngredient(provider, "Sel export", 1m);
        NewRecipe(provider, "Fougasse export", Line(sel, 10));
        // Any file from an earlier run is deleted so that the lines read below come from this
        // export.
        var file = Path.Combine(Environment.CurrentDirectory, "Fiches-Techniques.csv");
        File.Delete(file);

        // The file is then handed to the system's viewer (Process.Start with UseShellExecute), which
        // Mono refuses here for a document: the platform gap the ingredient export meets too.
        var open = Record.Exception(() => typeof(FrmMain).GetMethod("HLExportExcelFichesTechniques_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(provider.GetRequiredService<FrmMain>(), new object[] { null!, null! }));
        Assert.True(open == null || open.InnerException is System.ComponentModel.Win32Exception, open?.ToString());

        // The file is written before the viewer is opened, so it can be read even when opening it
        // failed.
        var lines = File.ReadAllLines(file);
        Assert.StartsWith("Nom Fiche;Contenu étiquette;Prix vente final;", lines[0]);
        // The eleventh field, at index 10, holds the PLU "12" that NewRecipe gives every recipe.
        Assert.Single(lines, l => l.StartsWith("Fougasse export;") && l.Split(';')[10] == "12");
        File.Delete(file);
    }

    // ---- production sheets for a day --------------------------------------------------

    [Fact]
    public void TheProductionSheetsOfTheCountedRecipes_AreWrittenToAPdf()
    {
        var provider = Open();
        var farine = NewIngredient(provider, "Farine production", 1m);
        NewRecipe(provider, "Baguette production", Line(farine, 250));
        var form = Menu<FrmImpressionFichesMultiples>(provider, "HLEditionMultipleRecettes_LinkClicked");
        var recettes = Session.Find<DataGridView>(form, "DgRecettes");
        var ligne = recettes.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Recette"].Value == "Baguette production").Index;
        // A count of 40 is what includes this recipe in the sheets that are printed.
        EditCell(recettes, ligne, "Nombre", "40");
        // The PDFs already in the temp folder are noted, so the new one is found by difference.
        var before = Directory.GetFiles(Path.GetTempPath(), "ZENVETOTmp*.Pdf").ToList();

        var open = Record.Exception(() => ToolItem(form, "BtnPrintAll").PerformClick());   // the viewer: see the export above
        // PerformClick is a direct call, so a viewer error arrives unwrapped, unlike the Invoke in
        // the export test.
        Assert.True(open == null || open is System.ComponentModel.Win32Exception, open?.ToString());

        var pdf = Assert.Single(Directory.GetFiles(Path.GetTempPath(), "ZENVETOTmp*.Pdf").Except(before));
        // PdfSharp opens the file in Import mode just to count its pages: one sheet gives one
        // page.
        Assert.Equal(1, PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
        File.Delete(pdf);
        form.Close();
    }

    // ---- archives against the active recipes ---------------------------------------------

    [Fact]
    public void TheArchiveCheck_RenamesArchivedOrdersLossesAndInventoriesToTheCurrentRecipeName()
    {
        var provider = Open();
        var sucre = NewIngredient(provider, "Sucre archive", 1m);
        var id = NewRecipe(provider, "Sablé archive", Line(sucre, 100));
        // Seed returns the new row's id; each row carries the recipe id with an old name that the
        // check must replace.
        var archive = Seed("CommandesJournalieresArchive", ("ARCHCOM_IdArticle", id), ("ARCHCOM_IdGroupe", Refs.Value.Groupe), ("ARCHCOM_NomArticle", "Ancien sablé"));
        var perte = Seed("Pertes", ("PER_IdArticle", id), ("PER_NomArticle", "Ancien sablé"));
        var inventaire = Seed("Inventaires", ("INV_IdArticle", id), ("INV_NomArticle", "Ancien sablé"));
        var form = Menu<FrmVerificationRecettesArchivesCommandes>(provider, "HLVerificationRecettesActiveArchives_LinkClicked");

        // The check ends with one message, which is accepted.
        var messages = Answering(() => ToolItem(form, "BtnLancementVerification").PerformClick());

        Assert.Equal(new[] { "Verification terminée..." }, messages);
        Assert.Equal("Sablé archive", Sql("SELECT \"ARCHCOM_NomArticle\" FROM \"CommandesJournalieresArchive\" WHERE \"ARCHCOM_Id\" = @id", ("id", archive)));
        Assert.Equal("Sablé archive", Sql("SELECT \"PER_NomArticle\" FROM \"Pertes\" WHERE \"Id\" = @id", ("id", perte)));
        // The loss row was seeded without a group, and gets the recipe's group from the check.
        Assert.Equal(Refs.Value.Groupe, Sql("SELECT \"PER_IdGroupe\" FROM \"Pertes\" WHERE \"Id\" = @id", ("id", perte)));
        Assert.Equal("Sablé archive", Sql("SELECT \"INV_NomArticle\" FROM \"Inventaires\" WHERE \"Id\" = @id", ("id", inventaire)));
        form.Close();
    }

    // ---- labels to correct -----------------------------------------------------------

    [Fact]
    public void TheLabelScan_ListsTheRecipeWhoseStoredLabelDiffers_AndExportsTheList()
    {
        var provider = Open();
        // The second provider has its own cache, so the scan has to read the edited label from the
        // database.
        var data = TestDatabase.Provider();   // another station's, so that this session reads the change below from the database
        var pomme = NewIngredient(data, "Pomme scan", 2m, "pomme");
        var id = NewRecipe(data, "Compote scan", Line(pomme, 500));
        // The stored label is set to text that no longer matches the recipe's lines.
        Sql("UPDATE \"TorteVanAdmin\" SET \"FIT_Etiquette\" = 'Poire' WHERE \"FIT_Id\" = @id", ("id", id));
        var form = Menu<FrmScanEtiquettes>(provider, "HLVerificationRecettesCycliques_LinkClicked");

        var messages = Answering(() => Session.Find<Button>(form, "BtnStart").PerformClick());

        Assert.StartsWith("Scan terminé.", Assert.Single(messages));
        var ligne = Session.Find<DataGridView>(form, "DgRebuild").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Compote scan");
        // The expected label is built from the lines: the apple with its composition in
        // parentheses.
        Assert.Equal(("Poire", "Pomme scan (pomme)"), ((string)ligne.Cells["EtiquetteActuelle"].Value, (string)ligne.Cells["EtiquetteAttendue"].Value));

        var file = Path.Combine(Environment.CurrentDirectory, "ScanEtiquettes.csv");
        var open = Record.Exception(() => Session.Find<Button>(form, "BtnExporterCsv").PerformClick());   // the viewer: see the export above
        Assert.True(open == null || open is System.ComponentModel.Win32Exception, open?.ToString());
        // The CSV line holds the recipe id, its name, the "À CORRIGER" state, the current label
        // and the expected one.
        Assert.Contains($"{id};Compote scan;À CORRIGER;Poire;Pomme scan (pomme)", File.ReadAllLines(file));
        File.Delete(file);
        form.Close();
    }

    // ---- what the recipe jobs refuse ---------------------------------------------------------

    [Fact]
    public void ARecipeWithALineWithoutQuantityOrWithoutGroup_IsRefusedWithItsMessage_AndNotSaved()
    {
        var provider = Open();
        NewIngredient(provider, "Levure refus", 6m);
        // The form comes straight from the provider, with no recipe id, so it is a new recipe, and
        // no group is chosen.
        var form = Show(provider.GetRequiredService<FrmFicheTechnique>());
        Session.Find<TextBox>(form, "TxtNomProduit").Text = "Pain refusé";
        Session.Find<TextBox>(form, "TxtNumeroArticle").Text = "44";
        Choose(form, "CbLieuStockage", "Chambre froide");
        Choose(form, "CbApprobation", "Boulanger");
        Choose(form, "CbEtiquette", "Rectangle");
        var lignes = Session.Find<DataGridView>(Session.Find<UcDgComposants>(form, "MyUcComposants"), "DgComposants");
        // The line is named but has no quantity yet.
        EditCell(lignes, 0, "Nom", "Levure refus");

        // The missing quantity is reported first, before the missing group.
        Assert.Equal(new[] { "Veuillez compléter les ingrédients sans quantité avant de sauvegarder" }, Answering(() => ToolItem(form, "BtnSave").PerformClick()));
        EditCell(lignes, 0, "Quantite", Number(20m));
        // Once the quantity is set, the missing group is what stops the save.
        Assert.Equal(new[] { "Groupe manquante" }, Answering(() => ToolItem(form, "BtnSave").PerformClick()));
        // Neither refusal stored the recipe.
        Assert.DoesNotContain(Get<IFicheTechniqueService>(provider).GetAll(), f => f.Nom == "Pain refusé");
        form.Close();
    }

    [Fact]
    public void ASubRecipeUsedByARecipe_IsNotDeletedFromTheList_AndItsUserOpensFromTheDialog()
    {
        var provider = Open();
        var oeuf = NewIngredient(provider, "Oeuf refus", 5m);
        var creme = Get<IFicheTechniqueService>(provider).GetById(NewRecipe(provider, "Crème refus", true, Line(oeuf, 100)));
        var flan = NewRecipe(provider, "Flan refus", Line(creme, 300));
        var panel = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        var grid = Session.Find<AdvancedDataGridView>(List(panel), "dataGrid");
        // The sub-recipe is selected, not the recipe that uses it.
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Crème refus").Cells["Nom"];

        // In this case the key returns with the dialog still open, so it is found afterwards among
        // the open forms.
        Key(grid, Keys.Delete);
        var dialog = Application.OpenForms.OfType<DeleteIngredientDialog>().Single();
        // DeleteBtn is hidden because the cream is in use, so deleting is not offered.
        Assert.False(Session.Find<Button>(dialog, "DeleteBtn").Visible);
        var users = Session.Find<DataGridView>(dialog, "recipesDataGrid");
        Assert.Equal(new[] { "Flan refus" }, users.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["RecipeName"].Value));
        // A click on column 2 of the first user row opens that recipe; OnCellClick is raised by
        // reflection.
        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(users, new object[] { new DataGridViewCellEventArgs(2, 0) });
        Pump();
        var opened = Application.OpenForms.OfType<FrmFicheTechnique>().Single();
        // The opened form holds the recipe id as text in AccessibleDescription.
        Assert.Equal(flan.ToString(), opened.AccessibleDescription);
        opened.Close();
        dialog.Close();
        Assert.NotNull(Get<IFicheTechniqueService>(provider).GetById(creme.FitId));
        panel.Close();
    }

    [Fact]
    public void CopyingARecipe_IsRefusedOnceTheLicenceRecipeCountIsPassed()
    {
        var provider = Open();
        var farine = NewIngredient(provider, "Farine quota", 1m);
        NewRecipe(provider, "Pain quota", Line(farine, 500));
        var panel = Menu<FrmPanel>(provider, "HLFichesTechniques_LinkClicked");
        var grid = Session.Find<AdvancedDataGridView>(List(panel), "dataGrid");
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nom"].Value == "Pain quota").Cells["Nom"];
        // Both licence values are static and shared, so they are saved here and put back in the
        // finally block.
        var (max, used) = (TorviZa.GlobalVar.MaxRecipes, TorviZa.GlobalVar.UserRecipes);
        try
        {
            (TorviZa.GlobalVar.MaxRecipes, TorviZa.GlobalVar.UserRecipes) = (20, 21);   // as the licence check leaves them
            Assert.Equal(new[] { "Nombre de recettes maximum atteint" }, Answering(() => Key(grid, Keys.Control | Keys.C)));
        }
        finally
        {
            (TorviZa.GlobalVar.MaxRecipes, TorviZa.GlobalVar.UserRecipes) = (max, used);
        }
        // The refused copy was not created.
        Assert.DoesNotContain(Get<IFicheTechniqueService>(provider).GetAll(), f => f.Nom == "Pain quota (copie)");
        panel.Close();
    }

    // ---- helpers ---------------------------------------------------------------------------

    private static T Get<T>(IServiceProvider provider) => provider.GetRequiredService<T>();

    /// <summary>The session, once the reference rows exist.</summary>
    private static IServiceProvider Open()
    {
        // Reading Refs.Value seeds the reference rows on the first call and reuses them after
        // that.
        _ = Refs.Value;
        // Removing the handler before adding it keeps a single subscription however many times
        // Open is called.
        Application.ThreadException -= RecordFailure;
        Application.ThreadException += RecordFailure;
        // Failures from an earlier test are dropped here, and nowhere else.
        Failures.Clear();
        // The station's A4 printer, as the local settings name it (stubs/printer.sh makes it).
        TorviZa.GlobalVar.DefaultPrinterA4 = "PDF";
        // The watchdog is static and created once per run; each Open only starts it again.
        if (Watchdog == null)
        {
            // A message box that no step of the test expects is answered and counted as a failure,
            // so the test fails instead of waiting on it.
            Watchdog = new System.Windows.Forms.Timer { Interval = 500 };
            Watchdog.Tick += (_, _) =>
            {
                // A null Tag means nobody has answered this box yet; the watchdog and Answering
                // both mark the boxes they answer.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.Tag == null);
                // While Answering runs, its own timer takes the boxes, so the watchdog stands
                // back.
                if (_answering || box == null) return;
                box.Tag = Failures;
                Failures.Add(new Exception("Unexpected message: " + MessageText(box)));
                // The box is counted as a failure and then answered with Return, so the next Pump
                // throws instead of the test hanging.
                Answer(box, "Return");
            };
        }
        Watchdog.Start();
        // The global settings and the handler are set up before Session.Open builds the provider.
        return Session.Open();
    }

    /// <summary>What Open set for these tests is taken back, so the other test classes run as they expect.</summary>
    public void Dispose()
    {
        // The watchdog is stopped but kept, so the next Open starts it again.
        Watchdog?.Stop();
        Application.ThreadException -= RecordFailure;
        TorviZa.GlobalVar.DefaultPrinterA4 = "";
    }

    private static System.Windows.Forms.Timer Watchdog;
    private static bool _answering;

    /// <summary>
    /// The box's text is read from its private msgbox_text field.
    /// </summary>
    private static string MessageText(Form box) => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(box);

    /// <summary>What reached the message loop's exception handler (FrmMain's shows it in a message box).</summary>
    private static readonly List<Exception> Failures = new();

    private static void RecordFailure(object sender, ThreadExceptionEventArgs e) => Failures.Add(e.Exception);

    /// <summary>Shows a form as its caller does and lets it load; fails with what its load threw.</summary>
    private static T Show<T>(T form) where T : Form
    {
        Session.Show(form);
        Pump();
        return form;
    }

    /// <summary>Lets queued work run, then fails the test with what the message loop caught.</summary>
    private static void Pump()
    {
        // Failures is not cleared here, so once something fails, every later Pump throws again
        // until the next Open.
        Session.Pump();
        if (Failures.Count > 0)
            throw new AggregateException(Failures.ToArray());
    }

    /// <summary>Runs a FrmMain link handler, as a click on the link does, and returns the form it opened.</summary>
    private static T Menu<T>(IServiceProvider provider, string handler) where T : Form
    {
        // Forms of type T that were already open are set aside, so Single requires exactly one new
        // form from the handler.
        var before = Application.OpenForms.OfType<T>().ToList();
        // The link handlers are private, so they are called by reflection with null sender and
        // arguments.
        typeof(FrmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(provider.GetRequiredService<FrmMain>(), new object[] { null!, null! });
        Pump();
        return Application.OpenForms.OfType<T>().Except(before).Single();
    }

    /// <summary>The list FrmPanel hosts.</summary>
    private static ComponentsList List(FrmPanel panel) => panel.Controls.Find("panel", true).Single().Controls.OfType<ComponentsList>().Single();

    /// <summary>The form FrmPanel hosts in place of the list.</summary>
    private static T Docked<T>(FrmPanel panel) where T : Form => panel.Controls.Find("panel", true).Single().Controls.OfType<T>().Single();

    /// <summary>Picks an entry of a combo box by its text, as the user does from its list.</summary>
    private static void Choose(Control form, string combo, string text)
    {
        var box = Session.Find<ComboBox>(form, combo);
        // FindStringExact returns -1 when no entry matches, and the assertion turns that into a
        // clear failure.
        box.SelectedIndex = box.FindStringExact(text);
        Assert.NotEqual(-1, box.SelectedIndex);
        Pump();
    }

    /// <summary>Picks an entry of a combo box from its list: the selection changes, then is committed.</summary>
    private static void Pick(ComboBox box, string text)
    {
        // Unlike Choose, a missing entry is not checked here.
        box.SelectedIndex = box.FindStringExact(text);
        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(box, new object[] { EventArgs.Empty });
        Pump();
    }

    /// <summary>Types a value into a grid cell and leaves it: the editing control shows, takes the text, and the edit ends.</summary>
    private static void EditCell(DataGridView grid, int row, string column, string text)
    {
        // The grid gets the focus so that BeginEdit can show its editing control.
        grid.Focus();
        grid.CurrentCell = grid.Rows[row].Cells[column];
        // BeginEdit(true) selects the whole cell text, so the text set next replaces it.
        Assert.True(grid.BeginEdit(true));
        grid.EditingControl.Text = text;
        // Marking the cell dirty makes EndEdit commit the editing control's text to the cell.
        grid.NotifyCurrentCellDirty(true);
        grid.EndEdit();
        Pump();
    }

    /// <summary>Picks "Preview" in the printer choice with Enter; the preview is closed once it has drawn its pages.</summary>
    private static void ChoosePreview(FrmPrinterChoice choice)
    {
        var printers = Session.Find<ListBox>(choice, "LbPrinter");
        printers.SelectedItem = "Preview";
        // The timer is started before Enter, because Enter opens the preview modally and only this
        // timer, ticking inside that loop, can close it.
        var timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (_, _) =>
        {
            var preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault(f => f.Visible);
            if (preview == null) return;
            timer.Stop();
            // The timer disposes of itself once the preview is closed, so it does not outlive this
            // call.
            timer.Dispose();
            preview.Close();
        };
        timer.Start();
        Key(printers, Keys.Enter);
    }

    /// <summary>Chooses the row of the picker whose second column holds the text, with Enter.</summary>
    private static void PickRow(FrmChoixToColonnes picker, string text)
    {
        var rows = Session.Find<DataGridView>(picker, "DgData");
        // Column index 1 of the picker's rows holds the names; a missing or repeated name makes
        // Single fail.
        rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value?.ToString() == text).Cells[1];
        Key(rows, Keys.Enter);
    }

    /// <summary>A key pressed on a control: its KeyDown, as the designer wires it, then its KeyUp.</summary>
    private static void Key(Control control, Keys keys)
    {
        var args = new KeyEventArgs(keys);
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(control, new object[] { args });
        // KeyUp gets a new KeyEventArgs, so a Handled set during KeyDown does not carry over.
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(control, new object[] { new KeyEventArgs(keys) });
        Pump();
    }

    /// <summary>Opens the column choice, ticks the columns (by their shown names) and applies it.</summary>
    private static void TickColumns(Action open, params string[] names) => TickColumns(open, _ => { }, names);

    /// <summary>The same, with what the user does in the dialog before applying it.</summary>
    private static void TickColumns(Action open, Action<EditColumnsDialog> before, params string[] names)
    {
        open();
        Pump();
        var dialog = Application.OpenForms.OfType<EditColumnsDialog>().Single();
        foreach (var name in names)
        {
            // Each name is searched for in every CheckedListBox of the dialog, and must belong to
            // exactly one of them.
            var box = AllControls(dialog).OfType<CheckedListBox>().Single(b => b.Items.Contains(name));
            // The tick is toggled, so a column already shown is hidden, as the column test does
            // for the remark.
            box.SetItemChecked(box.Items.IndexOf(name), !box.GetItemChecked(box.Items.IndexOf(name)));
            box.SelectedIndex = box.Items.IndexOf(name);
        }
        before(dialog);
        // SaveButton applies the choice and closes the dialog.
        Session.Find<Button>(dialog, "SaveButton").PerformClick();
        Pump();
    }

    /// <summary>A click on a grid cell, as the grid raises it.</summary>
    private static void CellClick(DataGridView grid, int column, int row)
    {
        grid.CurrentCell = grid.Rows[row].Cells[column];
        // OnCellClick is protected, so the click is raised by reflection after the current cell is
        // set.
        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        Pump();
    }

    /// <summary>A click on a control: its Click event (a check box toggles first).</summary>
    private static void Click(Control control)
    {
        // Raising OnClick on a CheckBox toggles it before its Click handlers run, as the summary
        // above says.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(control, new object[] { EventArgs.Empty });
        Pump();
    }

    /// <summary>Runs an action that opens a modal form of type T, and answers it once it is shown.</summary>
    private static void Modal<T>(Action action, Action<T> answer) where T : Form => Modal<T>(action, (dialog, _) => answer(dialog), 1);

    /// <summary>The same for an action that opens such a form several times; the answer gets the time's number (0, 1...).</summary>
    private static void Modal<T>(Action action, Action<T, int> answer, int times) where T : Form
    {
        var answered = new List<T>();
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            // answered keeps a dialog from being answered twice while it is still on its way to
            // closing.
            var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && !answered.Contains(f));
            if (dialog == null) return;
            answered.Add(dialog);
            // The timer stops before the last answer runs, so nothing fires again while that
            // answer works.
            if (answered.Count == times) timer.Stop();
            // The answer gets a zero-based count: the first dialog gets 0 and the second 1.
            answer(dialog, answered.Count - 1);
        };
        timer.Start();
        try
        {
            action();
            Pump();
        }
        finally
        {
            // The finally block stops the timer even when the action throws or no dialog ever
            // appears.
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// An empty Nom cell reads as "" so that the name lists can be compared.
    /// </summary>
    private static List<string> Names(DataGridView grid) =>
        grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nom"].Value?.ToString() ?? "").ToList();

    /// <summary>
    /// Runs an action that shows message boxes, answers each as a user would with the key
    /// (Session.Answer, on the display the test runs on), and returns their texts.
    /// </summary>
    private static List<string> Answering(Action action, string keys = "Return")
    {
        var messages = new List<string>();
        var ticks = 0;
        // The timer ticks every 200 ms while the action runs its own modal loop for each box.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (_, _) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box == null) return;
            // An answer the box did not take is given again a second later.
            if (ReferenceEquals(box.Tag, messages)) { if (++ticks % 5 != 0) return; }
            else { messages.Add(MessageText(box)); ticks = 0; }
            box.Tag = messages;
            Answer(box, keys);
        };
        timer.Start();
        // _answering keeps the watchdog from counting these expected boxes as failures.
        _answering = true;
        try
        {
            action();
            Pump();
        }
        finally
        {
            _answering = false;
            timer.Stop();
            timer.Dispose();
        }
        // The texts are returned in the order the boxes appeared.
        return messages;
    }

    // ---- data ------------------------------------------------------------------------------

    /// <summary>Reference rows ingredients and recipes point at, made once per run.</summary>
    private static readonly Lazy<(int Famille, int Marque, int Fournisseur, int Etiquette, int Conteneur, int Lieu, int Groupe, int User, int TypeTraitement)> Refs = new(() =>
        (Seed("Familles", ("FAM_Nom", "Boulangerie")), Seed("Marques", ("MAR_Nom", "Fournil")), Seed("Fournisseurs", ("FOUR_Nom", "Minoterie")),
         Seed("Etiquettes", ("ETI_Nom", "Rectangle")), Seed("Conteneurs", ("CONT_Nom", "Plaque")), Seed("LieuxStockage", ("LIST_Nom", "Chambre froide"), ("LIST_Temperature", "4")),
         Seed("Groupes", ("GRP_Libelle", "Viennoiserie")), Seed("Users", ("USR_Login", "boulanger"), ("USR_Nom", "Boulanger")), Seed("TypeTraitements", ("TYPTR_TypeTraitement", "Cuit"))));

    /// <summary>What the recipe form stores for an empty label or note (a RichTextBox's Rtf).</summary>
    private static readonly Lazy<string> EmptyRtf = new(() => new RichTextBox().Rtf);

    /// <summary>An ingredient bought by the kilo at the given price, used by the gram; or packaging, at that price a piece.</summary>
    private static ComposantModel NewIngredient(IServiceProvider provider, string nom, decimal prixKg, string composition = "", bool emballage = false) =>
        Get<IComposantService>(provider).GetById(Get<IComposantService>(provider).Create(new InsertComposantCommand
        {
            CompFood = emballage ? "NON" : "OUI", CompNom = nom, CompIdMarque = Refs.Value.Marque, CompIdFamille = Refs.Value.Famille, CompIdFournisseur = Refs.Value.Fournisseur,
            CompReferenceFournisseur = "", CompBarreCode = "", CompUniteMesureEntree = emballage ? "Pc" : "Kg", CompUniteMesureSortie = emballage ? "Pc" : "g", CompQuantiteCalcul = 1m,
            CompPrixUnitaire = prixKg, CompComposition = composition, CompRemarque = "", CompUnique = "NON", CompRecordLockBy = "",
            CompVnEnergieKj = "0", CompVnEnergieKcal = "0", CompVnMatieresGrasses = "0", CompVnMgAcidesGrasSature = "0", CompVnGlucide = "0",
            CompVnGlucideSucre = "0", CompVnFibresAlimentaires = "0", CompVnProteines = "0", CompVnSel = "0", CompVnMgAcidesGrasMonoinsature = "0",
            CompVnMgAcidesGrasPolyinsature = "0", CompVnGlucidePolyols = "0", CompVnGlucideAmidon = "0", CompVnVitamineSelMineraux = "0",
            CompCoefficientTraitement = 1m, CompTypeCoefficient = Refs.Value.TypeTraitement,
            CompUserModification = "test", CompComputerModification = "test", CompDateModificationMachine = DateTime.Now
        }, 0));

    /// <summary>A recipe with the given lines, as the recipe form saves it.</summary>
    private static int NewRecipe(IServiceProvider provider, string nom, params ComposantFicheTechnique[] lines) => NewRecipe(provider, nom, false, lines);

    /// <summary>
    /// The overload with sousRecette marks the recipe as a sub-recipe ("OUI" in FitComposant) when
    /// it is true.
    /// </summary>
    private static int NewRecipe(IServiceProvider provider, string nom, bool sousRecette, params ComposantFicheTechnique[] lines)
    {
        // Each line's share is its quantity over the total, for example 600 g and 400 g give 60
        // and 40; an empty list skips the loop, and lines that all have a quantity of 0 throw
        // DivideByZeroException.
        foreach (var line in lines) line.PourcentageQuantite = line.Quantite * 100m / lines.Sum(l => l.Quantite);
        // The ingredient total is the sum of quantity × price per gram, for example 200 g × 0.01 =
        // 2, and every recipe gets the PLU "12" that the export test looks for.
        return Get<IFicheTechniqueService>(provider).Create(new InsertFicheTechniqueCommand
        {
            FitNom = nom, FitNomCommercial = nom, FitDescription = "", FitCodeEan = "", FitTemperatureStockage = "4", FitNumeroPlu = "12", FitRemarque = "",
            FitComposant = sousRecette ? "OUI" : "NON", FitEtiquette = "", FitRecordLockBy = "", FitUnite = "g", FitChaineAllergenes = "", FitFicheActive = "OUI",
            FitCommandeSiteAutorisee = "OUI", FitRupture = "NON", FitImpressionEtiquette = "NON", FitTypeAliment = "", FitTypeDateLimite = "DLC",
            FitIdCreateur = Refs.Value.User, FitIdApprobateur = Refs.Value.User, FitIdLieuStockage = Refs.Value.Lieu, FitIdConteneur = Refs.Value.Conteneur,
            FitIdGroupe = Refs.Value.Groupe, FitFormatEtiquette = (byte)Refs.Value.Etiquette, FitCoefficientTraitement = 1m, FitTypeCoefficient = Refs.Value.TypeTraitement, FitCoeficientPrixVente = 1m,
            FitPrixTotalIngredients = lines.Sum(l => l.Quantite * l.PrixFinal), FitDateCreation = DateTime.Today, FitDateRevision = DateTime.Today,
            FitEtiquetteRtf = EmptyRtf.Value, FitNoteRecette = EmptyRtf.Value, FitImportValeurNutritionelComposants = false,
            FitUserModification = "test", FitComputerModification = "test"
        }, lines.ToList(), null, null);
    }

    /// <summary>A recipe line as the recipe form adds it: the ingredient's name, composition and price per gram.</summary>
    private static ComposantFicheTechnique Line(ComposantModel ingredient, decimal grammes) => new()
    {
        IdComposant = ingredient.Id, Nom = ingredient.Nom, DetailComposant = ingredient.Composition, PrixFinal = ingredient.PrixFinal, Quantite = grammes, Unite = "g",
        FTComposee = "NON", IdMarque = Refs.Value.Marque, IdFournisseur = Refs.Value.Fournisseur, ComposeEtiquette = "OUI", Food = "OUI",
        MontrePourcentSurEtiquette = "NON", ComposantUnique = "NON", ComposantDeco = "NON", MiniRemarque = "", OrdreImpression = "0",
        IngredientPremier = "", CoefficientTraitement = 1m, TypeCoefficient = Refs.Value.TypeTraitement,
        VnEnergieKj = ingredient.VnEnergieKj, VnEnergieKCal = ingredient.VnEnergieKcal, VnMatieresGrasses = ingredient.VnMatieresGrasses,
        VnMgAcidesGrasSature = ingredient.VnMgAcidesGrasSature, VnMgAcidesGrasMonoinsature = ingredient.VnMgAcidesGrasMonoinsature,
        VnMgAcidesGrasPolyinsature = ingredient.VnMgAcidesGrasPolyinsature, VnGlucide = ingredient.VnGlucide, VnGlucideSucre = ingredient.VnGlucideSucre,
        VnGlucidePolyols = ingredient.VnGlucidePolyols, VnGlucideAmidon = ingredient.VnGlucideAmidon, VnFibresAlimentaires = ingredient.VnFibresAlimentaires,
        VnProteines = ingredient.VnProteines, VnSel = ingredient.VnSel, VnVitamineSelMineraux = ingredient.VnVitamineSelMineraux
    };

    /// <summary>A sub-recipe line: the recipe's name, label and price per gram.</summary>
    private static ComposantFicheTechnique Line(FicheTechnique recette, decimal grammes) => new()
    {
        IdComposant = recette.FitId, Nom = recette.FitNom, DetailComposant = recette.FitEtiquette, PrixFinal = recette.FitPrixFinalBrut, Quantite = grammes, Unite = "g",
        FTComposee = "OUI", IdMarque = Refs.Value.Marque, IdFournisseur = Refs.Value.Fournisseur, ComposeEtiquette = "OUI", Food = "OUI",
        MontrePourcentSurEtiquette = "NON", ComposantUnique = "NON", ComposantDeco = "NON", MiniRemarque = "", OrdreImpression = "0",
        IngredientPremier = "", CoefficientTraitement = 1m, TypeCoefficient = Refs.Value.TypeTraitement,
        VnEnergieKj = "0", VnEnergieKCal = "0", VnMatieresGrasses = "0", VnMgAcidesGrasSature = "0", VnMgAcidesGrasMonoinsature = "0",
        VnMgAcidesGrasPolyinsature = "0", VnGlucide = "0", VnGlucideSucre = "0", VnGlucidePolyols = "0", VnGlucideAmidon = "0",
        VnFibresAlimentaires = "0", VnProteines = "0", VnSel = "0", VnVitamineSelMineraux = "0"
    };
}
