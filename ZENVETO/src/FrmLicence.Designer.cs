namespace ZENVETO
{
    partial class FrmLicence
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GbClient = new System.Windows.Forms.GroupBox();
            GbFormule = new System.Windows.Forms.GroupBox();
            GbQuantites = new System.Windows.Forms.GroupBox();
            GbModules = new System.Windows.Forms.GroupBox();
            GbActivation = new System.Windows.Forms.GroupBox();
            LblClientTitre = new System.Windows.Forms.Label();
            LblClient = new System.Windows.Forms.Label();
            LblCustomerIdTitre = new System.Windows.Forms.Label();
            LblCustomerId = new System.Windows.Forms.Label();
            LblNameSpaceTitre = new System.Windows.Forms.Label();
            LblNameSpace = new System.Windows.Forms.Label();
            LblEmailTitre = new System.Windows.Forms.Label();
            LblEmail = new System.Windows.Forms.Label();
            LblUpdateDateTitre = new System.Windows.Forms.Label();
            LblUpdateDate = new System.Windows.Forms.Label();
            CbPack = new System.Windows.Forms.ComboBox();
            LblPrix = new System.Windows.Forms.Label();
            ChkImpression = new System.Windows.Forms.CheckBox();
            ChkAncienClient = new System.Windows.Forms.CheckBox();
            LblUtilisateurs = new System.Windows.Forms.Label();
            NumUtilisateurs = new System.Windows.Forms.NumericUpDown();
            LblBonsCommande = new System.Windows.Forms.Label();
            NumBonsCommande = new System.Windows.Forms.NumericUpDown();
            LblPacksRecettes = new System.Windows.Forms.Label();
            NumPacksRecettes = new System.Windows.Forms.NumericUpDown();
            LblRecettes = new System.Windows.Forms.Label();
            ChkValeursNutritionnelles = new System.Windows.Forms.CheckBox();
            ChkFusionRecette = new System.Windows.Forms.CheckBox();
            ChkFicheDeCout = new System.Windows.Forms.CheckBox();
            ChkFichesDeProduction = new System.Windows.Forms.CheckBox();
            ChkFichesProduitsEtFabrication = new System.Windows.Forms.CheckBox();
            ChkExportFichesExcel = new System.Windows.Forms.CheckBox();
            ChkImportExcel = new System.Windows.Forms.CheckBox();
            ChkTracabilite = new System.Windows.Forms.CheckBox();
            ChkGestionNonFood = new System.Windows.Forms.CheckBox();
            ChkFacturationEtAnnexes = new System.Windows.Forms.CheckBox();
            LblEtat = new System.Windows.Forms.Label();
            BtnDesactiver = new System.Windows.Forms.Button();
            BtnReactiver = new System.Windows.Forms.Button();
            BtnEnregistrer = new System.Windows.Forms.Button();
            BtnFermer = new System.Windows.Forms.Button();
            GbClient.SuspendLayout();
            GbFormule.SuspendLayout();
            GbQuantites.SuspendLayout();
            GbModules.SuspendLayout();
            GbActivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumUtilisateurs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumBonsCommande).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumPacksRecettes).BeginInit();
            SuspendLayout();
            // 
            // GbClient
            // 
            GbClient.Controls.Add(LblClientTitre);
            GbClient.Controls.Add(LblClient);
            GbClient.Controls.Add(LblCustomerIdTitre);
            GbClient.Controls.Add(LblCustomerId);
            GbClient.Controls.Add(LblNameSpaceTitre);
            GbClient.Controls.Add(LblNameSpace);
            GbClient.Controls.Add(LblEmailTitre);
            GbClient.Controls.Add(LblEmail);
            GbClient.Controls.Add(LblUpdateDateTitre);
            GbClient.Controls.Add(LblUpdateDate);
            GbClient.Location = new System.Drawing.Point(12, 12);
            GbClient.Name = "GbClient";
            GbClient.Size = new System.Drawing.Size(616, 122);
            GbClient.TabIndex = 0;
            GbClient.TabStop = false;
            GbClient.Text = "Client";
            // 
            // GbFormule
            // 
            GbFormule.Controls.Add(CbPack);
            GbFormule.Controls.Add(LblPrix);
            GbFormule.Controls.Add(ChkImpression);
            GbFormule.Controls.Add(ChkAncienClient);
            GbFormule.Location = new System.Drawing.Point(12, 142);
            GbFormule.Name = "GbFormule";
            GbFormule.Size = new System.Drawing.Size(300, 150);
            GbFormule.TabIndex = 1;
            GbFormule.TabStop = false;
            GbFormule.Text = "Formule";
            // 
            // GbQuantites
            // 
            GbQuantites.Controls.Add(LblUtilisateurs);
            GbQuantites.Controls.Add(NumUtilisateurs);
            GbQuantites.Controls.Add(LblBonsCommande);
            GbQuantites.Controls.Add(NumBonsCommande);
            GbQuantites.Controls.Add(LblPacksRecettes);
            GbQuantites.Controls.Add(NumPacksRecettes);
            GbQuantites.Controls.Add(LblRecettes);
            GbQuantites.Location = new System.Drawing.Point(328, 142);
            GbQuantites.Name = "GbQuantites";
            GbQuantites.Size = new System.Drawing.Size(300, 150);
            GbQuantites.TabIndex = 2;
            GbQuantites.TabStop = false;
            GbQuantites.Text = "Quantités";
            // 
            // GbModules
            // 
            GbModules.Controls.Add(ChkValeursNutritionnelles);
            GbModules.Controls.Add(ChkFusionRecette);
            GbModules.Controls.Add(ChkFicheDeCout);
            GbModules.Controls.Add(ChkFichesDeProduction);
            GbModules.Controls.Add(ChkFichesProduitsEtFabrication);
            GbModules.Controls.Add(ChkExportFichesExcel);
            GbModules.Controls.Add(ChkImportExcel);
            GbModules.Controls.Add(ChkTracabilite);
            GbModules.Controls.Add(ChkGestionNonFood);
            GbModules.Controls.Add(ChkFacturationEtAnnexes);
            GbModules.Location = new System.Drawing.Point(12, 300);
            GbModules.Name = "GbModules";
            GbModules.Size = new System.Drawing.Size(616, 160);
            GbModules.TabIndex = 3;
            GbModules.TabStop = false;
            GbModules.Text = "Modules";
            // 
            // GbActivation
            // 
            GbActivation.Controls.Add(LblEtat);
            GbActivation.Controls.Add(BtnDesactiver);
            GbActivation.Controls.Add(BtnReactiver);
            GbActivation.Location = new System.Drawing.Point(12, 468);
            GbActivation.Name = "GbActivation";
            GbActivation.Size = new System.Drawing.Size(616, 70);
            GbActivation.TabIndex = 4;
            GbActivation.TabStop = false;
            GbActivation.Text = "Activation";
            // 
            // LblClientTitre
            // 
            LblClientTitre.AutoSize = true;
            LblClientTitre.Location = new System.Drawing.Point(15, 24);
            LblClientTitre.Name = "LblClientTitre";
            LblClientTitre.TabIndex = 1;
            LblClientTitre.Text = "Client :";
            // 
            // LblClient
            // 
            LblClient.AutoSize = true;
            LblClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblClient.Location = new System.Drawing.Point(160, 22);
            LblClient.Name = "LblClient";
            LblClient.TabIndex = 2;
            LblClient.Text = "";
            // 
            // LblCustomerIdTitre
            // 
            LblCustomerIdTitre.AutoSize = true;
            LblCustomerIdTitre.Location = new System.Drawing.Point(15, 43);
            LblCustomerIdTitre.Name = "LblCustomerIdTitre";
            LblCustomerIdTitre.TabIndex = 3;
            LblCustomerIdTitre.Text = "Identifiant client :";
            // 
            // LblCustomerId
            // 
            LblCustomerId.AutoSize = true;
            LblCustomerId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblCustomerId.Location = new System.Drawing.Point(160, 41);
            LblCustomerId.Name = "LblCustomerId";
            LblCustomerId.TabIndex = 4;
            LblCustomerId.Text = "";
            // 
            // LblNameSpaceTitre
            // 
            LblNameSpaceTitre.AutoSize = true;
            LblNameSpaceTitre.Location = new System.Drawing.Point(15, 62);
            LblNameSpaceTitre.Name = "LblNameSpaceTitre";
            LblNameSpaceTitre.TabIndex = 5;
            LblNameSpaceTitre.Text = "Espace :";
            // 
            // LblNameSpace
            // 
            LblNameSpace.AutoSize = true;
            LblNameSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblNameSpace.Location = new System.Drawing.Point(160, 60);
            LblNameSpace.Name = "LblNameSpace";
            LblNameSpace.TabIndex = 6;
            LblNameSpace.Text = "";
            // 
            // LblEmailTitre
            // 
            LblEmailTitre.AutoSize = true;
            LblEmailTitre.Location = new System.Drawing.Point(15, 81);
            LblEmailTitre.Name = "LblEmailTitre";
            LblEmailTitre.TabIndex = 7;
            LblEmailTitre.Text = "E-mail :";
            // 
            // LblEmail
            // 
            LblEmail.AutoSize = true;
            LblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblEmail.Location = new System.Drawing.Point(160, 79);
            LblEmail.Name = "LblEmail";
            LblEmail.TabIndex = 8;
            LblEmail.Text = "";
            // 
            // LblUpdateDateTitre
            // 
            LblUpdateDateTitre.AutoSize = true;
            LblUpdateDateTitre.Location = new System.Drawing.Point(15, 100);
            LblUpdateDateTitre.Name = "LblUpdateDateTitre";
            LblUpdateDateTitre.TabIndex = 9;
            LblUpdateDateTitre.Text = "Dernière mise à jour :";
            // 
            // LblUpdateDate
            // 
            LblUpdateDate.AutoSize = true;
            LblUpdateDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblUpdateDate.Location = new System.Drawing.Point(160, 98);
            LblUpdateDate.Name = "LblUpdateDate";
            LblUpdateDate.TabIndex = 10;
            LblUpdateDate.Text = "";
            // 
            // CbPack
            // 
            CbPack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CbPack.FormattingEnabled = true;
            CbPack.Items.AddRange(new object[] { "Basic", "Pro", "Premium" });
            CbPack.Location = new System.Drawing.Point(15, 25);
            CbPack.Name = "CbPack";
            CbPack.Size = new System.Drawing.Size(150, 21);
            CbPack.TabIndex = 11;
            CbPack.SelectedIndexChanged += CbPack_SelectedIndexChanged;
            // 
            // LblPrix
            // 
            LblPrix.AutoSize = true;
            LblPrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblPrix.Location = new System.Drawing.Point(15, 60);
            LblPrix.Name = "LblPrix";
            LblPrix.TabIndex = 12;
            LblPrix.Text = "Prix de la formule : -";
            // 
            // ChkImpression
            // 
            ChkImpression.AutoSize = true;
            ChkImpression.Location = new System.Drawing.Point(15, 90);
            ChkImpression.Name = "ChkImpression";
            ChkImpression.Size = new System.Drawing.Size(260, 17);
            ChkImpression.TabIndex = 13;
            ChkImpression.Text = "Impression";
            ChkImpression.UseVisualStyleBackColor = true;
            ChkImpression.CheckedChanged += Champ_Changed;
            // 
            // ChkAncienClient
            // 
            ChkAncienClient.AutoSize = true;
            ChkAncienClient.Location = new System.Drawing.Point(15, 115);
            ChkAncienClient.Name = "ChkAncienClient";
            ChkAncienClient.Size = new System.Drawing.Size(260, 17);
            ChkAncienClient.TabIndex = 14;
            ChkAncienClient.Text = "Ancien client (recettes illimitées)";
            ChkAncienClient.UseVisualStyleBackColor = true;
            ChkAncienClient.CheckedChanged += Champ_Changed;
            // 
            // LblUtilisateurs
            // 
            LblUtilisateurs.AutoSize = true;
            LblUtilisateurs.Location = new System.Drawing.Point(15, 29);
            LblUtilisateurs.Name = "LblUtilisateurs";
            LblUtilisateurs.TabIndex = 15;
            LblUtilisateurs.Text = "Utilisateurs :";
            // 
            // NumUtilisateurs
            // 
            NumUtilisateurs.Location = new System.Drawing.Point(170, 25);
            NumUtilisateurs.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            NumUtilisateurs.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NumUtilisateurs.Name = "NumUtilisateurs";
            NumUtilisateurs.Size = new System.Drawing.Size(70, 20);
            NumUtilisateurs.TabIndex = 16;
            NumUtilisateurs.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NumUtilisateurs.ValueChanged += Champ_Changed;
            // 
            // LblBonsCommande
            // 
            LblBonsCommande.AutoSize = true;
            LblBonsCommande.Location = new System.Drawing.Point(15, 59);
            LblBonsCommande.Name = "LblBonsCommande";
            LblBonsCommande.TabIndex = 17;
            LblBonsCommande.Text = "Bons de commande :";
            // 
            // NumBonsCommande
            // 
            NumBonsCommande.Location = new System.Drawing.Point(170, 55);
            NumBonsCommande.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            NumBonsCommande.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            NumBonsCommande.Name = "NumBonsCommande";
            NumBonsCommande.Size = new System.Drawing.Size(70, 20);
            NumBonsCommande.TabIndex = 18;
            NumBonsCommande.Value = new decimal(new int[] { 0, 0, 0, 0 });
            NumBonsCommande.ValueChanged += Champ_Changed;
            // 
            // LblPacksRecettes
            // 
            LblPacksRecettes.AutoSize = true;
            LblPacksRecettes.Location = new System.Drawing.Point(15, 89);
            LblPacksRecettes.Name = "LblPacksRecettes";
            LblPacksRecettes.TabIndex = 19;
            LblPacksRecettes.Text = "Packs de recettes :";
            // 
            // NumPacksRecettes
            // 
            NumPacksRecettes.Location = new System.Drawing.Point(170, 85);
            NumPacksRecettes.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            NumPacksRecettes.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            NumPacksRecettes.Name = "NumPacksRecettes";
            NumPacksRecettes.Size = new System.Drawing.Size(70, 20);
            NumPacksRecettes.TabIndex = 20;
            NumPacksRecettes.Value = new decimal(new int[] { 0, 0, 0, 0 });
            NumPacksRecettes.ValueChanged += Champ_Changed;
            // 
            // LblRecettes
            // 
            LblRecettes.AutoSize = true;
            LblRecettes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblRecettes.Location = new System.Drawing.Point(15, 120);
            LblRecettes.Name = "LblRecettes";
            LblRecettes.TabIndex = 21;
            LblRecettes.Text = "";
            // 
            // ChkValeursNutritionnelles
            // 
            ChkValeursNutritionnelles.AutoSize = true;
            ChkValeursNutritionnelles.Location = new System.Drawing.Point(15, 25);
            ChkValeursNutritionnelles.Name = "ChkValeursNutritionnelles";
            ChkValeursNutritionnelles.Size = new System.Drawing.Size(260, 17);
            ChkValeursNutritionnelles.TabIndex = 22;
            ChkValeursNutritionnelles.Text = "Valeurs nutritionnelles";
            ChkValeursNutritionnelles.UseVisualStyleBackColor = true;
            ChkValeursNutritionnelles.CheckedChanged += Champ_Changed;
            // 
            // ChkFusionRecette
            // 
            ChkFusionRecette.AutoSize = true;
            ChkFusionRecette.Location = new System.Drawing.Point(15, 51);
            ChkFusionRecette.Name = "ChkFusionRecette";
            ChkFusionRecette.Size = new System.Drawing.Size(260, 17);
            ChkFusionRecette.TabIndex = 23;
            ChkFusionRecette.Text = "Fusion des recettes";
            ChkFusionRecette.UseVisualStyleBackColor = true;
            ChkFusionRecette.CheckedChanged += Champ_Changed;
            // 
            // ChkFicheDeCout
            // 
            ChkFicheDeCout.AutoSize = true;
            ChkFicheDeCout.Location = new System.Drawing.Point(15, 77);
            ChkFicheDeCout.Name = "ChkFicheDeCout";
            ChkFicheDeCout.Size = new System.Drawing.Size(260, 17);
            ChkFicheDeCout.TabIndex = 24;
            ChkFicheDeCout.Text = "Fiches de coût";
            ChkFicheDeCout.UseVisualStyleBackColor = true;
            ChkFicheDeCout.CheckedChanged += Champ_Changed;
            // 
            // ChkFichesDeProduction
            // 
            ChkFichesDeProduction.AutoSize = true;
            ChkFichesDeProduction.Location = new System.Drawing.Point(15, 103);
            ChkFichesDeProduction.Name = "ChkFichesDeProduction";
            ChkFichesDeProduction.Size = new System.Drawing.Size(260, 17);
            ChkFichesDeProduction.TabIndex = 25;
            ChkFichesDeProduction.Text = "Fiches de production";
            ChkFichesDeProduction.UseVisualStyleBackColor = true;
            ChkFichesDeProduction.CheckedChanged += Champ_Changed;
            // 
            // ChkFichesProduitsEtFabrication
            // 
            ChkFichesProduitsEtFabrication.AutoSize = true;
            ChkFichesProduitsEtFabrication.Location = new System.Drawing.Point(15, 129);
            ChkFichesProduitsEtFabrication.Name = "ChkFichesProduitsEtFabrication";
            ChkFichesProduitsEtFabrication.Size = new System.Drawing.Size(260, 17);
            ChkFichesProduitsEtFabrication.TabIndex = 26;
            ChkFichesProduitsEtFabrication.Text = "Fiches produits et fabrication";
            ChkFichesProduitsEtFabrication.UseVisualStyleBackColor = true;
            ChkFichesProduitsEtFabrication.CheckedChanged += Champ_Changed;
            // 
            // ChkExportFichesExcel
            // 
            ChkExportFichesExcel.AutoSize = true;
            ChkExportFichesExcel.Location = new System.Drawing.Point(315, 25);
            ChkExportFichesExcel.Name = "ChkExportFichesExcel";
            ChkExportFichesExcel.Size = new System.Drawing.Size(260, 17);
            ChkExportFichesExcel.TabIndex = 27;
            ChkExportFichesExcel.Text = "Export Excel fiches et composants";
            ChkExportFichesExcel.UseVisualStyleBackColor = true;
            ChkExportFichesExcel.CheckedChanged += Champ_Changed;
            // 
            // ChkImportExcel
            // 
            ChkImportExcel.AutoSize = true;
            ChkImportExcel.Location = new System.Drawing.Point(315, 51);
            ChkImportExcel.Name = "ChkImportExcel";
            ChkImportExcel.Size = new System.Drawing.Size(260, 17);
            ChkImportExcel.TabIndex = 28;
            ChkImportExcel.Text = "Import Excel";
            ChkImportExcel.UseVisualStyleBackColor = true;
            ChkImportExcel.CheckedChanged += Champ_Changed;
            // 
            // ChkTracabilite
            // 
            ChkTracabilite.AutoSize = true;
            ChkTracabilite.Location = new System.Drawing.Point(315, 77);
            ChkTracabilite.Name = "ChkTracabilite";
            ChkTracabilite.Size = new System.Drawing.Size(260, 17);
            ChkTracabilite.TabIndex = 29;
            ChkTracabilite.Text = "Traçabilité";
            ChkTracabilite.UseVisualStyleBackColor = true;
            ChkTracabilite.CheckedChanged += Champ_Changed;
            // 
            // ChkGestionNonFood
            // 
            ChkGestionNonFood.AutoSize = true;
            ChkGestionNonFood.Location = new System.Drawing.Point(315, 103);
            ChkGestionNonFood.Name = "ChkGestionNonFood";
            ChkGestionNonFood.Size = new System.Drawing.Size(260, 17);
            ChkGestionNonFood.TabIndex = 30;
            ChkGestionNonFood.Text = "Gestion non food";
            ChkGestionNonFood.UseVisualStyleBackColor = true;
            ChkGestionNonFood.CheckedChanged += Champ_Changed;
            // 
            // ChkFacturationEtAnnexes
            // 
            ChkFacturationEtAnnexes.AutoSize = true;
            ChkFacturationEtAnnexes.Location = new System.Drawing.Point(315, 129);
            ChkFacturationEtAnnexes.Name = "ChkFacturationEtAnnexes";
            ChkFacturationEtAnnexes.Size = new System.Drawing.Size(260, 17);
            ChkFacturationEtAnnexes.TabIndex = 31;
            ChkFacturationEtAnnexes.Text = "Facturation et annexes";
            ChkFacturationEtAnnexes.UseVisualStyleBackColor = true;
            ChkFacturationEtAnnexes.CheckedChanged += Champ_Changed;
            // 
            // LblEtat
            // 
            LblEtat.AutoSize = true;
            LblEtat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblEtat.Location = new System.Drawing.Point(15, 31);
            LblEtat.Name = "LblEtat";
            LblEtat.TabIndex = 32;
            LblEtat.Text = "";
            // 
            // BtnDesactiver
            // 
            BtnDesactiver.Location = new System.Drawing.Point(330, 25);
            BtnDesactiver.Name = "BtnDesactiver";
            BtnDesactiver.Size = new System.Drawing.Size(130, 29);
            BtnDesactiver.TabIndex = 33;
            BtnDesactiver.Text = "Désactiver...";
            BtnDesactiver.UseVisualStyleBackColor = true;
            BtnDesactiver.Click += BtnDesactiver_Click;
            // 
            // BtnReactiver
            // 
            BtnReactiver.Location = new System.Drawing.Point(470, 25);
            BtnReactiver.Name = "BtnReactiver";
            BtnReactiver.Size = new System.Drawing.Size(130, 29);
            BtnReactiver.TabIndex = 34;
            BtnReactiver.Text = "Réactiver";
            BtnReactiver.UseVisualStyleBackColor = true;
            BtnReactiver.Click += BtnReactiver_Click;
            // 
            // BtnEnregistrer
            // 
            BtnEnregistrer.Location = new System.Drawing.Point(364, 550);
            BtnEnregistrer.Name = "BtnEnregistrer";
            BtnEnregistrer.Size = new System.Drawing.Size(130, 32);
            BtnEnregistrer.TabIndex = 5;
            BtnEnregistrer.Text = "Enregistrer";
            BtnEnregistrer.UseVisualStyleBackColor = true;
            BtnEnregistrer.Click += BtnEnregistrer_Click;
            // 
            // BtnFermer
            // 
            BtnFermer.Location = new System.Drawing.Point(498, 550);
            BtnFermer.Name = "BtnFermer";
            BtnFermer.Size = new System.Drawing.Size(130, 32);
            BtnFermer.TabIndex = 6;
            BtnFermer.Text = "Fermer";
            BtnFermer.UseVisualStyleBackColor = true;
            BtnFermer.Click += BtnFermer_Click;
            // 
            // FrmLicence
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 594);
            Controls.Add(BtnFermer);
            Controls.Add(BtnEnregistrer);
            Controls.Add(GbActivation);
            Controls.Add(GbModules);
            Controls.Add(GbQuantites);
            Controls.Add(GbFormule);
            Controls.Add(GbClient);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FrmLicence";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Licence";
            FormClosing += FrmLicence_FormClosing;
            Load += FrmLicence_Load;
            GbClient.ResumeLayout(false);
            GbClient.PerformLayout();
            GbFormule.ResumeLayout(false);
            GbFormule.PerformLayout();
            GbQuantites.ResumeLayout(false);
            GbQuantites.PerformLayout();
            GbModules.ResumeLayout(false);
            GbModules.PerformLayout();
            GbActivation.ResumeLayout(false);
            GbActivation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumUtilisateurs).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumBonsCommande).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumPacksRecettes).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox GbClient;
        private System.Windows.Forms.GroupBox GbFormule;
        private System.Windows.Forms.GroupBox GbQuantites;
        private System.Windows.Forms.GroupBox GbModules;
        private System.Windows.Forms.GroupBox GbActivation;
        private System.Windows.Forms.Label LblClientTitre;
        private System.Windows.Forms.Label LblClient;
        private System.Windows.Forms.Label LblCustomerIdTitre;
        private System.Windows.Forms.Label LblCustomerId;
        private System.Windows.Forms.Label LblNameSpaceTitre;
        private System.Windows.Forms.Label LblNameSpace;
        private System.Windows.Forms.Label LblEmailTitre;
        private System.Windows.Forms.Label LblEmail;
        private System.Windows.Forms.Label LblUpdateDateTitre;
        private System.Windows.Forms.Label LblUpdateDate;
        private System.Windows.Forms.ComboBox CbPack;
        private System.Windows.Forms.Label LblPrix;
        private System.Windows.Forms.CheckBox ChkImpression;
        private System.Windows.Forms.CheckBox ChkAncienClient;
        private System.Windows.Forms.Label LblUtilisateurs;
        private System.Windows.Forms.NumericUpDown NumUtilisateurs;
        private System.Windows.Forms.Label LblBonsCommande;
        private System.Windows.Forms.NumericUpDown NumBonsCommande;
        private System.Windows.Forms.Label LblPacksRecettes;
        private System.Windows.Forms.NumericUpDown NumPacksRecettes;
        private System.Windows.Forms.Label LblRecettes;
        private System.Windows.Forms.CheckBox ChkValeursNutritionnelles;
        private System.Windows.Forms.CheckBox ChkFusionRecette;
        private System.Windows.Forms.CheckBox ChkFicheDeCout;
        private System.Windows.Forms.CheckBox ChkFichesDeProduction;
        private System.Windows.Forms.CheckBox ChkFichesProduitsEtFabrication;
        private System.Windows.Forms.CheckBox ChkExportFichesExcel;
        private System.Windows.Forms.CheckBox ChkImportExcel;
        private System.Windows.Forms.CheckBox ChkTracabilite;
        private System.Windows.Forms.CheckBox ChkGestionNonFood;
        private System.Windows.Forms.CheckBox ChkFacturationEtAnnexes;
        private System.Windows.Forms.Label LblEtat;
        private System.Windows.Forms.Button BtnDesactiver;
        private System.Windows.Forms.Button BtnReactiver;
        private System.Windows.Forms.Button BtnEnregistrer;
        private System.Windows.Forms.Button BtnFermer;
    }
}
