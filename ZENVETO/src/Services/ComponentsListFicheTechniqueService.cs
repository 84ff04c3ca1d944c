/*
 * Backs the recipe list window. It loads every recipe from the recipe service into an in-memory
 * sortable list, binds that list to the grid, and answers the window's search, column-filter,
 * sort, selection and column-visibility requests. PopulateDataGrid (run by InitDataGrid) must come
 * first, because most other methods read _fichesTechniques, which is null until then. Search
 * narrows the in-memory list directly. Grid filter strings are applied by turning a list into a
 * DataTable and running DataTable.Select on it, so the grid may end up bound to either a binding
 * list or a DataTable. Selection is kept as the Selected flag on each model in the shared list.
 */
using TorviZa;
using TorviZa.Enums;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;
using System.Data;
using ZENVETO.Frames;
using ZENVETO.Interfaces;
using ZENVETO.Models;
using ZENVETO.Extensions;
using Zuby.ADGV;

namespace ZENVETO.Services
{
    public class ComponentsListFicheTechniqueService : IComponentsListService
    {
        /// <summary>
        /// Full, unfiltered list; every search and filter view is built from it, and selection
        /// flags live on its items, so they survive rebinding until PopulateDataGrid replaces it.
        /// </summary>
        public SortableBindingList<ComponentsListFicheTechniqueModel> _fichesTechniques;
        /// <summary>
        /// Fallback used by ApplySortOrder when the grid carries no sort string.
        /// </summary>
        private readonly SortListModel _defaultSortList = new() { ColumnName = "Nom", SortOrder = ListSortDirection.Ascending };
        private readonly IFicheTechniqueService _ficheTechniqueService;
        private readonly IDataGridColumnsService _columnsService;
        private readonly IColumnConfigurationService _columnConfigurationService;
        private readonly IParametreGenerauxService _parametreGenerauxService;
        public ComponentsListFicheTechniqueService(IFicheTechniqueService ficheTechniqueService, IColumnConfigurationService columnConfigurationService, IDataGridColumnsService columnsService, IParametreGenerauxService parametreGenerauxService)
        {
            _ficheTechniqueService = ficheTechniqueService;
            _columnsService = columnsService;
            _columnConfigurationService = columnConfigurationService;
            _parametreGenerauxService = parametreGenerauxService;
        }

        public void Delete(int id)
        {
            _ficheTechniqueService.Delete(id);
        }

        public void SizeParentWindow(Form form)
        {
            form.Size = new Size(1200, 850);
        }

        /// <summary>
        /// Order matters: columns must exist before PopulateDataGrid binds data, and
        /// InitDataGridColumns looks columns up by name and reads their widths, so it runs last.
        /// </summary>
        public void InitDataGrid(AdvancedDataGridView dataGrid)
        {
            dataGrid.AutoGenerateColumns = false;
            dataGrid.Columns.Clear();
            var columns = dataGrid.Columns;

            var checkBoxColumn = new DataGridViewCheckBoxColumn
            {
                Name = "Selected",
                DataPropertyName = "Selected",
                HeaderText = "",
                Width = 18,
                Frozen = true,
                Resizable = DataGridViewTriState.False,
            };
            columns.Add(checkBoxColumn);
            _columnsService.CreateFichesTechniqueColumns(dataGrid);
            PopulateDataGrid(dataGrid);
            InitDataGridColumns(dataGrid);
        }

        public List<FicheTechnique> GetRecipesUsingIngredient(int id)
        {
            return _ficheTechniqueService.GetFicheTechniquesByRecetteId(id).ToList();
        }

        /// <summary>
        /// Hides the component-list button and relabels the add button for recipes.
        /// </summary>
        public void InitToolStrip(ToolStripButton btnListeComposants, ToolStripButton addBtn)
        {
            btnListeComposants.Visible = false;
            addBtn.Text = "Ajouter une recette";
            addBtn.ToolTipText = "Ajouter une recette";
        }
        /// <summary>
        /// ActivatorUtilities passes id as an extra constructor argument and resolves the form's
        /// other dependencies from the container.
        /// </summary>
        public Form InitializeFormWindowToUpdate(int id)
        {
            return ActivatorUtilities.CreateInstance<FrmFicheTechnique>(SingleInstanceManagerWinForm.ServiceProvider, id);
        }

        public Form InitializeFormWindow()
        {
            return SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFicheTechnique>();
        }

