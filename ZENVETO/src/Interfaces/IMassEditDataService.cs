using System.Windows.Forms;
using ZENVETO.Models;
using Zuby.ADGV;

namespace ZENVETO.Interfaces;

public interface IMassEditDataService
{
    /// <summary>
    /// Takes the same List&lt;ColumnModel&gt; shape that GetAllColumns returns.
    /// </summary>
    void PopulateAndInitializeDataGrid(AdvancedDataGridView dataGrid, List<ColumnModel> columns);
    /// <summary>
    /// Affecter une valeur à la combobox en fonction du composant de la ligne où on a cliqué
    /// </summary>
    /// <param name="currentCell">La datagrid où on a cliqué</param>
    /// <param name="comboBox">combobox composant des catégories</param>
    void SetComboBoxValue(AdvancedDataGridView currentCell, ComboBox comboBox);

    /// <summary>
    /// Mettre à jour la valeur de la ligne modifiée dans la base de données SQL.
    /// </summary>
    /// <param name="row">La ligne modifiée.</param>
    /// <param name="columnIndex">le numéro de la colonne modifiée (représenter par le saveStrategy).</param>
    /// <param name="newValue">La nouvelle valeur à mettre à jour</param>
    void UpdateItems(DataGridViewRow row, int columnIndex, string? newValue = null);

    /// <summary>
    /// Retourner les colonnes de la datagrid dans leurs état par défaut
    /// </summary>
    /// <param name="dataGrid">Modification en masse</param>
    void ResetDefaultDataGridVisibility(AdvancedDataGridView dataGrid);

    void SetFavoritesColumns(AdvancedDataGridView dataGrid);
    List<ColumnModel> GetAllColumns(AdvancedDataGridView dataGrid);
    /// <summary>
    /// GetAllColumns, UpdateVisibility and UpsertFavorites share List&lt;ColumnModel&gt;, so a list
    /// read from a grid can be applied back or stored as favourites.
    /// </summary>
    void UpdateVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns);
    void UpsertFavorites(List<ColumnModel> columns);

    void SaveAndUpdate();
    bool UndoModification(AdvancedDataGridView dataGrid);
    /// <summary>
    /// selectedComposant may be null.
    /// </summary>
    void UpdateComposantDataSourceComboxbox(AdvancedDataGridView dataGrid, string? selectedComposant);
    void SetComboBoxDataSource(AdvancedDataGridView currentCell, ComboBox comboBox);
    void OnCellClick(AdvancedDataGridView dataGrid, int columnIndex, int rowIndex);
    bool HasFavorites();
    /// <summary>
    /// Takes a column index, like the columnIndex given to UpdateItems.
    /// </summary>
    bool CheckIfValeursNutritionnelles(int columnIndex);
}
