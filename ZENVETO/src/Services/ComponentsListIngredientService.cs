/*
 * Drives a component list screen. It loads every component from the composant service into a
 * sortable binding list kept in _composants and binds that list to an AdvancedDataGridView. Search
 * text, the grid's column filter string and the sort order are then applied on top of it.
 * _composants is the shared state: selection flags, duplication, mass edit and filtering all read
 * it, so PopulateDataGrid (run by InitDataGrid) must be called before any of them. Filtering turns
 * the list into a DataTable so the grid's filter expression can be run with DataTable.Select, and
 * selection made on those copies is written back to _composants by Id.
 */
using TorviZa;
using TorviZa.Enums;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Frames;
using ZENVETO.Interfaces;
using ZENVETO.Models;
using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO.Services;

internal class ComponentsListIngredientService : IComponentsListService
{
    private readonly TorviZa.Interfaces.IComposantService _composantService;
    private readonly TorviZa.Interfaces.IColumnConfigurationService _columnConfigurationService;
    private readonly ZENVETO.Interfaces.IDataGridColumnsService _columnsService;
    /// <summary>
    /// Fallback sort used by ApplySortOrder when the grid has no sort string of its own: Nom,
    /// ascending.
    /// </summary>
    private readonly TorviZa.Models.SortListModel _defaultSortList = new()
    {
        ColumnName = "Nom",
        SortOrder = System.ComponentModel.ListSortDirection.Ascending
    };

    /// <summary>
    /// Working list behind the grid; null until PopulateDataGrid runs and replaced on each call, so
    /// any earlier reference to it stops tracking the grid.
    /// </summary>
    public ZENVETO.Models.SortableBindingList<TorviZa.Models.ComponentsListIngredientModel> _composants;

    public ComponentsListIngredientService(TorviZa.Interfaces.IComposantService composantService, TorviZa.Interfaces.IColumnConfigurationService columnConfigurationService, ZENVETO.Interfaces.IDataGridColumnsService columnsService)
    {
        _composantService = composantService;
        _columnConfigurationService = columnConfigurationService;
        _columnsService = columnsService;
    }

    public void SizeParentWindow(System.Windows.Forms.Form form)
    {
        form.ClientSize = new System.Drawing.Size(1200, 651);
    }

    public void Delete(int id)
    {
        _composantService.Delete(id);
    }

    /// <summary>
    /// Recipes found through the ingredient detail lookup win; only when that lookup returns
    /// nothing is the logistic detail lookup used, so the result never mixes both sources.
    /// </summary>
    public System.Collections.Generic.List<TorviZa.Models.FicheTechnique> GetRecipesUsingIngredient(int id)
    {
        System.Collections.Generic.List<TorviZa.Models.FicheTechnique> recipesUsingIngredient = _composantService.GetDetailIngredientByComposantId(id).ToList();
        if (recipesUsingIngredient.Any())
        {
            return recipesUsingIngredient;
        }

        recipesUsingIngredient = _composantService.GetDetailLogistiqueByComposantId(id).ToList();
        return recipesUsingIngredient;
    }

    public void InitDataGrid(Zuby.ADGV.AdvancedDataGridView dataGrid)
    {
        // With auto-generation off, only the columns added here and by CreateIngredientsColumns
        // appear.
        dataGrid.AutoGenerateColumns = false;
        dataGrid.Columns.Clear();
        System.Windows.Forms.DataGridViewColumnCollection columns = dataGrid.Columns;
        // Frozen check box column bound to each model's Selected flag, so ticking a row edits the
        // model directly.
        System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        dataGridViewCheckBoxColumn.Name = "Selected";
        dataGridViewCheckBoxColumn.DataPropertyName = "Selected";
        dataGridViewCheckBoxColumn.HeaderText = "";
        dataGridViewCheckBoxColumn.Width = 18;
        dataGridViewCheckBoxColumn.Frozen = true;
        columns.Add(dataGridViewCheckBoxColumn);
        // Order matters: columns must exist before binding, and InitDataGridColumns indexes the
        // "Nom" and "Id" columns, so it must come after both.
        _columnsService.CreateIngredientsColumns(dataGrid, false);
        PopulateDataGrid(dataGrid);
        InitDataGridColumns(dataGrid);
    }

    public void InitToolStrip(System.Windows.Forms.ToolStripButton btnListeComposants, System.Windows.Forms.ToolStripButton addBtn)
    {
        btnListeComposants.Visible = false;
        addBtn.Text = "Ajouter un composant";
    }

