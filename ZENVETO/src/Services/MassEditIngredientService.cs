/*
 * Backs a bulk-edit grid of ingredients: the grid binds to a sorted list of the items, while edits
 * are applied by Id to a second list of separately built items, and only that second list is
 * saved. Before each edit, except edits to the history date column, the edited item is pushed onto
 * a stack so the edit can be undone. Edits to price, quantity, discount, coefficient or input unit
 * recompute the gross and final prices. Toggling automatic calculation locks and shades the
 * coefficient and nutrient cells and adjusts the nutrient values. Saving persists the flagged
 * items, rebuilds them, and then raises events for each rebuilt Id and for the closed form.
 */
using ZENVETO.Interfaces;
using ZENVETO.Models;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Helpers;
using Zuby.ADGV;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorviZa.Enums;
using System.Drawing;
using TorviZa;

namespace ZENVETO.Services
{
    public class MassEditIngredientService : IMassEditDataService
    {
        /// <summary>
        /// Collaborators are injected once through the constructor and never reassigned, so every
        /// method below works against the same services.
        /// </summary>
        private readonly IDataGridColumnsService _dataGridService;
        private readonly IColumnConfigurationService _columnConfigurationService;
        private readonly IMassEditService _massEditService;
        private readonly IRebuildService _rebuildService;
        private readonly IEventService _eventService;
        private readonly IComposantService _composantsService;
        private readonly IAllergenService _allergenService;
        private readonly IValeurNutritionnelleService _valeurNutritionnelleService;
        private readonly IReadWriteData _readWriteData;

        /// <summary>
        /// Working set that edits and saves use; its items are built with `new` from the
        /// constructor input, so they are distinct objects from those in DataSource, and each
        /// lookup matches on Id.
        /// </summary>
        private List<ComponentsListIngredientModel> _composants = new();
        /// <summary>
        /// Undo stack of item snapshots, each pushed before an edit is applied, so a pop returns
        /// the item's state just before its most recent recorded edit.
        /// </summary>
        private Stack<ComponentsListIngredientModel> _changeHistory = new Stack<ComponentsListIngredientModel>();

        /// <summary>
        /// Grid binding source sorted by Nom; grid row x is read as DataSource item x when rows are
        /// initialised.
        /// </summary>
        public SortableBindingList<ComponentsListIngredientModel> DataSource;

        public string FilterString = "";

        /// <summary>
        /// Unit choices for rows whose Aliment is "OUI"; the first entry of each array becomes the
        /// default when Aliment switches, so "g" is the default for both directions.
        /// </summary>
        private readonly Dictionary<IngredientFieldsEnum, string[]> _ingredientsMeasurement =
            new()
            {
                { IngredientFieldsEnum.UniteMesureEntre, new string[] { "g", "ml", "Lt", "Kg" } },
                { IngredientFieldsEnum.UniteMesureSortie, new string[] { "g", "ml" } }
            };

        /// <summary>
        /// Unit choices for rows whose Aliment is "NON": only "Pc" in both directions, which is
        /// therefore also the forced default.
        /// </summary>
        private readonly Dictionary<IngredientFieldsEnum, string[]> _composantsMeasurement =
            new()
            {
                { IngredientFieldsEnum.UniteMesureEntre, new string[] { "Pc" } },
                { IngredientFieldsEnum.UniteMesureSortie, new string[] { "Pc" } }
            };

        /// <summary>
        /// Grid indexes of the nutrient columns, resolved in PopulateAndInitializeDataGrid; the
        /// list stays empty until that method runs.
        /// </summary>
        private List<int> _valeursNutritionnellesColumnsIndex = new List<int>();
        /// <summary>
        /// Column names looked up to fill the index list; a name with no matching grid column is
        /// dropped rather than stored as an index.
        /// </summary>
        private readonly List<string> _valeursNutritionnellesColumnsName = new List<string>()
        {
            "EnergieKj", "EnergieKCal", "MatieresGrasses","AcidesGrasSatures","Glucides","GlucideSucre","Proteines","Sel"
        };