        /// <summary>
        /// The limit check only refuses when UserRecipes is strictly greater than MaxRecipes, so
        /// equal counts still allow a copy.
        /// </summary>
        public bool Duplicate(int id, string name)
        {
            if (GlobalVar.MaxRecipes < GlobalVar.UserRecipes)
            {
                MessageBox.Show("Nombre de recettes maximum atteint");
                return false;
            }
            var result = MessageBox.Show("Copier la fiche " + name + " ?", "Copier la fiche", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
                return false;
            var message = new FrmMessage("Copie en cours... ");
            // Refresh paints the progress form before the blocking duplicate call starts.
            message.Show();
            message.Refresh();

            //Compute
            var newId = _ficheTechniqueService.Duplicate(id);

            message.Close();

            // The copy counts as a success only when the service returns a positive id.
            return newId > 0;
        }

        /// <summary>
        /// Each fiche is wrapped in a list model sorted by Nom, then gets its derived prices:
        /// PrixCalcule = PrixIngredients × CoefficientPrixVente, and CoutTotal = PrixCalcule +
        /// PrixLogistique. For example, 10 × 2.5 gives 25, plus 3 of logistics gives 28. The shared
        /// list is rebuilt, so earlier Selected flags are dropped.
        /// </summary>
        public void PopulateDataGrid(AdvancedDataGridView dataGrid)
        {
            var fichesTemp = _ficheTechniqueService.GetAll().OrderBy(f => f.Nom).ToList().ConvertAll(f => new ComponentsListFicheTechniqueModel(f));
            foreach (var fiche in fichesTemp)
            {
                fiche.PrixCalcule = fiche.PrixIngredients * fiche.CoefficientPrixVente;
                fiche.CoutTotal = fiche.PrixCalcule + fiche.PrixLogistique;
            }
            _fichesTechniques = new SortableBindingList<ComponentsListFicheTechniqueModel>(fichesTemp);
            dataGrid.DataSource = _fichesTechniques;
        }

        private void InitDataGridColumns(AdvancedDataGridView dataGrid)
        {
            // Nom's width is set before the Remarque width calculation below reads it.
            dataGrid.Columns[RecetteFieldsEnum.Nom.ToString()].SortMode = DataGridViewColumnSortMode.Automatic;
            dataGrid.Columns[RecetteFieldsEnum.Nom.ToString()].Width = 280;
            dataGrid.Columns[RecetteFieldsEnum.Nom.ToString()].Frozen = true;
            // Remarque, the last column shown by default, takes the width that is left, and it
            // reads Nom's width, which is set above. A 1200-pixel grid whose six other columns
            // total 800 leaves 280 for it.
            dataGrid.Columns[RecetteFieldsEnum.Remarque.ToString()].Width = dataGrid.Width -
                (
                dataGrid.Columns["Nom"].Width +
                dataGrid.Columns["Groupe"].Width +
                dataGrid.Columns["NumeroArticle"].Width +
                dataGrid.Columns["DateCreation"].Width +
                dataGrid.Columns["SousRecette"].Width +
                dataGrid.Columns["Stockage"].Width) - 120;

            // Headers and default visibility are applied only after widths, on the fully built
            // column set.
            _columnsService.SetFicheTechniqueColumnsHeader(dataGrid);
            SetDefaultDataGridVisibility(dataGrid);
        }

        /// <summary>
        /// A search is applied only when no column filter is active. With an active filter, or an
        /// empty or whitespace search, the full list is rebound here, and ApplyFilter handles the
        /// combined case.
        /// </summary>
        public void ApplySearch(AdvancedDataGridView dataGrid, string searchString)
        {
            if (!string.IsNullOrWhiteSpace(searchString) && string.IsNullOrEmpty(dataGrid.FilterString))
            {
                dataGrid.DataSource = FilterListBySearch(searchString);
                return;
            }
            dataGrid.DataSource = _fichesTechniques;
        }

        /// <summary>
        /// A search that parses as an int is matched against NumeroArticle, and anything else
        /// against Nom. Both use case-insensitive substring matching, so "42" matches an article
        /// "A-420", while "12.5" is searched in names.
        /// </summary>
        private SortableBindingList<ComponentsListFicheTechniqueModel> FilterListBySearch(string searchString)
        {
            if (!int.TryParse(searchString, out int _))
            {
                return new SortableBindingList<ComponentsListFicheTechniqueModel>(_fichesTechniques.Where(c => c.Nom.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0).ToList());
            }
            return new SortableBindingList<ComponentsListFicheTechniqueModel>(_fichesTechniques.Where(c => c.NumeroArticle.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0).ToList());
        }

        /// <summary>
        /// Four cases: filter only, filter with search, search only, or neither. The filter string
        /// comes from the grid in DataTable expression syntax, which is why filtering goes through
        /// ToDataTable and Select.
        /// </summary>
        public void ApplyFilter(AdvancedDataGridView dataGrid, string searchString)
        {
            string filterString = dataGrid.FilterString;
            DataTable dt = null;
            if (filterString.Length > 0 && searchString == "")
            {
                // Selection flags are reset before the grid is bound to a DataTable view.
                ClearSelection();
                dt = _fichesTechniques.ToDataTable();
                var rows = dt.Select(filterString);

                // CopyToDataTable throws when given no rows, so an empty result binds an empty
                // clone that keeps the columns.
                dataGrid.DataSource = rows.Length > 0 ? rows.CopyToDataTable() : dt.Clone();
                _columnsService.SetVisibilityWhenFichesAreDataTable(dataGrid);

                return;
            }
            else if (filterString.Length > 0 && searchString != "")
            {
                ClearSelection();
                // Search narrows first; the column filter is then run on the search results.
                var filteredSearch = FilterListBySearch(searchString);
                // If the search alone matches nothing, the empty search result is bound.
                if (filteredSearch.Count > 0)
                {
                    dt = filteredSearch.ToDataTable();
                    var rows = dt.Select(filterString);
                    if (rows.Length > 0)
                    {
                        dataGrid.DataSource = rows.CopyToDataTable();
                    }
                    else
                    {
                        // When the filter matches nothing inside the search results, it is rerun
                        // on the whole list instead.
                        dt = _fichesTechniques.ToDataTable();
                        var rows2 = dt.Select(filterString);
                        dataGrid.DataSource = rows2.Length > 0 ? rows2.CopyToDataTable() : dt.Clone();
                    }
                    // DataTable-bound grids need their column visibility set again.
                    _columnsService.SetVisibilityWhenFichesAreDataTable(dataGrid);
                    return;
                }
                dataGrid.DataSource = filteredSearch;
            }
            else if (filterString.Length == 0 && searchString != "")
            {
                dataGrid.DataSource = FilterListBySearch(searchString);
                return;
            }
            else
            {
                dataGrid.DataSource = _fichesTechniques;
                _columnConfigurationService.Get(GridTypeEnum.Ingredients);
            }
        }

        /// <summary>
        /// The grid's sort string has the form "[Groupe] DESC": splitting on ']' and removing '['
        /// yields "Groupe", and DESC anywhere in it selects descending. With no sort string, the
        /// default Nom ascending is used.
        /// </summary>
        public SortListModel ApplySortOrder(AdvancedDataGridView dataGrid)
        {
            var columnName = _defaultSortList.ColumnName;
            var direction = _defaultSortList.SortOrder;

            if (dataGrid.SortString.Length > 0)
            {
                columnName = dataGrid.SortString.Split(']')[0].Replace("[", "");
                direction = dataGrid.SortString.Contains("DESC") ? ListSortDirection.Descending : ListSortDirection.Ascending;
            }

            dataGrid.Sort(dataGrid.Columns[columnName], direction);
            return new SortListModel { ColumnName = columnName, SortOrder = direction };
        }

        /// <summary>
        /// Finds the model by the row's Id cell and sets Selected to the opposite of the cell's
        /// current value, toggling it. Refresh repaints the checkbox. If no model matches, nothing
        /// changes.
        /// </summary>
        public void SetSelectedItem(AdvancedDataGridView dataGrid, int rowIndex)
        {
            var recipes = _fichesTechniques.FirstOrDefault(f => f.Id == Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value));
            if (recipes is not null)
            {
                recipes.Selected = !Convert.ToBoolean(dataGrid.Rows[rowIndex].Cells["Selected"].Value);
                dataGrid.Refresh();
            }
        }

