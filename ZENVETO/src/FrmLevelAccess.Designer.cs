namespace ZENVETO
{
    partial class FrmLevelAccess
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLevelAccess));
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            BtnSave = new System.Windows.Forms.ToolStripButton();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgLevel = new System.Windows.Forms.DataGridView();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            BtnQuitter = new System.Windows.Forms.ToolStripButton();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgLevel).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 607);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(384, 24);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new System.Drawing.Size(61, 19);
            LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            LblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new System.Drawing.Size(61, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LblDateTime.Size = new System.Drawing.Size(195, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnSave, BtnQuitter });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(384, 55);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnSave.Image = ZENVETO.Properties.Resources.DBValider;
            BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new System.Drawing.Size(52, 52);
            BtnSave.Text = "Valide l'enregistrement";
            BtnSave.Click += new System.EventHandler(BtnSave_Click);
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += new System.EventHandler(TDateTime_Tick);
            // 
            // DgLevel
            // 
            DgLevel.AllowUserToAddRows = false;
            DgLevel.AllowUserToDeleteRows = false;
            DgLevel.BackgroundColor = System.Drawing.Color.White;
            DgLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            DgLevel.Location = new System.Drawing.Point(0, 55);
            DgLevel.Name = "DgLevel";
            DgLevel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DgLevel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            DgLevel.Size = new System.Drawing.Size(384, 552);
            DgLevel.TabIndex = 7;
            DgLevel.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(DgLevel_CellEnter);
            DgLevel.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(DgLevel_EditingControlShowing);
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnQuitter.Image = ZENVETO.Properties.Resources.porte;
            BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new System.Drawing.Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += new System.EventHandler(BtnQuitter_Click);
            // 
            // FrmLevelAccess
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 631);
            ControlBox = false;
            Controls.Add(DgLevel);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmLevelAccess";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmLevelAccess";
            Activated += new System.EventHandler(FrmLevelAccess_Activated);
            Load += new System.EventHandler(FrmLevelAccess_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgLevel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnSave;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.DataGridView DgLevel;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
    }
}
