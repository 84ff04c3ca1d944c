using ZENVETO.Interfaces;
using ZENVETO.Models;

namespace ZENVETO;
public partial class FrmMassEdit : Form
{
    #region Fields
    /// <summary>
    /// Columns to display in the grid
    /// </summary>
    List<ColumnModel> _columnsList = new();
    /// <summary>
    /// Service de modification de masse
    /// </summary>
    private readonly IMassEditDataService _massEditService;
    /// <summary>
    /// Service de gestion des événements entre formulaires
    /// </summary>
    private readonly IEventService _eventService;
    /// <summary>
    /// Contient le contenu de la cellule copiée
    /// </summary>
    private string elementToCopy = "";
    #endregion
    #region Methods
    public FrmMassEdit(IEventService eventService, IMassEditDataService massEditService, List<ColumnModel> columns)
    {
        _massEditService = massEditService;
        _eventService = eventService;
        _columnsList = columns;
        InitializeComponent();

        //Etat du bouton des champs favoris selon les favoris enregistrés et les colonnes reçues
        if (!_massEditService.HasFavorites() || columns.Count > 0)
        {
            FavoriteFieldsBtn.Image = Properties.Resources.grayscale_star;
            FavoriteFieldsBtn.Checked = false;
        }
        else
            FavoriteFieldsBtn.Checked = true;

        //Bouton Undo (retourn en arrière) désactivé à l'ouverture du formulaire
        UndoBtn.Enabled = false;
    }

    /// <summary>
    /// Lors du chargement du formulaire, cela appelle la méthode PopulateAndInitializeDataGrid du service IMassEditDataService
    /// afin de générer la grille permettant d'éditer plusieurs articles à la fois
    /// </summary>
    private void MassEdit_Load(object sender, EventArgs e)
    {
        _massEditService.PopulateAndInitializeDataGrid(dataGrid, _columnsList);
    }

    /// <summary>
    /// Déclanche l'event OnPoppedFormClosed indiquant au PoppedMenuForm de fermer
    /// Ferme le formulaire
    /// </summary>
    private void LeaveButton_Click(object sender, EventArgs e)
    {
        // The event is raised before Close so the listener is told before this form goes away.
        _eventService.OnPoppedFormClosed();
        Close();
    }

