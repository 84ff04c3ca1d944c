/*
 * Lists components in a filterable, sortable grid with per-row edit, copy, hierarchy and delete
 * actions, a selection checkbox column and a mass-edit entry point. Data access, filtering,
 * sorting and selection tracking go through the components list service, while the form wires
 * grid, toolbar and keyboard events to it. Each child window it opens adds another UpdateData
 * subscription to the event service's PoppedFormClosed event and bumps a counter, so that closing
 * or disposing can remove every subscription with a loop. After any refresh, the search filter and
 * the stored sort are applied again so the view stays the same.
 */
using TorviZa.Models;
using ZENVETO.Models;
using ZENVETO.Interfaces;
using TorviZa.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using ZENVETO.Services;
using ZENVETO.Properties;
using Zuby.ADGV;
using ZENVETO.Translation;

namespace ZENVETO;

public partial class ComponentsList : Form
{
    private readonly IComponentsListService _componentsListService;
    private readonly IEventService _eventService;
    private readonly IFormsService _formService;
    private readonly IJnxService _jnxService;
    public event FrmPanel.ShowComponentDetailEvent ShowComponent;
    public event FrmPanel.AddComponentEvent AddComponent;
    public event FrmPanel.SearchEvent SearchDetail;
    public event FrmPanel.SortEvent SortColumn;
    /// <summary>
    /// Last column list from the service or the columns dialog; stays empty until one of them fills
    /// it, and is handed to the mass-edit form.
    /// </summary>
    private List<ColumnModel> _columnsList = new();
    public delegate void UpdateDataGridColumnsEvent(List<ColumnModel> columnsList);
    public delegate void UpsertFavoritesEvent(List<ColumnModel> columnsList);
    /// <summary>
    /// Number of times UpdateData may have been added to PoppedFormClosed; the unsubscribe loops
    /// run this many times. It starts at 1 and is raised by one for every new subscription.
    /// </summary>
    private int _numberOfPoppedForm = 1;
    /// <summary>
    /// Current sort column and order; replaced when the grid's sort changes and applied again after
    /// each refresh.
    /// </summary>
    private SortListModel _sortType;

    public ComponentsList(IComponentsListService componentsListService, IEventService eventService, IFormsService formService, IJnxService jnxService, SortListModel sortType, string searchString = "")
    {
        _componentsListService = componentsListService;
        _eventService = eventService;
        _formService = formService;
        _jnxService = jnxService;
        _sortType = sortType;
        // The designer controls must exist before the service sets up the toolbar buttons and the
        // grid.
        InitializeComponent();
        _componentsListService.InitToolStrip(BtnListeComposants, AddBtn);
        _componentsListService.InitDataGrid(dataGrid);
        UpdateSelectedItemsLabel();
        CheckIfMassEditOpened();
        // Action columns are added after the grid is set up, so they come after the service's
        // columns; DisableSortAndFilter below looks them up by name, so it must follow this call.
        CreateActionsColumns();
        AddHeaderCheckbox();
        // The column named by the sort model must already be in the grid, or the lookup by name
        // yields no column.
        dataGrid.Sort(dataGrid.Columns[sortType.ColumnName], sortType.SortOrder);
        if (!string.IsNullOrEmpty(searchString))
        {
            _componentsListService.ApplyFilter(dataGrid, searchBox.Text);
        }
        searchBox.Text = searchString;
        DisableSortAndFilter();
        FavoriteBtn.Image = Resources.grayscale_star;
        FavoriteBtn.Checked = false;
        // Subscribed last, once the grid is ready, so a data update from elsewhere can repopulate
        // it.
        _eventService.UpdateData += UpdateData;
    }
    
    /// <summary>
    /// If a mass-edit form is already open when this list is built, its closing must also refresh
    /// this list, so one more subscription is added and counted.
    /// </summary>
    private void CheckIfMassEditOpened()
    {
        if (_formService.CheckOpenedForms("FrmMassEdit"))
        {
            _eventService.PoppedFormClosed += UpdateData;
            _numberOfPoppedForm++;
        }
    }

