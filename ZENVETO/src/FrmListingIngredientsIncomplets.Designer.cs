namespace ZENVETO
{
    partial class FrmListingIngredientsIncomplets
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmListingIngredientsIncomplets));
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            LblIdIngrediant = new System.Windows.Forms.ToolStripStatusLabel();
            LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgListing = new System.Windows.Forms.DataGridView();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            BtnRecherche = new System.Windows.Forms.Button();
            ChkFamilles = new System.Windows.Forms.CheckBox();
            ChkNonUniqueSansComposistion = new System.Windows.Forms.CheckBox();
            ChkMarques = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            ChkFournisseurs = new System.Windows.Forms.CheckBox();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            BtnQuitter = new System.Windows.Forms.Button();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgListing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblIdIngrediant, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 565);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(925, 24);
            statusStrip1.TabIndex = 1;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new System.Drawing.Size(61, 19);
            LblDataBaseName.Text = "*";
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
            // LblIdIngrediant
            // 
            LblIdIngrediant.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblIdIngrediant.Name = "LblIdIngrediant";
            LblIdIngrediant.Size = new System.Drawing.Size(91, 19);
            LblIdIngrediant.Text = "LblIdIngrediant";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LblDateTime.Size = new System.Drawing.Size(645, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // DgListing
            // 
            DgListing.AllowUserToAddRows = false;
            DgListing.AllowUserToDeleteRows = false;
            DgListing.BackgroundColor = System.Drawing.Color.White;
            DgListing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgListing.Dock = System.Windows.Forms.DockStyle.Fill;
            DgListing.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            DgListing.Location = new System.Drawing.Point(0, 0);
            DgListing.MultiSelect = false;
            DgListing.Name = "DgListing";
            DgListing.ReadOnly = true;
            DgListing.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DgListing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgListing.Size = new System.Drawing.Size(925, 481);
            DgListing.TabIndex = 2;
            DgListing.DoubleClick += DgListing_DoubleClick;
            DgListing.Resize += DgListing_Resize;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(BtnQuitter);
            splitContainer1.Panel1.Controls.Add(BtnRecherche);
            splitContainer1.Panel1.Controls.Add(ChkFamilles);
            splitContainer1.Panel1.Controls.Add(ChkNonUniqueSansComposistion);
            splitContainer1.Panel1.Controls.Add(ChkMarques);
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(ChkFournisseurs);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DgListing);
            splitContainer1.Size = new System.Drawing.Size(925, 565);
            splitContainer1.SplitterDistance = 80;
            splitContainer1.TabIndex = 3;
            // 
            // BtnRecherche
            // 
            BtnRecherche.Location = new System.Drawing.Point(749, 12);
            BtnRecherche.Name = "BtnRecherche";
            BtnRecherche.Size = new System.Drawing.Size(75, 49);
            BtnRecherche.TabIndex = 5;
            BtnRecherche.Text = "Recherche";
            BtnRecherche.UseVisualStyleBackColor = true;
            BtnRecherche.Click += BtnRecherche_Click;
            // 
            // ChkFamilles
            // 
            ChkFamilles.AutoSize = true;
            ChkFamilles.Location = new System.Drawing.Point(268, 44);
            ChkFamilles.Name = "ChkFamilles";
            ChkFamilles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ChkFamilles.Size = new System.Drawing.Size(63, 17);
            ChkFamilles.TabIndex = 4;
            ChkFamilles.Text = "Familles";
            ChkFamilles.UseVisualStyleBackColor = true;
            // 
            // ChkNonUniqueSansComposistion
            // 
            ChkNonUniqueSansComposistion.AutoSize = true;
            ChkNonUniqueSansComposistion.Location = new System.Drawing.Point(379, 44);
            ChkNonUniqueSansComposistion.Name = "ChkNonUniqueSansComposistion";
            ChkNonUniqueSansComposistion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ChkNonUniqueSansComposistion.Size = new System.Drawing.Size(170, 17);
            ChkNonUniqueSansComposistion.TabIndex = 3;
            ChkNonUniqueSansComposistion.Text = "Non unique sans composistion";
            ChkNonUniqueSansComposistion.UseVisualStyleBackColor = true;
            // 
            // ChkMarques
            // 
            ChkMarques.AutoSize = true;
            ChkMarques.Location = new System.Drawing.Point(139, 44);
            ChkMarques.Name = "ChkMarques";
            ChkMarques.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ChkMarques.Size = new System.Drawing.Size(67, 17);
            ChkMarques.TabIndex = 2;
            ChkMarques.Text = "Marques";
            ChkMarques.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Blue;
            label1.Location = new System.Drawing.Point(375, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(155, 20);
            label1.TabIndex = 1;
            label1.Text = "Objets manquants";
            // 
            // ChkFournisseurs
            // 
            ChkFournisseurs.AutoSize = true;
            ChkFournisseurs.Location = new System.Drawing.Point(12, 44);
            ChkFournisseurs.Name = "ChkFournisseurs";
            ChkFournisseurs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ChkFournisseurs.Size = new System.Drawing.Size(85, 17);
            ChkFournisseurs.TabIndex = 0;
            ChkFournisseurs.Text = "Fournisseurs";
            ChkFournisseurs.UseVisualStyleBackColor = true;
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // BtnQuitter
            // 
            BtnQuitter.BackgroundImage = Properties.Resources.porte;
            BtnQuitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            BtnQuitter.Location = new System.Drawing.Point(866, 9);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new System.Drawing.Size(56, 56);
            BtnQuitter.TabIndex = 17;
            BtnQuitter.UseVisualStyleBackColor = true;
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // FrmListingIngredientsIncomplets
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(925, 589);
            ControlBox = false;
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            Name = "FrmListingIngredientsIncomplets";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmListingIngredientsIncomplets";
            Activated += FrmListingIngredientsIncomplets_Activated;
            Load += FrmListingIngredientsIncomplets_Load;
            Resize += FrmListingIngredientsIncomplets_Resize;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgListing).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblIdIngrediant;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.DataGridView DgListing;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ChkFournisseurs;
        private System.Windows.Forms.CheckBox ChkFamilles;
        private System.Windows.Forms.Button BtnRecherche;
        private System.Windows.Forms.CheckBox ChkNonUniqueSansComposistion;
        private System.Windows.Forms.CheckBox ChkMarques;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.Button BtnQuitter;
    }
}
