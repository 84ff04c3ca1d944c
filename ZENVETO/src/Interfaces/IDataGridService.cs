/*
 * Declares the creation of action, ingredient and recette column sets on an AdvancedDataGridView.
 */
using Zuby.ADGV;

namespace ZENVETO.Interfaces;

public interface IDataGridService
{
    void CreateActionsColumns(AdvancedDataGridView dataGrid);
    void CreateIngredientColumns(AdvancedDataGridView dataGrid);
    void CreateRecetteColumns(AdvancedDataGridView dataGrid);
}