    /// <summary>
    /// Places a checkbox over the header cell of column index 0, offset by 3 and 5 pixels, as a
    /// select-all control; it is a child of the grid, so it moves with it.
    /// </summary>
    private void AddHeaderCheckbox()
    {
        Point relativeHeaderPosition = dataGrid.GetCellDisplayRectangle(0, -1, true).Location;

        var checkChoiceBox = new CheckBox()
        {
            Location = new Point(relativeHeaderPosition.X + 3, relativeHeaderPosition.Y + 5),
            Padding = new Padding(3, 3, 0, 3),
            BackColor = SystemColors.ActiveCaption,
            Size = new Size(20, 23)
        };

        checkChoiceBox.Click += HeaderCheckBox_Clicked;
        dataGrid.Controls.Add(checkChoiceBox);
        // Sorting and filtering are turned off on the Selected column so a header click there does
        // not open the filter menu.
        dataGrid.DisableFilterAndSort(dataGrid.Columns["Selected"]);
    }

    /// <summary>
    /// Matches the four image columns built in CreateActionsColumns; click and double-click
    /// handling use it to keep those columns out of filtering and opening.
    /// </summary>
    private static bool IsActionColumnName(string name)
    {
        return name is "Edit" or "Copy" or "Hierarchy" or "Delete";
    }

    public void CreateActionsColumns()
    {
        // Each action column is 28 pixels wide, read-only and not sortable; the click handler
        // compares the clicked column index against these names.
        dataGrid.Columns.Add(new DataGridViewImageColumn
        {
            Image = Resources.edit_icon,
            ImageLayout = DataGridViewImageCellLayout.Normal,
            ToolTipText = "Modifier",
            Name = "Edit",
            HeaderText = "",
            Width = 28,
            ReadOnly = true,
            SortMode = DataGridViewColumnSortMode.NotSortable
        });

        dataGrid.Columns.Add(new DataGridViewImageColumn
        {
            Image = Resources.copier_transparent,
            ImageLayout = DataGridViewImageCellLayout.Zoom,
            ToolTipText = "Copier",
            Name = "Copy",
            HeaderText = "",
            Width = 28,
            ReadOnly = true,
            SortMode = DataGridViewColumnSortMode.NotSortable
        });

        dataGrid.Columns.Add(new DataGridViewImageColumn
        {
            Image = Resources.hierarchy,
            ImageLayout = DataGridViewImageCellLayout.Zoom,
            ToolTipText = "Hiérarchie",
            Name = "Hierarchy",
            HeaderText = "",
            Width = 28,
            ReadOnly = true,
            SortMode = DataGridViewColumnSortMode.NotSortable
        });

        dataGrid.Columns.Add(new DataGridViewImageColumn
        {
            Image = Resources.delete_icon,
            ImageLayout = DataGridViewImageCellLayout.Normal,
            ToolTipText = "Supprimer",
            Name = "Delete",
            HeaderText = "",
            Width = 28,
            ReadOnly = true,
            SortMode = DataGridViewColumnSortMode.NotSortable
        });
    }

    private void ComponentsList_Load(object? sender, EventArgs e)
    {
        Dock = DockStyle.Fill;
        searchBox.Focus();
        // The caret goes to the end of any search text passed to the constructor, so typing
        // continues it.
        searchBox.SelectionStart = searchBox.Text.Length;
    }
    
    /// <summary>
    /// The library's filter and sort menu is switched off separately from SortMode, because its
    /// header buttons would still show otherwise.
    /// </summary>
    public void DisableSortAndFilter()
    {
        dataGrid.DisableFilterAndSort(dataGrid.Columns["Edit"]);
        dataGrid.DisableFilterAndSort(dataGrid.Columns["Copy"]);
        dataGrid.DisableFilterAndSort(dataGrid.Columns["Hierarchy"]);
        dataGrid.DisableFilterAndSort(dataGrid.Columns["Delete"]);
    }

    private void AddBtn_Click(object sender, EventArgs e)
    {
        AddComponent.Invoke();
    }

