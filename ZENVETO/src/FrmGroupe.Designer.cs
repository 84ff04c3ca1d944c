namespace ZENVETO
{
    partial class FrmGroupe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupe));
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnQuitter = new ToolStripButton();
            BtnAjoutLigneVide = new ToolStripButton();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgGroupes = new DataGridView();
            CDColor = new ColorDialog();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgGroupes).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 823);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(775, 24);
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
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(584, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnQuitter, BtnAjoutLigneVide });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(775, 55);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnSave.Image = ZENVETO.Properties.Resources.DBValider;
            BtnSave.ImageTransparentColor = Color.Magenta;
            BtnSave.Margin = new Padding(5, 1, 5, 2);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(52, 52);
            BtnSave.Text = "Valide l'enregistrement";
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnQuitter.Image = ZENVETO.Properties.Resources.porte;
            BtnQuitter.ImageTransparentColor = Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // BtnAjoutLigneVide
            // 
            BtnAjoutLigneVide.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnAjoutLigneVide.Image = ZENVETO.Properties.Resources.DataAddLine;
            BtnAjoutLigneVide.ImageTransparentColor = Color.Magenta;
            BtnAjoutLigneVide.Margin = new Padding(5, 1, 5, 2);
            BtnAjoutLigneVide.Name = "BtnAjoutLigneVide";
            BtnAjoutLigneVide.Size = new Size(52, 52);
            BtnAjoutLigneVide.Text = "Ajouter une ligne vide";
            BtnAjoutLigneVide.Click += BtnAjoutLigneVide_Click;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // DgGroupes
            // 
            DgGroupes.AllowUserToAddRows = false;
            DgGroupes.AllowUserToDeleteRows = false;
            DgGroupes.BackgroundColor = Color.White;
            DgGroupes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgGroupes.Dock = DockStyle.Fill;
            DgGroupes.Location = new Point(0, 55);
            DgGroupes.Margin = new Padding(4, 3, 4, 3);
            DgGroupes.Name = "DgGroupes";
            DgGroupes.ScrollBars = ScrollBars.Vertical;
            DgGroupes.SelectionMode = DataGridViewSelectionMode.CellSelect;
            DgGroupes.Size = new Size(775, 768);
            DgGroupes.TabIndex = 7;
            DgGroupes.CellDoubleClick += DgGroupes_CellDoubleClick;
            DgGroupes.CellEnter += DgGroupes_CellEnter;
            DgGroupes.EditingControlShowing += DgGroupes_EditingControlShowing;
            DgGroupes.KeyDown += DgGroupes_KeyDown;
            // 
            // CDColor
            // 
            CDColor.AnyColor = true;
            // 
            // FrmGroupe
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(775, 847);
            ControlBox = false;
            Controls.Add(DgGroupes);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            MinimumSize = new Size(791, 859);
            Name = "FrmGroupe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Groupes";
            Activated += FrmGroupe_Activated;
            Load += FrmGroupe_Load;
            Resize += FrmGroupe_Resize;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgGroupes).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private System.Windows.Forms.Timer TDateTime;
        private DataGridView DgGroupes;
        private ColorDialog CDColor;
        private ToolStripButton BtnQuitter;
        private ToolStripButton BtnAjoutLigneVide;
    }
}
