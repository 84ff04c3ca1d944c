namespace ZENVETO
{
    partial class HierarchyDialog
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            LabelHierarchy = new Label();
            recipesDataGrid = new DataGridView();
            Id = new DataGridViewTextBoxColumn();
            RecipeName = new DataGridViewTextBoxColumn();
            CloseBtn = new Button();
            ((System.ComponentModel.ISupportInitialize)recipesDataGrid).BeginInit();
            SuspendLayout();
            // 
            // LabelHierarchy
            // 
            LabelHierarchy.AutoSize = true;
            LabelHierarchy.Location = new Point(12, 9);
            LabelHierarchy.Margin = new Padding(3, 0, 3, 10);
            LabelHierarchy.MaximumSize = new Size(500, 0);
            LabelHierarchy.Name = "LabelHierarchy";
            LabelHierarchy.Padding = new Padding(5);
            LabelHierarchy.Size = new Size(48, 25);
            LabelHierarchy.TabIndex = 0;
            LabelHierarchy.Text = "label1";
            // 
            // recipesDataGrid
            // 
            recipesDataGrid.AllowUserToAddRows = false;
            recipesDataGrid.AllowUserToDeleteRows = false;
            recipesDataGrid.AllowUserToResizeRows = false;
            recipesDataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            recipesDataGrid.Columns.AddRange(new DataGridViewColumn[] { Id, RecipeName });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            recipesDataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            recipesDataGrid.GridColor = SystemColors.ControlLightLight;
            recipesDataGrid.Location = new Point(37, 57);
            recipesDataGrid.MultiSelect = false;
            recipesDataGrid.Name = "recipesDataGrid";
            recipesDataGrid.ReadOnly = true;
            recipesDataGrid.RowHeadersVisible = false;
            recipesDataGrid.ScrollBars = ScrollBars.Vertical;
            recipesDataGrid.Size = new Size(480, 240);
            recipesDataGrid.TabIndex = 1;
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
            RecipeName.HeaderText = "Recette";
            RecipeName.Name = "RecipeName";
            RecipeName.ReadOnly = true;
            RecipeName.Resizable = DataGridViewTriState.False;
            RecipeName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // CloseBtn
            // 
            CloseBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CloseBtn.Location = new Point(384, 307);
            CloseBtn.Margin = new Padding(5);
            CloseBtn.Name = "CloseBtn";
            CloseBtn.Size = new Size(133, 29);
            CloseBtn.TabIndex = 2;
            CloseBtn.Text = "Fermer";
            CloseBtn.UseVisualStyleBackColor = true;
            CloseBtn.Click += CloseBtn_Click;
            // 
            // HierarchyDialog
            // 
            AccessibleRole = AccessibleRole.Dialog;
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = SystemColors.ButtonHighlight;
            CancelButton = CloseBtn;
            ClientSize = new Size(531, 350);
            Controls.Add(CloseBtn);
            Controls.Add(recipesDataGrid);
            Controls.Add(LabelHierarchy);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(400, 200);
            Name = "HierarchyDialog";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Hiérarchie";
            ((System.ComponentModel.ISupportInitialize)recipesDataGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        private Label LabelHierarchy;
        private DataGridView recipesDataGrid;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn RecipeName;
        private Button CloseBtn;
    }
}