        /// <summary>
        /// Counts over the full list, so rows hidden by the current search or filter are included.
        /// </summary>
        public int GetSelectedItemsCount()
        {
            return _fichesTechniques.Where(c => c.Selected).Count();
        }

        /// <summary>
        /// With the default rowIndex of -1 this does nothing. Otherwise it sets the flag on the
        /// model behind that row.
        /// </summary>
        public void UpdateListWhenFiltered(AdvancedDataGridView dataGrid, int rowIndex = -1, bool isSelected = false)
        {
            if (rowIndex != -1)
            {
                var recipe = _fichesTechniques.FirstOrDefault(f => f.Id == Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value));
                recipe.Selected = isSelected;
            }
        }

        /// <summary>
        /// Applies one selection state to the models behind every row the grid currently shows.
        /// </summary>
        public void UpdateListWhenFiltered(AdvancedDataGridView dataGrid, bool selected)
        {
            foreach (DataGridViewRow item in dataGrid.Rows)
            {
                var recipe = _fichesTechniques.FirstOrDefault(f => f.Id == Convert.ToInt32(item.Cells["Id"].Value));
                recipe.Selected = selected;
            }
        }

        public void SetDataGridVisibilitySettings(AdvancedDataGridView dataGrid)
        {
            // Id is hidden before default or favourite visibility is applied.
            dataGrid.Columns["Id"].Visible = false;
            _columnsService.SetDefaultOrFavoriteDataGridFichesTechniqueVisibility(dataGrid);
        }

