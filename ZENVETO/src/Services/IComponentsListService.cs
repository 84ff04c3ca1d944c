/*
 * Describes the operations a component list screen performs around an AdvancedDataGridView:
 * setting up and filling the grid and toolbar, search, filter and sort, column visibility and
 * saved favorites, selection tracking, and opening forms to create, update, delete or duplicate an
 * entry by integer id.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zuby.ADGV;
using ZENVETO.Models;
using ZENVETO.Interfaces;
using TorviZa.Models;

namespace ZENVETO.Services
{

    public interface IComponentsListService
    {
        string GetPanelWindowName();

        void Delete(int id);

        void InitDataGrid(AdvancedDataGridView dataGrid);

        void PopulateDataGrid(AdvancedDataGridView dataGrid);

        void InitToolStrip(ToolStripButton btnListeComposants, ToolStripButton addBtn);

        /// <summary>
        /// Takes the id of the entry to edit, whereas InitializeFormWindow takes none; both return
        /// a Form.
        /// </summary>
        Form InitializeFormWindowToUpdate(int id);

        Form InitializeFormWindow();

        bool Duplicate(int id, string name);

        void ApplySearch(AdvancedDataGridView dataGrid, string searchString);

        void ApplyFilter(AdvancedDataGridView dataGrid, string searchString);

        SortListModel ApplySortOrder(AdvancedDataGridView dataGrid);

        void SizeParentWindow(Form form);

        void SetSelectedItem(AdvancedDataGridView dataGrid, int rowIndex);

        List<FicheTechnique> GetRecipesUsingIngredient(int id);

        int GetSelectedItemsCount();

        /// <summary>
        /// A call with only the grid binds here with rowIndex -1 and selected false, while a bool
        /// second argument binds to the next overload, since C# does not convert bool to int.
        /// </summary>
        void UpdateListWhenFiltered(AdvancedDataGridView dataGrid, int rowIndex = -1, bool selected = false);

        void UpdateListWhenFiltered(AdvancedDataGridView dataGrid, bool selected);

        void SetDataGridVisibilitySettings(AdvancedDataGridView dataGrid);
        
        void SetDefaultDataGridVisibility(AdvancedDataGridView dataGrid);

        /// <summary>
        /// GetAllColumns, UpsertFavorite and UpdateVisibility share the List&lt;ColumnModel&gt;
        /// type, so columns read from a grid can be saved as favorites or applied back to it.
        /// </summary>
        List<ColumnModel> GetAllColumns(AdvancedDataGridView dataGrid);

        void UpsertFavorite(List<ColumnModel> columns);

        void UpdateVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns);

        IMassEditDataService InstantiateService(string filterString);

        string GetFormType();

        bool HasFavorites();

        void ClearSelection();
    }
}
