namespace ZENVETO
{
    partial class FrmScanEtiquettes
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
            DgRebuild = new System.Windows.Forms.DataGridView();
            Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Etat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            label1 = new System.Windows.Forms.Label();
            BtnQuitter = new System.Windows.Forms.Button();
            LblReconstruction = new System.Windows.Forms.Label();
            BtnStart = new System.Windows.Forms.Button();
            BtnExporterCsv = new System.Windows.Forms.Button();
            TDateTime = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)DgRebuild).BeginInit();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // DgRebuild
            // 
            DgRebuild.AllowUserToAddRows = false;
            DgRebuild.AllowUserToDeleteRows = false;
            DgRebuild.BackgroundColor = System.Drawing.Color.White;
            DgRebuild.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DgRebuild.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            DgRebuild.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgRebuild.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Id, Nom, Etat });
            DgRebuild.Dock = System.Windows.Forms.DockStyle.Fill;
            DgRebuild.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            DgRebuild.Location = new System.Drawing.Point(0, 0);
            DgRebuild.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DgRebuild.MultiSelect = false;
            DgRebuild.Name = "DgRebuild";
            DgRebuild.ReadOnly = true;
            DgRebuild.RowHeadersVisible = false;
            DgRebuild.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DgRebuild.Size = new System.Drawing.Size(548, 492);
            DgRebuild.TabIndex = 0;
            // 
            // Id
            // 
            Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Id.Width = 42;
            // 
            // Nom
            // 
            Nom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Nom.HeaderText = "Nom";
            Nom.Name = "Nom";
            Nom.ReadOnly = true;
            Nom.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Etat
            // 
            Etat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            Etat.HeaderText = "Etat";
            Etat.Name = "Etat";
            Etat.ReadOnly = true;
            Etat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Etat.Width = 52;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 573);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            statusStrip1.Size = new System.Drawing.Size(548, 24);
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
            LblDateTime.Size = new System.Drawing.Size(357, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(BtnQuitter);
            splitContainer1.Panel1.Controls.Add(LblReconstruction);
            splitContainer1.Panel1.Controls.Add(BtnStart);
            splitContainer1.Panel1.Controls.Add(BtnExporterCsv);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DgRebuild);
            splitContainer1.Size = new System.Drawing.Size(548, 573);
            splitContainer1.SplitterDistance = 76;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(78, 28);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 15);
            label1.TabIndex = 18;
            label1.Text = "label1";
            // 
            // BtnQuitter
            // 
            BtnQuitter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnQuitter.BackgroundImage = Properties.Resources.porte;
            BtnQuitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            BtnQuitter.Location = new System.Drawing.Point(479, 3);
            BtnQuitter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new System.Drawing.Size(65, 65);
            BtnQuitter.TabIndex = 17;
            BtnQuitter.UseVisualStyleBackColor = true;
            BtnQuitter.Click += new System.EventHandler(BtnQuitter_Click);
            // 
            // LblReconstruction
            // 
            LblReconstruction.AutoSize = true;
            LblReconstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblReconstruction.ForeColor = System.Drawing.Color.Blue;
            LblReconstruction.Location = new System.Drawing.Point(78, 3);
            LblReconstruction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblReconstruction.Name = "LblReconstruction";
            LblReconstruction.Size = new System.Drawing.Size(317, 25);
            LblReconstruction.TabIndex = 3;
            LblReconstruction.Text = "Vérification Recette Cyclique";
            // 
            // BtnStart
            // 
            BtnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            BtnStart.Image = Properties.Resources.engrenage32;
            BtnStart.Location = new System.Drawing.Point(4, 3);
            BtnStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            BtnStart.Name = "BtnStart";
            BtnStart.Size = new System.Drawing.Size(66, 63);
            BtnStart.TabIndex = 1;
            BtnStart.UseVisualStyleBackColor = true;
            BtnStart.Click += new System.EventHandler(BtnStart_Click);
            // 
            // BtnExporterCsv
            // 
            BtnExporterCsv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnExporterCsv.BackgroundImage = Properties.Resources.Excel;
            BtnExporterCsv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            BtnExporterCsv.Location = new System.Drawing.Point(405, 3);
            BtnExporterCsv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            BtnExporterCsv.Name = "BtnExporterCsv";
            BtnExporterCsv.Size = new System.Drawing.Size(66, 63);
            BtnExporterCsv.TabIndex = 19;
            BtnExporterCsv.UseVisualStyleBackColor = true;
            BtnExporterCsv.Click += new System.EventHandler(BtnExporterCsv_Click);
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += new System.EventHandler(TDateTime_Tick);
            // 
            // FrmScanEtiquettes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(548, 597);
            ControlBox = false;
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "FrmScanEtiquettes";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmScanEtiquettes";
            Activated += new System.EventHandler(FrmScanEtiquettes_Activated);
            Load += new System.EventHandler(FrmScanEtiquettes_Load);
            ((System.ComponentModel.ISupportInitialize)DgRebuild).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.DataGridView DgRebuild;
        private System.Windows.Forms.Button BtnStart;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label LblReconstruction;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.Button BtnQuitter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnExporterCsv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Etat;
    }
}