        public void SetDefaultDataGridVisibility(AdvancedDataGridView dataGrid)
        {
            _columnsService.SetDefaultDataGridFichesTechniqueVisibility(dataGrid);
        }

        /// <summary>
        /// Only columns whose names parse to a nonzero RecetteFieldsEnum value are listed. A failed
        /// parse leaves the default 0, so those columns are skipped too. Name holds the enum's int
        /// value, which UpdateVisibility matches on.
        /// </summary>
        public List<ColumnModel> GetAllColumns(AdvancedDataGridView dataGrid)
        {
            var columns = new List<ColumnModel>();
            foreach (DataGridViewColumn column in dataGrid.Columns)
            {
                Enum.TryParse<RecetteFieldsEnum>(column.Name, true, out RecetteFieldsEnum column2Enum);
                if (column2Enum != 0)
                {
                    var intName = (int)column2Enum;
                    columns.Add(new ColumnModel
                    {
                        IsVisible = column.Visible,
                        DisplayName = EnumHelper.GetEnumDescription(column2Enum),
                        Name = intName,
                        Category = _columnConfigurationService.GetCategoryFicheTechniqueFromEnum(intName)
                    });
                }
            }
            return columns;
        }

        /// <summary>
        /// Grid columns with no matching entry in the list keep their current visibility.
        /// </summary>
        public void UpdateVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns)
        {
            foreach (DataGridViewColumn column in dataGrid.Columns)
            {
                Enum.TryParse<RecetteFieldsEnum>(column.Name, true, out var enumName);

                if (enumName != 0)
                {
                    var columnConfig = columns.FirstOrDefault(c => c.Name == (int)enumName);
                    if (columnConfig is not null)
                        column.Visible = columnConfig.IsVisible;
                }
            }
        }

        public string GetPanelWindowName()
        {
            return "Liste des recettes - " + GlobalVar.StringCompany;
        }

        /// <summary>
        /// Saved under the Recettes grid type, which HasFavorites also checks.
        /// </summary>
        public void UpsertFavorite(List<ColumnModel> columns)
        {
            _columnConfigurationService.Upsert(GridTypeEnum.Recettes, columns);
        }

        public string GetFormType()
        {
            return nameof(FrmFicheTechnique);
        }

        /// <summary>
        /// The filter string looks like "([Groupe] IN ('A'))", giving "Groupe" as filterName. All
        /// selected models are passed, including those outside the current view. The remaining
        /// constructor dependencies come from the container.
        /// </summary>
        public IMassEditDataService InstantiateService(string filterString)
        {
            var filterName = filterString.Split(']')[0].Replace("([", "");
            var selectedRecipes = _fichesTechniques.Where(c => c.Selected).ToList();
            return ActivatorUtilities.CreateInstance<MassEditFicheTechniqueService>(SingleInstanceManagerWinForm.ServiceProvider, selectedRecipes, filterName);
        }

        public bool HasFavorites()
        {
            return _columnConfigurationService.HasFavorites(GridTypeEnum.Recettes);
        }

        /// <summary>
        /// Works on the full list, so selections hidden by a filter are cleared as well.
        /// </summary>
        public void ClearSelection()
        {
            foreach (var fiche in _fichesTechniques)
            {
                if (fiche.Selected)
                {
                    fiche.Selected = false;
                }
            }
        }
    }
}