    private void SearchBox_TextChanged(object sender, EventArgs e)
    {
        // The label is refreshed only when a filter string is active; the current sort is then
        // raised again to listeners.
        var searchField = (sender as ToolStripTextBox)?.Text;
        _componentsListService.ApplyFilter(dataGrid, searchField);
        if (dataGrid.FilterString.Length > 0)
        {
            selectedItemsLabel.Text = $"Éléments sélectionnés : {_componentsListService.GetSelectedItemsCount()}";
        }
        
        SortColumn?.Invoke(_sortType.ColumnName, _sortType.SortOrder);
    }

    private void BtnListeComposants_Click(object sender, EventArgs e)
    {
        SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmListeComposants>().Show();
    }

    /// <summary>
    /// Removes every counted PoppedFormClosed subscription and the UpdateData subscription before
    /// closing, so the event service no longer calls into this form.
    /// </summary>
    private void Leave_Click(object? sender, EventArgs e)
    {
        for (var i = 0; i < _numberOfPoppedForm; i++)
        {
            _eventService.PoppedFormClosed -= UpdateData;
        }

        _eventService.UpdateData -= UpdateData;
        Close();
    }

    public void UpdateData()
    {
        UpdateList();
    }

    /// <summary>
    /// Repopulates from the service, then restores the search filter and sort, and resets the
    /// selection, label and mass-edit button. Any exception only goes to the journal with its
    /// message and file name, and the grid keeps whatever state it reached.
    /// </summary>
    private void UpdateList()
    {
        try
        {
            _componentsListService.PopulateDataGrid(dataGrid);
            _componentsListService.ApplyFilter(dataGrid, searchBox.Text);
            dataGrid.Sort(dataGrid.Columns[_sortType.ColumnName], _sortType.SortOrder);
            _componentsListService.ClearSelection();
            selectedItemsLabel.Text = "Éléments sélectionnés : 0";
            MassEditBtn.Enabled = false;
        }
        catch (Exception ex)
        {
            _jnxService.WriteInJournal(ex.Message, "ComponentList.cs");
        }
    }

    private void dataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
    {
        dataGrid.Cursor = Cursors.Hand;
    }

    /// <summary>
    /// A header click (row -1) on a data column opens its filter menu. For data rows, the action
    /// columns are checked first, then a Ctrl-click opens the edit window, and otherwise a click
    /// toggles the row's selection.
    /// </summary>
    private void DataGrid_CellClick(object? sender, DataGridViewCellEventArgs e)
    {
        var columnIndex = e.ColumnIndex;
        var rowIndex = e.RowIndex;

        if (rowIndex == -1)
        {
            if (columnIndex >= 0 && !IsActionColumnName(dataGrid.Columns[columnIndex].Name) && dataGrid.Columns[columnIndex].Name != "Selected")
            {
                dataGrid.ShowMenuStrip(dataGrid.Columns[columnIndex]);
            }

            return;
        }

        if (rowIndex < 0 || rowIndex >= dataGrid.Rows.Count)
        {
            return;
        }

        // Every branch below needs the row's Id and Nom cells, so they are read before the column
        // is tested.
        var id = Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value);
        var name = dataGrid.Rows[rowIndex].Cells["Nom"].Value.ToString();

