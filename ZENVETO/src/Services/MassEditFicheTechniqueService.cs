using TorviZa;
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using System.Reflection;
using ZENVETO.Interfaces;
using ZENVETO.Models;
using Zuby.ADGV;

namespace ZENVETO.Services
{
    /// <summary>
    /// Backs a bulk-edit grid of fiches techniques. Edits land on private copies in
    /// _fichesTechnique, keyed by Id, and only rows flagged IsChanged are written back by
    /// SaveAndUpdate.
    /// </summary>
    public class MassEditFicheTechniqueService : IMassEditDataService
    {
        readonly IDataGridColumnsService _dataGridService;
        readonly IFicheTechniqueService _fichesTechniqueService;
        readonly IMassEditService _massEditService;
        readonly IColumnConfigurationService _columnConfigurationService;
        readonly IRebuildService _rebuildService;
        readonly IDetailFicheTechniqueIngredientsService _detailIngredientService;
        readonly IReadWriteData _readWriteData;
        readonly IEventService _eventService;

        /// <summary>
        /// Bound to the grid. Its items are the instances passed to the constructor, while
        /// _fichesTechnique holds separate copies, so grid edits and model edits are two sets of
        /// objects kept in step through the Id column.
        /// </summary>
        public SortableBindingList<ComponentsListFicheTechniqueModel> _dataSource;
        /// <summary>
        /// Working copies that are edited, recalculated and saved. Rows are looked up here by Id,
        /// so every Id in the grid must exist in this list or the lookups return null.
        /// </summary>
        private List<ComponentsListFicheTechniqueModel> _fichesTechnique = [];
        /// <summary>
        /// Undo stack of whole-fiche snapshots taken before each edit. A snapshot is pushed per
        /// edit, not per cell group, so one combo change that writes several fields is undone in a
        /// single pop.
        /// </summary>
        Stack<ComponentsListFicheTechniqueModel> _changeHistory = new();
        /// <summary>
        /// Name of a ComponentsListFicheTechniqueModel property used as the sort key when the grid
        /// is first filled. An empty string keeps the default order by Nom.
        /// </summary>
        public string _filterString = "";
        /// <summary>
        /// Filled from the column names below once the columns exist, so it stays empty until
        /// PopulateAndInitializeDataGrid has run.
        /// </summary>
        private List<int> _valeursNutritionnellesColumnsIndex = [];
        /// <summary>
        /// Columns reported by CheckIfValeursNutritionnelles. FibresAlimentaires is not in this
        /// list even though it is locked alongside these values.
        /// </summary>
        private List<string> _valeursNutritionnellesColumnsName =
            [
                RecetteFieldsEnum.TypeAliment.ToString(),
            RecetteFieldsEnum.EnergieKj.ToString(),
            RecetteFieldsEnum.EnergieKCal.ToString(),
            RecetteFieldsEnum.MatieresGrasses.ToString(),
            RecetteFieldsEnum.AcidesGrasSature.ToString(),
            RecetteFieldsEnum.Glucides.ToString(),
            RecetteFieldsEnum.Sucres.ToString(),
            RecetteFieldsEnum.Proteines.ToString(),
            RecetteFieldsEnum.Sel.ToString()
            ];

        public MassEditFicheTechniqueService(List<ComponentsListFicheTechniqueModel> fichesTechnique,
                                             string filterString,
                                             IDataGridColumnsService dataGridService,
                                             IColumnConfigurationService columnConfigurationService,
                                             IMassEditService massEditService,
                                             IRebuildService rebuildService,
                                             IEventService eventService,
                                             IDetailFicheTechniqueIngredientsService detailIngredientService,
                                             IReadWriteData readWriteData,
                                             IFicheTechniqueService fichesTechniqueService)
        {
            _dataGridService = dataGridService;
            _columnConfigurationService = columnConfigurationService;
            // Sorted by Nom so the grid opens alphabetically when no filter property is given.
            _dataSource = new SortableBindingList<ComponentsListFicheTechniqueModel>([.. fichesTechnique.OrderBy(f => f.Nom)]);
            // Copies each fiche so edits and undo never touch the caller's objects through this
            // list.
            _fichesTechnique = [.. fichesTechnique.Select(f => new ComponentsListFicheTechniqueModel(f))];
            _massEditService = massEditService;
            _rebuildService = rebuildService;
            _detailIngredientService = detailIngredientService;
            _readWriteData = readWriteData;
            _fichesTechniqueService = fichesTechniqueService;
            _filterString = filterString;
            _eventService = eventService;
        }

