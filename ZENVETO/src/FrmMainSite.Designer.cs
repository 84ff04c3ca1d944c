namespace ZENVETO
{
    partial class FrmMainSite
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainSite));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.TDateTime = new System.Windows.Forms.Timer(this.components);
            this.TtBulle = new System.Windows.Forms.ToolTip(this.components);
            this.LblNomCourtMagasin = new System.Windows.Forms.Label();
            this.HLCommande = new System.Windows.Forms.LinkLabel();
            this.HLStockParDefaut = new System.Windows.Forms.LinkLabel();
            this.HLFichesTechnique = new System.Windows.Forms.LinkLabel();
            this.HLInventaires = new System.Windows.Forms.LinkLabel();
            this.HLPertes = new System.Windows.Forms.LinkLabel();
            this.TimerTorviZa = new System.Windows.Forms.Timer(this.components);
            this.HLStatPertes = new System.Windows.Forms.LinkLabel();
            this.HLCommandeNonFood = new System.Windows.Forms.LinkLabel();
            this.HLInventairesNF = new System.Windows.Forms.LinkLabel();
            this.HlShowAllergenes = new System.Windows.Forms.LinkLabel();
            this.BtnShowAllergenes = new System.Windows.Forms.Button();
            this.BtnInventairesNF = new System.Windows.Forms.Button();
            this.BtnCommandeNonFoodSiteTactil = new System.Windows.Forms.Button();
            this.BtnStatPertes = new System.Windows.Forms.Button();
            this.BtnSortie = new System.Windows.Forms.Button();
            this.BtnPertes = new System.Windows.Forms.Button();
            this.BtnInventaire = new System.Windows.Forms.Button();
            this.BtnPrintFicheTechnique = new System.Windows.Forms.Button();
            this.BtnStockDefautMagasin = new System.Windows.Forms.Button();
            this.BtnCommandeSiteTactil = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblDataBaseName,
            this.LblVersion,
            this.LblUserProgramme,
            this.LblDateTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 607);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(484, 24);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            this.LblDataBaseName.Name = "LblDataBaseName";
            this.LblDataBaseName.Size = new System.Drawing.Size(61, 19);
            this.LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            this.LblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(61, 19);
            this.LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            this.LblUserProgramme.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.LblUserProgramme.Name = "LblUserProgramme";
            this.LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            this.LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            this.LblDateTime.Name = "LblDateTime";
            this.LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblDateTime.Size = new System.Drawing.Size(295, 19);
            this.LblDateTime.Spring = true;
            this.LblDateTime.Text = "LblDateTime";
            this.LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TDateTime
            // 
            this.TDateTime.Enabled = true;
            this.TDateTime.Interval = 1000;
            this.TDateTime.Tick += new System.EventHandler(this.TDateTime_Tick);
            // 
            // LblNomCourtMagasin
            // 
            this.LblNomCourtMagasin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblNomCourtMagasin.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNomCourtMagasin.ForeColor = System.Drawing.Color.Blue;
            this.LblNomCourtMagasin.Location = new System.Drawing.Point(0, -1);
            this.LblNomCourtMagasin.Name = "LblNomCourtMagasin";
            this.LblNomCourtMagasin.Size = new System.Drawing.Size(483, 81);
            this.LblNomCourtMagasin.TabIndex = 10;
            this.LblNomCourtMagasin.Text = "LblNomCourtMagasin";
            this.LblNomCourtMagasin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HLCommande
            // 
            this.HLCommande.AutoSize = true;
            this.HLCommande.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLCommande.Location = new System.Drawing.Point(8, 181);
            this.HLCommande.Name = "HLCommande";
            this.HLCommande.Size = new System.Drawing.Size(132, 25);
            this.HLCommande.TabIndex = 12;
            this.HLCommande.TabStop = true;
            this.HLCommande.Text = "Commandes";
            this.HLCommande.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLCommande_LinkClicked);
            // 
            // HLStockParDefaut
            // 
            this.HLStockParDefaut.AutoSize = true;
            this.HLStockParDefaut.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLStockParDefaut.Location = new System.Drawing.Point(323, 181);
            this.HLStockParDefaut.Name = "HLStockParDefaut";
            this.HLStockParDefaut.Size = new System.Drawing.Size(132, 25);
            this.HLStockParDefaut.TabIndex = 13;
            this.HLStockParDefaut.TabStop = true;
            this.HLStockParDefaut.Text = "Stock defaut";
            this.HLStockParDefaut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLStockParDefaut_LinkClicked);
            // 
            // HLFichesTechnique
            // 
            this.HLFichesTechnique.AutoSize = true;
            this.HLFichesTechnique.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLFichesTechnique.Location = new System.Drawing.Point(17, 428);
            this.HLFichesTechnique.Name = "HLFichesTechnique";
            this.HLFichesTechnique.Size = new System.Drawing.Size(118, 25);
            this.HLFichesTechnique.TabIndex = 14;
            this.HLFichesTechnique.TabStop = true;
            this.HLFichesTechnique.Text = "Fiche tech.";
            this.HLFichesTechnique.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLFichesTechnique_LinkClicked);
            // 
            // HLInventaires
            // 
            this.HLInventaires.AutoSize = true;
            this.HLInventaires.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLInventaires.Location = new System.Drawing.Point(15, 305);
            this.HLInventaires.Name = "HLInventaires";
            this.HLInventaires.Size = new System.Drawing.Size(117, 25);
            this.HLInventaires.TabIndex = 15;
            this.HLInventaires.TabStop = true;
            this.HLInventaires.Text = "Inventaires";
            this.HLInventaires.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLInventaires_LinkClicked);
            // 
            // HLPertes
            // 
            this.HLPertes.AutoSize = true;
            this.HLPertes.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLPertes.Location = new System.Drawing.Point(352, 429);
            this.HLPertes.Name = "HLPertes";
            this.HLPertes.Size = new System.Drawing.Size(74, 25);
            this.HLPertes.TabIndex = 16;
            this.HLPertes.TabStop = true;
            this.HLPertes.Text = "Pertes";
            this.HLPertes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLPertes_LinkClicked);
            // 
            // TimerTorviZa
            // 
            this.TimerTorviZa.Enabled = true;
            this.TimerTorviZa.Interval = 30000;
            // 
            // HLStatPertes
            // 
            this.HLStatPertes.AutoSize = true;
            this.HLStatPertes.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLStatPertes.Location = new System.Drawing.Point(19, 565);
            this.HLStatPertes.Name = "HLStatPertes";
            this.HLStatPertes.Size = new System.Drawing.Size(116, 25);
            this.HLStatPertes.TabIndex = 18;
            this.HLStatPertes.TabStop = true;
            this.HLStatPertes.Text = "Stat/pertes";
            this.HLStatPertes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLStatPertes_LinkClicked);
            // 
            // HLCommandeNonFood
            // 
            this.HLCommandeNonFood.AutoSize = true;
            this.HLCommandeNonFood.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLCommandeNonFood.Location = new System.Drawing.Point(152, 181);
            this.HLCommandeNonFood.Name = "HLCommandeNonFood";
            this.HLCommandeNonFood.Size = new System.Drawing.Size(166, 25);
            this.HLCommandeNonFood.TabIndex = 20;
            this.HLCommandeNonFood.TabStop = true;
            this.HLCommandeNonFood.Text = "Commandes NF";
            this.HLCommandeNonFood.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLCommandeNonFood_LinkClicked);
            // 
            // HLInventairesNF
            // 
            this.HLInventairesNF.AutoSize = true;
            this.HLInventairesNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HLInventairesNF.Location = new System.Drawing.Point(160, 305);
            this.HLInventairesNF.Name = "HLInventairesNF";
            this.HLInventairesNF.Size = new System.Drawing.Size(151, 25);
            this.HLInventairesNF.TabIndex = 22;
            this.HLInventairesNF.TabStop = true;
            this.HLInventairesNF.Text = "Inventaires NF";
            this.HLInventairesNF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HLInventairesNF_LinkClicked);
            // 
            // HlShowAllergenes
            // 
            this.HlShowAllergenes.AutoSize = true;
            this.HlShowAllergenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HlShowAllergenes.Location = new System.Drawing.Point(313, 305);
            this.HlShowAllergenes.Name = "HlShowAllergenes";
            this.HlShowAllergenes.Size = new System.Drawing.Size(164, 25);
            this.HlShowAllergenes.TabIndex = 24;
            this.HlShowAllergenes.TabStop = true;
            this.HlShowAllergenes.Text = "Liste allergènes";
            this.HlShowAllergenes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HlShowAllergenes_LinkClicked);
            // 
            // BtnShowAllergenes
            // 
            this.BtnShowAllergenes.BackgroundImage = global::ZENVETO.Properties.Resources.allergene;
            this.BtnShowAllergenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnShowAllergenes.Location = new System.Drawing.Point(346, 218);
            this.BtnShowAllergenes.Name = "BtnShowAllergenes";
            this.BtnShowAllergenes.Size = new System.Drawing.Size(85, 85);
            this.BtnShowAllergenes.TabIndex = 23;
            this.BtnShowAllergenes.UseVisualStyleBackColor = true;
            this.BtnShowAllergenes.Click += new System.EventHandler(this.BtnShowAllergenes_Click);
            // 
            // BtnInventairesNF
            // 
            this.BtnInventairesNF.BackgroundImage = global::ZENVETO.Properties.Resources.Inventaires;
            this.BtnInventairesNF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnInventairesNF.Location = new System.Drawing.Point(193, 218);
            this.BtnInventairesNF.Name = "BtnInventairesNF";
            this.BtnInventairesNF.Size = new System.Drawing.Size(85, 85);
            this.BtnInventairesNF.TabIndex = 21;
            this.BtnInventairesNF.UseVisualStyleBackColor = true;
            this.BtnInventairesNF.Click += new System.EventHandler(this.BtnInventairesNF_Click);
            // 
            // BtnCommandeNonFoodSiteTactil
            // 
            this.BtnCommandeNonFoodSiteTactil.BackgroundImage = global::ZENVETO.Properties.Resources.Commandes;
            this.BtnCommandeNonFoodSiteTactil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCommandeNonFoodSiteTactil.Location = new System.Drawing.Point(193, 95);
            this.BtnCommandeNonFoodSiteTactil.Name = "BtnCommandeNonFoodSiteTactil";
            this.BtnCommandeNonFoodSiteTactil.Size = new System.Drawing.Size(85, 85);
            this.BtnCommandeNonFoodSiteTactil.TabIndex = 19;
            this.BtnCommandeNonFoodSiteTactil.UseVisualStyleBackColor = true;
            this.BtnCommandeNonFoodSiteTactil.Click += new System.EventHandler(this.BtnCommandeNonFoodSiteTactil_Click);
            // 
            // BtnStatPertes
            // 
            this.BtnStatPertes.BackgroundImage = global::ZENVETO.Properties.Resources.Stat;
            this.BtnStatPertes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnStatPertes.Location = new System.Drawing.Point(35, 477);
            this.BtnStatPertes.Name = "BtnStatPertes";
            this.BtnStatPertes.Size = new System.Drawing.Size(85, 85);
            this.BtnStatPertes.TabIndex = 17;
            this.BtnStatPertes.UseVisualStyleBackColor = true;
            this.BtnStatPertes.Click += new System.EventHandler(this.BtnStatPertes_Click);
            // 
            // BtnSortie
            // 
            this.BtnSortie.BackgroundImage = global::ZENVETO.Properties.Resources.Sortie;
            this.BtnSortie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSortie.Location = new System.Drawing.Point(346, 477);
            this.BtnSortie.Name = "BtnSortie";
            this.BtnSortie.Size = new System.Drawing.Size(85, 111);
            this.BtnSortie.TabIndex = 11;
            this.BtnSortie.UseVisualStyleBackColor = true;
            this.BtnSortie.Click += new System.EventHandler(this.BtnSortie_Click);
            // 
            // BtnPertes
            // 
            this.BtnPertes.BackgroundImage = global::ZENVETO.Properties.Resources.Pertes;
            this.BtnPertes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnPertes.Location = new System.Drawing.Point(346, 342);
            this.BtnPertes.Name = "BtnPertes";
            this.BtnPertes.Size = new System.Drawing.Size(85, 85);
            this.BtnPertes.TabIndex = 9;
            this.BtnPertes.UseVisualStyleBackColor = true;
            this.BtnPertes.Click += new System.EventHandler(this.BtnPertes_Click);
            // 
            // BtnInventaire
            // 
            this.BtnInventaire.BackgroundImage = global::ZENVETO.Properties.Resources.Inventaires;
            this.BtnInventaire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnInventaire.Location = new System.Drawing.Point(35, 218);
            this.BtnInventaire.Name = "BtnInventaire";
            this.BtnInventaire.Size = new System.Drawing.Size(85, 85);
            this.BtnInventaire.TabIndex = 8;
            this.BtnInventaire.UseVisualStyleBackColor = true;
            this.BtnInventaire.Click += new System.EventHandler(this.BtnInventaire_Click);
            this.BtnInventaire.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
            // 
            // BtnPrintFicheTechnique
            // 
            this.BtnPrintFicheTechnique.BackgroundImage = global::ZENVETO.Properties.Resources.FicheTechnique;
            this.BtnPrintFicheTechnique.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnPrintFicheTechnique.Location = new System.Drawing.Point(35, 342);
            this.BtnPrintFicheTechnique.Name = "BtnPrintFicheTechnique";
            this.BtnPrintFicheTechnique.Size = new System.Drawing.Size(85, 85);
            this.BtnPrintFicheTechnique.TabIndex = 7;
            this.BtnPrintFicheTechnique.UseVisualStyleBackColor = true;
            this.BtnPrintFicheTechnique.Click += new System.EventHandler(this.BtnPrintFicheTechnique_Click);
            // 
            // BtnStockDefautMagasin
            // 
            this.BtnStockDefautMagasin.BackgroundImage = global::ZENVETO.Properties.Resources.StockDefaut;
            this.BtnStockDefautMagasin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnStockDefautMagasin.Location = new System.Drawing.Point(346, 95);
            this.BtnStockDefautMagasin.Name = "BtnStockDefautMagasin";
            this.BtnStockDefautMagasin.Size = new System.Drawing.Size(85, 85);
            this.BtnStockDefautMagasin.TabIndex = 6;
            this.BtnStockDefautMagasin.UseVisualStyleBackColor = true;
            this.BtnStockDefautMagasin.Click += new System.EventHandler(this.BtnStockDefautMagasin_Click);
            // 
            // BtnCommandeSiteTactil
            // 
            this.BtnCommandeSiteTactil.BackgroundImage = global::ZENVETO.Properties.Resources.Commandes;
            this.BtnCommandeSiteTactil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCommandeSiteTactil.Location = new System.Drawing.Point(35, 95);
            this.BtnCommandeSiteTactil.Name = "BtnCommandeSiteTactil";
            this.BtnCommandeSiteTactil.Size = new System.Drawing.Size(85, 85);
            this.BtnCommandeSiteTactil.TabIndex = 5;
            this.BtnCommandeSiteTactil.UseVisualStyleBackColor = true;
            this.BtnCommandeSiteTactil.Click += new System.EventHandler(this.BtnCommandeSiteTactil_Click);
            this.BtnCommandeSiteTactil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BtnCommandeSiteTactil_KeyDown);
            // 
            // FrmMainSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 631);
            this.Controls.Add(this.HlShowAllergenes);
            this.Controls.Add(this.BtnShowAllergenes);
            this.Controls.Add(this.HLInventairesNF);
            this.Controls.Add(this.BtnInventairesNF);
            this.Controls.Add(this.HLCommandeNonFood);
            this.Controls.Add(this.BtnCommandeNonFoodSiteTactil);
            this.Controls.Add(this.HLStatPertes);
            this.Controls.Add(this.BtnStatPertes);
            this.Controls.Add(this.HLPertes);
            this.Controls.Add(this.HLInventaires);
            this.Controls.Add(this.HLFichesTechnique);
            this.Controls.Add(this.HLStockParDefaut);
            this.Controls.Add(this.HLCommande);
            this.Controls.Add(this.BtnSortie);
            this.Controls.Add(this.LblNomCourtMagasin);
            this.Controls.Add(this.BtnPertes);
            this.Controls.Add(this.BtnInventaire);
            this.Controls.Add(this.BtnPrintFicheTechnique);
            this.Controls.Add(this.BtnStockDefautMagasin);
            this.Controls.Add(this.BtnCommandeSiteTactil);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(500, 670);
            this.MinimumSize = new System.Drawing.Size(500, 670);
            this.Name = "FrmMainSite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMainSite";
            this.Activated += new System.EventHandler(this.FrmMainSite_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainSite_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainSite_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Button BtnCommandeSiteTactil;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.Button BtnStockDefautMagasin;
        private System.Windows.Forms.Button BtnPrintFicheTechnique;
        private System.Windows.Forms.ToolTip TtBulle;
        private System.Windows.Forms.Button BtnInventaire;
        private System.Windows.Forms.Button BtnPertes;
        private System.Windows.Forms.Label LblNomCourtMagasin;
        private System.Windows.Forms.Button BtnSortie;
        private System.Windows.Forms.LinkLabel HLCommande;
        private System.Windows.Forms.LinkLabel HLStockParDefaut;
        private System.Windows.Forms.LinkLabel HLFichesTechnique;
        private System.Windows.Forms.LinkLabel HLInventaires;
        private System.Windows.Forms.LinkLabel HLPertes;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.LinkLabel HLStatPertes;
        private System.Windows.Forms.Button BtnStatPertes;
        private System.Windows.Forms.LinkLabel HLCommandeNonFood;
        private System.Windows.Forms.Button BtnCommandeNonFoodSiteTactil;
        private System.Windows.Forms.LinkLabel HLInventairesNF;
        private System.Windows.Forms.Button BtnInventairesNF;
        private System.Windows.Forms.LinkLabel HlShowAllergenes;
        private System.Windows.Forms.Button BtnShowAllergenes;
    }
}