        if (columnIndex == dataGrid.Columns["Edit"].Index)
        {
            dataGrid.Rows[rowIndex].Cells["Edit"].Style.SelectionBackColor = Color.Sienna;
            // Opens an edit window only when none is open for this form type and id; if one is
            // open, that window gets the focus instead.
            if (!_formService.CheckOpenedFormsAndFocus(_componentsListService.GetFormType(), id))
            {
                var frm = _componentsListService.InitializeFormWindowToUpdate(id);
                frm.FormClosing += ChildForm_FormClosing;
                frm.FormBorderStyle = FormBorderStyle.Sizable;
                // Closing the edit window must refresh this list; the subscription is counted so
                // it can be removed later.
                _eventService.PoppedFormClosed += UpdateData;
                _eventService.WindowClosing += DisposeOnWindowClosing;
                _numberOfPoppedForm++;
                frm.Show();
            }
        }
        else if (columnIndex == dataGrid.Columns["Copy"].Index)
        {
            // Duplicate returns whether the copy succeeded; only then is the list rebuilt and the
            // search filter applied again.
            if (_componentsListService.Duplicate(id, name))
            {
                MessageBox.Show("Copie effectuée.");
                UpdateList();
                if (!string.IsNullOrEmpty(searchBox.Text))
                {
                    _componentsListService.ApplyFilter(dataGrid, searchBox.Text);
                }
            }
        }
        else if (columnIndex == dataGrid.Columns["Hierarchy"].Index)
        {
            var usedIn = _componentsListService.GetRecipesUsingIngredient(id);
            ActivatorUtilities.CreateInstance<HierarchyDialog>(SingleInstanceManagerWinForm.ServiceProvider, usedIn, name).Show();
        }
        else if (columnIndex == dataGrid.Columns["Delete"].Index)
        {
            dataGrid.Rows[rowIndex].Cells["Delete"].Style.SelectionBackColor = Color.Sienna;
            DeleteFromList(id, name);
            if (!string.IsNullOrEmpty(searchBox.Text))
            {
                _componentsListService.ApplyFilter(dataGrid, searchBox.Text);
            }
        }
        else if (Control.ModifierKeys == Keys.Control)
        {
            if (!_formService.CheckOpenedFormsAndFocus(_componentsListService.GetFormType(), id))
            {
                var frm = _componentsListService.InitializeFormWindowToUpdate(id);
                frm.FormBorderStyle = FormBorderStyle.Sizable;
                _eventService.PoppedFormClosed += UpdateData;
                _numberOfPoppedForm++;
                frm.Show();
            }
        }

