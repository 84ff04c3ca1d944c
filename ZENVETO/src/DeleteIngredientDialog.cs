/*
 * Shows a confirmation dialog for deleting an ingredient: if any recipes still use it, it lists
 * them and blocks deletion; otherwise it asks the user to confirm. The constructor stores the
 * recipe list, the ingredient name and the forms service, then builds the controls and fills them,
 * in that order. The caller reads the outcome from DialogResult, which the delete button sets to
 * OK and the cancel button sets to Cancel. Each listed recipe has an open button that either
 * brings an already open recipe form to the front or creates a new one from the application's
 * service provider.
 */
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENVETO.Frames;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public class DeleteIngredientDialog : Form
    {
        private readonly List<FicheTechnique> _recipes;
        private readonly string _componentName;
        private readonly IFormsService _formsService;
        private IContainer components;
        private Button DeleteBtn;
        private Label LabelDelete;
        private Button CancelBtn;
        private DataGridView recipesDataGrid;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn RecipeName;
        private DataGridViewButtonColumn ViewRecipe;

        public DeleteIngredientDialog(List<FicheTechnique> recipes, string componentName, IFormsService formsService)
        {
            _recipes = recipes;
            _componentName = componentName;
            _formsService = formsService;
            // InitializeContent must run after InitializeComponent, because it writes to controls
            // that only exist once the designer code has created them.
            InitializeComponent();
            InitializeContent();
        }

        public void InitializeContent()
        {
            Text = _componentName ?? "";

            // The recipe list must be non-null, since Any() is called on it directly; an empty
            // list leads to the confirmation branch.
            if (_recipes.Any())
            {
                // With recipes listed, both buttons are hidden, so the dialog offers only the
                // recipe links and the window's own close box.
                DeleteBtn.Visible = false;
                CancelBtn.Visible = false;
                LabelDelete.Text = "Suppression impossible.\r\nVeuillez remplacer ou supprimer l'ingrédient dans les recettes suivantes :";
                foreach (var recipe in _recipes)
                {
                    // The first value fills the hidden Id column, which the cell-click handler
                    // later reads back to find which recipe to open.
                    recipesDataGrid.Rows.Add(recipe.FitId, recipe.FitNom);
                }
                ResizeDataGrid();
            }
            else
            {
                DeleteBtn.Visible = true;
                CancelBtn.Visible = true;
                recipesDataGrid.Visible = false;
                // Only this branch calls ToUpper on the name; a null component name falls back
                // to an empty string here, as the title above does.
                LabelDelete.Text = "L'ingrédient " + (_componentName ?? "").ToUpper() + " n'est pas utilisé dans d'autres recettes.\r\nVoulez vous le supprimer ?";
            }
        }

        /// <summary>
        /// The grid has no scroll bars, so it is sized to show every row at once; the auto-sizing
        /// form then grows or shrinks to fit around it.
        /// </summary>
        private void ResizeDataGrid()
        {
            // Despite its name, this variable is the element-state filter; None is passed to both
            // the height sum and the width sum.
            var headersHeight = DataGridViewElementStates.None;
            var allRowsHeight = recipesDataGrid.Rows.GetRowsHeight(headersHeight);
            // For example, three rows of 22 px give 66 px from GetRowsHeight, plus 3 × 4 = 12, so
            // the grid gets a client height of 78 px.
            allRowsHeight += recipesDataGrid.Rows.Count * 4; // each row has 2px wideh in top, 2px in bottom
            var columnsWidth = recipesDataGrid.Columns.GetColumnsWidth(headersHeight);

            recipesDataGrid.ClientSize = new Size(columnsWidth, allRowsHeight);
        }


        /// <summary>
        /// Setting DialogResult on a modal form closes it, so this handler does not call Close.
        /// </summary>
        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void recipesDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var rowIndex = e.RowIndex;
            // Index 2 is the ViewRecipe button column, after Id and RecipeName; clicks on any
            // other column do nothing.
            if (e.ColumnIndex == 2)
            {
                var recipeId = Convert.ToInt32(recipesDataGrid.Rows[rowIndex].Cells["Id"].Value);
                // A true result means a recipe form for this id is already open and has been
                // focused, so no second copy is created.
                bool result = _formsService.CheckOpenedFormsAndFocus("FrmFicheTechnique", recipeId);
                if (!result)
                {
                    // ActivatorUtilities passes recipeId as an extra constructor argument and
                    // takes the form's other dependencies from the shared service provider.
                    var frm = ActivatorUtilities.CreateInstance<FrmFicheTechnique>(SingleInstanceManagerWinForm.ServiceProvider, recipeId);
                    frm.FormBorderStyle = FormBorderStyle.Sizable;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DeleteBtn = new Button();
            CancelBtn = new Button();
            LabelDelete = new Label();
            recipesDataGrid = new DataGridView();
            Id = new DataGridViewTextBoxColumn();
            RecipeName = new DataGridViewTextBoxColumn();
            ViewRecipe = new DataGridViewButtonColumn();
            ((ISupportInitialize)recipesDataGrid).BeginInit();
            SuspendLayout();
            // 
            // DeleteBtn
            // 
            DeleteBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            DeleteBtn.Location = new Point(384, 86);
            DeleteBtn.Margin = new Padding(5);
            DeleteBtn.Name = "DeleteBtn";
            DeleteBtn.Size = new Size(133, 29);
            DeleteBtn.TabIndex = 0;
            DeleteBtn.Text = "Supprimer";
            DeleteBtn.UseVisualStyleBackColor = true;
            DeleteBtn.Click += DeleteBtn_Click;
            // 
            // CancelBtn
            // 
            CancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelBtn.Location = new Point(231, 86);
            CancelBtn.Margin = new Padding(5);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new Size(133, 29);
            CancelBtn.TabIndex = 1;
            CancelBtn.Text = "Annuler";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += CancelBtn_Click;
            // 
            // LabelDelete
            // 
            LabelDelete.AutoSize = true;
            LabelDelete.Location = new Point(12, 9);
            LabelDelete.Margin = new Padding(3, 0, 3, 20);
            LabelDelete.MaximumSize = new Size(583, 0);
            LabelDelete.Name = "LabelDelete";
            LabelDelete.Padding = new Padding(5);
            LabelDelete.Size = new Size(48, 25);
            LabelDelete.TabIndex = 2;
            LabelDelete.Text = "label1";
            // 
            // recipesDataGrid
            // 
            recipesDataGrid.AllowUserToAddRows = false;
            recipesDataGrid.AllowUserToDeleteRows = false;
            recipesDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            recipesDataGrid.BackgroundColor = SystemColors.ControlLightLight;
            recipesDataGrid.BorderStyle = BorderStyle.None;
            recipesDataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            recipesDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            recipesDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            recipesDataGrid.ColumnHeadersVisible = false;
            recipesDataGrid.Columns.AddRange(new DataGridViewColumn[] { Id, RecipeName, ViewRecipe });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            recipesDataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            recipesDataGrid.GridColor = SystemColors.ControlLightLight;
            recipesDataGrid.Location = new Point(37, 57);
            recipesDataGrid.Name = "recipesDataGrid";
            recipesDataGrid.ReadOnly = true;
            recipesDataGrid.RowHeadersVisible = false;
            recipesDataGrid.ScrollBars = ScrollBars.None;
            recipesDataGrid.Size = new Size(480, 16);
            recipesDataGrid.TabIndex = 3;
            recipesDataGrid.CellClick += recipesDataGrid_CellClick;
            // 
            // Id
            // 
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Visible = false;
            // 
            // RecipeName
            // 
            RecipeName.FillWeight = 161.42133F;
            RecipeName.HeaderText = "Recette";
            RecipeName.Name = "RecipeName";
            RecipeName.ReadOnly = true;
            RecipeName.Resizable = DataGridViewTriState.False;
            RecipeName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCellStyle2
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            // 
            // ViewRecipe
            // 
            ViewRecipe.DefaultCellStyle = dataGridViewCellStyle2;
            ViewRecipe.FillWeight = 38.578682F;
            ViewRecipe.HeaderText = "View";
            ViewRecipe.Name = "ViewRecipe";
            ViewRecipe.ReadOnly = true;
            ViewRecipe.Resizable = DataGridViewTriState.False;
            ViewRecipe.Text = "Ouvrir";
            ViewRecipe.UseColumnTextForButtonValue = true;
            // 
            // DeleteIngredientDialog
            // 
            AcceptButton = DeleteBtn;
            AccessibleRole = AccessibleRole.Dialog;
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            BackColor = SystemColors.ButtonHighlight;
            CancelButton = CancelBtn;
            CausesValidation = false;
            ClientSize = new Size(531, 129);
            Controls.Add(recipesDataGrid);
            Controls.Add(LabelDelete);
            Controls.Add(CancelBtn);
            Controls.Add(DeleteBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "DeleteIngredientDialog";
            ShowIcon = false;
            ((ISupportInitialize)recipesDataGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

    }
}