    /// <summary>
    /// Méthode lorsqu'on essaie d'accéder la cellule en mode modification.
    /// Pour chaque dataGrid de type ComboBox on s'abonne à 2 events.
    /// En cas de clique sur le bouton déroulant de la ComboBox (DropDown) 
    /// il appelle la méthode SetComboBoxDataSource du service IMassEditDataService.
    /// Lorsque la valeur de la ComboBox est validée (SelectionChangeCommitted) 
    /// il appelle les méthodes UpdateComposantDataSourceComboxbox et SetComboBoxValue du service IMassEditDataService.
    /// </summary>
    private void dataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        if (e.Control is ComboBox c)
        {
            // The grid reuses the same editing control between edits, so removing the handler
            // before adding it keeps one subscription and the commit logic runs once per
            // selection.
            c.SelectionChangeCommitted -= ComboBox_SelectedIndexChanged;
            c.SelectionChangeCommitted += ComboBox_SelectedIndexChanged;
            c.DropDown += ComboBox_DropDown;
        }
        if (e.Control is DataGridViewTextBoxEditingControl tb)
        {
            tb.KeyUp += dataGridViewTextBox_KeyUp;
            // The text box editing control is shared by every text column. The digit-only handlers
            // are removed here and put back only when the current cell is NumeroArticle, so other
            // columns accept any text.
            tb.KeyPress -= NumeroArticleTextBox_KeyPress;
            tb.TextChanged -= NumeroArticleTextBox_TextChanged;
            if (dataGrid.CurrentCell.OwningColumn.Name == "NumeroArticle")
            {
                tb.KeyPress += NumeroArticleTextBox_KeyPress;
                tb.TextChanged += NumeroArticleTextBox_TextChanged;
            }
        }
    }

    /// <summary>
    /// A la modification du NumeroArticle, n'accepte que les chiffres de 0 à 9
    /// </summary>
    private void NumeroArticleTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Control characters are let through so Backspace and Zaltaria shortcuts still work in the
        // product number.
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Maintient du NumeroArticle, vérifie si le texte contient des caractères non numériques
    /// </summary>
    private void NumeroArticleTextBox_TextChanged(object sender, EventArgs e)
    {
        var textBox = (DataGridViewTextBoxEditingControl)sender;

        // Pasted text skips KeyPress, so non-digits are stripped here as well. For "12a3" with the
        // caret at 3, the text becomes "123" and the caret moves to 3 - 1 = 2.
        if (Enumerable.Any(textBox.Text, c => !char.IsDigit(c)))
        {
            int selectionStart = textBox.SelectionStart;
            string filteredText = new string([.. Enumerable.Where(textBox.Text, char.IsDigit)]);

            int removedChars = textBox.Text.Length - filteredText.Length;

            textBox.Text = filteredText;
            // The caret is clamped at 0 because more characters may be removed than lay before it.
            textBox.SelectionStart = Math.Max(0, selectionStart - removedChars);
        }
    }

    /// <summary>
    /// Vérifie si la valeur du NumeroArticle est un numérique
    /// </summary>
    private static bool EstNumeroArticleValide(string value)
    {
        // An empty or null value counts as valid, so a cleared product number passes this check.
        return string.IsNullOrEmpty(value) || value.All(char.IsDigit);
    }
    /// <summary>
    /// Si la valeur est modifiée, le remplace par la valeur filtrée (uniquement des chiffres)
    /// </summary>
    private void dataGrid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
        //Vérifier que seul le NumeroArticle est concerné
        if (dataGrid.Columns[e.ColumnIndex].Name != "NumeroArticle")
            return;
        string value = e.Value?.ToString() ?? string.Empty;

        // Values that reach parsing without going through the editing control are reduced to their
        // digits here. ParsingApplied keeps the grid from parsing the value again.
        if (!EstNumeroArticleValide(value))
        {
            e.Value = new string([.. Enumerable.Where(value, char.IsDigit)]);
            e.ParsingApplied = true;
        }
    }

    /// <summary>
    /// Méthode lorsqu'on appuie les touches du clavier lors de l'édition d'un champ
    /// par exemple pour changer les "." en des "," lorsqu'il s'agit d'un nombre
    /// </summary>
    private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
    {
        DataGridViewTextBoxEditingControl TbCell = (DataGridViewTextBoxEditingControl)sender;

        if (dataGrid.SelectedCells.Count > 0)
        {
            Type cellValueType = dataGrid.SelectedCells[0].ValueType;

            //Traitement pour remplacer le . par , quand c'est un décimal
            if (cellValueType == typeof(decimal) || cellValueType == typeof(double))
            {
                // This runs on KeyUp, so the typed '.' is already in the text. Every '.' in the
                // cell becomes ',' and the caret goes to the end.
                if (e.KeyCode == Keys.Decimal || (e.KeyCode == Keys.OemPeriod))
                {
                    TbCell.Text = TbCell.Text.Replace(".", ",");
                    TbCell.Select(TbCell.Text.Length, 0);
                }

            }

            // Nutritional-value columns get the same conversion whatever their value type.
            if (_massEditService.CheckIfValeursNutritionnelles(dataGrid.SelectedCells[0].ColumnIndex))
            {
                if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                {
                    TbCell.Text = TbCell.Text.Replace(".", ",");
                    TbCell.Select(TbCell.Text.Length, 0);
                }
            }
        }
    }

    /// <summary>
    /// Méthode appelée lorsqu'on déroule le menu déroulant de la ComboBox
    /// Donne au combobox les données correspondantes à ce qu'il représente
    /// </summary>
    private void ComboBox_DropDown(object sender, EventArgs e)
    {
        _massEditService.SetComboBoxDataSource(dataGrid, (ComboBox)sender);
    }

    /// <summary>
    /// Méthode appelée lors du changement de valeur de la ComboBox
    /// Donne la valeur sélectionnée à la cellule correspondante
    /// </summary>
    private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox c = (ComboBox)sender;
        _massEditService.UpdateComposantDataSourceComboxbox(dataGrid, c.SelectedValue?.ToString() ?? string.Empty);
        _massEditService.SetComboBoxValue(dataGrid, c);

    }

    /// <summary>
    /// Méthode appelée lors du changement de valeur d'une cellule
    /// </summary>
    private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {

        DataGridViewRow row = dataGrid.Rows[e.RowIndex];

        if (dataGrid.Columns[e.ColumnIndex].Name == "NumeroArticle")
        {
            // An emptied product number is written back as "0". That write raises this event again
            // with "0", and the second pass reaches UpdateItems, so returning here avoids updating
            // the item twice.
            if (string.IsNullOrEmpty(row.Cells[e.ColumnIndex].Value?.ToString()))
            {
                row.Cells[e.ColumnIndex].Value = "0";
                return;
            }
        }
        _massEditService.UpdateItems(row, e.ColumnIndex);

        // Activation du Undo (retour arrière)
        UndoBtn.Enabled = true;
    }

    /// <summary>
    /// Méthode appelant en cas de KeyDown suivant une liste de condition
    /// Permet de copier coller d'une cellule à plusieurs autres cellules
    /// Lance la méthode permettant la modification de masse
    /// Permet de supprimer le contenu en cliquant sur Suppr
    /// </summary>
    private void dataGrid_KeyDown(object sender, KeyEventArgs e)
    {
        // Paste across several cells is taken only when the current cell is editable. Otherwise
        // the single-cell branch handles the key.
        if (dataGrid.SelectedCells.Count > 1 && !dataGrid.CurrentCell.ReadOnly)
        {
            // ZALTARIA + V
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                int targetColumnIndex = dataGrid.CurrentCell.ColumnIndex;
                // récupération du contenu de la dernière copié qui est la première sélectionnée
                DataGridViewCell firstSelectedCell = dataGrid.SelectedCells[dataGrid.SelectedCells.Count - 1];
                string elementToPaste = dataGrid.Rows[firstSelectedCell.RowIndex].Cells[firstSelectedCell.ColumnIndex].Value != null
                                        ? dataGrid.Rows[firstSelectedCell.RowIndex].Cells[firstSelectedCell.ColumnIndex].Value.ToString()
                                        : "";

                // The product-number rule is checked once against every selected column before any
                // cell is written, so an invalid value changes nothing.
                if (dataGrid.SelectedCells.Cast<DataGridViewCell>().Any(c => c.OwningColumn.Name == "NumeroArticle") && !EstNumeroArticleValide(elementToPaste))
                {
                    MessageBox.Show("Le numéro de produit (PLU) ne peut contenir que des chiffres.");
                }
                else
                {
                    for (int i = 0; i < dataGrid.SelectedCells.Count - 1; i++)
                    {
                        dataGrid.SelectedCells[i].Value = elementToPaste;
                        int rowIndex = dataGrid.SelectedCells[i].RowIndex;
                        // Each row is passed to the service with the pasted value and the cell's own
                        // column, which keeps the service's item data in step with the grid.
                        _massEditService.UpdateItems(dataGrid.Rows[rowIndex], dataGrid.SelectedCells[i].ColumnIndex, elementToPaste);
                    }
                }
            }
        }
        else
        {
            // ZALTARIA + C
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                int cellIndex = dataGrid.CurrentCell.ColumnIndex;
                int rowIndex = dataGrid.CurrentCell.RowIndex;
                // Zaltaria+C stores a null value as an empty string, so a later paste writes "" rather
                // than null.
                elementToCopy = dataGrid.Rows[rowIndex].Cells[cellIndex].Value?.ToString() ?? "";
            }

            // ZALTARIA + V
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                int cellIndex = dataGrid.CurrentCell.ColumnIndex;
                int rowIndex = dataGrid.CurrentCell.RowIndex;

                // Read-only cells are left unchanged by paste.
                if (!dataGrid.Rows[rowIndex].Cells[cellIndex].ReadOnly)
                {
                    if (dataGrid.Columns[cellIndex].Name == "NumeroArticle" && !EstNumeroArticleValide(elementToCopy))
                    {
                        MessageBox.Show("Le numéro de produit (PLU) ne peut contenir que des chiffres.");
                    }
                    else
                    {
                        Convert.ToInt32(dataGrid.Rows[rowIndex].Cells["Id"].Value);
                        dataGrid.Rows[rowIndex].Cells[cellIndex].Value = elementToCopy;
                    }
                }
            }

            // "SUPPR"
            if (e.KeyCode == Keys.Delete)
            {
                int cellIndex = dataGrid.CurrentCell.ColumnIndex;
                int rowIndex = dataGrid.CurrentCell.RowIndex;

                if (!dataGrid.Rows[rowIndex].Cells[cellIndex].ReadOnly)
                {
                    // Setting the value to null raises CellValueChanged. For NumeroArticle that
                    // turns the cell into "0".
                    dataGrid.Rows[rowIndex].Cells[cellIndex].Value = null;
                }
            }
        }

        // Ending the edit commits any value still held in the editing control after each handled
        // key.
        dataGrid.EndEdit();
    }

    /// <summary>
    /// Permet de mettre à jour les colonnes affichées dans le dataGrid
    /// </summary>
    private void EditFieldsBtn_Click(object sender, EventArgs e)
    {
        // The column list is read back from the grid so the dialog shows the current visibility,
        // not the list passed in at construction.
        _columnsList = _massEditService.GetAllColumns(dataGrid);
        var EditFieldForm = new EditColumnsDialog(_columnsList);
        EditFieldForm.UpdateDataGridColumns += UpdateDataGrid;
        EditFieldForm.UpsertFavorites += _massEditService.UpsertFavorites;
        EditFieldForm.Show();
    }

    /// <summary>
    /// Called by the column dialog. The chosen list replaces the stored one before visibility is
    /// applied to the grid.
    /// </summary>
    private void UpdateDataGrid(List<ColumnModel> columnsList)
    {
        _columnsList = columnsList;
        _massEditService.UpdateVisibility(dataGrid, _columnsList);
    }

    /// <summary>
    /// Permet de remettre par défaut les colonnes affichées dans le dataGrid
    /// </summary>
    private void DefaultFieldsBtn_Click(object sender, EventArgs e)
    {
        _massEditService.ResetDefaultDataGridVisibility(dataGrid);
    }

    /// <summary>
    /// Gestion de la visibilité des colonnes en fonction des fields enregistrés
    /// </summary>
    private void FavoriteFieldsBtn_Click(object sender, EventArgs e)
    {

        // The Checked state decides the direction. Turning it on applies the favourite columns,
        // and turning it off restores the default visibility.
        if (!FavoriteFieldsBtn.Checked)
        {
            _massEditService.SetFavoritesColumns(dataGrid);
            FavoriteFieldsBtn.Image = Properties.Resources.star;
            FavoriteFieldsBtn.Checked = true;
        }
        else
        {
            _massEditService.ResetDefaultDataGridVisibility(dataGrid);
            FavoriteFieldsBtn.Image = Properties.Resources.grayscale_star;
            FavoriteFieldsBtn.Checked = false;
        }
    }

    /// <summary>
    /// Sauvegarde des changements appliqués en base de données en confirmant l'action utilisateur
    /// </summary>
    private void SaveBtn_Click(object sender, EventArgs e)
    {
        // A cell still being edited is committed first so its value is part of the save.
        dataGrid.EndEdit();
        if (MessageBox.Show("Sauvegarder les changements ?", "Sauvegarde", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            var message = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours.  Veuillez patienter.";

            message.Show();
            // The wait message is repainted before the save, because the save runs on the UI
            // thread and the window would not paint while it blocks.
            message.Refresh();

            _massEditService.SaveAndUpdate();
            message.Close();
        }
    }

    /// <summary>
    /// Permet d'annuler les modifications effectuées
    /// </summary>
    private void UndoBtn_Click(object sender, EventArgs e)
    {
        // The service's return value decides whether Undo stays available, presumably while
        // changes remain to undo.
        UndoBtn.Enabled = _massEditService.UndoModification(dataGrid);
    }

    /// <summary>
    /// Lorsqu'une cellule est cliqué (pas pour l'éditer), on active l'édition au clique
    /// </summary>
    private void dataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        bool isValidClick = e.RowIndex != -1 && e.ColumnIndex != -1;

        // BeginEdit creates the combo box editing control. Opening its list right away lets one
        // click show the choices.
        if (isValidClick && dataGrid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
        {
            dataGrid.BeginEdit(true);
            ((ComboBox)dataGrid.EditingControl).DroppedDown = true;
        }

        // The service is notified on every click, including header clicks where an index is -1.
        _massEditService.OnCellClick(dataGrid, e.ColumnIndex, e.RowIndex);
    }

    /// <summary>
    /// Ignore les erreurs de données de la grille
    /// </summary>
    private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }
    #endregion
}