        else if (columnIndex >= dataGrid.Columns["Selected"].Index && dataGrid.SelectedRows.Count == 1)
        {
            if (dataGrid.FilterString != "")
            {
                // With a filter active, the cell is flipped directly and the service is told which
                // row changed; without one, the service sets the selection itself.
                var isChecked = !Convert.ToBoolean(dataGrid.CurrentRow.Cells["Selected"].Value);
                dataGrid.CurrentRow.Cells["Selected"].Value = isChecked;
                _componentsListService.UpdateListWhenFiltered(dataGrid, rowIndex, isChecked);
            }
            else
            {
                _componentsListService.SetSelectedItem(dataGrid, rowIndex);
            }

            UpdateSelectedItemsLabel();
        }
    }

    /// <summary>
    /// When the item is used in recipes, the dialog is shown without waiting and nothing is
    /// deleted. Otherwise it asks for confirmation, and only OK deletes the item and refreshes the
    /// list.
    /// </summary>
    private void DeleteFromList(int id, string name)
    {
        var usedIn = _componentsListService.GetRecipesUsingIngredient(id);
        var dialog = ActivatorUtilities.CreateInstance<DeleteIngredientDialog>(SingleInstanceManagerWinForm.ServiceProvider, usedIn, name);
        if (usedIn.Count > 0)
        {
            dialog.Show();
            return;
        }

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            _componentsListService.Delete(id);
            UpdateList();
        }
    }


    /// <summary>
    /// A double-click opens an item only from a real data column: not the header index -1, not the
    /// Selected column and not an action column.
    /// </summary>
    private bool ColonneValidePourOuverture(int columnIndex)
    {
        if (columnIndex < 0)
        {
            return false;
        }

        var columnName = dataGrid.Columns[columnIndex].Name;
        if (columnName == "Selected")
        {
            return false;
        }

        if (IsActionColumnName(columnName))
        {
            return false;
        }

        return true;
    }

    private void dataGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        var columnIndex = e.ColumnIndex;
        var rowIndex = e.RowIndex;

        if (rowIndex <= -1)
        {
            return;
        }

        var id = Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value);
        // The search text is raised before the column check, so listeners get it on any row
        // double-click.
        SearchDetail.Invoke(searchBox.Text);
        if (ColonneValidePourOuverture(columnIndex) && !_formService.CheckOpenedFormsAndFocus(_componentsListService.GetFormType(), id))
        {
            // ShowComponent returns the form it opened; closing that form or the window then
            // removes this list's subscriptions.
            var frm = ShowComponent.Invoke(id);
            _eventService.PoppedFormClosed += UpdateData;
            _numberOfPoppedForm++;
            _eventService.WindowClosing += DisposeOnWindowClosing;
            frm.FormClosing += ChildForm_FormClosing;
        }
    }

    /// <summary>
    /// The key is always marked handled, but the shortcuts run only when there is a current row,
    /// since KeyPressEvents reads its index.
    /// </summary>
    private void Element_KeyDown(object? sender, KeyEventArgs e)
    {
        e.Handled = true;
        if (dataGrid.CurrentRow is not null)
        {
            KeyPressEvents(e);
        }
    }

    /// <summary>
    /// Reads the current row's Id and Nom before any key is checked, so these two cells must hold
    /// values. Zaltaria+Enter opens the editable window; Zaltaria+C copies; Zaltaria+N adds; Zaltaria+H shows where
    /// the item is used; Delete removes it.
    /// </summary>
    private void KeyPressEvents(KeyEventArgs e)
    {
        var rowIndex = dataGrid.CurrentRow.Index;
        var columnIndex = dataGrid.CurrentCell.ColumnIndex;
        var id = Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value);
        var name = dataGrid.Rows[rowIndex].Cells["Nom"].Value.ToString();
        var rowsCount = dataGrid.Rows.Count;
        var nextRowIndex = dataGrid.CurrentRow.Index + 1;

        // Plain Enter opens the item view only when the current column index is above 3 and the
        // service reports the delete form closed.
        if (e.KeyCode == Keys.Enter && e.Modifiers != Keys.Control && columnIndex > 3 && _formService.IsDeleteFormClosed())
        {
            if (Focused || dataGrid.Focused || searchBox.Focused)
            {
                if (!_formService.CheckOpenedFormsAndFocus(_componentsListService.GetFormType(), id))
                {
                    SearchDetail.Invoke(searchBox.Text);
                    var frm = ShowComponent.Invoke(id);
                    frm.FormClosing += ChildForm_FormClosing;
                    _eventService.WindowClosing += DisposeOnWindowClosing;
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Enter)
        {
            if (!_formService.CheckOpenedFormsAndFocus(_componentsListService.GetFormType(), id))
            {
                var frm = _componentsListService.InitializeFormWindowToUpdate(id);
                frm.FormBorderStyle = FormBorderStyle.Sizable;
                _eventService.PoppedFormClosed += UpdateData;
                _numberOfPoppedForm++;
                frm.Show();
            }

            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        // While the search box has focus, Down and Up move the current cell to the Nom column of
        // the next or previous row. With 5 rows and row 4 current, nextRowIndex is 5, which is not
        // below 5, so nothing moves.
        if (searchBox.Focused)
        {
            if (e.KeyCode == Keys.Down && nextRowIndex < rowsCount)
            {
                dataGrid.CurrentCell = dataGrid[dataGrid.CurrentRow.Cells["Nom"].ColumnIndex,
                    nextRowIndex];
                searchBox.SelectionStart = searchBox.Text.Length;
            }

            if (e.KeyCode == Keys.Up && rowIndex != 0)
            {
                dataGrid.CurrentCell = dataGrid[dataGrid.CurrentRow.Cells["Nom"].ColumnIndex,
                    rowIndex - 1];
            }
        }

        // The modifier and key are tested before Duplicate, so the short-circuit keeps other keys
        // from copying.
        if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C &&
            _componentsListService.Duplicate(id, name))
        {
            MessageBox.Show("Copie effectuée.");
            UpdateList();
        }

        if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
        {
            AddComponent.Invoke();
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        if (e.Modifiers == Keys.Control && e.KeyCode == Keys.H)
        {
            var usedIn = _componentsListService.GetRecipesUsingIngredient(id);
            ActivatorUtilities.CreateInstance<HierarchyDialog>(SingleInstanceManagerWinForm.ServiceProvider, usedIn, name).Show();
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        if (e.KeyCode == Keys.Delete)
        {
            // Deleting refreshes the grid, so the search filter is applied again afterwards.
            DeleteFromList(id, name);
            e.Handled = true;
            e.SuppressKeyPress = true;
            if (!string.IsNullOrEmpty(searchBox.Text))
            {
                _componentsListService.ApplyFilter(dataGrid, searchBox.Text);
            }
        }
    }

    private void ComponentsList_Enter(object? sender, EventArgs e)
    {
        searchBox.Focus();
    }

    /// <summary>
    /// Each action column's tooltip is set to its keyboard shortcut every time one of its cells is
    /// formatted.
    /// </summary>
    private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.ColumnIndex == dataGrid.Columns["Delete"].Index)
        {
            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Delete";
        }

        if (e.ColumnIndex == dataGrid.Columns["Copy"].Index)
        {
            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Zaltaria + C";
        }

        if (e.ColumnIndex == dataGrid.Columns["Hierarchy"].Index)
        {
            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Zaltaria + H";
        }

        if (e.ColumnIndex == dataGrid.Columns["Edit"].Index)
        {
            dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Zaltaria + Enter";
        }
    }

    private void HeaderCheckBox_Clicked(object? sender, EventArgs e)
    {
        var headerCheckBox = sender as CheckBox;

        // Any pending cell edit is committed first, so it cannot overwrite the values set below.
        dataGrid.EndEdit();
        foreach (DataGridViewRow row in dataGrid.Rows)
        {
            // Each row's Selected cell takes the header checkbox state; when a filter is active,
            // the service is then told about the change.
            var cell = (DataGridViewCheckBoxCell)row.Cells["Selected"];
            cell.Value = headerCheckBox.Checked;
        }

        if (dataGrid.FilterString != "")
        {
            _componentsListService.UpdateListWhenFiltered(dataGrid, headerCheckBox.Checked);
        }

        UpdateSelectedItemsLabel();
    }

    /// <summary>
    /// A filter change from the column menus applies the search text again, refreshes the count
    /// when a filter is set and raises the stored sort.
    /// </summary>
    private void dataGrid_FilterStringChanged(object? sender, AdvancedDataGridView.FilterEventArgs e)
    {
        _componentsListService.ApplyFilter(dataGrid, searchBox.Text);
        if (dataGrid.FilterString.Length > 0)
        {
            selectedItemsLabel.Text = $"Éléments sélectionnés : {_componentsListService.GetSelectedItemsCount()}";
        }
        
        SortColumn.Invoke(_sortType.ColumnName, _sortType.SortOrder);
    }

    private void dataGrid_SortStringChanged(object? sender, AdvancedDataGridView.SortEventArgs e)
    {
        // The service works out the new sort from the grid; it is stored so later refreshes
        // restore it.
        _sortType = _componentsListService.ApplySortOrder(dataGrid);
        SortColumn.Invoke(_sortType.ColumnName, _sortType.SortOrder);
    }

    /// <summary>
    /// The mass-edit button is enabled only while at least one item is selected.
    /// </summary>
    private void UpdateSelectedItemsLabel()
    {
        var count = _componentsListService.GetSelectedItemsCount();

        selectedItemsLabel.Text = $"Éléments sélectionnés : {count}";
        if (count > 0)
        {
            MassEditBtn.Enabled = true;
            return;
        }

        MassEditBtn.Enabled = false;
    }

    private void FieldsBtn_Click(object sender, EventArgs e)
    {
        // The dialog edits a fresh column list; its callbacks change the grid's column visibility
        // and store favourites through the service.
        _columnsList = _componentsListService.GetAllColumns(dataGrid);
        var columnsSelection = new EditColumnsDialog(_columnsList);
        columnsSelection.UpdateDataGridColumns += UpdateDataGrid;
        columnsSelection.UpsertFavorites += UpsertFavorites;
        columnsSelection.Show();
    }

    private void UpdateDataGrid(List<ColumnModel> columnsList)
    {
        _columnsList = columnsList;
        _componentsListService.UpdateVisibility(dataGrid, _columnsList);
    }

    private void UpsertFavorites(List<ColumnModel> columnsList)
    {
        _componentsListService.UpsertFavorite(columnsList);
    }

    /// <summary>
    /// FavoriteBtn.Checked tracks the mode: unchecked applies the saved visibility settings and the
    /// coloured star, checked restores the defaults and the grey star.
    /// </summary>
    private void FavoriteBtn_Click(object sender, EventArgs e)
    {
        if (!FavoriteBtn.Checked)
        {
            _componentsListService.SetDataGridVisibilitySettings(dataGrid);
            FavoriteBtn.Image = Resources.star;
            FavoriteBtn.Checked = true;
        }
        else
        {
            _componentsListService.SetDefaultDataGridVisibility(dataGrid);
            FavoriteBtn.Image = Resources.grayscale_star;
            FavoriteBtn.Checked = false;
        }
    }

    private void MassEditBtn_Click(object sender, EventArgs e)
    {
        // Only one mass-edit form may be open. Its data service is built from the current filter
        // string, and the selection is cleared before it opens.
        if (!_formService.CheckOpenedFormsAndFocus("FrmMassEdit"))
        {
            var dataService = _componentsListService.InstantiateService(dataGrid.FilterString);
            var massEdit = new FrmMassEdit(_eventService, dataService, _columnsList);
            _eventService.PoppedFormClosed += UpdateData;
            _numberOfPoppedForm++;
            _componentsListService.ClearSelection();
            massEdit.Show();
        }
    }

    /// <summary>
    /// On Shift release with several rows selected, every selected row gets the opposite of the
    /// first selected row's state. If that row is unchecked, all selected rows become checked.
    /// </summary>
    private void dataGrid_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.ShiftKey)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;

            if (dataGrid.SelectedRows.Count > 1)
            {
                var isChecked = !Convert.ToBoolean(dataGrid.SelectedRows[0].Cells["Selected"].Value);
                foreach (DataGridViewRow row in dataGrid.SelectedRows)
                {
                    row.Cells["Selected"].Value = isChecked;

                    if (dataGrid.FilterString != "")
                    {
                        _componentsListService.UpdateListWhenFiltered(dataGrid, row.Index, isChecked);
                    }
                }

                UpdateSelectedItemsLabel();
            }
        }
    }

    /// <summary>
    /// Up and Down fall through to the grid's own navigation; every other key is consumed and
    /// handled as a shortcut.
    /// </summary>
    private void dataGrid_KeyDown(object? sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            KeyPressEvents(e);
        }
    }

    /// <summary>
    /// Closing a child form removes the counted PoppedFormClosed subscriptions.
    /// </summary>
    private void ChildForm_FormClosing(object? sender, EventArgs e)
    {
        for (var i = 0; i < _numberOfPoppedForm; i++)
        {
            _eventService.PoppedFormClosed -= UpdateData;
        }
    }

    /// <summary>
    /// Removes WindowClosing and the counted PoppedFormClosed subscriptions, then UpdateData,
    /// before disposing the form.
    /// </summary>
    private void DisposeOnWindowClosing()
    {
        for (var i = 0; i < _numberOfPoppedForm; i++)
        {
            _eventService.PoppedFormClosed -= UpdateData;
            _eventService.WindowClosing -= DisposeOnWindowClosing;
        }

        _eventService.UpdateData -= UpdateData;
        Dispose();
    }

    private void ComponentsList_OnDispose(object? sender, EventArgs e)
    {
        for (var i = 0; i < _numberOfPoppedForm; i++)
        {
            _eventService.PoppedFormClosed -= UpdateData;
        }
    }

    /// <summary>
    /// Clears the column-menu filters; the filter-changed handler then applies the search text
    /// again.
    /// </summary>
    private void ClearFilterBtn_Click(object sender, EventArgs e)
    {
        dataGrid.CleanFilter();
    }
}