    public System.Windows.Forms.Form InitializeFormWindowToUpdate(int id)
    {
        // Builds a new form through ActivatorUtilities, passing id as an extra constructor
        // argument, while InitializeFormWindow below resolves one from the container with no id.
        return (System.Windows.Forms.Form)ActivatorUtilities.CreateInstance(SingleInstanceManagerWinForm.ServiceProvider, typeof(FrmComposants), id);
    }

    public System.Windows.Forms.Form InitializeFormWindow()
    {
        return SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmComposants>();
    }

    public bool Duplicate(int id, string name)
    {
        try
        {
            // Answering No ends here with false and nothing cloned.
            if (System.Windows.Forms.MessageBox.Show("Copier la fiche " + name + " ?", "Dupliquer une fiche", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }

            // If id is not in _composants, modelToClone is null and is passed on as is.
            TorviZa.Models.ComponentsListIngredientModel modelToClone = _composants.FirstOrDefault((TorviZa.Models.ComponentsListIngredientModel x) => x.Id == id);
            _composantService.CloneIngredientFromList(id, modelToClone);
            return true;
        }
        catch (System.Exception)
        {
            // Any exception from the prompt or the clone shows a generic message and reports false
            // instead of propagating.
            System.Windows.Forms.MessageBox.Show("Une erreur s'est produite, veuillez contactez l'administrateur.");
            return false;
        }
    }

    public void PopulateDataGrid(Zuby.ADGV.AdvancedDataGridView dataGrid)
    {
        // Components are ordered by Nom and each result is rebuilt through the model's constructor
        // that takes a model before being wrapped in the binding list.
        _composants = new ZENVETO.Models.SortableBindingList<TorviZa.Models.ComponentsListIngredientModel>((from f in _composantService.GetAllComposants()
            orderby f.Nom
            select f).ToList().ConvertAll((TorviZa.Models.ComponentsListIngredientModel f) => new TorviZa.Models.ComponentsListIngredientModel(f)));
        for (int i = 0; i < _composants.Count; i++)
        {
            // Entry and exit units are replaced in place by the helper's converted form before
            // binding, so the grid shows the converted values.
            _composants[i].UniteMesureEntre = TorviZa.Helpers.UniteMesureHelper.Convert(_composants[i].UniteMesureEntre);
            _composants[i].UniteMesureSortie = TorviZa.Helpers.UniteMesureHelper.Convert(_composants[i].UniteMesureSortie);
        }

        dataGrid.DataSource = _composants;
    }

    private void InitDataGridColumns(Zuby.ADGV.AdvancedDataGridView dataGrid)
    {
        // Freezing Nom keeps the name visible next to the frozen check box during horizontal
        // scrolling.
        dataGrid.Columns["Nom"].Frozen = true;
        _columnsService.SetIngredientsColumnsHeader(dataGrid);
        SetDefaultDataGridVisibility(dataGrid);
    }

    public void ApplySearch(Zuby.ADGV.AdvancedDataGridView dataGrid, string searchString)
    {
        // Blank or whitespace-only text restores the full list.
        if (!string.IsNullOrWhiteSpace(searchString))
        {
            dataGrid.DataSource = FilterListBySearch(searchString);
        }
        else
        {
            dataGrid.DataSource = _composants;
        }
    }

    public void ApplyFilter(Zuby.ADGV.AdvancedDataGridView dataGrid, string searchString)
    {
        // Four cases, chosen by whether the column filter and the search text are empty. Unlike
        // ApplySearch, only the exact empty string counts as no search here.
        string text = dataGrid.FilterString;
        if (text.Length > 0 && searchString == "")
        {
            // Selection is reset because the grid is about to show DataTable copies instead of the
            // models.
            ClearSelection();
            System.Data.DataTable original = ZENVETO.Extensions.ToDataTableExtension.ToDataTable(_composants);
            // Select runs the grid's filter expression. When nothing matches, Clone supplies an
            // empty table with the same columns, since CopyToDataTable throws on an empty row
            // sequence.
            System.Data.DataRow[] array = original.Select(text);
            dataGrid.DataSource = ((array.Length != 0) ? System.Data.DataTableExtensions.CopyToDataTable(array) : original.Clone());
            // Visibility is reapplied after rebinding to a DataTable.
            _columnsService.SetVisibilityWhenComposantsAreDataTable(dataGrid);
        }
        else if (text.Length > 0 && searchString != "")
        {
            ClearSelection();
            // Search narrows first and the column filter runs on the result. For example, "sel"
            // keeps only names containing "sel", and the filter then applies to those rows.
            ZENVETO.Models.SortableBindingList<TorviZa.Models.ComponentsListIngredientModel> filtered = FilterListBySearch(searchString);
            // With no search match the empty search result is bound directly, and the selection
            // is cleared.
            if (filtered.Count > 0)
            {
                System.Data.DataTable original = ZENVETO.Extensions.ToDataTableExtension.ToDataTable(filtered);
                System.Data.DataRow[] array = original.Select(text);
                dataGrid.DataSource = ((array.Length != 0) ? System.Data.DataTableExtensions.CopyToDataTable(array) : original.Clone());
                _columnsService.SetVisibilityWhenComposantsAreDataTable(dataGrid);
            }
            else
            {
                dataGrid.DataSource = filtered;
            }
        }
        else if (text.Length == 0 && searchString != "")
        {
            // Search only: the grid gets list items rather than DataTable rows, and the selection
            // is kept.
            dataGrid.DataSource = FilterListBySearch(searchString);
        }
        else
        {
            // Neither filter nor search: the full working list is shown again.
            dataGrid.DataSource = _composants;
            _columnConfigurationService.Get(TorviZa.Enums.GridTypeEnum.Ingredients);
        }
    }

    private ZENVETO.Models.SortableBindingList<TorviZa.Models.ComponentsListIngredientModel> FilterListBySearch(string searchString)
    {
        // Numeric text is not matched against names. For example, "12" returns the whole
        // _composants instance unfiltered, while "Sel" keeps names containing "sel" in any letter
        // case.
        if (!int.TryParse(searchString, out var _))
        {
            return new ZENVETO.Models.SortableBindingList<TorviZa.Models.ComponentsListIngredientModel>(_composants.Where((TorviZa.Models.ComponentsListIngredientModel c) => c.Nom.IndexOf(searchString, System.StringComparison.OrdinalIgnoreCase) >= 0).ToList());
        }

        return _composants;
    }

    public TorviZa.Models.SortListModel ApplySortOrder(Zuby.ADGV.AdvancedDataGridView dataGrid)
    {
        string text = _defaultSortList.ColumnName;
        System.ComponentModel.ListSortDirection direction = _defaultSortList.SortOrder;
        if (dataGrid.SortString.Length > 0)
        {
            // The sort string has the form "[Column] ASC" or "[Column] DESC". The text before the
            // first ']' with '[' removed is the column name, and any "DESC" gives descending. For
            // example, "[Prix] DESC" gives Prix, Descending.
            text = dataGrid.SortString.Split(']')[0].Replace("[", "");
            direction = dataGrid.SortString.Contains("DESC") ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending;
        }

        // The parsed name must match a grid column name for this lookup to find it.
        dataGrid.Sort(dataGrid.Columns[text], direction);
        return new TorviZa.Models.SortListModel
        {
            ColumnName = text,
            SortOrder = direction
        };
    }

    public string GetFormType()
    {
        return "FrmComposants";
    }

    public void SetSelectedItem(Zuby.ADGV.AdvancedDataGridView dataGrid, int rowIndex)
    {
        // The row is matched to its model through the hidden Id cell and its flag is toggled.
        // Refresh repaints the check box.
        TorviZa.Models.ComponentsListIngredientModel componentsListIngredientModel = _composants.FirstOrDefault((TorviZa.Models.ComponentsListIngredientModel f) => f.Id == System.Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value));
        if (componentsListIngredientModel != null)
        {
            componentsListIngredientModel.Selected = !componentsListIngredientModel.Selected;
            dataGrid.Refresh();
        }
    }