        public MassEditIngredientService(
            List<ComponentsListIngredientModel> composants,
            string filterString,
            IDataGridColumnsService dataGridService,
            IColumnConfigurationService columnConfigurationService,
            IMassEditService massEditService,
            IRebuildService rebuildService,
            IEventService eventService,
            IComposantService composantsService,
            IAllergenService allergenService,
            IValeurNutritionnelleService valeurNutritionnelleService,
            IReadWriteData readWriteData
        )
        {
            // Ordering by Nom here fixes the row order that PopulateAndInitializeDataGrid depends
            // on when it walks rows by index.
            DataSource = new SortableBindingList<ComponentsListIngredientModel>(
                composants.OrderBy(f => f.Nom).ToList()
            );
            _composants = composants.Select(f => new ComponentsListIngredientModel(f)).ToList();
            _dataGridService = dataGridService;
            _columnConfigurationService = columnConfigurationService;
            _massEditService = massEditService;
            _rebuildService = rebuildService;
            _eventService = eventService;
            _composantsService = composantsService;
            _allergenService = allergenService;
            _valeurNutritionnelleService = valeurNutritionnelleService;
            _readWriteData = readWriteData;
            FilterString = filterString;
        }

        public void PopulateAndInitializeDataGrid(AdvancedDataGridView dataGrid, List<ColumnModel> columns)
        {
            // Auto-generation is turned off before columns are created and the source is bound, so
            // only the service-built columns appear.
            dataGrid.AutoGenerateColumns = false;
            _dataGridService.CreateIngredientsColumns(dataGrid, true);
            dataGrid.DataSource = DataSource;

            // Missing columns give a null index and are filtered out, so for example a grid
            // lacking "Sel" yields seven indexes instead of eight.
            _valeursNutritionnellesColumnsIndex = _valeursNutritionnellesColumnsName.Select(name => dataGrid.Columns[name]?.Index).Where(index => index.HasValue).Select(index => index.Value).ToList();

            // Bounded by DataSource.Count and indexed into dataGrid.Rows, so it assumes one grid
            // row per bound item in the same order.
            for (int x = 0; x < DataSource.Count; x++)
            {
                var row = dataGrid.Rows[x];
                // Convert.ToBoolean returns false for a null cell value, so a row with no
                // CalculAutomatique value keeps its cells editable.
                var isReadOnly = Convert.ToBoolean(row.Cells[IngredientFieldsEnum.CalculAutomatique.ToString()].Value);

                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.Coefficient.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.EnergieKj.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.EnergieKCal.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.MatieresGrasses.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.AcidesGrasSatures.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.Glucides.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.GlucideSucre.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.Proteines.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.Sel.ToString(), isReadOnly);
                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.EnergieKj.ToString(), isReadOnly);
            }

            // An empty column list means no saved layout was passed in, so the
            // default-or-favourite visibility applies; otherwise the given visibility is applied.
            if (columns.Count == 0)
            {
                _dataGridService.SetDefaultOrFavoriteDataGridIngredientsVisibility(dataGrid);
            }
            else
            {
                _dataGridService.SetDataGridIngredientsVisibility(dataGrid, columns);
            }

