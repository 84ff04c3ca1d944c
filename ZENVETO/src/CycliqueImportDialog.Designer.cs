namespace ZENVETO
{
    partial class CycliqueImportDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            btn_delete = new System.Windows.Forms.Button();
            LabelDelete = new System.Windows.Forms.Label();
            recipesDataGrid = new System.Windows.Forms.DataGridView();
            RecipeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btn_ignore = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)recipesDataGrid).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btn_delete
            // 
            btn_delete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btn_delete.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_delete.Location = new System.Drawing.Point(323, 7);
            btn_delete.Margin = new System.Windows.Forms.Padding(5);
            btn_delete.Name = "btn_delete";
            btn_delete.Size = new System.Drawing.Size(241, 28);
            btn_delete.TabIndex = 0;
            btn_delete.Text = "Supprimer automatiquement";
            btn_delete.UseVisualStyleBackColor = true;
            // 
            // LabelDelete
            // 
            LabelDelete.AutoSize = true;
            LabelDelete.Dock = System.Windows.Forms.DockStyle.Top;
            LabelDelete.Location = new System.Drawing.Point(0, 0);
            LabelDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
            LabelDelete.MaximumSize = new System.Drawing.Size(583, 0);
            LabelDelete.Name = "LabelDelete";
            LabelDelete.Padding = new System.Windows.Forms.Padding(10);
            LabelDelete.Size = new System.Drawing.Size(58, 35);
            LabelDelete.TabIndex = 2;
            LabelDelete.Text = "label1";
            // 
            // recipesDataGrid
            // 
            recipesDataGrid.AllowUserToAddRows = false;
            recipesDataGrid.AllowUserToDeleteRows = false;
            recipesDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            recipesDataGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            recipesDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            recipesDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            recipesDataGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            recipesDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            recipesDataGrid.ColumnHeadersVisible = false;
            recipesDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { RecipeName });
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            recipesDataGrid.DefaultCellStyle = defaultCellStyle;
            recipesDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            recipesDataGrid.GridColor = System.Drawing.SystemColors.ControlLightLight;
            recipesDataGrid.Location = new System.Drawing.Point(0, 35);
            recipesDataGrid.Margin = new System.Windows.Forms.Padding(0);
            recipesDataGrid.Name = "recipesDataGrid";
            recipesDataGrid.ReadOnly = true;
            recipesDataGrid.RowHeadersVisible = false;
            recipesDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            recipesDataGrid.Size = new System.Drawing.Size(569, 134);
            recipesDataGrid.TabIndex = 3;
            // 
            // RecipeName
            // 
            RecipeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            RecipeName.FillWeight = 161.42133F;
            RecipeName.HeaderText = "Recette";
            RecipeName.Name = "RecipeName";
            RecipeName.ReadOnly = true;
            RecipeName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            RecipeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_ignore
            // 
            btn_ignore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btn_ignore.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            btn_ignore.Location = new System.Drawing.Point(180, 6);
            btn_ignore.Margin = new System.Windows.Forms.Padding(5);
            btn_ignore.Name = "btn_ignore";
            btn_ignore.Size = new System.Drawing.Size(133, 29);
            btn_ignore.TabIndex = 4;
            btn_ignore.Text = "Ignorer";
            btn_ignore.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_ignore);
            panel1.Controls.Add(btn_delete);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 129);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(569, 40);
            panel1.TabIndex = 5;
            // 
            // CycliqueImportDialog
            // 
            AcceptButton = btn_delete;
            AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            BackColor = System.Drawing.SystemColors.ButtonHighlight;
            CausesValidation = false;
            ClientSize = new System.Drawing.Size(569, 169);
            Controls.Add(panel1);
            Controls.Add(recipesDataGrid);
            Controls.Add(LabelDelete);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "CycliqueImportDialog";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Dépendance circulaire détectée";
            ((System.ComponentModel.ISupportInitialize)recipesDataGrid).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Label LabelDelete;
        private System.Windows.Forms.DataGridView recipesDataGrid;
        private System.Windows.Forms.Button btn_ignore;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipeName;
        private System.Windows.Forms.Panel panel1;
    }
}