    public int GetSelectedItemsCount()
    {
        // Counts over the full list, so selected rows hidden by a search or filter are included.
        return _composants.Where((TorviZa.Models.ComponentsListIngredientModel c) => c.Selected).Count();
    }

    public void UpdateListWhenFiltered(Zuby.ADGV.AdvancedDataGridView dataGrid, int rowIndex = -1, bool selected = false)
    {
        // -1 means no row and leaves the list untouched. Otherwise the model whose Id matches the
        // row's Id cell gets the flag, which is how ticks on filtered copies reach _composants.
        if (rowIndex != -1)
        {
            _composants.FirstOrDefault((TorviZa.Models.ComponentsListIngredientModel f) => f.Id == System.Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value)).Selected = selected;
        }
    }

    public void UpdateListWhenFiltered(Zuby.ADGV.AdvancedDataGridView dataGrid, bool selected)
    {
        // Applies the flag to every row currently shown, giving select or clear all within the
        // current filter result.
        foreach (System.Windows.Forms.DataGridViewRow row in dataGrid.Rows)
        {
            _composants.FirstOrDefault((TorviZa.Models.ComponentsListIngredientModel f) => f.Id == System.Convert.ToInt32(row.Cells["Id"].Value)).Selected = selected;
        }
    }

    public void SetDataGridVisibilitySettings(Zuby.ADGV.AdvancedDataGridView dataGrid)
    {
        // Id stays hidden; it is used only to match rows to models.
        dataGrid.Columns["Id"].Visible = false;
        _columnsService.SetDefaultOrFavoriteDataGridIngredientsVisibility(dataGrid);
    }

    public void SetDefaultDataGridVisibility(Zuby.ADGV.AdvancedDataGridView dataGrid)
    {
        dataGrid.Columns["Id"].Visible = false;
        _columnsService.SetDefaultDataGridIngredientsVisibility(dataGrid);
    }

    public System.Collections.Generic.List<ZENVETO.Models.ColumnModel> GetAllColumns(Zuby.ADGV.AdvancedDataGridView dataGrid)
    {
        System.Collections.Generic.List<ZENVETO.Models.ColumnModel> list = new System.Collections.Generic.List<ZENVETO.Models.ColumnModel>();
        foreach (System.Windows.Forms.DataGridViewColumn column in dataGrid.Columns)
        {
            TorviZa.Enums.IngredientFieldsEnum result = TorviZa.Enums.IngredientFieldsEnum.Nom;
            // A name that fails to parse leaves the enum's zero value, so the check below drops
            // that column along with any field whose value is zero.
            System.Enum.TryParse<TorviZa.Enums.IngredientFieldsEnum>(column.Name, ignoreCase: true, out result);
            if (result != 0)
            {
                int num = (int)result;
                list.Add(new ZENVETO.Models.ColumnModel
                {
                    IsVisible = column.Visible,
                    DisplayName = TorviZa.Helpers.EnumHelper.GetEnumDescription(result),
                    Name = num,
                    Category = _columnConfigurationService.GetCategoryIngredientFromEnum(num)
                });
            }
        }

        return list;
    }

    public void UpdateVisibility(Zuby.ADGV.AdvancedDataGridView dataGrid, System.Collections.Generic.List<ZENVETO.Models.ColumnModel> columns)
    {
        foreach (System.Windows.Forms.DataGridViewColumn column in dataGrid.Columns)
        {
            TorviZa.Enums.IngredientFieldsEnum enumName = TorviZa.Enums.IngredientFieldsEnum.Nom;
            System.Enum.TryParse<TorviZa.Enums.IngredientFieldsEnum>(column.Name, ignoreCase: true, out enumName);
            // Columns named Nom are never shown or hidden here.
            if (enumName == TorviZa.Enums.IngredientFieldsEnum.Nom)
            {
                continue;
            }

            // Columns with no matching entry keep their current visibility.
            ColumnModel columnModel = columns.FirstOrDefault((ColumnModel c) => c.Name == (int)enumName);
            if (columnModel != null)
            {
                column.Visible = columnModel.IsVisible;
            }
        }
    }

    public void UpsertFavorite(System.Collections.Generic.List<ZENVETO.Models.ColumnModel> columns)
    {
        _columnConfigurationService.Upsert(TorviZa.Enums.GridTypeEnum.Ingredients, columns);
    }

    public string GetPanelWindowName()
    {
        return "Liste des composants - " + TorviZa.GlobalVar.StringCompany;
    }

    public ZENVETO.Interfaces.IMassEditDataService InstantiateService(string filterString)
    {
        // Only selected models are passed, together with the current filter string, as constructor
        // arguments for the mass edit service.
        System.Collections.Generic.List<TorviZa.Models.ComponentsListIngredientModel> selectedItems = _composants.Where((TorviZa.Models.ComponentsListIngredientModel c) => c.Selected).ToList();
        return (ZENVETO.Interfaces.IMassEditDataService)ActivatorUtilities.CreateInstance(SingleInstanceManagerWinForm.ServiceProvider, typeof(MassEditIngredientService), selectedItems, filterString);
    }

    public bool HasFavorites()
    {
        return _columnConfigurationService.HasFavorites(TorviZa.Enums.GridTypeEnum.Ingredients);
    }

    public void ClearSelection()
    {
        // Resets flags across the full list, not just the rows currently shown.
        foreach (TorviZa.Models.ComponentsListIngredientModel composant in _composants)
        {
            if (composant.Selected)
            {
                composant.Selected = false;
            }
        }
    }
}
