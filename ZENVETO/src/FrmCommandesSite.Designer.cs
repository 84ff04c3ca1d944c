namespace ZENVETO
{
    partial class FrmCommandesSite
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommandesSite));
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnPrint = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            BtnDeleteCOmmandeEnCours = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            LblTitreForm = new ToolStripLabel();
            BtnQuitter = new ToolStripButton();
            LblTypeCommande = new ToolStripLabel();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripLabel1 = new ToolStripLabel();
            CbJour = new ToolStripComboBox();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripLabel2 = new ToolStripLabel();
            CbSite = new ToolStripComboBox();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgStockCourant = new DataGridView();
            PPreviewDocA4 = new PrintPreviewDialog();
            PrintReport = new System.Drawing.Printing.PrintDocument();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgStockCourant).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnPrint, toolStripSeparator4, BtnDeleteCOmmandeEnCours, toolStripSeparator1, LblTitreForm, BtnQuitter, LblTypeCommande, toolStripSeparator2, toolStripLabel1, CbJour, toolStripSeparator3, toolStripLabel2, CbSite });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1279, 55);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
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
            // BtnPrint
            // 
            BtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnPrint.Image = Properties.Resources.PrintFicheProduction;
            BtnPrint.ImageTransparentColor = Color.Magenta;
            BtnPrint.Margin = new Padding(5, 1, 5, 2);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new Size(52, 52);
            BtnPrint.Text = "toolStripButton1";
            BtnPrint.Click += BtnPrint_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 55);
            // 
            // BtnDeleteCOmmandeEnCours
            // 
            BtnDeleteCOmmandeEnCours.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnDeleteCOmmandeEnCours.Image = Properties.Resources.DBDelete;
            BtnDeleteCOmmandeEnCours.ImageTransparentColor = Color.Magenta;
            BtnDeleteCOmmandeEnCours.Name = "BtnDeleteCOmmandeEnCours";
            BtnDeleteCOmmandeEnCours.Size = new Size(52, 52);
            BtnDeleteCOmmandeEnCours.Text = "Sauvegarde";
            BtnDeleteCOmmandeEnCours.Click += BtnDeleteCommandeEnCours_Click;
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
            LblTitreForm.Size = new Size(139, 52);
            LblTitreForm.Text = "LblTitreForm";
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
            // LblTypeCommande
            // 
            LblTypeCommande.Alignment = ToolStripItemAlignment.Right;
            LblTypeCommande.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblTypeCommande.ForeColor = Color.Red;
            LblTypeCommande.Name = "LblTypeCommande";
            LblTypeCommande.Size = new Size(183, 52);
            LblTypeCommande.Text = "LblTypeCommande";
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
            toolStripLabel1.ForeColor = Color.Blue;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(63, 52);
            toolStripLabel1.Text = "Jour:";
            // 
            // CbJour
            // 
            CbJour.AutoSize = false;
            CbJour.DropDownStyle = ComboBoxStyle.DropDownList;
            CbJour.FlatStyle = FlatStyle.System;
            CbJour.Items.AddRange(new object[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" });
            CbJour.Name = "CbJour";
            CbJour.Size = new Size(139, 23);
            CbJour.SelectedIndexChanged += CbJour_SelectedIndexChanged;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 55);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripLabel2.ForeColor = Color.Blue;
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new Size(65, 52);
            toolStripLabel2.Text = "Sites:";
            // 
            // CbSite
            // 
            CbSite.AutoSize = false;
            CbSite.DropDownStyle = ComboBoxStyle.DropDownList;
            CbSite.FlatStyle = FlatStyle.System;
            CbSite.Items.AddRange(new object[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" });
            CbSite.Name = "CbSite";
            CbSite.Size = new Size(139, 23);
            CbSite.SelectedIndexChanged += CbSite_SelectedIndexChanged;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 633);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1279, 24);
            statusStrip1.TabIndex = 4;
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
            LblDateTime.Size = new Size(1088, 19);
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
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DgStockCourant.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DgStockCourant.BackgroundColor = Color.White;
            DgStockCourant.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStockCourant.Dock = DockStyle.Fill;
            DgStockCourant.EditMode = DataGridViewEditMode.EditOnEnter;
            DgStockCourant.GridColor = Color.White;
            DgStockCourant.Location = new Point(0, 55);
            DgStockCourant.Margin = new Padding(4, 3, 4, 3);
            DgStockCourant.Name = "DgStockCourant";
            DgStockCourant.Size = new Size(1279, 578);
            DgStockCourant.TabIndex = 5;
            DgStockCourant.CellEndEdit += DgStockCourant_CellEndEdit;
            DgStockCourant.CellEnter += DgStockCourant_CellEnter;
            DgStockCourant.CellValidating += DgStockCourant_CellValidating;
            DgStockCourant.EditingControlShowing += DgStockCourant_EditingControlShowing;
            DgStockCourant.KeyDown += DgStockCourant_KeyDown;
            // 
            // PPreviewDocA4
            // 
            PPreviewDocA4.AutoScrollMargin = new Size(0, 0);
            PPreviewDocA4.AutoScrollMinSize = new Size(0, 0);
            PPreviewDocA4.ClientSize = new Size(400, 300);
            PPreviewDocA4.Enabled = true;
            PPreviewDocA4.Icon = (Icon)resources.GetObject("PPreviewDocA4.Icon");
            PPreviewDocA4.Name = "PPreviewDocA4";
            PPreviewDocA4.Visible = false;
            // 
            // PrintReport
            // 
            PrintReport.PrintPage += PrintReport_PrintPage;
            // 
            // FrmCommandesSite
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1279, 657);
            ControlBox = false;
            Controls.Add(DgStockCourant);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmCommandesSite";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmCommandesSite";
            Activated += FrmCommandesSite_Activated;
            Load += FrmCommandesSite_Load;
            Resize += FrmCommandesSite_Resize;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgStockCourant).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel LblTitreForm;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private DataGridView DgStockCourant;
        private ToolStripLabel LblTypeCommande;
        private ToolStripButton BtnPrint;
        private PrintPreviewDialog PPreviewDocA4;
        internal System.Drawing.Printing.PrintDocument PrintReport;
        private ToolStripComboBox CbJour;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox CbSite;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton BtnDeleteCOmmandeEnCours;
        private ToolStripButton BtnQuitter;
    }
}