            // Commits any pending cell edit so the grid leaves initialisation out of edit mode.
            dataGrid.EndEdit();
        }

        /// <summary>
        /// Applies the lock and its visual cue together: a locked cell uses the inactive caption
        /// colour and an unlocked one is white, so the colour always matches the editability.
        /// </summary>
        private void ChangeRealOnlyStateRow(DataGridViewRow row, string column, bool value)
        {
            row.Cells[column].ReadOnly = value;
            row.Cells[column].Style.BackColor = value ? SystemColors.GradientInactiveCaption : Color.White;
        }

        public void UpdateComposantDataSourceComboxbox(AdvancedDataGridView dataGrid, string selectedComposant)
        {
            // Acts on the current cell, so it must be called while the Aliment cell that just
            // changed is still the current cell; any other column returns at once.
            var currentRow = dataGrid.CurrentCell.RowIndex;
            var columnIndex = dataGrid.CurrentCell.ColumnIndex;

            if (dataGrid.Rows[currentRow].Cells["Aliment"].ColumnIndex != columnIndex)
                return;

            var composant = _composants.FirstOrDefault(f =>
                f.Id == Convert.ToInt32(dataGrid.Rows[currentRow].Cells["Id"].Value)
            );

            // -1 stands for a column that the grid lacks, which skips that half of the update.
            var uniteMesureEntreIndex = dataGrid.Columns["UniteMesureEntre"]?.Index ?? -1;
            var uniteMesureSortieIndex = dataGrid.Columns["UniteMesureSortie"]?.Index ?? -1;

            if (uniteMesureEntreIndex > -1)
            {
                // A non-combo cell ends the whole method here, so the output unit below is not
                // updated either.
                if (dataGrid[uniteMesureEntreIndex, currentRow] is not DataGridViewComboBoxCell uniteMesureEntreCell)
                    return;

                // Only "OUI" and "NON" change anything; any other Aliment value leaves both unit
                // cells and the item untouched.
                if (selectedComposant == "OUI")
                {
                    uniteMesureEntreCell.DataSource =
                        _ingredientsMeasurement[IngredientFieldsEnum.UniteMesureEntre];
                    // The input unit is reset to the first allowed value and prices are recomputed
                    // because the unit feeds PriceHelper.CalculPrix; for example, switching to
                    // "NON" forces "Pc" and reprices at once.
                    composant.UniteMesureEntre = _ingredientsMeasurement[IngredientFieldsEnum.UniteMesureEntre][0];
                    CalculDesPrixEtQuantites(composant, dataGrid.Rows[currentRow]);
                }
                else if (selectedComposant == "NON")
                {
                    uniteMesureEntreCell.DataSource =
                        _composantsMeasurement[IngredientFieldsEnum.UniteMesureEntre];
                    composant.UniteMesureEntre = _composantsMeasurement[IngredientFieldsEnum.UniteMesureEntre][0];
                    CalculDesPrixEtQuantites(composant, dataGrid.Rows[currentRow]);
                }
            }

            if (uniteMesureSortieIndex > -1)
            {
                if (dataGrid[uniteMesureSortieIndex, currentRow] is not DataGridViewComboBoxCell uniteMesureSortieCell)
                    return;

                if (selectedComposant == "OUI")
                {
                    uniteMesureSortieCell.DataSource =
                        _ingredientsMeasurement[IngredientFieldsEnum.UniteMesureSortie];
                    // The output unit is reset to its first allowed value, but no price
                    // recomputation follows, because prices are derived from the input unit only.
                    composant.UniteMesureSortie =
                        _ingredientsMeasurement[IngredientFieldsEnum.UniteMesureSortie][0];
                }
                else if (selectedComposant == "NON")
                {
                    uniteMesureSortieCell.DataSource =
                        _composantsMeasurement[IngredientFieldsEnum.UniteMesureSortie];
                    composant.UniteMesureSortie =
                        _composantsMeasurement[IngredientFieldsEnum.UniteMesureSortie][0];
                }
            }
        }

        public void SetComboBoxDataSource(AdvancedDataGridView dataGrid, ComboBox comboBox)
        {
            // Fills the editing combo box with the unit list that fits the row's Aliment value and
            // the column being edited.
            var columnIndex = dataGrid.CurrentCell.ColumnIndex;
            var currentRowIndex = dataGrid.CurrentCell.RowIndex;

            var selectedComposant = dataGrid.Rows[currentRowIndex].Cells["Aliment"].Value.ToString();

            // These are nullable, so when a unit column is missing the comparison with columnIndex
            // is false and the default arm applies.
            var uniteMesureEntreIndex = dataGrid.Columns["UniteMesureEntre"]?.Index;
            var uniteMesureSortieIndex = dataGrid.Columns["UniteMesureSortie"]?.Index;

            // The default arm reassigns the combo box's existing DataSource, so non-unit columns
            // and other Aliment values keep their current items.
            comboBox.DataSource = selectedComposant switch
            {
                "OUI" when columnIndex == uniteMesureEntreIndex
                    => _ingredientsMeasurement[IngredientFieldsEnum.UniteMesureEntre],
                "NON" when columnIndex == uniteMesureEntreIndex
                    => _composantsMeasurement[IngredientFieldsEnum.UniteMesureEntre],
                "OUI" when columnIndex == uniteMesureSortieIndex
                    => _ingredientsMeasurement[IngredientFieldsEnum.UniteMesureSortie],
                "NON" when columnIndex == uniteMesureSortieIndex
                    => _composantsMeasurement[IngredientFieldsEnum.UniteMesureSortie],
                _ => comboBox.DataSource
            };
        }

        public void SetComboBoxValue(AdvancedDataGridView dataGrid, ComboBox comboBox)
        {
            // Writes the combo box's selection into the working item of the current row, stamps
            // the history date where needed, and casts SelectedItem to the model type of the
            // edited column.
            var currentColumIndex = dataGrid.CurrentCell.ColumnIndex;
            var currentRowIndex = dataGrid.CurrentRow.Index;
            // The item is found by the row's Id cell; each branch below dereferences it, so every
            // grid row's Id must exist in the working set.
            var ingredient = _composants.FirstOrDefault(f =>
                f.Id == Convert.ToInt32(dataGrid.Rows[currentRowIndex].Cells["Id"].Value)
            );

            // Edits to the history date column itself are not pushed onto the undo stack, so the
            // automatic date stamping never produces undo steps.
            if (
                currentColumIndex
                != dataGrid.Columns[IngredientFieldsEnum.DateUpdateFiche.ToString()].Index
            )
            {
                _changeHistory.Push(new ComponentsListIngredientModel(ingredient));
            }

            // Flagged before the column is known, so any combo commit marks the item for saving,
            // even on a column that no branch below handles.
            ingredient.IsChanged = true;

            // The branches are independent ifs, so each listed column must exist in the grid for
            // its index lookup to succeed.
            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.Famille.ToString()].Index
            )
            {
                var selectedFamille = (ComboBoxFamilleModel)comboBox.SelectedItem;
                ingredient.FamilleId = selectedFamille.Id;
                ingredient.Famille = selectedFamille.Nom;
                dataGrid.Rows[currentRowIndex].Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            } // Famille

            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.Marque.ToString()].Index
            )
            {
                var selectedMarque = (ComboBoxMarqueModel)comboBox.SelectedItem;
                ingredient.MarqueId = selectedMarque.Id;
                ingredient.Marque = selectedMarque.Nom;
                dataGrid.Rows[currentRowIndex].Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            } // Marque

            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.Fournisseur.ToString()].Index
            )
            {
                var selectedFournisseur = (ComboBoxFournisseurModel)comboBox.SelectedItem;
                ingredient.FournisseurId = selectedFournisseur.Id;
                ingredient.Fournisseur = selectedFournisseur.Nom;
                dataGrid.Rows[currentRowIndex].Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            } // Fournisseur

            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.Aliment.ToString()].Index
            )
            {
                // Aliment items are key/value pairs and only the Key is stored, which is the
                // "OUI"/"NON" value the unit logic tests.
                var selectedAliment = (KeyValuePair<string, string>)comboBox.SelectedItem;
                ingredient.Aliment = selectedAliment.Key;
                dataGrid.Rows[currentRowIndex].Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            } // Aliment

            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.UniteMesureEntre.ToString()].Index
            )
            {
                // The price recalculation that follows stamps both the history date and the price
                // date, so no separate date write is needed here.
                ingredient.UniteMesureEntre = comboBox.SelectedItem.ToString();
                DataGridViewRow currentRow = dataGrid.Rows[currentRowIndex];
                CalculDesPrixEtQuantites(ingredient, currentRow);
            } // UniteMesureEntre

            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.UniteMesureSortie.ToString()].Index
            )
            {
                ingredient.UniteMesureSortie = comboBox.SelectedItem.ToString();
                dataGrid.Rows[currentRowIndex].Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            } // UniteMesureSortie

            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.TypeCoefficient.ToString()].Index
            )
            {
                // The selection's Id and TypeTraitement text are copied, so the item keeps both
                // the key and its displayed label.
                var selectedTypeTraitement = (ComboBoxTypeTraitementModel)comboBox.SelectedItem;
                ingredient.TypeCoefficientId = selectedTypeTraitement.Id;
                ingredient.TypeCoefficient = selectedTypeTraitement.TypeTraitement;
                dataGrid.Rows[currentRowIndex].Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            } // TypeCoefficient

            if (
                currentColumIndex
                == dataGrid.Columns[IngredientFieldsEnum.Unique.ToString()].Index
            )
            {
                ingredient.Unique = comboBox.SelectedItem.ToString();
                dataGrid.Rows[currentRowIndex].Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            } // Unique
        }

        /// <summary>
        /// Applies a text-cell edit to the working item through reflection, so each column name
        /// must equal a property name on ComponentsListIngredientModel.
        /// </summary>
        public void UpdateItems(
            DataGridViewRow row,
            int columnIndex,
            string newValue = null
        )
        {
            var id = Convert.ToInt32(row.Cells["Id"].Value);
            var composantModel = _composants.FirstOrDefault(f => f.Id == id);

            // Same rule as in SetComboBoxValue: every edit except one to the history date column
            // pushes a snapshot before any change is made.
            if (columnIndex != row.Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].ColumnIndex)
            {
                _changeHistory.Push(new ComponentsListIngredientModel(composantModel));
            }

            var cell = row.Cells[columnIndex];
            var prop = row.Cells[columnIndex].OwningColumn.Name;
            // The property's type drives Convert.ChangeType below, which uses the current culture;
            // for example, newValue "3" becomes 3 for an int property.
            var propType = composantModel.GetType().GetProperty(prop).PropertyType;

            // A supplied newValue takes priority over the cell's value; with no newValue, a
            // non-null cell value is assigned as it is.
            if (cell.GetType() != typeof(ComboBox))
            {
                if (cell.Value != null)
                {
                    composantModel
                        .GetType()
                        .GetProperty(prop)
                        .SetValue(
                            composantModel,
                            newValue != null
                                ? Convert.ChangeType(newValue, propType)
                                : cell.Value
                        );

                    CheckIfPriceQuantityOrCompositionAndRecalculate(row, prop, newValue);
                }
                else
                {
                    // With no newValue and an empty cell, an empty string is assigned, so this
                    // path expects a string property.
                    composantModel
                        .GetType()
                        .GetProperty(prop)
                        .SetValue(
                            composantModel,
                            newValue != null ? Convert.ChangeType(newValue, propType) : ""
                        );

                    CheckIfPriceQuantityOrCompositionAndRecalculate(row, prop, newValue);
                }
            } // Null convert value protection field

            // Stamped on the item after any recalculation, so the item's history date always
            // reflects this edit.
            composantModel.DateUpdateFiche = DateTime.Now;
            composantModel.IsChanged = true;
        }

        /// <summary>
        /// Price-related columns trigger a full price recomputation, which also stamps the history
        /// date. Composition text is rewritten by the allergen check, and any other
        /// column except the history date only gets the stamp.
        /// </summary>
        public void CheckIfPriceQuantityOrCompositionAndRecalculate (DataGridViewRow row, string columnName, string newValue)
        {
            // Price-related columns recompute and return at once, since CalculDesPrixEtQuantites
            // already writes both date cells.
            if (columnName == IngredientFieldsEnum.QuantiteCalcul.ToString() ||
                columnName == IngredientFieldsEnum.Remise.ToString() ||
                columnName == IngredientFieldsEnum.PrixUnitaire.ToString() ||
                columnName == IngredientFieldsEnum.Coefficient.ToString())
            {
                var id = Convert.ToInt32(row.Cells["Id"].Value);
                var currentComposant = _composants.FirstOrDefault(f => f.Id == id);
                CalculDesPrixEtQuantites(currentComposant, row);
                return;
            }

            if (columnName == IngredientFieldsEnum.Composition.ToString())
            {
                // A null Composition cell is passed as an empty string, so the allergen check
                // always receives text.
                row.Cells[IngredientFieldsEnum.Composition.ToString()].Value = _allergenService.CheckAllergenes(row.Cells[IngredientFieldsEnum.Composition.ToString()].Value?.ToString() ?? string.Empty);
                row.Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value =
                    DateTime.Now;
            }
            // On met a jours la date modification pour que la grille mettent a jour l'état historique.
            else if (columnName != IngredientFieldsEnum.DateUpdateFiche.ToString())
            {
                row.Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Builds column settings from the grid, starting at index 1 so the first column is left
        /// out.
        /// </summary>
        public List<ColumnModel> GetAllColumns(AdvancedDataGridView dataGrid)
        {
            var columns = new List<ColumnModel>();
            for (int i = 1; i < dataGrid.Columns.Count; i++)
            {
                // Each name must parse as an IngredientFieldsEnum member, or Enum.Parse throws;
                // the enum's integer value is what gets stored as Name.
                var columnNameAsEnum = Convert.ToInt32((IngredientFieldsEnum)Enum.Parse(typeof(IngredientFieldsEnum), dataGrid.Columns[i].Name.ToString()));
                columns.Add(new ColumnModel
                {
                    IsVisible = dataGrid.Columns[i].Visible,
                    DisplayName = TorviZa.Helpers.EnumHelper.GetEnumDescription((IngredientFieldsEnum)Enum.Parse(typeof(IngredientFieldsEnum), dataGrid.Columns[i].Name.ToString())),
                    Name = columnNameAsEnum,
                    Category = _columnConfigurationService.GetCategoryIngredientFromEnum(columnNameAsEnum)
                });
            }
            return columns;
        }

        public void ResetDefaultDataGridVisibility(AdvancedDataGridView dataGrid)
        {
            _dataGridService.SetDefaultDataGridIngredientsVisibility(dataGrid);
        }

        public void SetFavoritesColumns(AdvancedDataGridView dataGrid)
        {
            _dataGridService.SetDefaultOrFavoriteDataGridIngredientsVisibility(dataGrid);
        }

        public void UpdateVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns)
        {
            // Also starts at index 1, matching GetAllColumns, and looks up each grid column's
            // settings by the enum's integer value.
            for (int i = 1; i < dataGrid.Columns.Count; i++)
            {
                var column = dataGrid.Columns[i];

                var model = columns.FirstOrDefault(c => c.Name == (int)(IngredientFieldsEnum)Enum.Parse(typeof(IngredientFieldsEnum), dataGrid.Columns[i].Name));

                // Assumes the list has an entry for every grid column after the first, since the
                // first match is dereferenced without a check.
                column.Visible = model.IsVisible;
            }
        }

        public void UpsertFavorites(List<ColumnModel> columns)
        {
            _columnConfigurationService.Upsert(GridTypeEnum.Ingredients, columns);
        }

        public void SaveAndUpdate()
        {
            if (GlobalVar.IsEnabledLogs)
            {
                // The start and end journal entries are written only when logging is enabled, and
                // each records the user's name and level plus the COMPUTERNAME environment
                // variable.
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")", Environment.GetEnvironmentVariable("COMPUTERNAME"), "DEBUT SAUVEGARDE MassEditIngredientService", "LOG MOD");
            }
            // Only items flagged IsChanged are persisted, unselected and rebuilt; untouched rows
            // cause no service calls.
            var composants = _composants.Where(c => c.IsChanged is true).ToList();
            _massEditService.UpdateIngredients(composants);
            _composantsService.UnselectFromListeComposants(composants);
            var ids = composants.Select(c => c.Id).ToList();
            // Rebuild runs after persistence so it works from the saved values; one rebuild event
            // is then raised per Id, and the form-closed event is raised last.
            _rebuildService.RebuildIngredients(ids, "NON");
            ids.ForEach(id => _eventService.OnRebuildIngredient(id));
            if (GlobalVar.IsEnabledLogs)
            {
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")", Environment.GetEnvironmentVariable("COMPUTERNAME"), "FIN SAUVEGARDE MassEditIngredientService", "LOG MOD");
            }
            _eventService.OnPoppedFormClosed();
        }

        /// <summary>
        /// Returns whether more undo steps remain after this call; an empty stack changes nothing
        /// and returns false.
        /// </summary>
        public bool UndoModification(AdvancedDataGridView dataGrid)
        {
            if (_changeHistory.Count > 0)
            {
                var lastChange = _changeHistory.Pop();
                var dataSourceItemToUpdate = DataSource.FirstOrDefault(f => f.Id == lastChange.Id);
                var dataSourceIndex = DataSource.IndexOf(dataSourceItemToUpdate);
                var composantItemToUpdate = _composants.FirstOrDefault(f => f.Id == lastChange.Id);
                var composantsIndex = _composants.IndexOf(composantItemToUpdate);
                // Both lists receive their own new instance built from the snapshot, so they do
                // not share one object.
                DataSource[dataSourceIndex] = new ComponentsListIngredientModel(lastChange);
                _composants[composantsIndex] = new ComponentsListIngredientModel(lastChange);
                // Reassigning the source refreshes the grid so the restored row is displayed.
                dataGrid.DataSource = DataSource;
            }
            return _changeHistory.Count != 0;
        }

        public void OnCellClick(AdvancedDataGridView dataGrid, int columnIndex, int rowIndex)
        {
            // Row -1 is the header, so header clicks do nothing; the CalculAutomatique column must
            // exist for the index lookup.
            if (columnIndex == dataGrid.Columns[IngredientFieldsEnum.CalculAutomatique.ToString()].Index && rowIndex != -1)
            {
                var row = dataGrid.Rows[rowIndex];
                // The flag is inverted and written back, and its new value drives the lock:
                // turning automatic calculation on locks the cells, turning it off unlocks them.
                var isReadOnly = !Convert.ToBoolean(
                    row.Cells[IngredientFieldsEnum.CalculAutomatique.ToString()]
                        .Value
                );
                // The coefficient is read before any cell changes and is passed to each nutrient
                // adjustment; the coefficient cell itself is only locked or unlocked, not changed.
                var coefficient = Convert.ToDecimal(row.Cells[IngredientFieldsEnum.Coefficient.ToString()].Value);
                row.Cells[IngredientFieldsEnum.CalculAutomatique.ToString()].Value = isReadOnly;

                ChangeRealOnlyStateRow(row, IngredientFieldsEnum.Coefficient.ToString(), isReadOnly);
                ChangeStateRow(row, IngredientFieldsEnum.EnergieKj.ToString(), isReadOnly, coefficient);
                ChangeStateRow(row, IngredientFieldsEnum.EnergieKCal.ToString(), isReadOnly, coefficient);
                ChangeStateRow(row, IngredientFieldsEnum.MatieresGrasses.ToString(), isReadOnly, coefficient);
                ChangeStateRow(row, IngredientFieldsEnum.AcidesGrasSatures.ToString(), isReadOnly, coefficient);
                ChangeStateRow(row, IngredientFieldsEnum.Glucides.ToString(), isReadOnly, coefficient);
                ChangeStateRow(row, IngredientFieldsEnum.GlucideSucre.ToString(), isReadOnly, coefficient);
                ChangeStateRow(row, IngredientFieldsEnum.Proteines.ToString(), isReadOnly, coefficient);
                ChangeStateRow(row, IngredientFieldsEnum.Sel.ToString(), isReadOnly, coefficient);

                // Commits the toggled checkbox and the rewritten nutrient values.
                dataGrid.EndEdit();
            }
        }

        /// <summary>
        /// Locks or unlocks a nutrient cell and replaces its value with the service's coefficient
        /// adjustment, using the lock state as the direction flag.
        /// </summary>
        private void ChangeStateRow(DataGridViewRow row, string column, bool value, decimal coefficient)
        {
            ChangeRealOnlyStateRow(row, column, value);
            // Dots are turned into commas before Convert.ToDecimal, which parses with the current
            // culture; under a comma-decimal culture, "12.50" becomes "12,50" and then 12.50.
            var amount = Convert.ToDecimal(row.Cells[column].Value.ToString().Replace(".", ","));
            // The result is written back as text with two decimals, for example 3.456 becomes
            // "3.46".
            row.Cells[column].Value = _valeurNutritionnelleService.GetAjustementParCoefficient(amount, coefficient, value).ToString("0.00");
        }

        public bool HasFavorites()
        {
            return _columnConfigurationService.HasFavorites(GridTypeEnum.Ingredients);
        }

        /// <summary>
        /// Derives gross and final prices from the item's unit, coefficient, unit price, quantity
        /// and discount percentage, then writes them to the item and to the row's cells.
        /// </summary>
        private void CalculDesPrixEtQuantites(ComponentsListIngredientModel composant, DataGridViewRow row)
        {
            decimal prixBrut = 0;
            decimal prixFinal = 0;
            decimal prixUnitaireApresPW = 0;
            decimal pratiqueWeb = 0;

            string uniteMesure = composant.UniteMesureEntre;
            decimal coefficient = composant.Coefficient;
            decimal prixUnitaire = composant.PrixUnitaire;
            decimal quantiteCalcul = composant.QuantiteCalcul;
            decimal remise = composant.Remise;

            // La quantitée est multipliée par le coefficient si il est superieur a 0
            if (coefficient > 0)
            {
                // For example, quantity 2 with coefficient 1.5 gives 3; a negative coefficient
                // matches neither branch, so the adjusted quantity stays 0.
                pratiqueWeb = quantiteCalcul * coefficient;
            }

            // La quantitée reste inchangée lorsque le coefficient est a 0
            if (coefficient == 0)
            {
                pratiqueWeb = quantiteCalcul;
            }

            // Le calcul de la pratique web doit être utilisée car il est supérieur à 0
            if (pratiqueWeb != 0 && remise != 0)
            {
                // The discount is a percentage: discount 10 on unit price 20 gives 0.9 × 20 = 18,
                // which is then priced with the adjusted quantity.
                var resteRemise = (100 - remise) / 100;
                var prixHTApres = prixUnitaire * resteRemise;
                prixUnitaireApresPW = PriceHelper.CalculPrix(uniteMesure, prixHTApres, pratiqueWeb);
            }

            // Le prix Brut se base sur le prix unitaire
            prixBrut = PriceHelper.CalculPrix(uniteMesure, prixUnitaire, pratiqueWeb);

            composant.DateUpdateFiche = DateTime.Now;
            composant.UpdatePrix = DateTime.Now;
            // La variable "prixUnitaireApresPW" est différente de 0 lorsque une remise a été calculée
            // Si elle ne l'est pas alors le prix brut est aussi le prix final
            prixFinal = prixUnitaireApresPW != 0 ? prixUnitaireApresPW : prixBrut;

            // These two lines write back the same unit price and quantity that were read at the
            // start.
            composant.PrixUnitaire = prixUnitaire;
            composant.QuantiteCalcul = quantiteCalcul;
            // The model's prices are rounded to two decimals by formatting and parsing under the
            // same culture, while the grid cells below get the unrounded values.
            composant.PrixBrut = Convert.ToDecimal(prixBrut.ToString("0.00"));
            composant.PrixFinal = Convert.ToDecimal(prixFinal.ToString("0.00"));

            row.Cells[IngredientFieldsEnum.PrixBrut.ToString()].Value = prixBrut;
            row.Cells[IngredientFieldsEnum.PrixFinal.ToString()].Value = prixFinal;
            row.Cells[IngredientFieldsEnum.UpdatePrix.ToString()].Value = DateTime.Now;
            row.Cells[IngredientFieldsEnum.DateUpdateFiche.ToString()].Value = DateTime.Now;
        }

        /// <summary>
        /// Tests membership in the index list built by PopulateAndInitializeDataGrid, so it returns
        /// false for every column until that method has run.
        /// </summary>
        public bool CheckIfValeursNutritionnelles(int columnIndex) { return _valeursNutritionnellesColumnsIndex.Contains(columnIndex);}
    }
}
