namespace ZENVETO
{
    partial class FrmLieuxStockage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLieuxStockage));
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            TimerLblDateHeure = new System.Windows.Forms.Timer(components);
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            BtnSave = new System.Windows.Forms.ToolStripButton();
            BtnQuitter = new System.Windows.Forms.ToolStripButton();
            DgLieuxStockage = new System.Windows.Forms.DataGridView();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            BtnAjoutLigneVide = new System.Windows.Forms.ToolStripButton();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgLieuxStockage).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 228);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(414, 24);
            statusStrip1.TabIndex = 3;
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
            LblDateTime.Size = new System.Drawing.Size(225, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimerLblDateHeure
            // 
            TimerLblDateHeure.Enabled = true;
            TimerLblDateHeure.Tick += new System.EventHandler(TimerLblDateHeure_Tick);
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnSave, BtnQuitter, BtnAjoutLigneVide });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(414, 55);
            toolStrip1.TabIndex = 7;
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
            // DgLieuxStockage
            // 
            DgLieuxStockage.AllowUserToAddRows = false;
            DgLieuxStockage.AllowUserToDeleteRows = false;
            DgLieuxStockage.BackgroundColor = System.Drawing.Color.White;
            DgLieuxStockage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgLieuxStockage.Dock = System.Windows.Forms.DockStyle.Fill;
            DgLieuxStockage.Location = new System.Drawing.Point(0, 55);
            DgLieuxStockage.Name = "DgLieuxStockage";
            DgLieuxStockage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DgLieuxStockage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            DgLieuxStockage.Size = new System.Drawing.Size(414, 173);
            DgLieuxStockage.TabIndex = 8;
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // BtnAjoutLigneVide
            // 
            BtnAjoutLigneVide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnAjoutLigneVide.Image = ZENVETO.Properties.Resources.DataAddLine;
            BtnAjoutLigneVide.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnAjoutLigneVide.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            BtnAjoutLigneVide.Name = "BtnAjoutLigneVide";
            BtnAjoutLigneVide.Size = new System.Drawing.Size(52, 52);
            BtnAjoutLigneVide.Text = "Ajouter une ligne vide";
            BtnAjoutLigneVide.Click += new System.EventHandler(BtnAjoutLigneVide_Click);
            // 
            // FrmLieuxStockage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(414, 252);
            ControlBox = false;
            Controls.Add(DgLieuxStockage);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmLieuxStockage";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrlLieuxStockage";
            Activated += new System.EventHandler(FrmLieuxStockage_Activated);
            Load += new System.EventHandler(FrmLieuxStockage_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgLieuxStockage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        internal System.Windows.Forms.Timer TimerLblDateHeure;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnSave;
        private System.Windows.Forms.DataGridView DgLieuxStockage;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
        private System.Windows.Forms.ToolStripButton BtnAjoutLigneVide;
    }
}