        /// <summary>
        /// Initializes the data grid with fiche technique data and configures columns and filtering.
        /// </summary>
        /// <remarks>This method sets up the data grid by generating columns for fiche technique data,
        /// applying any specified filter, and assigning the resulting data source to the grid. Read-only columns and
        /// visibility settings are adjusted based on user configuration. For each row, columns indicating read-only
        /// status use a shaded style and are not editable. If no columns are defined in the configuration, default
        /// visibility settings are applied; otherwise, the grid visibility is set according to the provided columns.
        /// If the automatic code generation column is visible, the EAN generation column is also made visible.</remarks>
        /// <param name="dataGrid">The data grid to populate and initialize with fiche technique information.</param>
        /// <param name="columns">A collection of column models that define the visibility and configuration of columns in the data grid.</param>
        public void PopulateAndInitializeDataGrid(AdvancedDataGridView dataGrid, List<ColumnModel> columns)
        {
            dataGrid.AutoGenerateColumns = false;

            _dataGridService.CreateFichesTechniqueColumns(dataGrid, true);

            foreach (var item in _dataSource)
            {
                // Derived from StockageId on each load, so the temperature shown always follows
                // the storage location rather than any stored value.
                item.TemperatureStockage = _dataGridService.GetDefaultTemperature(item.StockageId);
            }

            if (_filterString.Length > 0)
            {
                // GetProperty returns null for a name that is not a public property, which would
                // make GetValue throw in the sort below.
                PropertyInfo filtering = typeof(ComponentsListFicheTechniqueModel).GetProperty(_filterString);
                var filteredList = _dataSource.OrderBy(f => filtering.GetValue(f)).ToList();

                // A new list replaces the old one, so _dataSource must be reassigned before it is
                // bound to the grid just below.
                _dataSource = new(filteredList);
            }

            dataGrid.DataSource = _dataSource;
            // Names with no matching grid column are dropped, so only nutrition columns that
            // actually exist in the grid can be matched by index.
            _valeursNutritionnellesColumnsIndex = _valeursNutritionnellesColumnsName
                .Select(name => dataGrid.Columns[name]?.Index)
                .Where(index => index.HasValue) // Exclut les colonnes non trouvées (null)
                .Select(index => index.Value)   // Extrait l'Int32 de Int32?
                .ToList();


            // Configurer les colonnes en lecture seule
            for (int i = 0; i < _dataSource.Count; i++)
            {
                // Rows are indexed in the same order as _dataSource. This only holds while the
                // grid is unsorted and unfiltered at this point. A checked ImportValeursNutritionnelles
                // locks the nutrition cells because CalculVnFicheTechnique computes them from the
                // ingredients.
                if (Convert.ToBoolean(dataGrid.Rows[i].Cells[RecetteFieldsEnum.ImportValeursNutritionnelles.ToString()].Value) == true)
                {
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKj.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKj.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKCal.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKCal.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.MatieresGrasses.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.MatieresGrasses.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.AcidesGrasSature.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.AcidesGrasSature.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Glucides.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Glucides.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sucres.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sucres.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.FibresAlimentaires.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.FibresAlimentaires.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Proteines.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Proteines.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sel.ToString()].ReadOnly = true;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sel.ToString()].Style.BackColor = SystemColors.GradientInactiveCaption;
                }
                else
                {
                    // In this branch, EnergieKj gets no white background; the EnergieKCal
                    // background is set twice instead.
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKj.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKCal.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKCal.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.EnergieKCal.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.MatieresGrasses.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.MatieresGrasses.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.AcidesGrasSature.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.AcidesGrasSature.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Glucides.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Glucides.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sucres.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sucres.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.FibresAlimentaires.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.FibresAlimentaires.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Proteines.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Proteines.ToString()].Style.BackColor = Color.White;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sel.ToString()].ReadOnly = false;
                    dataGrid.Rows[i].Cells[RecetteFieldsEnum.Sel.ToString()].Style.BackColor = Color.White;
                }
            }

            // An empty saved configuration falls back to the favourite or default layout.
            if (columns.Count == 0) // AUCUNE COLONNE DANS LA CONFIG, GARDEMANGER PAR DEFAUT
            {
                _dataGridService.SetDefaultOrFavoriteDataGridFichesTechniqueVisibility(dataGrid);
            }
            else
            {
                _dataGridService.SetDataGridFichesTechniqueVisibility(dataGrid, columns);
            }

            // GenerateEan is only made visible, never hidden, here. Its visibility follows
            // Ean only when that column is shown.
            if (dataGrid.Columns[RecetteFieldsEnum.Ean.ToString()].Visible)
            {
                dataGrid.Columns["GenerateEan"].Visible = dataGrid.Columns[RecetteFieldsEnum.Ean.ToString()].Visible;
            }
        }

        /// <summary>
        /// Sets the selected value of a data grid cell or row based on the choice made in the combo box, and updates relevant properties and the row's cell values accordingly.
        /// </summary>
        /// <remarks>This method updates the underlying model and the DataGridView row with the selected combo box value, depending on the column that triggered the change. If the change is made to a column other than the modification date column, the change is also recorded in the change history. The method also sets the modification date to the current date and time whenever a value is updated. Only columns matching specific enum names are supported; other columns are ignored.</remarks>
        /// <param name="dataGrid">The AdvancedDataGridView instance containing the data to be updated. The current cell determines which column and row are affected.</param>
        /// <param name="comboBox">The ComboBox control whose selected value is used to update the data. The selected value type depends on the column being edited.</param>
        public void SetComboBoxValue(AdvancedDataGridView dataGrid, ComboBox comboBox)
        {
            // The grid's current cell decides which field is being set, so this must run while the
            // edited cell is still current.
            int currentColumn = dataGrid.CurrentCell.ColumnIndex;
            int currentRow = dataGrid.CurrentRow.Index;

            // Looks the row up by Id in the working copies. An Id missing from _fichesTechnique
            // gives null and makes the next line throw.
            ComponentsListFicheTechniqueModel fiche = _fichesTechnique.FirstOrDefault(f => f.Id == Convert.ToInt32(dataGrid.Rows[currentRow].Cells["Id"].Value));

            fiche.IsChanged = true;
            // Edits to DateRevision itself are not pushed, so the automatic date stamps below
            // never add their own undo steps.
            if (currentColumn != dataGrid.Columns[RecetteFieldsEnum.DateRevision.ToString()].Index)
            {
                // The snapshot is taken before any field changes, so popping it restores the
                // previous values.
                _changeHistory.Push(new ComponentsListFicheTechniqueModel(fiche));
            }

            // Each branch writes the model and stamps DateRevision in the grid. Columns not
            // matched by any branch still mark the fiche changed and push an undo snapshot.
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.Unite.ToString()].Index)
            {
                fiche.Unite = comboBox.SelectedItem.ToString();
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.Groupe.ToString()].Index)
            {
                var selectedGroupe = (ComboBoxGroupeModel)comboBox.SelectedItem;
                fiche.GroupeId = selectedGroupe.Id;
                fiche.Groupe = selectedGroupe.Libelle;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.SousRecette.ToString()].Index)
            {
                fiche.SousRecette = comboBox.SelectedItem.ToString();
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.Stockage.ToString()].Index)
            {
                var selectedStockage = (ComboBoxLieuxStockageWithTemperatureModel)comboBox.SelectedItem;
                (dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.TemperatureStockage.ToString()] as DataGridViewComboBoxCell).Value = selectedStockage.Temperature;
                fiche.StockageId = selectedStockage.Id;
                fiche.Stockage = selectedStockage.Nom;
                fiche.TemperatureStockage = selectedStockage.Temperature;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.TemperatureStockage.ToString()].Index)
            {
                var selectedTemperature = (ComboBoxLieuxStockageWithTemperatureModel)comboBox.SelectedItem;
                (dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.Stockage.ToString()] as DataGridViewComboBoxCell).Value = selectedTemperature.Nom;
                fiche.StockageId = selectedTemperature.Id;
                fiche.Stockage = selectedTemperature.Nom;
                fiche.TemperatureStockage = selectedTemperature.Temperature;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.Fusion.ToString()].Index)
            {
                fiche.Fusion = comboBox.SelectedValue.ToString();
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.Createur.ToString()].Index)
            {
                var selectedUser = (ComboBoxUserModel)comboBox.SelectedItem;
                fiche.CreateurId = selectedUser.Id;
                fiche.Createur = selectedUser.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.Approbateur.ToString()].Index)
            {
                var selectedUser = (ComboBoxUserModel)comboBox.SelectedItem;
                fiche.ApprobateurId = selectedUser.Id;
                fiche.Approbateur = selectedUser.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.Conteneur.ToString()].Index)
            {
                var selectedConteneur = (ComboBoxConteneurModel)comboBox.SelectedItem;
                fiche.ConteneurId = selectedConteneur.Id;
                fiche.Conteneur = selectedConteneur.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.FormatEtiquette.ToString()].Index)
            {
                var selectedFormatEtiquette = (ComboBoxEtiquetteModel)comboBox.SelectedItem;
                fiche.FormatEtiquetteId = selectedFormatEtiquette.Id;
                fiche.FormatEtiquette = selectedFormatEtiquette.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            // FormatEtiquette matches this condition as well as the one above, so both branches
            // run and FormatEtiquette ends up holding SelectedValue.ToString().
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.FormatEtiquette.ToString()].Index)
            {
                fiche.FormatEtiquette = comboBox.SelectedValue.ToString();
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.LogoUn.ToString()].Index)
            {
                var selectedLogo = (ComboBoxLogoModel)comboBox.SelectedItem;
                fiche.LogoUnId = selectedLogo.Id;
                fiche.LogoUn = selectedLogo.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.LogoDeux.ToString()].Index)
            {
                var selectedLogo = (ComboBoxLogoModel)comboBox.SelectedItem;
                fiche.LogoDeuxId = selectedLogo.Id;
                fiche.LogoDeux = selectedLogo.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.LogoTrois.ToString()].Index)
            {
                var selectedLogo = (ComboBoxLogoModel)comboBox.SelectedItem;
                fiche.LogoTroisId = selectedLogo.Id;
                fiche.LogoTrois = selectedLogo.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.LogoQuatre.ToString()].Index)
            {
                var selectedLogo = (ComboBoxLogoModel)comboBox.SelectedItem;
                fiche.LogoQuatreId = selectedLogo.Id;
                fiche.LogoQuatre = selectedLogo.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.LogoCinq.ToString()].Index)
            {
                var selectedLogo = (ComboBoxLogoModel)comboBox.SelectedItem;
                fiche.LogoCinqId = selectedLogo.Id;
                fiche.LogoCinq = selectedLogo.Nom;
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.TypeDateLimite.ToString()].Index)
            {
                fiche.TypeDateLimite = comboBox.SelectedItem.ToString();
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
            if (currentColumn == dataGrid.Columns[RecetteFieldsEnum.TypeAliment.ToString()].Index)
            {
                fiche.TypeAliment = comboBox.SelectedItem.ToString();
                dataGrid.Rows[currentRow].Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Updates the specified property or cell value for a row in the data grid and synchronizes the corresponding fiche technique model.
        /// </summary>
        /// <remarks>If <paramref name="newValue"/> is specified, it overrides the current cell value and is converted to the appropriate type. If the target cell is not a ComboBox, the corresponding property on the underlying fiche technique model is updated. The current date and time is also assigned to the DateRevision property. This method should be used to ensure that both the UI and the underlying data model remain consistent.</remarks>
        /// <param name="row">The data grid row containing the cell that needs to be updated.</param>
        /// <param name="columnIndex">The zero-based index of the column whose value will be updated.</param>
        /// <param name="newValue">An optional value to assign to the cell. If null, the current value in the row is used. The value is converted to the appropriate type for the column if specified.</param>
        public void UpdateItems(DataGridViewRow row, int columnIndex, string newValue = null)
        {
            // The grid row and the working copy are joined through the Id cell, whatever order the
            // grid is in.
            int id = Convert.ToInt32(row.Cells["Id"].Value);
            ComponentsListFicheTechniqueModel compo = _fichesTechnique.FirstOrDefault(f => f.Id == id);

            if (columnIndex != row.Cells[RecetteFieldsEnum.DateRevision.ToString()].ColumnIndex)
            {
                _changeHistory.Push(new ComponentsListFicheTechniqueModel(compo));
            }

            DataGridViewCell cell = row.Cells[columnIndex];
            string columnName = row.Cells[columnIndex].OwningColumn.Name;
            // The grid column name must match a model property name exactly. A column with no such
            // property gives null and throws here, so this runs even for GenerateEan.
            Type prop = typeof(ComponentsListFicheTechniqueModel).GetProperty(columnName).PropertyType;

            // The cell type is compared against the ComboBox control type, which never equals a
            // grid cell type, so in practice only GenerateEan is excluded here.
            if (row.Cells[columnIndex].GetType() != typeof(ComboBox) && columnName != "GenerateEan")
            {
                if (cell.Value != null)
                {
                    // An explicit newValue is converted to the property's type. Otherwise the raw
                    // cell value is assigned, and it must already match that type.
                    typeof(ComponentsListFicheTechniqueModel).GetProperty(columnName).SetValue(compo, newValue != null ? Convert.ChangeType(newValue, prop) : cell.Value);
                    CheckColumnAndRecalculate(row, columnIndex, columnName, newValue);
                }
                else
                {
                    // An empty cell writes "" to a string property and null to any other
                    // property type, which leaves a value type at its default.
                    typeof(ComponentsListFicheTechniqueModel).GetProperty(columnName).SetValue(compo, newValue != null ? Convert.ChangeType(newValue, prop) : (prop == typeof(string) ? "" : null));
                    CheckColumnAndRecalculate(row, columnIndex, columnName, newValue);
                }

                compo.IsChanged = true;
                // DateRevision is set on the model, while CheckColumnAndRecalculate stamps the
                // grid's DateRevision cell.
                compo.DateRevision = DateTime.Now;
            }
        }

        /// <summary>
        /// Performs a recalculation or update operation based on the specified column in the data grid row.
        /// </summary>
        /// <remarks>This method triggers calculations or updates for specific columns: if the column is 'CoefficientPrixVente', it recalculates related values; if the column is 'CoefficientTraitement', it recalculates the nutritional values and the final brut price; if the column is 'CoefficientReductionPoids', it recalculates weight values using the provided coefficient. Unless the column is the modification date column, it updates the modification date in the row. This method is typically used to ensure that dependent fields are consistent after a user edit.</remarks>
        /// <param name="row">The data grid row to be checked and potentially recalculated. Must not be null.</param>
        /// <param name="columnIndex">The zero-based index of the column being checked or recalculated.</param>
        /// <param name="columnName">The name of the column being checked. Determines which recalculation logic is applied.</param>
        /// <param name="newValue">The new value associated with the checked column, if applicable.</param>
        public void CheckColumnAndRecalculate(DataGridViewRow row, int columnIndex, string columnName, string newValue)
        {
            // The first check matches on column name, while the next two compare column indexes.
            // The first check uses the name, so it still works if the column is moved.
            if (columnName == RecetteFieldsEnum.CoefficientPrixVente.ToString())
            {
                int id = Convert.ToInt32(row.Cells["Id"].Value);
                ComponentsListFicheTechniqueModel compo = _fichesTechnique.FirstOrDefault(f => f.Id == id);

                CalculDesPrixEtQuantites(compo, row);
            }

            // Nutrition values are totals divided by CoefficientTraitement, so a change to it must refresh
            // them. CalculVnFicheTechnique writes only to the grid, and the price is then
            // recomputed on the model.
            if (columnIndex == row.Cells[RecetteFieldsEnum.CoefficientTraitement.ToString()].ColumnIndex)
            {
                CalculVnFicheTechnique(row);
                int id = Convert.ToInt32(row.Cells["Id"].Value);
                ComponentsListFicheTechniqueModel compo = _fichesTechnique.FirstOrDefault(f => f.Id == id);
                CalculPrixFinalBrut(compo, row);
            }

            if (columnIndex == row.Cells[RecetteFieldsEnum.CoefficientReductionPoids.ToString()].ColumnIndex)
            {
                // An empty or non-numeric CoefficientReductionPoids cell makes Convert.ToDecimal throw here.
                CalculPoidsArrondi(row, Convert.ToDecimal(row.Cells[RecetteFieldsEnum.CoefficientReductionPoids.ToString()].Value));
            }
            if (columnName != RecetteFieldsEnum.DateRevision.ToString())
            {
                row.Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Retrieves the column models of the specified data grid, excluding the first column and the EAN generation column.
        /// </summary>
        /// <param name="dataGrid">The data grid from which to retrieve the columns. Cannot be null.</param>
        /// <returns>A list of column models with their visibility, display name, field and category, in column order.</returns>
        public List<ColumnModel> GetAllColumns(AdvancedDataGridView dataGrid)
        {
            List<ColumnModel> columns = [];
            // Starts at 1 to skip the first grid column. Every other column except GenerateEan
            // must be named after a RecetteFieldsEnum member, or Enum.Parse throws.
            for (int i = 1; i < dataGrid.Columns.Count; i++)
            {
                if (dataGrid.Columns[i].Name != "GenerateEan")
                {
                    // The stored column key is the enum's numeric value, so reordering or
                    // renumbering RecetteFieldsEnum changes which saved settings apply to which
                    // column.
                    int columnNameAsEnum = Convert.ToInt32((RecetteFieldsEnum)Enum.Parse(typeof(RecetteFieldsEnum), dataGrid.Columns[i].Name.ToString()));
                    columns.Add(new ColumnModel()
                    {
                        IsVisible = dataGrid.Columns[i].Visible,
                        DisplayName = EnumHelper.GetEnumDescription((RecetteFieldsEnum)Enum.Parse(typeof(RecetteFieldsEnum), dataGrid.Columns[i].Name.ToString())),
                        Name = columnNameAsEnum,
                        Category = _columnConfigurationService.GetCategoryFicheTechniqueFromEnum(columnNameAsEnum)
                    });
                }
            }
            return columns;
        }

        /// <summary>
        /// Restores the default column visibility of the specified data grid.
        /// </summary>
        /// <param name="dataGrid">The DataGridView control whose column visibility will be reset to default. Cannot be null.</param>
        public void ResetDefaultDataGridVisibility(AdvancedDataGridView dataGrid)
        {
            _dataGridService.SetDefaultDataGridFichesTechniqueVisibility(dataGrid);
        }

        public void SetFavoritesColumns(AdvancedDataGridView dataGrid)
        {
            _dataGridService.SetDefaultOrFavoriteDataGridFichesTechniqueVisibility(dataGrid);
        }

        /// <summary>
        /// Updates the visibility of columns in the specified DataGridView based on the provided column configuration.
        /// </summary>
        /// <remarks>The first column and the EAN generation column are skipped; the EAN generation column is
        /// made visible when the automatic code generation column is visible. This method is useful for dynamically
        /// showing or hiding specific columns based on user preferences or context.</remarks>
        /// <param name="dataGrid">The DataGridView whose column visibility will be updated. Cannot be null.</param>
        /// <param name="columns">A list of ColumnModel objects specifying which columns should be visible or hidden.</param>
        public void UpdateVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns)
        {
            // Same skip rules as GetAllColumns. A column with no entry in columns leaves option
            // null and throws on IsVisible.
            for (int i = 1; i < dataGrid.Columns.Count; i++)
            {
                if (dataGrid.Columns[i].Name != "GenerateEan")
                {
                    DataGridViewColumn col = dataGrid.Columns[i];
                    var option = columns.FirstOrDefault(c => c.Name == (int)(RecetteFieldsEnum)Enum.Parse(typeof(RecetteFieldsEnum), dataGrid.Columns[i].Name.ToString()));
                    col.Visible = option.IsVisible;
                }
            }

            // GenerateEan is only turned on here, never off.
            if (dataGrid.Columns[RecetteFieldsEnum.Ean.ToString()] != null)
            {
                if (dataGrid.Columns[RecetteFieldsEnum.Ean.ToString()].Visible)
                {
                    if (dataGrid.Columns.Contains("GenerateEan"))
                    {
                        dataGrid.Columns["GenerateEan"].Visible = dataGrid.Columns[RecetteFieldsEnum.Ean.ToString()].Visible;
                    }
                }
            }
        }

        public void UpsertFavorites(List<ColumnModel> columns)
        {
            _columnConfigurationService.Upsert(GridTypeEnum.Recettes, columns);
        }

        /// <summary>
        /// Saves every changed working copy, then pushes the new prices and nutrition values into
        /// recipes that use each saved fiche as a sub-recipe.
        /// </summary>
        public void SaveAndUpdate()
        {
            if (GlobalVar.IsEnabledLogs)
            {
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")", Environment.GetEnvironmentVariable("COMPUTERNAME"), "DEBUT SAUVEGARDE MassEditFicheTechniqueService", "LOG MOD");
            }

            // Only fiches touched by an edit are saved. IsChanged is not reset here, so a later
            // save in the same session sends them again.
            List<ComponentsListFicheTechniqueModel> fichesTechniqueToUpdate = [.. _fichesTechnique.Where(c => c.IsChanged == true)];

            // ENREGISTREMENT DES FICHES TECHNIQUES
            _massEditService.UpdateRecipes(fichesTechniqueToUpdate);

            // Deselection dans la liste des FT
            _fichesTechniqueService.UnselectFromListeFicheTechnique(fichesTechniqueToUpdate);

            // Update des sous-recettes
            var sousRecettes = new List<UpdateSousRecetteCommand>();
            // Only fiches whose SousRecette is exactly "OUI" are propagated. Any other value,
            // including a different case, skips them.
            foreach (var fiche in fichesTechniqueToUpdate)
            {
                if (fiche.SousRecette == "OUI")
                {
                    var sousRecette = new UpdateSousRecetteCommand
                    {
                        FitId = fiche.Id,
                        FitNom = fiche.Nom,
                        FitIsBio = fiche.IsBio,
                        FitPrixFinalBrut = fiche.PrixFinalBrut,
                        FitVnEnergieKj = fiche.EnergieKj,
                        FitVnEnergieKcal = fiche.EnergieKCal,
                        FitVnMatieresGrasses = fiche.MatieresGrasses,
                        FitVnMgAcidesGrasSature = fiche.AcidesGrasSature,
                        FitVnGlucide = fiche.Glucides,
                        FitVnGlucideSucre = fiche.Sucres,
                        FitVnFibresAlimentaires = fiche.FibresAlimentaires,
                        FitVnProteines = fiche.Proteines,
                        FitVnSel = fiche.Sel,
                    };

                    sousRecettes.Add(sousRecette);
                }
            }
            // The order matters: details are updated first, then ingredients are rebuilt from
            // them, and only then are listeners notified by fiche Id.
            _detailIngredientService.UpdateSousRecetteInDetails(sousRecettes);

            _rebuildService.RebuildIngredients(sousRecettes.Select(f => f.FitId).ToList(), "OUI");
            sousRecettes.ForEach(c =>
            {
                _eventService.OnUpdateSousRecette(c.FitId);
            });

            if (GlobalVar.IsEnabledLogs)
            {
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level + ")", Environment.GetEnvironmentVariable("COMPUTERNAME"), "FIN SAUVEGARDE MassEditFicheTechniqueService", "LOG MOD");
            }
        }

        /// <summary>
        /// Restores the latest snapshot into both the grid list and the working copies. Returns
        /// true while more undo steps remain, so a caller can enable or disable its undo control.
        /// </summary>
        public bool UndoModification(AdvancedDataGridView dataGrid)
        {
            if (_changeHistory.Count > 0)
            {
                var lastChange = _changeHistory.Pop();
                // A snapshot whose Id is missing from either list gives index -1, and the indexed
                // assignment below then throws.
                var itemInDataSource = _dataSource.FirstOrDefault(f => f.Id == lastChange.Id);
                int indexDS = _dataSource.IndexOf(itemInDataSource);
                var itemInCONSO = _fichesTechnique.FirstOrDefault(f => f.Id == lastChange.Id);
                int indexCONSO = _fichesTechnique.IndexOf(itemInCONSO);

                // Each list gets its own copy, so the grid and the working list stay separate
                // objects after the undo.
                _dataSource[indexDS] = new ComponentsListFicheTechniqueModel(lastChange);
                _fichesTechnique[indexCONSO] = new ComponentsListFicheTechniqueModel(lastChange);
                // Reassigning the same list is what refreshes the grid here.
                dataGrid.DataSource = _dataSource;

                if (_changeHistory.Count == 0)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public void UpdateComposantDataSourceComboxbox(AdvancedDataGridView dataGrid, string selectedComposant)
        {
        }

        public void SetComboBoxDataSource(AdvancedDataGridView currentCell, ComboBox comboBox)
        {
        }

        /// <summary>
        /// Handles click events for actions within a DataGridView, toggling the air content flag for a row or generating its EAN-13 code.
        /// Occurs when a click is performed on Air Content Action Column or on the EAN generation column.
        /// </summary>
        /// <remarks>If the clicked cell is in the 'ImportValeursNutritionnelles' column, this method toggles its value and
        /// enables or disables related nutritional value cells for that row. This method should be called from the
        /// DataGridView's CellContentClick or CellClick event handler.</remarks>
        /// <param name="dataGrid">The DataGridView control where the action occurred. Must not be null.</param>
        /// <param name="columnIndex">The zero-based index of the column that was clicked.</param>
        /// <param name="rowIndex">The zero-based index of the row that was clicked.</param>
        public void OnCellClick(AdvancedDataGridView dataGrid, int columnIndex, int rowIndex)
        {
            // Toggles the flag and locks or unlocks the nutrition cells in one step, with the same
            // styling as on load.
            if (columnIndex == dataGrid.Columns[RecetteFieldsEnum.ImportValeursNutritionnelles.ToString()].Index)
            {
                var boolValue = !Convert.ToBoolean(dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.ImportValeursNutritionnelles.ToString()].Value);
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.ImportValeursNutritionnelles.ToString()].Value = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.EnergieKj.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.EnergieKj.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.EnergieKCal.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.EnergieKCal.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.MatieresGrasses.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.MatieresGrasses.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.AcidesGrasSature.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.AcidesGrasSature.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Glucides.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Glucides.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Sucres.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Sucres.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.FibresAlimentaires.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.FibresAlimentaires.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Proteines.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Proteines.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Sel.ToString()].ReadOnly = boolValue;
                dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Sel.ToString()].Style.BackColor = boolValue == true ? SystemColors.GradientInactiveCaption : Color.White;

                // Once locked, the values are recomputed from ingredients so the displayed values
                // match the locked state. Unlocking keeps the last values for manual editing.
                if (dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.EnergieKj.ToString()].ReadOnly)
                {
                    CalculVnFicheTechnique(dataGrid.Rows[rowIndex]);
                }

                // Commits the toggled checkbox value so it is not left in an open edit.
                dataGrid.EndEdit();
            }

            if (columnIndex == dataGrid.Columns["GenerateEan"].Index)
            {
                // A null NumeroArticle cell throws here.
                string chaine = dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.NumeroArticle.ToString()].Value.ToString();

                // The industry code and the PLU together must give 12 digits, with CreateEan13
                // expected to add the 13th as a check digit. The length is tested before the Trim
                // below, so surrounding spaces count toward 12.
                if (GlobalVar.CodeIndustry.Length + chaine.Length == 12)
                {
                    dataGrid.Rows[rowIndex].Cells[RecetteFieldsEnum.Ean.ToString()].Value = _readWriteData.CreateEan13(GlobalVar.CodeIndustry, chaine.Trim());
                }
                else
                {
                    MessageBox.Show("Problème dans le code Industry ou dans le PLU.");
                }
            }
        }

        /// <summary>
        /// Calculates the final brut price based on the specified fiche's ingredient prices and processing coefficients, and updates the corresponding row in the data grid with the new value.
        /// </summary>
        /// <remarks>If the fiche is null, its processing coefficient is zero, or the total ingredient quantity is zero, the method exits without performing any calculation. The final brut price is rounded to six decimal places.</remarks>
        /// <param name="fiche">The fiche containing ingredient price data and processing coefficients used to calculate the final brut price. Must have a non-null, non-zero CoefficientTraitement value.</param>
        /// <param name="row">The DataGridViewRow to update with the calculated final brut price. The 'PrixFinalBrut' cell in this row will be set to the new value.</param>
        private void CalculPrixFinalBrut(ComponentsListFicheTechniqueModel fiche, DataGridViewRow row)
        {
            // A zero coefficient would divide by zero, so the price is left unchanged.
            if (fiche == null || fiche.CoefficientTraitement == 0)
            {
                return;
            }

            // The quantity comes from the stored ingredient details, not from the grid.
            var totalQuantite = _detailIngredientService.GetByFicheTechniqueId(fiche.Id).Sum(i => i.DetftiQuantite);

            if (totalQuantite == 0)
            {
                return;
            }

            // PrixIngredients spread over the total quantity scaled by the coefficient. For
            // example, 30 / (10 × 1.5) = 2.000000.
            fiche.PrixFinalBrut = (fiche.PrixIngredients / (totalQuantite * fiche.CoefficientTraitement)).Round(6);

            row.Cells[RecetteFieldsEnum.PrixFinalBrut.ToString()].Value = fiche.PrixFinalBrut;
        }

        /// <summary>
        /// Calculates the nutritional values for a fiche technique based on its ingredients and updates the corresponding cells in the specified data grid row.
        /// </summary>
        /// <remarks>Water ingredients are ignored. If the 'CoefficientTraitement' cell in the data grid row is not empty and not zero, the totals are divided by it. All nutritional values are formatted to three decimal places before being updated in the grid.</remarks>
        /// <param name="dataGridRow">The DataGridViewRow representing the fiche technique whose nutritional values are to be calculated and updated. The row must contain the necessary cells and a valid 'Id' value.</param>
        private void CalculVnFicheTechnique(DataGridViewRow dataGridRow)
        {
            // Ingredient values are read from storage, so edits that are still unsaved do not
            // affect these totals.
            var ingredients = _detailIngredientService.GetByFicheTechniqueId(Convert.ToInt32(dataGridRow.Cells["Id"].Value)).ToList();
            decimal energieKj = 0;
            decimal energieKcal = 0;
            decimal matieresGrasses = 0;
            decimal acidesGrassesSatures = 0;
            decimal glucides = 0;
            decimal sucres = 0;
            decimal fibresAlimentaires = 0;
            decimal proteines = 0;
            decimal sel = 0;

            foreach (var item in ingredients)
            {
                // Ingredients named "EAU", compared without regard to case, add no nutrition.
                if (item.DetftiNom.ToUpper() != "EAU")
                {
                    // Each ingredient adds its values weighted by its percentage. For example, 25
                    // % of 400 kJ adds 100 kJ.
                    decimal ratio = item.DetftiPourCentageQuantite / 100;

                    // Dots are replaced with commas before Convert.ToDecimal, which uses the
                    // current culture. A comma-decimal culture is therefore assumed. A null value
                    // or a non-numeric string throws.
                    energieKj += Convert.ToDecimal(item.DetftiVnEnergieKj!.Replace(".", ",")) * ratio;
                    energieKcal += Convert.ToDecimal(item.DetftiVnEnergieKcal!.Replace(".", ",")) * ratio;
                    matieresGrasses += Convert.ToDecimal(item.DetftiVnMatieresGrasses!.Replace(".", ",")) * ratio;
                    acidesGrassesSatures += Convert.ToDecimal(item.DetftiVnMgAcidesGrasSature!.Replace(".", ",")) * ratio;
                    glucides += Convert.ToDecimal(item.DetftiVnGlucide!.Replace(".", ",")) * ratio;
                    sucres += Convert.ToDecimal(item.DetftiVnGlucideSucre!.Replace(".", ",")) * ratio;
                    fibresAlimentaires += Convert.ToDecimal(item.DetftiVnFibresAlimentaires!.Replace(".", ",")) * ratio;
                    proteines += Convert.ToDecimal(item.DetftiVnProteines!.Replace(".", ",")) * ratio;
                    sel += Convert.ToDecimal(item.DetftiVnSel!.Replace(".", ",")) * ratio;
                }
            }

            // An empty CoefficientTraitement cell throws in Convert.ToDecimal before the check below can skip
            // it.
            var ValeurUnite = Convert.ToDecimal(dataGridRow.Cells[RecetteFieldsEnum.CoefficientTraitement.ToString()].Value);

            // With CoefficientTraitement at zero, the totals are shown undivided. For example, 100 kJ with
            // CoefficientTraitement 4 gives 25.000.
            if (dataGridRow.Cells[RecetteFieldsEnum.CoefficientTraitement.ToString()].Value.ToString() != "" && ValeurUnite != 0)
            {
                energieKj /= ValeurUnite;
                energieKcal /= ValeurUnite;
                matieresGrasses /= ValeurUnite;
                acidesGrassesSatures /= ValeurUnite;
                glucides /= ValeurUnite;
                sucres /= ValeurUnite;
                fibresAlimentaires /= ValeurUnite;
                proteines /= ValeurUnite;
                sel /= ValeurUnite;
            }

            // Values are written as strings with three decimals, and only to the grid. The model
            // changes only if the grid edit is later carried back through UpdateItems.
            dataGridRow.Cells[RecetteFieldsEnum.EnergieKj.ToString()].Value = energieKj.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.EnergieKCal.ToString()].Value = energieKcal.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.MatieresGrasses.ToString()].Value = matieresGrasses.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.AcidesGrasSature.ToString()].Value = acidesGrassesSatures.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.Glucides.ToString()].Value = glucides.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.Sucres.ToString()].Value = sucres.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.FibresAlimentaires.ToString()].Value = fibresAlimentaires.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.Proteines.ToString()].Value = proteines.ToString("0.000");
            dataGridRow.Cells[RecetteFieldsEnum.Sel.ToString()].Value = sel.ToString("0.000");
        }

        /// <summary>
        /// Determines whether favorites exist for the current grid type.
        /// </summary>
        /// <returns>True if one or more favorites are available; otherwise, false.</returns>
        public bool HasFavorites()
        {
            // Checks only the fiche technique grid type.
            return _columnConfigurationService.HasFavorites(GridTypeEnum.Recettes);
        }

        /// <summary>
        /// Updates the price per unit and total cost values for the specified fiche technique and reflects these changes in the provided data grid row.
        /// </summary>
        /// <remarks>If the CoefficientTraitement of the fiche is zero, the price per unit equals the ingredient price, the total cost adds the logistics price and the modification date is updated. The updated quantities and totals are immediately written to the specified row in the data grid.</remarks>
        /// <param name="fiche">The fiche technique model containing the base price, coefficients, and logistics information used for calculations.</param>
        /// <param name="row">The data grid row to update with the recalculated price per unit and total cost values.</param>
        private void CalculDesPrixEtQuantites(ComponentsListFicheTechniqueModel fiche, DataGridViewRow row)
        {
            // The branch tests CoefficientTraitement, but the price multiplies by
            // CoefficientPrixVente. Example: 10 × 1.2 = 12, plus logistics 3 gives 15.
            if (fiche.CoefficientTraitement != 0)
            {
                fiche.PrixCalcule = fiche.PrixIngredients * fiche.CoefficientPrixVente;
                fiche.CoutTotal = fiche.PrixCalcule + fiche.PrixLogistique;

                row.Cells[RecetteFieldsEnum.PrixCalcule.ToString()].Value = fiche.PrixCalcule;
                row.Cells[RecetteFieldsEnum.CoutTotal.ToString()].Value = fiche.CoutTotal;
            }
            else
            {
                // Without a coefficient the price stays at the ingredient price. Only this branch
                // stamps the date, though CheckColumnAndRecalculate stamps it afterwards anyway.
                fiche.PrixCalcule = fiche.PrixIngredients;
                fiche.CoutTotal = fiche.PrixCalcule + fiche.PrixLogistique;
                row.Cells[RecetteFieldsEnum.PrixCalcule.ToString()].Value = fiche.PrixCalcule;
                row.Cells[RecetteFieldsEnum.CoutTotal.ToString()].Value = fiche.CoutTotal;
                row.Cells[RecetteFieldsEnum.DateRevision.ToString()].Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Calculates the rounded weight for a fiche technique row by dividing the total ingredient quantity by the specified coefficient and updates the row's 'PoidsArrondiInferieur' cell.
        /// </summary>
        /// <remarks>If the coefficient is zero, the ingredient quantity is used as the rounded weight without division. The method assumes the row contains the necessary cell for storing the result.</remarks>
        /// <param name="row">The DataGridViewRow representing the fiche technique whose rounded weight is to be calculated. Must contain an 'Id' cell and a 'PoidsArrondiInferieur' cell.</param>
        /// <param name="coefficientReduction">The coefficient used to divide the ingredient quantity when calculating the rounded weight. If zero, no division is performed.</param>
        private void CalculPoidsArrondi(DataGridViewRow row, decimal coefficientReduction)
        {
            var ingredients = _detailIngredientService.GetByFicheTechniqueId(Convert.ToInt32(row.Cells["Id"].Value)).ToList();
            // The total weight of the stored ingredients.
            var sumQuantiteIngredients = ingredients.Sum(f => f.DetftiQuantite);

            if (coefficientReduction != 0)
            {
                // For example, 1200 of ingredients with a coefficient of 4 gives 300. A zero
                // coefficient keeps the raw total and avoids dividing by zero. The column is bound
                // to an int, and Mono's grid does not convert what it writes back as .NET's does,
                // so the value is converted here as .NET would (Convert.ToInt32).
                row.Cells[RecetteFieldsEnum.PoidsArrondiInferieur.ToString()].Value = Convert.ToInt32(sumQuantiteIngredients / coefficientReduction);
            }
            else
            {
                row.Cells[RecetteFieldsEnum.PoidsArrondiInferieur.ToString()].Value = Convert.ToInt32(sumQuantiteIngredients);
            }
        }

        /// <summary>
        /// Checks whether the specified column index is configured to display valeurs nutritionnelles columns.
        /// </summary>
        /// <param name="columnIndex">The zero-based index of the column to check.</param>
        /// <returns>true if the specified column index corresponds to a valeurs nutritionnelles columns; otherwise, false.</returns>
        public bool CheckIfValeursNutritionnelles(int columnIndex)
        {
            // Always false until PopulateAndInitializeDataGrid has filled the index list.
            return _valeursNutritionnellesColumnsIndex.Contains(columnIndex);
        }
    }
}
