namespace ZENVETO
{
    partial class FrmMassEdit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton SaveBtn;
        private System.Windows.Forms.ToolStripButton UndoBtn;
        private System.Windows.Forms.ToolStripButton LeaveBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton EditFieldsBtn;
        private System.Windows.Forms.ToolStripButton FavoriteFieldsBtn;
        private Zuby.ADGV.AdvancedDataGridView dataGrid;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip = new System.Windows.Forms.ToolStrip();
            SaveBtn = new System.Windows.Forms.ToolStripButton();
            UndoBtn = new System.Windows.Forms.ToolStripButton();
            LeaveBtn = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            EditFieldsBtn = new System.Windows.Forms.ToolStripButton();
            FavoriteFieldsBtn = new System.Windows.Forms.ToolStripButton();
            dataGrid = new Zuby.ADGV.AdvancedDataGridView();
            toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            SuspendLayout();
            // 
            // toolStrip
            // 
            toolStrip.CanOverflow = false;
            toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip.ImageScalingSize = new System.Drawing.Size(52, 52);
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { SaveBtn, UndoBtn, LeaveBtn, toolStripSeparator1, EditFieldsBtn, FavoriteFieldsBtn });
            toolStrip.Location = new System.Drawing.Point(0, 0);
            toolStrip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            toolStrip.MinimumSize = new System.Drawing.Size(0, 52);
            toolStrip.Name = "toolStrip";
            toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStrip.Size = new System.Drawing.Size(1217, 52);
            toolStrip.TabIndex = 0;
            toolStrip.Text = "toolStrip";
            // 
            // SaveBtn
            // 
            SaveBtn.AutoSize = false;
            SaveBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            SaveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SaveBtn.Image = Properties.Resources.DBValider;
            SaveBtn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            SaveBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            SaveBtn.Name = "SaveBtn";
            SaveBtn.Size = new System.Drawing.Size(48, 48);
            SaveBtn.Text = "Sauvegarder les changements";
            SaveBtn.Click += SaveBtn_Click;
            // 
            // UndoBtn
            // 
            UndoBtn.AutoSize = false;
            UndoBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            UndoBtn.Image = Properties.Resources.undo;
            UndoBtn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            UndoBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            UndoBtn.Name = "UndoBtn";
            UndoBtn.Size = new System.Drawing.Size(48, 48);
            UndoBtn.Text = "Retour en arrière";
            UndoBtn.ToolTipText = "Annuler la modification";
            UndoBtn.Click += UndoBtn_Click;
            // 
            // LeaveBtn
            // 
            LeaveBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            LeaveBtn.AutoSize = false;
            LeaveBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            LeaveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            LeaveBtn.Image = Properties.Resources.porte;
            LeaveBtn.ImageTransparentColor = System.Drawing.SystemColors.ButtonHighlight;
            LeaveBtn.Margin = new System.Windows.Forms.Padding(0);
            LeaveBtn.Name = "LeaveBtn";
            LeaveBtn.Size = new System.Drawing.Size(48, 48);
            LeaveBtn.Text = "Quitter";
            LeaveBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            LeaveBtn.Click += LeaveButton_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 52);
            // 
            // EditFieldsBtn
            // 
            EditFieldsBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            EditFieldsBtn.AutoSize = false;
            EditFieldsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            EditFieldsBtn.Image = Properties.Resources.fieldsSelect;
            EditFieldsBtn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            EditFieldsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            EditFieldsBtn.Margin = new System.Windows.Forms.Padding(0);
            EditFieldsBtn.Name = "EditFieldsBtn";
            EditFieldsBtn.Size = new System.Drawing.Size(48, 48);
            EditFieldsBtn.Text = "Modifier les champs";
            EditFieldsBtn.Click += EditFieldsBtn_Click;
            // 
            // FavoriteFieldsBtn
            // 
            FavoriteFieldsBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            FavoriteFieldsBtn.AutoSize = false;
            FavoriteFieldsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            FavoriteFieldsBtn.Image = Properties.Resources.star;
            FavoriteFieldsBtn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            FavoriteFieldsBtn.ImageTransparentColor = System.Drawing.SystemColors.Control;
            FavoriteFieldsBtn.Margin = new System.Windows.Forms.Padding(0);
            FavoriteFieldsBtn.Name = "FavoriteFieldsBtn";
            FavoriteFieldsBtn.Size = new System.Drawing.Size(48, 48);
            FavoriteFieldsBtn.Text = "Activer/Désactiver les champs favoris";
            FavoriteFieldsBtn.Click += FavoriteFieldsBtn_Click;
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGrid.FilterAndSortEnabled = false;
            dataGrid.FilterStringChangedInvokeBeforeDatasourceUpdate = true;
            dataGrid.Location = new System.Drawing.Point(0, 52);
            dataGrid.MaxFilterButtonImageHeight = 23;
            dataGrid.Name = "dataGrid";
            dataGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGrid.RowHeadersVisible = false;
            dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dataGrid.Size = new System.Drawing.Size(1217, 642);
            dataGrid.SortStringChangedInvokeBeforeDatasourceUpdate = true;
            dataGrid.TabIndex = 1;
            dataGrid.CellClick += dataGrid_CellClick;
            dataGrid.CellParsing += dataGrid_CellParsing;
            dataGrid.CellValueChanged += dataGrid_CellValueChanged;
            dataGrid.DataError += dataGrid_DataError;
            dataGrid.EditingControlShowing += dataGrid_EditingControlShowing;
            dataGrid.KeyDown += dataGrid_KeyDown;
            // 
            // FrmMassEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(1217, 694);
            Controls.Add(dataGrid);
            Controls.Add(toolStrip);
            Name = "FrmMassEdit";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            Text = "Modification multiple";
            Load += MassEdit_Load;
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }



    }
}
