/*
 * Declares how columns are set up on AdvancedDataGridView grids for fiches techniques and for
 * ingredients. Callers can create columns, with edit mode on by default, and set headers.
 * Visibility can come from defaults, from favorites, or from an explicit ColumnModel list.
 * Separate methods handle grids whose data is a DataTable.
 */
using ZENVETO.Models;
using Zuby.ADGV;

namespace ZENVETO.Interfaces;
public interface IDataGridColumnsService
{
    void CreateFichesTechniqueColumns(AdvancedDataGridView dataGrid, bool editMode = true);
    void SetVisibilityWhenFichesAreDataTable(AdvancedDataGridView dataGrid);
    void SetDefaultOrFavoriteDataGridFichesTechniqueVisibility(AdvancedDataGridView dataGrid);
    void SetDefaultDataGridFichesTechniqueVisibility(AdvancedDataGridView dataGrid);
    void SetDataGridFichesTechniqueVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns);
    void SetFicheTechniqueColumnsHeader(AdvancedDataGridView dataGrid);
    /// <summary>
    /// Unlike the other members, this takes a storage place id rather than a grid and returns a
    /// string.
    /// </summary>
    string GetDefaultTemperature(int lieuStockageId);

    void CreateIngredientsColumns(AdvancedDataGridView dataGrid, bool editMode = true);
    void SetDefaultOrFavoriteDataGridIngredientsVisibility(AdvancedDataGridView dataGrid);
    void SetDataGridIngredientsVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns);
    void SetDefaultDataGridIngredientsVisibility(AdvancedDataGridView dataGrid);
    void SetIngredientsColumnsHeader(AdvancedDataGridView dataGrid);
    void SetVisibilityWhenComposantsAreDataTable(AdvancedDataGridView dataGrid);
}
