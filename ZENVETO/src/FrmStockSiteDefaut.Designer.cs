namespace ZENVETO
{
    partial class FrmStockSiteDefaut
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            LblTitreForm = new ToolStripLabel();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripLabel1 = new ToolStripLabel();
            CbSite = new ToolStripComboBox();
            BtnQuitter = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgStock = new DataGridView();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgStock).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = SystemColors.ControlLight;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, toolStripSeparator1, LblTitreForm, toolStripSeparator2, toolStripLabel1, CbSite, BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1184, 55);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "Barre de menu";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnSave.Enabled = false;
            BtnSave.Image = Properties.Resources.DBValider;
            BtnSave.ImageTransparentColor = Color.Magenta;
            BtnSave.Margin = new Padding(5, 1, 5, 2);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(52, 52);
            BtnSave.Text = "Sauvegarde du stock par défaut";
            BtnSave.Click += BtnSave_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 55);
            // 
            // LblTitreForm
            // 
            LblTitreForm.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblTitreForm.ForeColor = Color.Blue;
            LblTitreForm.Name = "LblTitreForm";
            LblTitreForm.Size = new Size(201, 52);
            LblTitreForm.Text = "Stock par défaut";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 55);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(52, 52);
            toolStripLabel1.Text = "Site:";
            // 
            // CbSite
            // 
            CbSite.AutoSize = false;
            CbSite.DropDownStyle = ComboBoxStyle.DropDownList;
            CbSite.FlatStyle = FlatStyle.System;
            CbSite.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CbSite.Name = "CbSite";
            CbSite.Size = new Size(250, 28);
            CbSite.SelectedIndexChanged += CbSite_SelectedIndexChanged;
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnQuitter.Image = Properties.Resources.porte;
            BtnQuitter.ImageTransparentColor = Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 737);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1184, 24);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new Size(61, 19);
            LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            LblVersion.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new Size(61, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(932, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // DgStock
            // 
            DgStock.AllowUserToAddRows = false;
            DgStock.AllowUserToDeleteRows = false;
            DgStock.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(240, 240, 240);
            DgStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DgStock.BackgroundColor = Color.White;
            DgStock.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DgStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DgStock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            DgStock.DefaultCellStyle = dataGridViewCellStyle3;
            DgStock.Dock = DockStyle.Fill;
            DgStock.EditMode = DataGridViewEditMode.EditOnEnter;
            DgStock.GridColor = Color.LightGray;
            DgStock.Location = new Point(0, 55);
            DgStock.Margin = new Padding(4, 3, 4, 3);
            DgStock.MultiSelect = false;
            DgStock.Name = "DgStock";
            DgStock.RowTemplate.Height = 30;
            DgStock.ScrollBars = ScrollBars.Vertical;
            DgStock.SelectionMode = DataGridViewSelectionMode.CellSelect;
            DgStock.Size = new Size(1184, 682);
            DgStock.TabIndex = 4;
            DgStock.CellEndEdit += DgStock_CellEndEdit;
            DgStock.CellValidating += DgStock_CellValidating;
            DgStock.EditingControlShowing += DgStock_EditingControlShowing;
            // 
            // FrmStockSiteDefaut
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1184, 761);
            ControlBox = false;
            Controls.Add(DgStock);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmStockSiteDefaut";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmStockSiteDefaut";
            Activated += FrmStockSiteDefaut_Activated;
            Load += FrmStockSiteDefaut_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgStock).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel LblTitreForm;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox CbSite;
        private ToolStripButton BtnQuitter;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private DataGridView DgStock;
    }
}
