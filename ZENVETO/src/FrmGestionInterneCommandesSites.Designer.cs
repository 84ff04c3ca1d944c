namespace ZENVETO
{
    partial class FrmGestionInterneCommandesSites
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
            toolStrip1 = new ToolStrip();
            BtnClotureCommande = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            BtnSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            BtnPrintCommandesWithPreview = new ToolStripButton();
            BtnEtatDesCommandesSite = new ToolStripButton();
            BtnBlockageCommandesMagasins = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            CbJour = new ToolStripComboBox();
            toolStripSeparator2 = new ToolStripSeparator();
            LblTitreForm = new ToolStripLabel();
            LblTotalCommande = new ToolStripLabel();
            BtnQuitter = new ToolStripButton();
            LblTotalCommandeCheck = new ToolStripLabel();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgStockCourant = new DataGridView();
            splitContainer1 = new SplitContainer();
            DgStockCourantDetail = new DataGridView();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgStockCourant).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgStockCourantDetail).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = SystemColors.ControlLight;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnClotureCommande, toolStripSeparator4, BtnSave, toolStripSeparator1, BtnPrintCommandesWithPreview, BtnEtatDesCommandesSite, BtnBlockageCommandesMagasins, toolStripSeparator3, CbJour, toolStripSeparator2, LblTitreForm, LblTotalCommande, BtnQuitter, LblTotalCommandeCheck });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1996, 55);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "Barre de menu";
            // 
            // BtnClotureCommande
            // 
            BtnClotureCommande.AutoSize = false;
            BtnClotureCommande.BackColor = Color.Yellow;
            BtnClotureCommande.BackgroundImageLayout = ImageLayout.Zoom;
            BtnClotureCommande.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnClotureCommande.Image = Properties.Resources.Cloture;
            BtnClotureCommande.ImageScaling = ToolStripItemImageScaling.None;
            BtnClotureCommande.ImageTransparentColor = Color.Magenta;
            BtnClotureCommande.Margin = new Padding(5, 1, 5, 2);
            BtnClotureCommande.Name = "BtnClotureCommande";
            BtnClotureCommande.Size = new Size(150, 52);
            BtnClotureCommande.Text = "Traitement final des commandes";
            BtnClotureCommande.TextAlign = ContentAlignment.MiddleLeft;
            BtnClotureCommande.Click += BtnClotureCommande_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 55);
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnSave.Image = Properties.Resources.DBValider;
            BtnSave.ImageTransparentColor = Color.Magenta;
            BtnSave.Margin = new Padding(5, 1, 5, 2);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(52, 52);
            BtnSave.Text = "Sauvegarde";
            BtnSave.Click += BtnSave_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 55);
            // 
            // BtnPrintCommandesWithPreview
            // 
            BtnPrintCommandesWithPreview.AutoSize = false;
            BtnPrintCommandesWithPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnPrintCommandesWithPreview.Image = Properties.Resources.PrintFicheProduction;
            BtnPrintCommandesWithPreview.ImageTransparentColor = Color.Magenta;
            BtnPrintCommandesWithPreview.Margin = new Padding(5, 1, 5, 2);
            BtnPrintCommandesWithPreview.Name = "BtnPrintCommandesWithPreview";
            BtnPrintCommandesWithPreview.Size = new Size(55, 52);
            BtnPrintCommandesWithPreview.Text = "Impression de la feuille de production en cours";
            BtnPrintCommandesWithPreview.Click += BtnPrintCommandesWithPreview_Click;
            // 
            // BtnEtatDesCommandesSite
            // 
            BtnEtatDesCommandesSite.AutoSize = false;
            BtnEtatDesCommandesSite.BackgroundImage = Properties.Resources.EtatCommandes;
            BtnEtatDesCommandesSite.BackgroundImageLayout = ImageLayout.Stretch;
            BtnEtatDesCommandesSite.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnEtatDesCommandesSite.ImageTransparentColor = Color.Magenta;
            BtnEtatDesCommandesSite.Margin = new Padding(5, 1, 5, 2);
            BtnEtatDesCommandesSite.Name = "BtnEtatDesCommandesSite";
            BtnEtatDesCommandesSite.Size = new Size(64, 52);
            BtnEtatDesCommandesSite.Tag = "OUI";
            BtnEtatDesCommandesSite.Text = "Vérification commandes magasins";
            BtnEtatDesCommandesSite.Click += BtnEtatDesCommandesSite_Click;
            // 
            // BtnBlockageCommandesMagasins
            // 
            BtnBlockageCommandesMagasins.AutoSize = false;
            BtnBlockageCommandesMagasins.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnBlockageCommandesMagasins.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BtnBlockageCommandesMagasins.ImageTransparentColor = Color.Magenta;
            BtnBlockageCommandesMagasins.Name = "BtnBlockageCommandesMagasins";
            BtnBlockageCommandesMagasins.Size = new Size(230, 52);
            BtnBlockageCommandesMagasins.Tag = "NON";
            BtnBlockageCommandesMagasins.Text = "Commandes non bloquées";
            BtnBlockageCommandesMagasins.Click += BtnBlockageCommandesMagasins_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 55);
            // 
            // CbJour
            // 
            CbJour.AutoSize = false;
            CbJour.DropDownStyle = ComboBoxStyle.DropDownList;
            CbJour.FlatStyle = FlatStyle.System;
            CbJour.Items.AddRange(new object[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" });
            CbJour.Name = "CbJour";
            CbJour.Size = new Size(174, 23);
            CbJour.SelectedIndexChanged += CbJour_SelectedIndexChanged;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 55);
            // 
            // LblTitreForm
            // 
            LblTitreForm.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblTitreForm.ForeColor = Color.Blue;
            LblTitreForm.Name = "LblTitreForm";
            LblTitreForm.Size = new Size(220, 52);
            LblTitreForm.Text = "Traitement des commandes";
            // 
            // LblTotalCommande
            // 
            LblTotalCommande.ForeColor = Color.Blue;
            LblTotalCommande.Name = "LblTotalCommande";
            LblTotalCommande.Size = new Size(112, 52);
            LblTotalCommande.Text = "LblTotalCommande";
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
            // LblTotalCommandeCheck
            // 
            LblTotalCommandeCheck.Name = "LblTotalCommandeCheck";
            LblTotalCommandeCheck.Size = new Size(145, 52);
            LblTotalCommandeCheck.Text = "LblTotalCommandeCheck";
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 1037);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1996, 24);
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
            LblDateTime.Size = new Size(1805, 19);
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
            // DgStockCourant
            // 
            DgStockCourant.AllowUserToAddRows = false;
            DgStockCourant.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DgStockCourant.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DgStockCourant.BackgroundColor = Color.White;
            DgStockCourant.BorderStyle = BorderStyle.None;
            DgStockCourant.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStockCourant.Dock = DockStyle.Fill;
            DgStockCourant.EditMode = DataGridViewEditMode.EditOnEnter;
            DgStockCourant.GridColor = Color.White;
            DgStockCourant.Location = new Point(0, 0);
            DgStockCourant.Margin = new Padding(4, 3, 4, 3);
            DgStockCourant.Name = "DgStockCourant";
            DgStockCourant.ScrollBars = ScrollBars.None;
            DgStockCourant.Size = new Size(671, 982);
            DgStockCourant.TabIndex = 6;
            DgStockCourant.CellValidating += DgStockCourant_CellValidating;
            DgStockCourant.EditingControlShowing += DgStockCourant_EditingControlShowing;
            DgStockCourant.SelectionChanged += DgStockCourant_SelectionChanged;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.Transparent;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 55);
            splitContainer1.Margin = new Padding(4, 3, 4, 3);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(DgStockCourant);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DgStockCourantDetail);
            splitContainer1.Size = new Size(1996, 982);
            splitContainer1.SplitterDistance = 671;
            splitContainer1.SplitterWidth = 1;
            splitContainer1.TabIndex = 7;
            // 
            // DgStockCourantDetail
            // 
            DgStockCourantDetail.AllowUserToAddRows = false;
            DgStockCourantDetail.AllowUserToDeleteRows = false;
            DgStockCourantDetail.BackgroundColor = Color.White;
            DgStockCourantDetail.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DgStockCourantDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DgStockCourantDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStockCourantDetail.Dock = DockStyle.Fill;
            DgStockCourantDetail.GridColor = Color.LightGray;
            DgStockCourantDetail.Location = new Point(0, 0);
            DgStockCourantDetail.Margin = new Padding(4, 3, 4, 3);
            DgStockCourantDetail.MultiSelect = false;
            DgStockCourantDetail.Name = "DgStockCourantDetail";
            DgStockCourantDetail.Size = new Size(1324, 982);
            DgStockCourantDetail.TabIndex = 0;
            DgStockCourantDetail.CellEndEdit += DgStockCourantDetail_CellEndEdit;
            DgStockCourantDetail.CellValidating += DgStockCourantDetail_CellValidating;
            DgStockCourantDetail.EditingControlShowing += DgStockCourantDetail_EditingControlShowing;
            DgStockCourantDetail.Scroll += DgStockCourantDetail_Scroll;
            DgStockCourantDetail.SelectionChanged += DgStockCourantDetail_SelectionChanged;
            // 
            // FrmGestionInterneCommandesSites
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1996, 1061);
            ControlBox = false;
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmGestionInterneCommandesSites";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmGestionInterneCommandesSites";
            Activated += FrmGestionInterneCommandesSites_Activated;
            Load += FrmGestionInterneCommandesSites_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgStockCourant).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgStockCourantDetail).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripButton BtnPrintCommandesWithPreview;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel LblTitreForm;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private DataGridView DgStockCourant;
        private SplitContainer splitContainer1;
        private DataGridView DgStockCourantDetail;
        private ToolStripComboBox CbJour;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel LblTotalCommande;
        private ToolStripButton BtnBlockageCommandesMagasins;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton BtnClotureCommande;
        private ToolStripButton BtnEtatDesCommandesSite;
        private ToolStripButton BtnQuitter;
        private ToolStripLabel LblTotalCommandeCheck;
    }
}
