namespace ZENVETO
{
    partial class FrmListeComposants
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
            DataGridViewCellStyle dataGridViewCellStylePrix = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyleVariation = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyleCoefficient = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyleDlc = new DataGridViewCellStyle();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnActualiser = new ToolStripButton();
            LblNombre = new ToolStripLabel();
            BtnQuitter = new ToolStripButton();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgListeComposants = new DataGridView();
            ColNom = new DataGridViewTextBoxColumn();
            ColFamille = new DataGridViewTextBoxColumn();
            ColMarque = new DataGridViewTextBoxColumn();
            ColFournisseur = new DataGridViewTextBoxColumn();
            ColPrixUnitaire = new DataGridViewTextBoxColumn();
            ColVariation = new DataGridViewTextBoxColumn();
            ColTypeTraitement = new DataGridViewTextBoxColumn();
            ColCoefficientTraitement = new DataGridViewTextBoxColumn();
            ColDlc = new DataGridViewTextBoxColumn();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgListeComposants).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 676);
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
            LblDateTime.Size = new Size(932, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnActualiser, LblNombre, BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(5, 5, 5, 5);
            toolStrip1.Size = new Size(1184, 35);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnActualiser
            // 
            BtnActualiser.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnActualiser.Margin = new Padding(5, 1, 5, 2);
            BtnActualiser.Name = "BtnActualiser";
            BtnActualiser.Size = new Size(63, 22);
            BtnActualiser.Text = "Actualiser";
            BtnActualiser.ToolTipText = "Recharger la liste des composants";
            BtnActualiser.Click += BtnActualiser_Click;
            // 
            // LblNombre
            // 
            LblNombre.Margin = new Padding(15, 1, 0, 2);
            LblNombre.Name = "LblNombre";
            LblNombre.Size = new Size(0, 22);
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnQuitter.Margin = new Padding(5, 1, 5, 2);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(49, 22);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // DgListeComposants
            // 
            DgListeComposants.AllowUserToAddRows = false;
            DgListeComposants.AllowUserToDeleteRows = false;
            DgListeComposants.AllowUserToResizeRows = false;
            DgListeComposants.BackgroundColor = Color.White;
            DgListeComposants.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgListeComposants.Columns.AddRange(new DataGridViewColumn[] { ColNom, ColFamille, ColMarque, ColFournisseur, ColPrixUnitaire, ColVariation, ColTypeTraitement, ColCoefficientTraitement, ColDlc });
            DgListeComposants.Dock = DockStyle.Fill;
            DgListeComposants.Location = new Point(0, 35);
            DgListeComposants.Margin = new Padding(4, 3, 4, 3);
            DgListeComposants.MultiSelect = false;
            DgListeComposants.Name = "DgListeComposants";
            DgListeComposants.ReadOnly = true;
            DgListeComposants.RowHeadersVisible = false;
            DgListeComposants.ScrollBars = ScrollBars.Vertical;
            DgListeComposants.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgListeComposants.Size = new Size(1184, 641);
            DgListeComposants.TabIndex = 7;
            DgListeComposants.Resize += DgListeComposants_Resize;
            // 
            // ColNom
            // 
            ColNom.HeaderText = "Composant";
            ColNom.Name = "ColNom";
            ColNom.ReadOnly = true;
            ColNom.Width = 300;
            // 
            // ColFamille
            // 
            ColFamille.HeaderText = "Famille";
            ColFamille.Name = "ColFamille";
            ColFamille.ReadOnly = true;
            ColFamille.Width = 130;
            // 
            // ColMarque
            // 
            ColMarque.HeaderText = "Marque";
            ColMarque.Name = "ColMarque";
            ColMarque.ReadOnly = true;
            ColMarque.Width = 130;
            // 
            // ColFournisseur
            // 
            ColFournisseur.HeaderText = "Fournisseur";
            ColFournisseur.Name = "ColFournisseur";
            ColFournisseur.ReadOnly = true;
            ColFournisseur.Width = 150;
            // 
            // ColPrixUnitaire
            // 
            dataGridViewCellStylePrix.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStylePrix.Format = "#0.00";
            ColPrixUnitaire.DefaultCellStyle = dataGridViewCellStylePrix;
            ColPrixUnitaire.HeaderText = "Prix unitaire";
            ColPrixUnitaire.Name = "ColPrixUnitaire";
            ColPrixUnitaire.ReadOnly = true;
            ColPrixUnitaire.ValueType = typeof(decimal);
            ColPrixUnitaire.Width = 90;
            // 
            // ColVariation
            // 
            dataGridViewCellStyleVariation.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleVariation.Format = "#0.00";
            ColVariation.DefaultCellStyle = dataGridViewCellStyleVariation;
            ColVariation.HeaderText = "Variation";
            ColVariation.Name = "ColVariation";
            ColVariation.ReadOnly = true;
            ColVariation.ValueType = typeof(decimal);
            ColVariation.Width = 80;
            // 
            // ColTypeTraitement
            // 
            ColTypeTraitement.HeaderText = "Type traitement";
            ColTypeTraitement.Name = "ColTypeTraitement";
            ColTypeTraitement.ReadOnly = true;
            ColTypeTraitement.Width = 120;
            // 
            // ColCoefficientTraitement
            // 
            dataGridViewCellStyleCoefficient.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleCoefficient.Format = "#0.000";
            ColCoefficientTraitement.DefaultCellStyle = dataGridViewCellStyleCoefficient;
            ColCoefficientTraitement.HeaderText = "Coefficient";
            ColCoefficientTraitement.Name = "ColCoefficientTraitement";
            ColCoefficientTraitement.ReadOnly = true;
            ColCoefficientTraitement.ValueType = typeof(decimal);
            ColCoefficientTraitement.Width = 80;
            // 
            // ColDlc
            // 
            dataGridViewCellStyleDlc.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColDlc.DefaultCellStyle = dataGridViewCellStyleDlc;
            ColDlc.HeaderText = "DLC";
            ColDlc.Name = "ColDlc";
            ColDlc.ReadOnly = true;
            ColDlc.ValueType = typeof(int);
            ColDlc.Width = 60;
            // 
            // FrmListeComposants
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1184, 700);
            Controls.Add(DgListeComposants);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Margin = new Padding(4, 3, 4, 3);
            MinimumSize = new Size(800, 500);
            Name = "FrmListeComposants";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Liste des composants";
            Activated += FrmListeComposants_Activated;
            Load += FrmListeComposants_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgListeComposants).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnActualiser;
        private ToolStripLabel LblNombre;
        private ToolStripButton BtnQuitter;
        private System.Windows.Forms.Timer TDateTime;
        private DataGridView DgListeComposants;
        private DataGridViewTextBoxColumn ColNom;
        private DataGridViewTextBoxColumn ColFamille;
        private DataGridViewTextBoxColumn ColMarque;
        private DataGridViewTextBoxColumn ColFournisseur;
        private DataGridViewTextBoxColumn ColPrixUnitaire;
        private DataGridViewTextBoxColumn ColVariation;
        private DataGridViewTextBoxColumn ColTypeTraitement;
        private DataGridViewTextBoxColumn ColCoefficientTraitement;
        private DataGridViewTextBoxColumn ColDlc;
    }
}
