/*
 * Shows column models as checkable lists, one per category, and edits their IsVisible flags in
 * place as the user clicks. The constructor groups the caller's list by category, and both
 * dictionary and list hold the same ColumnModel references, so every toggle is seen through
 * _columnsList too. On load, one CheckedListBox per category is built, with a header item at index
 * 0 and one item per column after it. Save and favorites pass the edited list back through the two
 * events, and "Nom" is kept checked.
 */
using TorviZa.Enums;
using TorviZa.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENVETO.Models;

namespace ZENVETO
{
    public partial class EditColumnsDialog : Form
    {
        public EditColumnsDialog(List<ColumnModel> columnsNames)
        {
            _columnsList = columnsNames;

            // Each key's list holds the same objects as _columnsList, so edits made through the
            // dictionary reach what the events later send.
            _columnsDictionary = columnsNames.GroupBy(x => x.Category)
                      .ToDictionary(f => f.Key, f => f.ToList());

            InitializeComponent();
        }

        #region Events

        public event ComponentsList.UpdateDataGridColumnsEvent UpdateDataGridColumns;

        public event ComponentsList.UpsertFavoritesEvent UpsertFavorites;

        #endregion

        #region Props

        readonly Dictionary<ColumnCategoriesEnum, List<ColumnModel>> _columnsDictionary;

        readonly List<ColumnModel> _columnsList = [];

        #endregion

        #region Events

        private void EditColumnsDialog_Load(object sender, EventArgs e)
        {
            // The table has a 3x2 grid, so up to six lists fill it; with fewer than six, the table
            // sizes to its content instead.
            if(_columnsDictionary.Count() <6)
            {
                columnFieldsTable.AutoSize = true;
            }
            // Keys are read as 1 to Count cast to the enum, so every value from 1 to Count must be
            // present as a category or the indexer throws.
            for (int count = 1; count <= _columnsDictionary.Count(); count++)
            {
                var value = _columnsDictionary[(ColumnCategoriesEnum)count];

                var checkedListBox = new CheckedListBox
                {
                    Name = ((ColumnCategoriesEnum)count).ToString(),
                    Dock = DockStyle.Fill,
                    AutoSize = true,
                    BorderStyle = BorderStyle.None,
                    CheckOnClick = true,
                    BackColor = System.Drawing.SystemColors.Control,
                    SelectionMode = SelectionMode.One
                };
                checkedListBox.SelectedValueChanged += CheckedList_SelectedValueChanged;
                checkedListBox.MouseDown += CheckedList_HeaderSelectedValueChanged;


                // Categories 1–3 go in row 0, columns 0–2; the rest go in row 1 from column 0,
                // e.g. count 5 lands at column 1, row 1.
                if (count < 4)
                {
                    columnFieldsTable.Controls.Add(checkedListBox, count - 1, 0);
                }
                else
                {
                    columnFieldsTable.Controls.Add(checkedListBox, count - 4, 1);
                }

                // Index 0 is the category header; handlers treat selecting it as check or uncheck
                // all.
                checkedListBox.Items.Add(EnumHelper.GetEnumDescription(((ColumnCategoriesEnum)count)));

                foreach (var tmpColumnModel in value)
                {
                    checkedListBox.Items.Add(tmpColumnModel.DisplayName, tmpColumnModel.IsVisible);
                }
            }
        }

        private void FavoriteBtn_Click(object sender, EventArgs e)
        {
            // Sends the whole list with its current IsVisible flags; label2 clicks also arrive
            // here.
            UpsertFavorites.Invoke(_columnsList);
            MessageBox.Show("Champs favoris enregistrés");
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The list is handed over before closing, so the receiver sees the edits made in this
            // dialog.
            UpdateDataGridColumns.Invoke(_columnsList);
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CheckedList_HeaderSelectedValueChanged(object? sender, EventArgs e)
        {
            var checkedListBox = (CheckedListBox)sender!;
            // The category is derived from the list's TabIndex plus one, mirroring the 1-based
            // keys used on load.
            var category = (ColumnCategoriesEnum)(checkedListBox.TabIndex + 1);

            // Only the header row (index 0) triggers the bulk update; its check state is copied to
            // every item and model except "Nom".
            if (checkedListBox.SelectedIndex == 0)
            {
                var checkValue = checkedListBox.GetItemChecked(checkedListBox.SelectedIndex);
                for (var i = 0; i < checkedListBox.Items.Count; i++)
                {
                    if (checkedListBox.Items[i].ToString() != "Nom")
                    {
                        checkedListBox.SetItemChecked(i, checkValue);
                    }
                }
                foreach (var item in _columnsDictionary[category])
                {
                    if (item.DisplayName != "Nom")
                    {
                        item.IsVisible = checkValue;
                    }
                }

            }
        }

        private void CheckedList_SelectedValueChanged(object? sender, EventArgs e)
        {
            var checkedListBox = (CheckedListBox)sender!;
            var category = (ColumnCategoriesEnum)(checkedListBox.TabIndex + 1);

            if (checkedListBox.SelectedIndex == 0)
            {
                var checkValue = checkedListBox.GetItemChecked(checkedListBox.SelectedIndex);
                for (var i = 0; i < checkedListBox.Items.Count; i++)
                {
                    if (checkedListBox.Items[i].ToString() != "Nom")
                    {
                        checkedListBox.SetItemChecked(i, checkValue);
                    }
                }
                foreach (var item in _columnsDictionary[category])
                {
                    if (item.DisplayName != "Nom")
                    {
                        item.IsVisible = checkValue;
                    }
                }

            }

            // For a column item, the model flag is flipped rather than read from the check box;
            // "Nom" is instead forced back to checked.
            if (checkedListBox.SelectedIndex > 0)
            {

                string? selectedItem = ((CheckedListBox)sender!).SelectedItem.ToString();
                if (selectedItem != "Nom")
                {
                    var item = _columnsDictionary[category].FirstOrDefault(f => f.DisplayName == selectedItem!);
                    item!.IsVisible = !item.IsVisible;
                }
                else
                {
                    checkedListBox.SetItemChecked(checkedListBox.SelectedIndex, true);
                }
            }


        }
        #endregion

    }
}
