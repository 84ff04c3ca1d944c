using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO
{
    partial class FrmParametreGeneraux
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            StatusStrip1 = new StatusStrip();
            LblUserProgramme = new ToolStripStatusLabel();
            LblTime = new ToolStripStatusLabel();
            TimerLblDateHeure = new System.Windows.Forms.Timer(components);
            groupBox1 = new GroupBox();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            ChkInclureCoutLogistiqueDansLeCost = new CheckBox();
            CbFormatFicheDeProductionPourcent = new ComboBox();
            CbFormatFicheDeProductionPrixTotalLigne = new ComboBox();
            label5 = new Label();
            CbFormatFicheDeProductionPrixUnitaire = new ComboBox();
            CbFormatEtiquetteComposistionPourCent = new ComboBox();
            CbFormatFicheDeProductionQuantite = new ComboBox();
            label4 = new Label();
            label6 = new Label();
            CbFormatNombreGeneral = new ComboBox();
            label7 = new Label();
            CbPourcentageGeneraux = new ComboBox();
            tabControl1 = new TabControl();
            TbValeurDefault = new TabPage();
            TxtDlcDefaut = new TextBox();
            label11 = new Label();
            CbMarqueComposants = new ComboBox();
            label9 = new Label();
            CbFournisseurComposants = new ComboBox();
            label8 = new Label();
            TbFormatNombres = new TabPage();
            TbTexteDocuments = new TabPage();
            TbDivers = new TabPage();
            TxtCodeEANIndustry = new TextBox();
            label10 = new Label();
            CbCreateurDefaultFicheTechnique = new ComboBox();
            label17 = new Label();
            CbApprobateurDefaultFicheTechnique = new ComboBox();
            label16 = new Label();
            CbMarqueDefaultFichesTechnique = new ComboBox();
            label15 = new Label();
            CbFourinsseurDefaultFichesTechnique = new ComboBox();
            label14 = new Label();
            label19 = new Label();
            TxtTextBasDePage2FicheTechnique = new TextBox();
            TxtTextBasDePage1FicheTechnique = new TextBox();
            CbBaseGraphiqueCost = new ComboBox();
            label18 = new Label();
            CbFormatNombreGrilleTotauxPourCentPrix = new ComboBox();
            CbFormatNombreGrilleTotauxPourCentQuantite = new ComboBox();
            label21 = new Label();
            label20 = new Label();
            label22 = new Label();
            CbFormatNombrePrixFicheComposant = new ComboBox();
            TxtPrixFinalIngredientDefault = new TextBox();
            label23 = new Label();
            CbDefautLieuStockageFicheTechnique = new ComboBox();
            label24 = new Label();
            CbDefautFamilleComposants = new ComboBox();
            label25 = new Label();
            groupBox3 = new GroupBox();
            groupBox2 = new GroupBox();
            CbDefautEtiquetteFicheTechnique = new ComboBox();
            label27 = new Label();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            CbFormatFicheDeProductionPrixBrutVente = new ComboBox();
            label28 = new Label();
            OpenFile = new OpenFileDialog();
            label29 = new Label();
            CbFormatPourCentageLegendeGraphique = new ComboBox();
            groupBox5 = new GroupBox();
            CbBlocageCommandesSites = new ComboBox();
            label41 = new Label();
            CbDefautActiveFicheTechnique = new ComboBox();
            label31 = new Label();
            CbDefautGroupeFicheTechnique = new ComboBox();
            label30 = new Label();
            CbAutorisationCommandeSites = new ComboBox();
            label40 = new Label();
            CbBlocageCommandesSitesJour = new ComboBox();
            TxtCoeficentMultiplieDivisePoidArrondiInferieur = new TextBox();
            label12 = new Label();
            TbImages = new TabPage();
            label34 = new Label();
            BtnRechercheImage = new Button();
            PbImageDefaut = new PictureBox();
            TbImpression = new TabPage();
            ChkImpressionDocumentsGestionInterneCommandeLandscape = new CheckBox();
            ChkImportValeurNutritionelComposants = new CheckBox();
            BtnQuitter = new ToolStripButton();
            TbAffichage = new TabPage();
            groupBox4 = new GroupBox();
            groupBox7 = new GroupBox();
            CbEmballagePourcentageQuantite = new ComboBox();
            CbEmballageDeco = new ComboBox();
            label38 = new Label();
            label39 = new Label();
            label42 = new Label();
            CbEmballagePourcentageEtiquettes = new ComboBox();
            CbEmballagePourcentagePrix = new ComboBox();
            label43 = new Label();
            label44 = new Label();
            CbEmballageFood = new ComboBox();
            CbEmballageEtiquette = new ComboBox();
            label45 = new Label();
            label46 = new Label();
            CbEmballageFicheTechniqueComposee = new ComboBox();
            groupBox6 = new GroupBox();
            CbTypeCoefficientTraitement = new ComboBox();
            label49 = new Label();
            CbTotalCalculCoefficientApresTraitement = new ComboBox();
            label48 = new Label();
            CbCoefficientTraitement = new ComboBox();
            label47 = new Label();
            CbIngredientsPourcentageQuantite = new ComboBox();
            CbIngredientsDeco = new ComboBox();
            label13 = new Label();
            label37 = new Label();
            label26 = new Label();
            CbIngredientsPourcentageEtiquettes = new ComboBox();
            CbIngredientsPourcentagePrix = new ComboBox();
            label36 = new Label();
            label32 = new Label();
            CbIngredientsFood = new ComboBox();
            CbIngredientsEtiquette = new ComboBox();
            label35 = new Label();
            label33 = new Label();
            CbIngredientsFicheTechniqueComposee = new ComboBox();
            CbIngredientsMiniRemarque = new ComboBox();
            label51 = new Label();
            CbTotalCalculCoefficientAvantTraitement = new ComboBox();
            label52 = new Label();
            CbIngredientsMarque = new ComboBox();
            label50 = new Label();
            CbIngredientsFournisseur = new ComboBox();
            label53 = new Label();
            CbIngredientsPrixUnitaire = new ComboBox();
            label54 = new Label();
            TxtPourcentagePerteStatistiquePourMiseEnCouleur = new TextBox();
            label55 = new Label();
            label56 = new Label();
            LblColorStat = new Label();
            LblColorStatChiffre = new Label();
            CDColor = new ColorDialog();
            TbTexteLogistique = new TabPage();
            TxtLblTitre2 = new TextBox();
            TxtLblTitre1 = new TextBox();
            label87 = new Label();
            label84 = new Label();
            label83 = new Label();
            label82 = new Label();
            label81 = new Label();
            TxtLbl21 = new TextBox();
            TxtLbl20 = new TextBox();
            TxtLbl11 = new TextBox();
            TxtLbl10 = new TextBox();
            TxtLbl03 = new TextBox();
            TxtLbl02 = new TextBox();
            TxtLbl01 = new TextBox();
            TxtLbl00 = new TextBox();
            label75 = new Label();
            label76 = new Label();
            label71 = new Label();
            label72 = new Label();
            label68 = new Label();
            label67 = new Label();
            label66 = new Label();
            label65 = new Label();
            label63 = new Label();
            label62 = new Label();
            label61 = new Label();
            label59 = new Label();
            label58 = new Label();
            label57 = new Label();
            TxtLblTitre0 = new TextBox();
            TxtTexte03 = new RichTextBox();
            TxtTexte02 = new RichTextBox();
            TxtTexte01 = new RichTextBox();
            TxtTexte00 = new RichTextBox();
            TxtTexte21 = new RichTextBox();
            TxtTexte20 = new RichTextBox();
            TxtTexte11 = new RichTextBox();
            TxtTexte10 = new RichTextBox();
            ChkAutorisationShopChangeDatePerteInventaire = new CheckBox();
            TxtCoeficientCoutDeProduction = new TextBox();
            label60 = new Label();
            ChkAutorisationShopChangeDeSite = new CheckBox();
            label64 = new Label();
            CbFormatImpressionPourcentageFicheFabrication = new ComboBox();
            CBFusion = new ComboBox();
            labelFusion = new Label();
            CbBio = new ComboBox();
            label69 = new Label();
            MultiLevelCheckbox = new CheckBox();
            ToolStrip1.SuspendLayout();
            StatusStrip1.SuspendLayout();
            tabControl1.SuspendLayout();
            TbValeurDefault.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            TbFormatNombres.SuspendLayout();
            groupBox1.SuspendLayout();
            TbTexteDocuments.SuspendLayout();
            TbDivers.SuspendLayout();
            groupBox5.SuspendLayout();
            TbImages.SuspendLayout();
            TbImpression.SuspendLayout();
            TbAffichage.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox6.SuspendLayout();
            TbTexteLogistique.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PbImageDefaut).BeginInit();
            SuspendLayout();
            // 
            // ToolStrip1
            // 
            ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            ToolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnQuitter });
            ToolStrip1.Location = new Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Padding = new Padding(0, 0, 2, 0);
            ToolStrip1.Size = new Size(1000, 25);
            ToolStrip1.TabIndex = 1;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnSave.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BtnSave.Margin = new Padding(5, 1, 5, 2);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(83, 22);
            BtnSave.Text = "Sauvegarder";
            BtnSave.ToolTipText = "Sauvegarder les paramètres généraux";
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnQuitter.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(52, 22);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // StatusStrip1
            // 
            StatusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblTime });
            StatusStrip1.Location = new Point(0, 676);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Padding = new Padding(1, 0, 16, 0);
            StatusStrip1.Size = new Size(1000, 24);
            StatusStrip1.TabIndex = 2;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new Size(92, 19);
            LblDataBaseName.Text = "LblDataBaseName";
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
            // LblTime
            // 
            LblTime.Name = "LblTime";
            LblTime.Size = new Size(717, 19);
            LblTime.Spring = true;
            LblTime.Text = "LblTime";
            LblTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TimerLblDateHeure
            // 
            TimerLblDateHeure.Enabled = true;
            TimerLblDateHeure.Interval = 1000;
            TimerLblDateHeure.Tick += TimerLblDateHeure_Tick;
            // 
            // OpenFile
            // 
            OpenFile.FileName = "OpenFile";
            // 
            // CDColor
            // 
            CDColor.AnyColor = true;
            CDColor.FullOpen = true;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(TbValeurDefault);
            tabControl1.Controls.Add(TbFormatNombres);
            tabControl1.Controls.Add(TbTexteDocuments);
            tabControl1.Controls.Add(TbDivers);
            tabControl1.Controls.Add(TbImages);
            tabControl1.Controls.Add(TbImpression);
            tabControl1.Controls.Add(TbAffichage);
            tabControl1.Controls.Add(TbTexteLogistique);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 25);
            tabControl1.Margin = new Padding(4, 3, 4, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1000, 651);
            tabControl1.TabIndex = 0;
            // 
            // TbValeurDefault
            // 
            TbValeurDefault.Controls.Add(groupBox2);
            TbValeurDefault.Controls.Add(groupBox3);
            TbValeurDefault.Location = new Point(4, 24);
            TbValeurDefault.Margin = new Padding(4, 3, 4, 3);
            TbValeurDefault.Name = "TbValeurDefault";
            TbValeurDefault.Padding = new Padding(4, 3, 4, 3);
            TbValeurDefault.Size = new Size(992, 624);
            TbValeurDefault.TabIndex = 0;
            TbValeurDefault.Text = "Valeurs par défaut";
            TbValeurDefault.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(CbMarqueDefaultFichesTechnique);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(CbFourinsseurDefaultFichesTechnique);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(TxtCodeEANIndustry);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(TxtDlcDefaut);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(CbApprobateurDefaultFicheTechnique);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(CbCreateurDefaultFicheTechnique);
            groupBox2.Controls.Add(label24);
            groupBox2.Controls.Add(CbDefautLieuStockageFicheTechnique);
            groupBox2.Controls.Add(label27);
            groupBox2.Controls.Add(CbDefautEtiquetteFicheTechnique);
            groupBox2.Controls.Add(label30);
            groupBox2.Controls.Add(CbDefautGroupeFicheTechnique);
            groupBox2.Controls.Add(label31);
            groupBox2.Controls.Add(CbDefautActiveFicheTechnique);
            groupBox2.Controls.Add(label40);
            groupBox2.Controls.Add(CbAutorisationCommandeSites);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(TxtCoeficentMultiplieDivisePoidArrondiInferieur);
            groupBox2.ForeColor = Color.Blue;
            groupBox2.Location = new Point(8, 8);
            groupBox2.Margin = new Padding(4, 3, 4, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(4, 3, 4, 3);
            groupBox2.Size = new Size(484, 400);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Fiches techniques";
            // 
            // label15
            // 
            label15.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.ForeColor = Color.Blue;
            label15.Location = new Point(8, 26);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(226, 23);
            label15.TabIndex = 0;
            label15.Text = "Marque:";
            label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbMarqueDefaultFichesTechnique
            // 
            CbMarqueDefaultFichesTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbMarqueDefaultFichesTechnique.FormattingEnabled = true;
            CbMarqueDefaultFichesTechnique.Location = new Point(240, 25);
            CbMarqueDefaultFichesTechnique.Margin = new Padding(4, 3, 4, 3);
            CbMarqueDefaultFichesTechnique.Name = "CbMarqueDefaultFichesTechnique";
            CbMarqueDefaultFichesTechnique.Size = new Size(230, 23);
            CbMarqueDefaultFichesTechnique.TabIndex = 1;
            // 
            // label14
            // 
            label14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.Blue;
            label14.Location = new Point(8, 56);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(226, 23);
            label14.TabIndex = 2;
            label14.Text = "Fournisseur:";
            label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFourinsseurDefaultFichesTechnique
            // 
            CbFourinsseurDefaultFichesTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbFourinsseurDefaultFichesTechnique.FormattingEnabled = true;
            CbFourinsseurDefaultFichesTechnique.Location = new Point(240, 55);
            CbFourinsseurDefaultFichesTechnique.Margin = new Padding(4, 3, 4, 3);
            CbFourinsseurDefaultFichesTechnique.Name = "CbFourinsseurDefaultFichesTechnique";
            CbFourinsseurDefaultFichesTechnique.Size = new Size(230, 23);
            CbFourinsseurDefaultFichesTechnique.TabIndex = 3;
            // 
            // label10
            // 
            label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.Blue;
            label10.Location = new Point(8, 86);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(226, 23);
            label10.TabIndex = 4;
            label10.Text = "Code industrie EAN13:";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtCodeEANIndustry
            // 
            TxtCodeEANIndustry.Location = new Point(240, 85);
            TxtCodeEANIndustry.Margin = new Padding(4, 3, 4, 3);
            TxtCodeEANIndustry.MaxLength = 9;
            TxtCodeEANIndustry.Name = "TxtCodeEANIndustry";
            TxtCodeEANIndustry.Size = new Size(100, 23);
            TxtCodeEANIndustry.TabIndex = 5;
            // 
            // label11
            // 
            label11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.Blue;
            label11.Location = new Point(8, 116);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(226, 23);
            label11.TabIndex = 6;
            label11.Text = "DLC par défaut (jours):";
            label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtDlcDefaut
            // 
            TxtDlcDefaut.Location = new Point(240, 115);
            TxtDlcDefaut.Margin = new Padding(4, 3, 4, 3);
            TxtDlcDefaut.MaxLength = 3;
            TxtDlcDefaut.Name = "TxtDlcDefaut";
            TxtDlcDefaut.Size = new Size(60, 23);
            TxtDlcDefaut.TabIndex = 7;
            // 
            // label16
            // 
            label16.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.ForeColor = Color.Blue;
            label16.Location = new Point(8, 146);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new Size(226, 23);
            label16.TabIndex = 8;
            label16.Text = "Approbateur:";
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbApprobateurDefaultFicheTechnique
            // 
            CbApprobateurDefaultFicheTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbApprobateurDefaultFicheTechnique.FormattingEnabled = true;
            CbApprobateurDefaultFicheTechnique.Location = new Point(240, 145);
            CbApprobateurDefaultFicheTechnique.Margin = new Padding(4, 3, 4, 3);
            CbApprobateurDefaultFicheTechnique.Name = "CbApprobateurDefaultFicheTechnique";
            CbApprobateurDefaultFicheTechnique.Size = new Size(230, 23);
            CbApprobateurDefaultFicheTechnique.TabIndex = 9;
            // 
            // label17
            // 
            label17.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.ForeColor = Color.Blue;
            label17.Location = new Point(8, 176);
            label17.Margin = new Padding(4, 0, 4, 0);
            label17.Name = "label17";
            label17.Size = new Size(226, 23);
            label17.TabIndex = 10;
            label17.Text = "Créateur:";
            label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbCreateurDefaultFicheTechnique
            // 
            CbCreateurDefaultFicheTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbCreateurDefaultFicheTechnique.FormattingEnabled = true;
            CbCreateurDefaultFicheTechnique.Location = new Point(240, 175);
            CbCreateurDefaultFicheTechnique.Margin = new Padding(4, 3, 4, 3);
            CbCreateurDefaultFicheTechnique.Name = "CbCreateurDefaultFicheTechnique";
            CbCreateurDefaultFicheTechnique.Size = new Size(230, 23);
            CbCreateurDefaultFicheTechnique.TabIndex = 11;
            // 
            // label24
            // 
            label24.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.Blue;
            label24.Location = new Point(8, 206);
            label24.Margin = new Padding(4, 0, 4, 0);
            label24.Name = "label24";
            label24.Size = new Size(226, 23);
            label24.TabIndex = 12;
            label24.Text = "Lieu de stockage:";
            label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbDefautLieuStockageFicheTechnique
            // 
            CbDefautLieuStockageFicheTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbDefautLieuStockageFicheTechnique.FormattingEnabled = true;
            CbDefautLieuStockageFicheTechnique.Location = new Point(240, 205);
            CbDefautLieuStockageFicheTechnique.Margin = new Padding(4, 3, 4, 3);
            CbDefautLieuStockageFicheTechnique.Name = "CbDefautLieuStockageFicheTechnique";
            CbDefautLieuStockageFicheTechnique.Size = new Size(230, 23);
            CbDefautLieuStockageFicheTechnique.TabIndex = 13;
            // 
            // label27
            // 
            label27.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label27.ForeColor = Color.Blue;
            label27.Location = new Point(8, 236);
            label27.Margin = new Padding(4, 0, 4, 0);
            label27.Name = "label27";
            label27.Size = new Size(226, 23);
            label27.TabIndex = 14;
            label27.Text = "Étiquette:";
            label27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbDefautEtiquetteFicheTechnique
            // 
            CbDefautEtiquetteFicheTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbDefautEtiquetteFicheTechnique.FormattingEnabled = true;
            CbDefautEtiquetteFicheTechnique.Location = new Point(240, 235);
            CbDefautEtiquetteFicheTechnique.Margin = new Padding(4, 3, 4, 3);
            CbDefautEtiquetteFicheTechnique.Name = "CbDefautEtiquetteFicheTechnique";
            CbDefautEtiquetteFicheTechnique.Size = new Size(230, 23);
            CbDefautEtiquetteFicheTechnique.TabIndex = 15;
            // 
            // label30
            // 
            label30.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label30.ForeColor = Color.Blue;
            label30.Location = new Point(8, 266);
            label30.Margin = new Padding(4, 0, 4, 0);
            label30.Name = "label30";
            label30.Size = new Size(226, 23);
            label30.TabIndex = 16;
            label30.Text = "Groupe:";
            label30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbDefautGroupeFicheTechnique
            // 
            CbDefautGroupeFicheTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbDefautGroupeFicheTechnique.FormattingEnabled = true;
            CbDefautGroupeFicheTechnique.Location = new Point(240, 265);
            CbDefautGroupeFicheTechnique.Margin = new Padding(4, 3, 4, 3);
            CbDefautGroupeFicheTechnique.Name = "CbDefautGroupeFicheTechnique";
            CbDefautGroupeFicheTechnique.Size = new Size(230, 23);
            CbDefautGroupeFicheTechnique.TabIndex = 17;
            // 
            // label31
            // 
            label31.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label31.ForeColor = Color.Blue;
            label31.Location = new Point(8, 296);
            label31.Margin = new Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new Size(226, 23);
            label31.TabIndex = 18;
            label31.Text = "Active:";
            label31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbDefautActiveFicheTechnique
            // 
            CbDefautActiveFicheTechnique.DropDownStyle = ComboBoxStyle.DropDownList;
            CbDefautActiveFicheTechnique.FormattingEnabled = true;
            CbDefautActiveFicheTechnique.Items.AddRange(new object[] { "OUI", "NON" });
            CbDefautActiveFicheTechnique.Location = new Point(240, 295);
            CbDefautActiveFicheTechnique.Margin = new Padding(4, 3, 4, 3);
            CbDefautActiveFicheTechnique.Name = "CbDefautActiveFicheTechnique";
            CbDefautActiveFicheTechnique.Size = new Size(80, 23);
            CbDefautActiveFicheTechnique.TabIndex = 19;
            // 
            // label40
            // 
            label40.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label40.ForeColor = Color.Blue;
            label40.Location = new Point(8, 326);
            label40.Margin = new Padding(4, 0, 4, 0);
            label40.Name = "label40";
            label40.Size = new Size(226, 23);
            label40.TabIndex = 20;
            label40.Text = "Commande sites autorisée:";
            label40.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbAutorisationCommandeSites
            // 
            CbAutorisationCommandeSites.DropDownStyle = ComboBoxStyle.DropDownList;
            CbAutorisationCommandeSites.FormattingEnabled = true;
            CbAutorisationCommandeSites.Items.AddRange(new object[] { "OUI", "NON" });
            CbAutorisationCommandeSites.Location = new Point(240, 325);
            CbAutorisationCommandeSites.Margin = new Padding(4, 3, 4, 3);
            CbAutorisationCommandeSites.Name = "CbAutorisationCommandeSites";
            CbAutorisationCommandeSites.Size = new Size(80, 23);
            CbAutorisationCommandeSites.TabIndex = 21;
            // 
            // label12
            // 
            label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.Blue;
            label12.Location = new Point(8, 356);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new Size(226, 23);
            label12.TabIndex = 22;
            label12.Text = "Coef. arrondi poids:";
            label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtCoeficentMultiplieDivisePoidArrondiInferieur
            // 
            TxtCoeficentMultiplieDivisePoidArrondiInferieur.Location = new Point(240, 355);
            TxtCoeficentMultiplieDivisePoidArrondiInferieur.Margin = new Padding(4, 3, 4, 3);
            TxtCoeficentMultiplieDivisePoidArrondiInferieur.MaxLength = 9;
            TxtCoeficentMultiplieDivisePoidArrondiInferieur.Name = "TxtCoeficentMultiplieDivisePoidArrondiInferieur";
            TxtCoeficentMultiplieDivisePoidArrondiInferieur.Size = new Size(60, 23);
            TxtCoeficentMultiplieDivisePoidArrondiInferieur.TabIndex = 23;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(CbMarqueComposants);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(CbFournisseurComposants);
            groupBox3.Controls.Add(label23);
            groupBox3.Controls.Add(TxtPrixFinalIngredientDefault);
            groupBox3.Controls.Add(label25);
            groupBox3.Controls.Add(CbDefautFamilleComposants);
            groupBox3.ForeColor = Color.Blue;
            groupBox3.Location = new Point(500, 8);
            groupBox3.Margin = new Padding(4, 3, 4, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(4, 3, 4, 3);
            groupBox3.Size = new Size(484, 160);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "Composants / ingrédients";
            // 
            // label9
            // 
            label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Blue;
            label9.Location = new Point(8, 26);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(226, 23);
            label9.TabIndex = 0;
            label9.Text = "Marque:";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbMarqueComposants
            // 
            CbMarqueComposants.DropDownStyle = ComboBoxStyle.DropDownList;
            CbMarqueComposants.FormattingEnabled = true;
            CbMarqueComposants.Location = new Point(240, 25);
            CbMarqueComposants.Margin = new Padding(4, 3, 4, 3);
            CbMarqueComposants.Name = "CbMarqueComposants";
            CbMarqueComposants.Size = new Size(230, 23);
            CbMarqueComposants.TabIndex = 1;
            // 
            // label8
            // 
            label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(8, 56);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(226, 23);
            label8.TabIndex = 2;
            label8.Text = "Fournisseur:";
            label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFournisseurComposants
            // 
            CbFournisseurComposants.DropDownStyle = ComboBoxStyle.DropDownList;
            CbFournisseurComposants.FormattingEnabled = true;
            CbFournisseurComposants.Location = new Point(240, 55);
            CbFournisseurComposants.Margin = new Padding(4, 3, 4, 3);
            CbFournisseurComposants.Name = "CbFournisseurComposants";
            CbFournisseurComposants.Size = new Size(230, 23);
            CbFournisseurComposants.TabIndex = 3;
            // 
            // label23
            // 
            label23.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label23.ForeColor = Color.Blue;
            label23.Location = new Point(8, 86);
            label23.Margin = new Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new Size(226, 23);
            label23.TabIndex = 4;
            label23.Text = "Prix final par défaut:";
            label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtPrixFinalIngredientDefault
            // 
            TxtPrixFinalIngredientDefault.Location = new Point(240, 85);
            TxtPrixFinalIngredientDefault.Margin = new Padding(4, 3, 4, 3);
            TxtPrixFinalIngredientDefault.MaxLength = 10;
            TxtPrixFinalIngredientDefault.Name = "TxtPrixFinalIngredientDefault";
            TxtPrixFinalIngredientDefault.Size = new Size(80, 23);
            TxtPrixFinalIngredientDefault.TabIndex = 5;
            TxtPrixFinalIngredientDefault.KeyPress += Txt_Edition;
            // 
            // label25
            // 
            label25.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label25.ForeColor = Color.Blue;
            label25.Location = new Point(8, 116);
            label25.Margin = new Padding(4, 0, 4, 0);
            label25.Name = "label25";
            label25.Size = new Size(226, 23);
            label25.TabIndex = 6;
            label25.Text = "Famille:";
            label25.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbDefautFamilleComposants
            // 
            CbDefautFamilleComposants.DropDownStyle = ComboBoxStyle.DropDownList;
            CbDefautFamilleComposants.FormattingEnabled = true;
            CbDefautFamilleComposants.Location = new Point(240, 115);
            CbDefautFamilleComposants.Margin = new Padding(4, 3, 4, 3);
            CbDefautFamilleComposants.Name = "CbDefautFamilleComposants";
            CbDefautFamilleComposants.Size = new Size(230, 23);
            CbDefautFamilleComposants.TabIndex = 7;
            // 
            // TbFormatNombres
            // 
            TbFormatNombres.Controls.Add(label6);
            TbFormatNombres.Controls.Add(CbFormatNombreGeneral);
            TbFormatNombres.Controls.Add(label7);
            TbFormatNombres.Controls.Add(CbPourcentageGeneraux);
            TbFormatNombres.Controls.Add(groupBox1);
            TbFormatNombres.Controls.Add(label22);
            TbFormatNombres.Controls.Add(CbFormatNombrePrixFicheComposant);
            TbFormatNombres.Controls.Add(label21);
            TbFormatNombres.Controls.Add(CbFormatNombreGrilleTotauxPourCentPrix);
            TbFormatNombres.Controls.Add(label20);
            TbFormatNombres.Controls.Add(CbFormatNombreGrilleTotauxPourCentQuantite);
            TbFormatNombres.Controls.Add(label64);
            TbFormatNombres.Controls.Add(CbFormatImpressionPourcentageFicheFabrication);
            TbFormatNombres.Controls.Add(label18);
            TbFormatNombres.Controls.Add(CbBaseGraphiqueCost);
            TbFormatNombres.Controls.Add(label29);
            TbFormatNombres.Controls.Add(CbFormatPourCentageLegendeGraphique);
            TbFormatNombres.Location = new Point(4, 24);
            TbFormatNombres.Margin = new Padding(4, 3, 4, 3);
            TbFormatNombres.Name = "TbFormatNombres";
            TbFormatNombres.Padding = new Padding(4, 3, 4, 3);
            TbFormatNombres.Size = new Size(992, 624);
            TbFormatNombres.TabIndex = 1;
            TbFormatNombres.Text = "Format des nombres";
            TbFormatNombres.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(8, 19);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(254, 23);
            label6.TabIndex = 0;
            label6.Text = "Nombres en général:";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatNombreGeneral
            // 
            CbFormatNombreGeneral.FormattingEnabled = true;
            CbFormatNombreGeneral.Location = new Point(268, 18);
            CbFormatNombreGeneral.Margin = new Padding(4, 3, 4, 3);
            CbFormatNombreGeneral.MaxLength = 15;
            CbFormatNombreGeneral.Name = "CbFormatNombreGeneral";
            CbFormatNombreGeneral.Size = new Size(130, 23);
            CbFormatNombreGeneral.TabIndex = 1;
            // 
            // label7
            // 
            label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(8, 49);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(254, 23);
            label7.TabIndex = 2;
            label7.Text = "Pourcentages en général:";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbPourcentageGeneraux
            // 
            CbPourcentageGeneraux.FormattingEnabled = true;
            CbPourcentageGeneraux.Location = new Point(268, 48);
            CbPourcentageGeneraux.Margin = new Padding(4, 3, 4, 3);
            CbPourcentageGeneraux.MaxLength = 15;
            CbPourcentageGeneraux.Name = "CbPourcentageGeneraux";
            CbPourcentageGeneraux.Size = new Size(130, 23);
            CbPourcentageGeneraux.TabIndex = 3;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(CbFormatFicheDeProductionQuantite);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(CbFormatFicheDeProductionPrixUnitaire);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(CbFormatFicheDeProductionPrixTotalLigne);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(CbFormatFicheDeProductionPourcent);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(CbFormatEtiquetteComposistionPourCent);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(CbFormatFicheDeProductionPrixBrutVente);
            groupBox1.ForeColor = Color.Blue;
            groupBox1.Location = new Point(500, 8);
            groupBox1.Margin = new Padding(4, 3, 4, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4, 3, 4, 3);
            groupBox1.Size = new Size(484, 220);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Fiches de production et étiquettes";
            // 
            // label1
            // 
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(8, 26);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(254, 23);
            label1.TabIndex = 0;
            label1.Text = "Quantité:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatFicheDeProductionQuantite
            // 
            CbFormatFicheDeProductionQuantite.FormattingEnabled = true;
            CbFormatFicheDeProductionQuantite.Location = new Point(268, 25);
            CbFormatFicheDeProductionQuantite.Margin = new Padding(4, 3, 4, 3);
            CbFormatFicheDeProductionQuantite.MaxLength = 15;
            CbFormatFicheDeProductionQuantite.Name = "CbFormatFicheDeProductionQuantite";
            CbFormatFicheDeProductionQuantite.Size = new Size(130, 23);
            CbFormatFicheDeProductionQuantite.TabIndex = 1;
            // 
            // label2
            // 
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(8, 56);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(254, 23);
            label2.TabIndex = 2;
            label2.Text = "Prix unitaire:";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatFicheDeProductionPrixUnitaire
            // 
            CbFormatFicheDeProductionPrixUnitaire.FormattingEnabled = true;
            CbFormatFicheDeProductionPrixUnitaire.Location = new Point(268, 55);
            CbFormatFicheDeProductionPrixUnitaire.Margin = new Padding(4, 3, 4, 3);
            CbFormatFicheDeProductionPrixUnitaire.MaxLength = 15;
            CbFormatFicheDeProductionPrixUnitaire.Name = "CbFormatFicheDeProductionPrixUnitaire";
            CbFormatFicheDeProductionPrixUnitaire.Size = new Size(130, 23);
            CbFormatFicheDeProductionPrixUnitaire.TabIndex = 3;
            // 
            // label3
            // 
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(8, 86);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(254, 23);
            label3.TabIndex = 4;
            label3.Text = "Prix total de la ligne:";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatFicheDeProductionPrixTotalLigne
            // 
            CbFormatFicheDeProductionPrixTotalLigne.FormattingEnabled = true;
            CbFormatFicheDeProductionPrixTotalLigne.Location = new Point(268, 85);
            CbFormatFicheDeProductionPrixTotalLigne.Margin = new Padding(4, 3, 4, 3);
            CbFormatFicheDeProductionPrixTotalLigne.MaxLength = 15;
            CbFormatFicheDeProductionPrixTotalLigne.Name = "CbFormatFicheDeProductionPrixTotalLigne";
            CbFormatFicheDeProductionPrixTotalLigne.Size = new Size(130, 23);
            CbFormatFicheDeProductionPrixTotalLigne.TabIndex = 5;
            // 
            // label4
            // 
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(8, 116);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(254, 23);
            label4.TabIndex = 6;
            label4.Text = "Pourcentage:";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatFicheDeProductionPourcent
            // 
            CbFormatFicheDeProductionPourcent.FormattingEnabled = true;
            CbFormatFicheDeProductionPourcent.Location = new Point(268, 115);
            CbFormatFicheDeProductionPourcent.Margin = new Padding(4, 3, 4, 3);
            CbFormatFicheDeProductionPourcent.MaxLength = 15;
            CbFormatFicheDeProductionPourcent.Name = "CbFormatFicheDeProductionPourcent";
            CbFormatFicheDeProductionPourcent.Size = new Size(130, 23);
            CbFormatFicheDeProductionPourcent.TabIndex = 7;
            // 
            // label5
            // 
            label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(8, 146);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(254, 23);
            label5.TabIndex = 8;
            label5.Text = "% composition étiquette:";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatEtiquetteComposistionPourCent
            // 
            CbFormatEtiquetteComposistionPourCent.FormattingEnabled = true;
            CbFormatEtiquetteComposistionPourCent.Location = new Point(268, 145);
            CbFormatEtiquetteComposistionPourCent.Margin = new Padding(4, 3, 4, 3);
            CbFormatEtiquetteComposistionPourCent.MaxLength = 15;
            CbFormatEtiquetteComposistionPourCent.Name = "CbFormatEtiquetteComposistionPourCent";
            CbFormatEtiquetteComposistionPourCent.Size = new Size(130, 23);
            CbFormatEtiquetteComposistionPourCent.TabIndex = 9;
            // 
            // label28
            // 
            label28.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label28.ForeColor = Color.Blue;
            label28.Location = new Point(8, 176);
            label28.Margin = new Padding(4, 0, 4, 0);
            label28.Name = "label28";
            label28.Size = new Size(254, 23);
            label28.TabIndex = 10;
            label28.Text = "Prix brut de vente:";
            label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatFicheDeProductionPrixBrutVente
            // 
            CbFormatFicheDeProductionPrixBrutVente.FormattingEnabled = true;
            CbFormatFicheDeProductionPrixBrutVente.Location = new Point(268, 175);
            CbFormatFicheDeProductionPrixBrutVente.Margin = new Padding(4, 3, 4, 3);
            CbFormatFicheDeProductionPrixBrutVente.MaxLength = 15;
            CbFormatFicheDeProductionPrixBrutVente.Name = "CbFormatFicheDeProductionPrixBrutVente";
            CbFormatFicheDeProductionPrixBrutVente.Size = new Size(130, 23);
            CbFormatFicheDeProductionPrixBrutVente.TabIndex = 11;
            // 
            // label22
            // 
            label22.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label22.ForeColor = Color.Blue;
            label22.Location = new Point(8, 79);
            label22.Margin = new Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new Size(254, 23);
            label22.TabIndex = 5;
            label22.Text = "Prix fiche composant:";
            label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatNombrePrixFicheComposant
            // 
            CbFormatNombrePrixFicheComposant.FormattingEnabled = true;
            CbFormatNombrePrixFicheComposant.Location = new Point(268, 78);
            CbFormatNombrePrixFicheComposant.Margin = new Padding(4, 3, 4, 3);
            CbFormatNombrePrixFicheComposant.MaxLength = 15;
            CbFormatNombrePrixFicheComposant.Name = "CbFormatNombrePrixFicheComposant";
            CbFormatNombrePrixFicheComposant.Size = new Size(130, 23);
            CbFormatNombrePrixFicheComposant.TabIndex = 6;
            // 
            // label21
            // 
            label21.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label21.ForeColor = Color.Blue;
            label21.Location = new Point(8, 109);
            label21.Margin = new Padding(4, 0, 4, 0);
            label21.Name = "label21";
            label21.Size = new Size(254, 23);
            label21.TabIndex = 7;
            label21.Text = "Grille totaux, % prix:";
            label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatNombreGrilleTotauxPourCentPrix
            // 
            CbFormatNombreGrilleTotauxPourCentPrix.FormattingEnabled = true;
            CbFormatNombreGrilleTotauxPourCentPrix.Location = new Point(268, 108);
            CbFormatNombreGrilleTotauxPourCentPrix.Margin = new Padding(4, 3, 4, 3);
            CbFormatNombreGrilleTotauxPourCentPrix.MaxLength = 15;
            CbFormatNombreGrilleTotauxPourCentPrix.Name = "CbFormatNombreGrilleTotauxPourCentPrix";
            CbFormatNombreGrilleTotauxPourCentPrix.Size = new Size(130, 23);
            CbFormatNombreGrilleTotauxPourCentPrix.TabIndex = 8;
            // 
            // label20
            // 
            label20.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.Blue;
            label20.Location = new Point(8, 139);
            label20.Margin = new Padding(4, 0, 4, 0);
            label20.Name = "label20";
            label20.Size = new Size(254, 23);
            label20.TabIndex = 9;
            label20.Text = "Grille totaux, % quantité:";
            label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatNombreGrilleTotauxPourCentQuantite
            // 
            CbFormatNombreGrilleTotauxPourCentQuantite.FormattingEnabled = true;
            CbFormatNombreGrilleTotauxPourCentQuantite.Location = new Point(268, 138);
            CbFormatNombreGrilleTotauxPourCentQuantite.Margin = new Padding(4, 3, 4, 3);
            CbFormatNombreGrilleTotauxPourCentQuantite.MaxLength = 15;
            CbFormatNombreGrilleTotauxPourCentQuantite.Name = "CbFormatNombreGrilleTotauxPourCentQuantite";
            CbFormatNombreGrilleTotauxPourCentQuantite.Size = new Size(130, 23);
            CbFormatNombreGrilleTotauxPourCentQuantite.TabIndex = 10;
            // 
            // label64
            // 
            label64.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label64.ForeColor = Color.Blue;
            label64.Location = new Point(8, 169);
            label64.Margin = new Padding(4, 0, 4, 0);
            label64.Name = "label64";
            label64.Size = new Size(254, 23);
            label64.TabIndex = 11;
            label64.Text = "% fiche de fabrication:";
            label64.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatImpressionPourcentageFicheFabrication
            // 
            CbFormatImpressionPourcentageFicheFabrication.FormattingEnabled = true;
            CbFormatImpressionPourcentageFicheFabrication.Location = new Point(268, 168);
            CbFormatImpressionPourcentageFicheFabrication.Margin = new Padding(4, 3, 4, 3);
            CbFormatImpressionPourcentageFicheFabrication.MaxLength = 15;
            CbFormatImpressionPourcentageFicheFabrication.Name = "CbFormatImpressionPourcentageFicheFabrication";
            CbFormatImpressionPourcentageFicheFabrication.Size = new Size(130, 23);
            CbFormatImpressionPourcentageFicheFabrication.TabIndex = 12;
            // 
            // label18
            // 
            label18.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label18.ForeColor = Color.Blue;
            label18.Location = new Point(8, 199);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new Size(254, 23);
            label18.TabIndex = 13;
            label18.Text = "Base graphique coût:";
            label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbBaseGraphiqueCost
            // 
            CbBaseGraphiqueCost.DropDownStyle = ComboBoxStyle.DropDownList;
            CbBaseGraphiqueCost.FormattingEnabled = true;
            CbBaseGraphiqueCost.Items.AddRange(new object[] { "P", "Q" });
            CbBaseGraphiqueCost.Location = new Point(268, 198);
            CbBaseGraphiqueCost.Margin = new Padding(4, 3, 4, 3);
            CbBaseGraphiqueCost.Name = "CbBaseGraphiqueCost";
            CbBaseGraphiqueCost.Size = new Size(60, 23);
            CbBaseGraphiqueCost.TabIndex = 14;
            // 
            // label29
            // 
            label29.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label29.ForeColor = Color.Blue;
            label29.Location = new Point(8, 229);
            label29.Margin = new Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new Size(254, 23);
            label29.TabIndex = 15;
            label29.Text = "% légende du graphique:";
            label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbFormatPourCentageLegendeGraphique
            // 
            CbFormatPourCentageLegendeGraphique.FormattingEnabled = true;
            CbFormatPourCentageLegendeGraphique.Location = new Point(268, 228);
            CbFormatPourCentageLegendeGraphique.Margin = new Padding(4, 3, 4, 3);
            CbFormatPourCentageLegendeGraphique.MaxLength = 15;
            CbFormatPourCentageLegendeGraphique.Name = "CbFormatPourCentageLegendeGraphique";
            CbFormatPourCentageLegendeGraphique.Size = new Size(130, 23);
            CbFormatPourCentageLegendeGraphique.TabIndex = 16;
            // 
            // TbTexteDocuments
            // 
            TbTexteDocuments.Controls.Add(label19);
            TbTexteDocuments.Controls.Add(TxtTextBasDePage1FicheTechnique);
            TbTexteDocuments.Controls.Add(TxtTextBasDePage2FicheTechnique);
            TbTexteDocuments.Location = new Point(4, 24);
            TbTexteDocuments.Margin = new Padding(4, 3, 4, 3);
            TbTexteDocuments.Name = "TbTexteDocuments";
            TbTexteDocuments.Padding = new Padding(4, 3, 4, 3);
            TbTexteDocuments.Size = new Size(992, 624);
            TbTexteDocuments.TabIndex = 2;
            TbTexteDocuments.Text = "Textes documents";
            TbTexteDocuments.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            label19.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label19.ForeColor = Color.Blue;
            label19.Location = new Point(8, 19);
            label19.Margin = new Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new Size(282, 23);
            label19.TabIndex = 0;
            label19.Text = "Bas de page fiche technique:";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTextBasDePage1FicheTechnique
            // 
            TxtTextBasDePage1FicheTechnique.Location = new Point(296, 18);
            TxtTextBasDePage1FicheTechnique.Margin = new Padding(4, 3, 4, 3);
            TxtTextBasDePage1FicheTechnique.MaxLength = 200;
            TxtTextBasDePage1FicheTechnique.Name = "TxtTextBasDePage1FicheTechnique";
            TxtTextBasDePage1FicheTechnique.Size = new Size(680, 23);
            TxtTextBasDePage1FicheTechnique.TabIndex = 1;
            // 
            // TxtTextBasDePage2FicheTechnique
            // 
            TxtTextBasDePage2FicheTechnique.Location = new Point(296, 50);
            TxtTextBasDePage2FicheTechnique.Margin = new Padding(4, 3, 4, 3);
            TxtTextBasDePage2FicheTechnique.MaxLength = 1000;
            TxtTextBasDePage2FicheTechnique.Multiline = true;
            TxtTextBasDePage2FicheTechnique.Name = "TxtTextBasDePage2FicheTechnique";
            TxtTextBasDePage2FicheTechnique.ScrollBars = ScrollBars.Vertical;
            TxtTextBasDePage2FicheTechnique.Size = new Size(680, 160);
            TxtTextBasDePage2FicheTechnique.TabIndex = 2;
            // 
            // TbDivers
            // 
            TbDivers.Controls.Add(ChkInclureCoutLogistiqueDansLeCost);
            TbDivers.Controls.Add(labelFusion);
            TbDivers.Controls.Add(CBFusion);
            TbDivers.Controls.Add(label69);
            TbDivers.Controls.Add(CbBio);
            TbDivers.Controls.Add(label55);
            TbDivers.Controls.Add(TxtPourcentagePerteStatistiquePourMiseEnCouleur);
            TbDivers.Controls.Add(label56);
            TbDivers.Controls.Add(LblColorStat);
            TbDivers.Controls.Add(LblColorStatChiffre);
            TbDivers.Controls.Add(ChkImportValeurNutritionelComposants);
            TbDivers.Controls.Add(MultiLevelCheckbox);
            TbDivers.Controls.Add(label60);
            TbDivers.Controls.Add(TxtCoeficientCoutDeProduction);
            TbDivers.Controls.Add(groupBox5);
            TbDivers.Location = new Point(4, 24);
            TbDivers.Margin = new Padding(4, 3, 4, 3);
            TbDivers.Name = "TbDivers";
            TbDivers.Padding = new Padding(4, 3, 4, 3);
            TbDivers.Size = new Size(992, 624);
            TbDivers.TabIndex = 3;
            TbDivers.Text = "Divers";
            TbDivers.UseVisualStyleBackColor = true;
            // 
            // ChkInclureCoutLogistiqueDansLeCost
            // 
            ChkInclureCoutLogistiqueDansLeCost.AutoSize = true;
            ChkInclureCoutLogistiqueDansLeCost.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkInclureCoutLogistiqueDansLeCost.ForeColor = Color.Blue;
            ChkInclureCoutLogistiqueDansLeCost.Location = new Point(16, 20);
            ChkInclureCoutLogistiqueDansLeCost.Margin = new Padding(4, 3, 4, 3);
            ChkInclureCoutLogistiqueDansLeCost.Name = "ChkInclureCoutLogistiqueDansLeCost";
            ChkInclureCoutLogistiqueDansLeCost.Size = new Size(430, 17);
            ChkInclureCoutLogistiqueDansLeCost.TabIndex = 0;
            ChkInclureCoutLogistiqueDansLeCost.Text = "Inclure le coût logistique dans le coût de revient";
            ChkInclureCoutLogistiqueDansLeCost.UseVisualStyleBackColor = true;
            // 
            // labelFusion
            // 
            labelFusion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelFusion.ForeColor = Color.Blue;
            labelFusion.Location = new Point(8, 51);
            labelFusion.Margin = new Padding(4, 0, 4, 0);
            labelFusion.Name = "labelFusion";
            labelFusion.Size = new Size(246, 23);
            labelFusion.TabIndex = 1;
            labelFusion.Text = "Fusion des recettes:";
            labelFusion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CBFusion
            // 
            CBFusion.DropDownStyle = ComboBoxStyle.DropDownList;
            CBFusion.FormattingEnabled = true;
            CBFusion.Items.AddRange(new object[] { "NON", "OUI" });
            CBFusion.Location = new Point(260, 50);
            CBFusion.Margin = new Padding(4, 3, 4, 3);
            CBFusion.Name = "CBFusion";
            CBFusion.Size = new Size(80, 23);
            CBFusion.TabIndex = 2;
            // 
            // label69
            // 
            label69.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label69.ForeColor = Color.Blue;
            label69.Location = new Point(8, 81);
            label69.Margin = new Padding(4, 0, 4, 0);
            label69.Name = "label69";
            label69.Size = new Size(246, 23);
            label69.TabIndex = 3;
            label69.Text = "Gestion bio:";
            label69.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbBio
            // 
            CbBio.DropDownStyle = ComboBoxStyle.DropDownList;
            CbBio.FormattingEnabled = true;
            CbBio.Items.AddRange(new object[] { "NON", "OUI" });
            CbBio.Location = new Point(260, 80);
            CbBio.Margin = new Padding(4, 3, 4, 3);
            CbBio.Name = "CbBio";
            CbBio.Size = new Size(80, 23);
            CbBio.TabIndex = 4;
            // 
            // label55
            // 
            label55.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label55.ForeColor = Color.Blue;
            label55.Location = new Point(8, 111);
            label55.Margin = new Padding(4, 0, 4, 0);
            label55.Name = "label55";
            label55.Size = new Size(246, 23);
            label55.TabIndex = 5;
            label55.Text = "Seuil des pertes (%):";
            label55.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtPourcentagePerteStatistiquePourMiseEnCouleur
            // 
            TxtPourcentagePerteStatistiquePourMiseEnCouleur.Location = new Point(260, 110);
            TxtPourcentagePerteStatistiquePourMiseEnCouleur.Margin = new Padding(4, 3, 4, 3);
            TxtPourcentagePerteStatistiquePourMiseEnCouleur.MaxLength = 9;
            TxtPourcentagePerteStatistiquePourMiseEnCouleur.Name = "TxtPourcentagePerteStatistiquePourMiseEnCouleur";
            TxtPourcentagePerteStatistiquePourMiseEnCouleur.Size = new Size(80, 23);
            TxtPourcentagePerteStatistiquePourMiseEnCouleur.TabIndex = 6;
            TxtPourcentagePerteStatistiquePourMiseEnCouleur.KeyPress += Txt_Edition;
            // 
            // label56
            // 
            label56.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label56.ForeColor = Color.Blue;
            label56.Location = new Point(8, 144);
            label56.Margin = new Padding(4, 0, 4, 0);
            label56.Name = "label56";
            label56.Size = new Size(246, 23);
            label56.TabIndex = 7;
            label56.Text = "Couleur des pertes:";
            label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LblColorStat
            // 
            LblColorStat.BackColor = Color.Gray;
            LblColorStat.BorderStyle = BorderStyle.FixedSingle;
            LblColorStat.Cursor = Cursors.Hand;
            LblColorStat.Location = new Point(260, 140);
            LblColorStat.Margin = new Padding(4, 0, 4, 0);
            LblColorStat.Name = "LblColorStat";
            LblColorStat.Size = new Size(80, 30);
            LblColorStat.TabIndex = 8;
            LblColorStat.Click += LblColorStat_Click;
            // 
            // LblColorStatChiffre
            // 
            LblColorStatChiffre.AutoSize = true;
            LblColorStatChiffre.Location = new Point(350, 148);
            LblColorStatChiffre.Margin = new Padding(4, 0, 4, 0);
            LblColorStatChiffre.Name = "LblColorStatChiffre";
            LblColorStatChiffre.Size = new Size(0, 15);
            LblColorStatChiffre.TabIndex = 9;
            LblColorStatChiffre.Text = "";
            // 
            // ChkImportValeurNutritionelComposants
            // 
            ChkImportValeurNutritionelComposants.AutoSize = true;
            ChkImportValeurNutritionelComposants.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkImportValeurNutritionelComposants.ForeColor = Color.Blue;
            ChkImportValeurNutritionelComposants.Location = new Point(16, 183);
            ChkImportValeurNutritionelComposants.Margin = new Padding(4, 3, 4, 3);
            ChkImportValeurNutritionelComposants.Name = "ChkImportValeurNutritionelComposants";
            ChkImportValeurNutritionelComposants.Size = new Size(430, 17);
            ChkImportValeurNutritionelComposants.TabIndex = 10;
            ChkImportValeurNutritionelComposants.Text = "Importer les valeurs nutritionnelles des composants";
            ChkImportValeurNutritionelComposants.UseVisualStyleBackColor = true;
            // 
            // MultiLevelCheckbox
            // 
            MultiLevelCheckbox.AutoSize = true;
            MultiLevelCheckbox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            MultiLevelCheckbox.ForeColor = Color.Blue;
            MultiLevelCheckbox.Location = new Point(16, 213);
            MultiLevelCheckbox.Margin = new Padding(4, 3, 4, 3);
            MultiLevelCheckbox.Name = "MultiLevelCheckbox";
            MultiLevelCheckbox.Size = new Size(430, 17);
            MultiLevelCheckbox.TabIndex = 11;
            MultiLevelCheckbox.Text = "Recettes multi-niveaux";
            MultiLevelCheckbox.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            label60.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label60.ForeColor = Color.Blue;
            label60.Location = new Point(8, 241);
            label60.Margin = new Padding(4, 0, 4, 0);
            label60.Name = "label60";
            label60.Size = new Size(246, 23);
            label60.TabIndex = 12;
            label60.Text = "Coef. coût production (%):";
            label60.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtCoeficientCoutDeProduction
            // 
            TxtCoeficientCoutDeProduction.Location = new Point(260, 240);
            TxtCoeficientCoutDeProduction.Margin = new Padding(4, 3, 4, 3);
            TxtCoeficientCoutDeProduction.MaxLength = 7;
            TxtCoeficientCoutDeProduction.Name = "TxtCoeficientCoutDeProduction";
            TxtCoeficientCoutDeProduction.Size = new Size(80, 23);
            TxtCoeficientCoutDeProduction.TabIndex = 13;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(ChkAutorisationShopChangeDatePerteInventaire);
            groupBox5.Controls.Add(label41);
            groupBox5.Controls.Add(CbBlocageCommandesSites);
            groupBox5.Controls.Add(CbBlocageCommandesSitesJour);
            groupBox5.Controls.Add(ChkAutorisationShopChangeDeSite);
            groupBox5.ForeColor = Color.Blue;
            groupBox5.Location = new Point(500, 8);
            groupBox5.Margin = new Padding(4, 3, 4, 3);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new Padding(4, 3, 4, 3);
            groupBox5.Size = new Size(484, 130);
            groupBox5.TabIndex = 14;
            groupBox5.TabStop = false;
            groupBox5.Text = "Commandes des sites";
            // 
            // ChkAutorisationShopChangeDatePerteInventaire
            // 
            ChkAutorisationShopChangeDatePerteInventaire.AutoSize = true;
            ChkAutorisationShopChangeDatePerteInventaire.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkAutorisationShopChangeDatePerteInventaire.ForeColor = Color.Blue;
            ChkAutorisationShopChangeDatePerteInventaire.Location = new Point(16, 28);
            ChkAutorisationShopChangeDatePerteInventaire.Margin = new Padding(4, 3, 4, 3);
            ChkAutorisationShopChangeDatePerteInventaire.Name = "ChkAutorisationShopChangeDatePerteInventaire";
            ChkAutorisationShopChangeDatePerteInventaire.Size = new Size(440, 17);
            ChkAutorisationShopChangeDatePerteInventaire.TabIndex = 0;
            ChkAutorisationShopChangeDatePerteInventaire.Text = "Shop: changer la date des pertes / inventaires";
            ChkAutorisationShopChangeDatePerteInventaire.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            label41.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label41.ForeColor = Color.Blue;
            label41.Location = new Point(8, 59);
            label41.Margin = new Padding(4, 0, 4, 0);
            label41.Name = "label41";
            label41.Size = new Size(190, 23);
            label41.TabIndex = 1;
            label41.Text = "Blocage commandes:";
            label41.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbBlocageCommandesSites
            // 
            CbBlocageCommandesSites.DropDownStyle = ComboBoxStyle.DropDownList;
            CbBlocageCommandesSites.FormattingEnabled = true;
            CbBlocageCommandesSites.Items.AddRange(new object[] { "OUI", "NON" });
            CbBlocageCommandesSites.Location = new Point(204, 58);
            CbBlocageCommandesSites.Margin = new Padding(4, 3, 4, 3);
            CbBlocageCommandesSites.Name = "CbBlocageCommandesSites";
            CbBlocageCommandesSites.Size = new Size(70, 23);
            CbBlocageCommandesSites.TabIndex = 2;
            // 
            // CbBlocageCommandesSitesJour
            // 
            CbBlocageCommandesSitesJour.DropDownStyle = ComboBoxStyle.DropDownList;
            CbBlocageCommandesSitesJour.FormattingEnabled = true;
            CbBlocageCommandesSitesJour.Items.AddRange(new object[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" });
            CbBlocageCommandesSitesJour.Location = new Point(284, 58);
            CbBlocageCommandesSitesJour.Margin = new Padding(4, 3, 4, 3);
            CbBlocageCommandesSitesJour.Name = "CbBlocageCommandesSitesJour";
            CbBlocageCommandesSitesJour.Size = new Size(110, 23);
            CbBlocageCommandesSitesJour.TabIndex = 3;
            // 
            // ChkAutorisationShopChangeDeSite
            // 
            ChkAutorisationShopChangeDeSite.AutoSize = true;
            ChkAutorisationShopChangeDeSite.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkAutorisationShopChangeDeSite.ForeColor = Color.Blue;
            ChkAutorisationShopChangeDeSite.Location = new Point(16, 94);
            ChkAutorisationShopChangeDeSite.Margin = new Padding(4, 3, 4, 3);
            ChkAutorisationShopChangeDeSite.Name = "ChkAutorisationShopChangeDeSite";
            ChkAutorisationShopChangeDeSite.Size = new Size(440, 17);
            ChkAutorisationShopChangeDeSite.TabIndex = 4;
            ChkAutorisationShopChangeDeSite.Text = "Shop: changer de site";
            ChkAutorisationShopChangeDeSite.UseVisualStyleBackColor = true;
            // 
            // TbImages
            // 
            TbImages.Controls.Add(label34);
            TbImages.Controls.Add(PbImageDefaut);
            TbImages.Controls.Add(BtnRechercheImage);
            TbImages.Location = new Point(4, 24);
            TbImages.Margin = new Padding(4, 3, 4, 3);
            TbImages.Name = "TbImages";
            TbImages.Padding = new Padding(4, 3, 4, 3);
            TbImages.Size = new Size(992, 624);
            TbImages.TabIndex = 4;
            TbImages.Text = "Images";
            TbImages.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            label34.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label34.ForeColor = Color.Blue;
            label34.Location = new Point(8, 19);
            label34.Margin = new Padding(4, 0, 4, 0);
            label34.Name = "label34";
            label34.Size = new Size(182, 23);
            label34.TabIndex = 0;
            label34.Text = "Image par défaut:";
            label34.TextAlign = ContentAlignment.MiddleRight;
            // 
            // PbImageDefaut
            // 
            PbImageDefaut.BorderStyle = BorderStyle.FixedSingle;
            PbImageDefaut.Location = new Point(196, 18);
            PbImageDefaut.Margin = new Padding(4, 3, 4, 3);
            PbImageDefaut.Name = "PbImageDefaut";
            PbImageDefaut.Size = new Size(122, 122);
            PbImageDefaut.SizeMode = PictureBoxSizeMode.CenterImage;
            PbImageDefaut.TabIndex = 1;
            PbImageDefaut.TabStop = false;
            // 
            // BtnRechercheImage
            // 
            BtnRechercheImage.Location = new Point(196, 148);
            BtnRechercheImage.Margin = new Padding(4, 3, 4, 3);
            BtnRechercheImage.Name = "BtnRechercheImage";
            BtnRechercheImage.Size = new Size(122, 30);
            BtnRechercheImage.TabIndex = 2;
            BtnRechercheImage.Text = "Rechercher...";
            BtnRechercheImage.UseVisualStyleBackColor = true;
            BtnRechercheImage.Click += BtnRechercheImage_Click;
            // 
            // TbImpression
            // 
            TbImpression.Controls.Add(ChkImpressionDocumentsGestionInterneCommandeLandscape);
            TbImpression.Location = new Point(4, 24);
            TbImpression.Margin = new Padding(4, 3, 4, 3);
            TbImpression.Name = "TbImpression";
            TbImpression.Padding = new Padding(4, 3, 4, 3);
            TbImpression.Size = new Size(992, 624);
            TbImpression.TabIndex = 5;
            TbImpression.Text = "Impression";
            TbImpression.UseVisualStyleBackColor = true;
            // 
            // ChkImpressionDocumentsGestionInterneCommandeLandscape
            // 
            ChkImpressionDocumentsGestionInterneCommandeLandscape.AutoSize = true;
            ChkImpressionDocumentsGestionInterneCommandeLandscape.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkImpressionDocumentsGestionInterneCommandeLandscape.ForeColor = Color.Blue;
            ChkImpressionDocumentsGestionInterneCommandeLandscape.Location = new Point(16, 20);
            ChkImpressionDocumentsGestionInterneCommandeLandscape.Margin = new Padding(4, 3, 4, 3);
            ChkImpressionDocumentsGestionInterneCommandeLandscape.Name = "ChkImpressionDocumentsGestionInterneCommandeLandscape";
            ChkImpressionDocumentsGestionInterneCommandeLandscape.Size = new Size(520, 17);
            ChkImpressionDocumentsGestionInterneCommandeLandscape.TabIndex = 0;
            ChkImpressionDocumentsGestionInterneCommandeLandscape.Text = "Documents de gestion interne des commandes en paysage";
            ChkImpressionDocumentsGestionInterneCommandeLandscape.UseVisualStyleBackColor = true;
            // 
            // TbAffichage
            // 
            TbAffichage.Controls.Add(groupBox4);
            TbAffichage.Controls.Add(groupBox7);
            TbAffichage.Controls.Add(groupBox6);
            TbAffichage.Location = new Point(4, 24);
            TbAffichage.Margin = new Padding(4, 3, 4, 3);
            TbAffichage.Name = "TbAffichage";
            TbAffichage.Padding = new Padding(4, 3, 4, 3);
            TbAffichage.Size = new Size(992, 624);
            TbAffichage.TabIndex = 6;
            TbAffichage.Text = "Affichage colonnes";
            TbAffichage.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label13);
            groupBox4.Controls.Add(CbIngredientsPourcentageEtiquettes);
            groupBox4.Controls.Add(label37);
            groupBox4.Controls.Add(CbIngredientsPourcentageQuantite);
            groupBox4.Controls.Add(label26);
            groupBox4.Controls.Add(CbIngredientsPourcentagePrix);
            groupBox4.Controls.Add(label36);
            groupBox4.Controls.Add(CbIngredientsEtiquette);
            groupBox4.Controls.Add(label32);
            groupBox4.Controls.Add(CbIngredientsFicheTechniqueComposee);
            groupBox4.Controls.Add(label35);
            groupBox4.Controls.Add(CbIngredientsFood);
            groupBox4.Controls.Add(label33);
            groupBox4.Controls.Add(CbIngredientsDeco);
            groupBox4.Controls.Add(label51);
            groupBox4.Controls.Add(CbIngredientsMiniRemarque);
            groupBox4.Controls.Add(label53);
            groupBox4.Controls.Add(CbIngredientsFournisseur);
            groupBox4.Controls.Add(label50);
            groupBox4.Controls.Add(CbIngredientsMarque);
            groupBox4.Controls.Add(label54);
            groupBox4.Controls.Add(CbIngredientsPrixUnitaire);
            groupBox4.ForeColor = Color.Blue;
            groupBox4.Location = new Point(8, 8);
            groupBox4.Margin = new Padding(4, 3, 4, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(4, 3, 4, 3);
            groupBox4.Size = new Size(320, 370);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "Colonnes des ingrédients";
            // 
            // label13
            // 
            label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = Color.Blue;
            label13.Location = new Point(8, 26);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(196, 23);
            label13.TabIndex = 0;
            label13.Text = "% étiquettes:";
            label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsPourcentageEtiquettes
            // 
            CbIngredientsPourcentageEtiquettes.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsPourcentageEtiquettes.FormattingEnabled = true;
            CbIngredientsPourcentageEtiquettes.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsPourcentageEtiquettes.Location = new Point(220, 25);
            CbIngredientsPourcentageEtiquettes.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsPourcentageEtiquettes.Name = "CbIngredientsPourcentageEtiquettes";
            CbIngredientsPourcentageEtiquettes.Size = new Size(70, 23);
            CbIngredientsPourcentageEtiquettes.TabIndex = 1;
            // 
            // label37
            // 
            label37.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label37.ForeColor = Color.Blue;
            label37.Location = new Point(8, 56);
            label37.Margin = new Padding(4, 0, 4, 0);
            label37.Name = "label37";
            label37.Size = new Size(196, 23);
            label37.TabIndex = 2;
            label37.Text = "% quantité:";
            label37.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsPourcentageQuantite
            // 
            CbIngredientsPourcentageQuantite.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsPourcentageQuantite.FormattingEnabled = true;
            CbIngredientsPourcentageQuantite.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsPourcentageQuantite.Location = new Point(220, 55);
            CbIngredientsPourcentageQuantite.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsPourcentageQuantite.Name = "CbIngredientsPourcentageQuantite";
            CbIngredientsPourcentageQuantite.Size = new Size(70, 23);
            CbIngredientsPourcentageQuantite.TabIndex = 3;
            // 
            // label26
            // 
            label26.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label26.ForeColor = Color.Blue;
            label26.Location = new Point(8, 86);
            label26.Margin = new Padding(4, 0, 4, 0);
            label26.Name = "label26";
            label26.Size = new Size(196, 23);
            label26.TabIndex = 4;
            label26.Text = "% prix:";
            label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsPourcentagePrix
            // 
            CbIngredientsPourcentagePrix.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsPourcentagePrix.FormattingEnabled = true;
            CbIngredientsPourcentagePrix.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsPourcentagePrix.Location = new Point(220, 85);
            CbIngredientsPourcentagePrix.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsPourcentagePrix.Name = "CbIngredientsPourcentagePrix";
            CbIngredientsPourcentagePrix.Size = new Size(70, 23);
            CbIngredientsPourcentagePrix.TabIndex = 5;
            // 
            // label36
            // 
            label36.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label36.ForeColor = Color.Blue;
            label36.Location = new Point(8, 116);
            label36.Margin = new Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new Size(196, 23);
            label36.TabIndex = 6;
            label36.Text = "Étiquette:";
            label36.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsEtiquette
            // 
            CbIngredientsEtiquette.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsEtiquette.FormattingEnabled = true;
            CbIngredientsEtiquette.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsEtiquette.Location = new Point(220, 115);
            CbIngredientsEtiquette.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsEtiquette.Name = "CbIngredientsEtiquette";
            CbIngredientsEtiquette.Size = new Size(70, 23);
            CbIngredientsEtiquette.TabIndex = 7;
            // 
            // label32
            // 
            label32.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label32.ForeColor = Color.Blue;
            label32.Location = new Point(8, 146);
            label32.Margin = new Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new Size(196, 23);
            label32.TabIndex = 8;
            label32.Text = "Fiche tech. composée:";
            label32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsFicheTechniqueComposee
            // 
            CbIngredientsFicheTechniqueComposee.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsFicheTechniqueComposee.FormattingEnabled = true;
            CbIngredientsFicheTechniqueComposee.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsFicheTechniqueComposee.Location = new Point(220, 145);
            CbIngredientsFicheTechniqueComposee.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsFicheTechniqueComposee.Name = "CbIngredientsFicheTechniqueComposee";
            CbIngredientsFicheTechniqueComposee.Size = new Size(70, 23);
            CbIngredientsFicheTechniqueComposee.TabIndex = 9;
            // 
            // label35
            // 
            label35.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label35.ForeColor = Color.Blue;
            label35.Location = new Point(8, 176);
            label35.Margin = new Padding(4, 0, 4, 0);
            label35.Name = "label35";
            label35.Size = new Size(196, 23);
            label35.TabIndex = 10;
            label35.Text = "Food:";
            label35.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsFood
            // 
            CbIngredientsFood.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsFood.FormattingEnabled = true;
            CbIngredientsFood.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsFood.Location = new Point(220, 175);
            CbIngredientsFood.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsFood.Name = "CbIngredientsFood";
            CbIngredientsFood.Size = new Size(70, 23);
            CbIngredientsFood.TabIndex = 11;
            // 
            // label33
            // 
            label33.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label33.ForeColor = Color.Blue;
            label33.Location = new Point(8, 206);
            label33.Margin = new Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new Size(196, 23);
            label33.TabIndex = 12;
            label33.Text = "Déco:";
            label33.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsDeco
            // 
            CbIngredientsDeco.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsDeco.FormattingEnabled = true;
            CbIngredientsDeco.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsDeco.Location = new Point(220, 205);
            CbIngredientsDeco.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsDeco.Name = "CbIngredientsDeco";
            CbIngredientsDeco.Size = new Size(70, 23);
            CbIngredientsDeco.TabIndex = 13;
            // 
            // label51
            // 
            label51.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label51.ForeColor = Color.Blue;
            label51.Location = new Point(8, 236);
            label51.Margin = new Padding(4, 0, 4, 0);
            label51.Name = "label51";
            label51.Size = new Size(196, 23);
            label51.TabIndex = 14;
            label51.Text = "Mini remarque:";
            label51.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsMiniRemarque
            // 
            CbIngredientsMiniRemarque.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsMiniRemarque.FormattingEnabled = true;
            CbIngredientsMiniRemarque.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsMiniRemarque.Location = new Point(220, 235);
            CbIngredientsMiniRemarque.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsMiniRemarque.Name = "CbIngredientsMiniRemarque";
            CbIngredientsMiniRemarque.Size = new Size(70, 23);
            CbIngredientsMiniRemarque.TabIndex = 15;
            // 
            // label53
            // 
            label53.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label53.ForeColor = Color.Blue;
            label53.Location = new Point(8, 266);
            label53.Margin = new Padding(4, 0, 4, 0);
            label53.Name = "label53";
            label53.Size = new Size(196, 23);
            label53.TabIndex = 16;
            label53.Text = "Fournisseur:";
            label53.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsFournisseur
            // 
            CbIngredientsFournisseur.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsFournisseur.FormattingEnabled = true;
            CbIngredientsFournisseur.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsFournisseur.Location = new Point(220, 265);
            CbIngredientsFournisseur.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsFournisseur.Name = "CbIngredientsFournisseur";
            CbIngredientsFournisseur.Size = new Size(70, 23);
            CbIngredientsFournisseur.TabIndex = 17;
            // 
            // label50
            // 
            label50.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label50.ForeColor = Color.Blue;
            label50.Location = new Point(8, 296);
            label50.Margin = new Padding(4, 0, 4, 0);
            label50.Name = "label50";
            label50.Size = new Size(196, 23);
            label50.TabIndex = 18;
            label50.Text = "Marque:";
            label50.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsMarque
            // 
            CbIngredientsMarque.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsMarque.FormattingEnabled = true;
            CbIngredientsMarque.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsMarque.Location = new Point(220, 295);
            CbIngredientsMarque.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsMarque.Name = "CbIngredientsMarque";
            CbIngredientsMarque.Size = new Size(70, 23);
            CbIngredientsMarque.TabIndex = 19;
            // 
            // label54
            // 
            label54.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label54.ForeColor = Color.Blue;
            label54.Location = new Point(8, 326);
            label54.Margin = new Padding(4, 0, 4, 0);
            label54.Name = "label54";
            label54.Size = new Size(196, 23);
            label54.TabIndex = 20;
            label54.Text = "Prix unitaire:";
            label54.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbIngredientsPrixUnitaire
            // 
            CbIngredientsPrixUnitaire.DropDownStyle = ComboBoxStyle.DropDownList;
            CbIngredientsPrixUnitaire.FormattingEnabled = true;
            CbIngredientsPrixUnitaire.Items.AddRange(new object[] { "OUI", "NON" });
            CbIngredientsPrixUnitaire.Location = new Point(220, 325);
            CbIngredientsPrixUnitaire.Margin = new Padding(4, 3, 4, 3);
            CbIngredientsPrixUnitaire.Name = "CbIngredientsPrixUnitaire";
            CbIngredientsPrixUnitaire.Size = new Size(70, 23);
            CbIngredientsPrixUnitaire.TabIndex = 21;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(label38);
            groupBox7.Controls.Add(CbEmballagePourcentageEtiquettes);
            groupBox7.Controls.Add(label39);
            groupBox7.Controls.Add(CbEmballagePourcentageQuantite);
            groupBox7.Controls.Add(label42);
            groupBox7.Controls.Add(CbEmballagePourcentagePrix);
            groupBox7.Controls.Add(label43);
            groupBox7.Controls.Add(CbEmballageEtiquette);
            groupBox7.Controls.Add(label44);
            groupBox7.Controls.Add(CbEmballageFicheTechniqueComposee);
            groupBox7.Controls.Add(label45);
            groupBox7.Controls.Add(CbEmballageFood);
            groupBox7.Controls.Add(label46);
            groupBox7.Controls.Add(CbEmballageDeco);
            groupBox7.ForeColor = Color.Blue;
            groupBox7.Location = new Point(336, 8);
            groupBox7.Margin = new Padding(4, 3, 4, 3);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new Padding(4, 3, 4, 3);
            groupBox7.Size = new Size(320, 250);
            groupBox7.TabIndex = 1;
            groupBox7.TabStop = false;
            groupBox7.Text = "Colonnes des emballages";
            // 
            // label38
            // 
            label38.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label38.ForeColor = Color.Blue;
            label38.Location = new Point(8, 26);
            label38.Margin = new Padding(4, 0, 4, 0);
            label38.Name = "label38";
            label38.Size = new Size(196, 23);
            label38.TabIndex = 0;
            label38.Text = "% étiquettes:";
            label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbEmballagePourcentageEtiquettes
            // 
            CbEmballagePourcentageEtiquettes.DropDownStyle = ComboBoxStyle.DropDownList;
            CbEmballagePourcentageEtiquettes.FormattingEnabled = true;
            CbEmballagePourcentageEtiquettes.Items.AddRange(new object[] { "OUI", "NON" });
            CbEmballagePourcentageEtiquettes.Location = new Point(220, 25);
            CbEmballagePourcentageEtiquettes.Margin = new Padding(4, 3, 4, 3);
            CbEmballagePourcentageEtiquettes.Name = "CbEmballagePourcentageEtiquettes";
            CbEmballagePourcentageEtiquettes.Size = new Size(70, 23);
            CbEmballagePourcentageEtiquettes.TabIndex = 1;
            // 
            // label39
            // 
            label39.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label39.ForeColor = Color.Blue;
            label39.Location = new Point(8, 56);
            label39.Margin = new Padding(4, 0, 4, 0);
            label39.Name = "label39";
            label39.Size = new Size(196, 23);
            label39.TabIndex = 2;
            label39.Text = "% quantité:";
            label39.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbEmballagePourcentageQuantite
            // 
            CbEmballagePourcentageQuantite.DropDownStyle = ComboBoxStyle.DropDownList;
            CbEmballagePourcentageQuantite.FormattingEnabled = true;
            CbEmballagePourcentageQuantite.Items.AddRange(new object[] { "OUI", "NON" });
            CbEmballagePourcentageQuantite.Location = new Point(220, 55);
            CbEmballagePourcentageQuantite.Margin = new Padding(4, 3, 4, 3);
            CbEmballagePourcentageQuantite.Name = "CbEmballagePourcentageQuantite";
            CbEmballagePourcentageQuantite.Size = new Size(70, 23);
            CbEmballagePourcentageQuantite.TabIndex = 3;
            // 
            // label42
            // 
            label42.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label42.ForeColor = Color.Blue;
            label42.Location = new Point(8, 86);
            label42.Margin = new Padding(4, 0, 4, 0);
            label42.Name = "label42";
            label42.Size = new Size(196, 23);
            label42.TabIndex = 4;
            label42.Text = "% prix:";
            label42.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbEmballagePourcentagePrix
            // 
            CbEmballagePourcentagePrix.DropDownStyle = ComboBoxStyle.DropDownList;
            CbEmballagePourcentagePrix.FormattingEnabled = true;
            CbEmballagePourcentagePrix.Items.AddRange(new object[] { "OUI", "NON" });
            CbEmballagePourcentagePrix.Location = new Point(220, 85);
            CbEmballagePourcentagePrix.Margin = new Padding(4, 3, 4, 3);
            CbEmballagePourcentagePrix.Name = "CbEmballagePourcentagePrix";
            CbEmballagePourcentagePrix.Size = new Size(70, 23);
            CbEmballagePourcentagePrix.TabIndex = 5;
            // 
            // label43
            // 
            label43.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label43.ForeColor = Color.Blue;
            label43.Location = new Point(8, 116);
            label43.Margin = new Padding(4, 0, 4, 0);
            label43.Name = "label43";
            label43.Size = new Size(196, 23);
            label43.TabIndex = 6;
            label43.Text = "Étiquette:";
            label43.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbEmballageEtiquette
            // 
            CbEmballageEtiquette.DropDownStyle = ComboBoxStyle.DropDownList;
            CbEmballageEtiquette.FormattingEnabled = true;
            CbEmballageEtiquette.Items.AddRange(new object[] { "OUI", "NON" });
            CbEmballageEtiquette.Location = new Point(220, 115);
            CbEmballageEtiquette.Margin = new Padding(4, 3, 4, 3);
            CbEmballageEtiquette.Name = "CbEmballageEtiquette";
            CbEmballageEtiquette.Size = new Size(70, 23);
            CbEmballageEtiquette.TabIndex = 7;
            // 
            // label44
            // 
            label44.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label44.ForeColor = Color.Blue;
            label44.Location = new Point(8, 146);
            label44.Margin = new Padding(4, 0, 4, 0);
            label44.Name = "label44";
            label44.Size = new Size(196, 23);
            label44.TabIndex = 8;
            label44.Text = "Fiche tech. composée:";
            label44.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbEmballageFicheTechniqueComposee
            // 
            CbEmballageFicheTechniqueComposee.DropDownStyle = ComboBoxStyle.DropDownList;
            CbEmballageFicheTechniqueComposee.FormattingEnabled = true;
            CbEmballageFicheTechniqueComposee.Items.AddRange(new object[] { "OUI", "NON" });
            CbEmballageFicheTechniqueComposee.Location = new Point(220, 145);
            CbEmballageFicheTechniqueComposee.Margin = new Padding(4, 3, 4, 3);
            CbEmballageFicheTechniqueComposee.Name = "CbEmballageFicheTechniqueComposee";
            CbEmballageFicheTechniqueComposee.Size = new Size(70, 23);
            CbEmballageFicheTechniqueComposee.TabIndex = 9;
            // 
            // label45
            // 
            label45.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label45.ForeColor = Color.Blue;
            label45.Location = new Point(8, 176);
            label45.Margin = new Padding(4, 0, 4, 0);
            label45.Name = "label45";
            label45.Size = new Size(196, 23);
            label45.TabIndex = 10;
            label45.Text = "Food:";
            label45.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbEmballageFood
            // 
            CbEmballageFood.DropDownStyle = ComboBoxStyle.DropDownList;
            CbEmballageFood.FormattingEnabled = true;
            CbEmballageFood.Items.AddRange(new object[] { "OUI", "NON" });
            CbEmballageFood.Location = new Point(220, 175);
            CbEmballageFood.Margin = new Padding(4, 3, 4, 3);
            CbEmballageFood.Name = "CbEmballageFood";
            CbEmballageFood.Size = new Size(70, 23);
            CbEmballageFood.TabIndex = 11;
            // 
            // label46
            // 
            label46.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label46.ForeColor = Color.Blue;
            label46.Location = new Point(8, 206);
            label46.Margin = new Padding(4, 0, 4, 0);
            label46.Name = "label46";
            label46.Size = new Size(196, 23);
            label46.TabIndex = 12;
            label46.Text = "Déco:";
            label46.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbEmballageDeco
            // 
            CbEmballageDeco.DropDownStyle = ComboBoxStyle.DropDownList;
            CbEmballageDeco.FormattingEnabled = true;
            CbEmballageDeco.Items.AddRange(new object[] { "OUI", "NON" });
            CbEmballageDeco.Location = new Point(220, 205);
            CbEmballageDeco.Margin = new Padding(4, 3, 4, 3);
            CbEmballageDeco.Name = "CbEmballageDeco";
            CbEmballageDeco.Size = new Size(70, 23);
            CbEmballageDeco.TabIndex = 13;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(label47);
            groupBox6.Controls.Add(CbCoefficientTraitement);
            groupBox6.Controls.Add(label52);
            groupBox6.Controls.Add(CbTotalCalculCoefficientAvantTraitement);
            groupBox6.Controls.Add(label48);
            groupBox6.Controls.Add(CbTotalCalculCoefficientApresTraitement);
            groupBox6.Controls.Add(label49);
            groupBox6.Controls.Add(CbTypeCoefficientTraitement);
            groupBox6.ForeColor = Color.Blue;
            groupBox6.Location = new Point(664, 8);
            groupBox6.Margin = new Padding(4, 3, 4, 3);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(4, 3, 4, 3);
            groupBox6.Size = new Size(320, 160);
            groupBox6.TabIndex = 2;
            groupBox6.TabStop = false;
            groupBox6.Text = "Colonnes du coefficient de traitement";
            // 
            // label47
            // 
            label47.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label47.ForeColor = Color.Blue;
            label47.Location = new Point(8, 26);
            label47.Margin = new Padding(4, 0, 4, 0);
            label47.Name = "label47";
            label47.Size = new Size(206, 23);
            label47.TabIndex = 0;
            label47.Text = "Coefficient:";
            label47.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbCoefficientTraitement
            // 
            CbCoefficientTraitement.DropDownStyle = ComboBoxStyle.DropDownList;
            CbCoefficientTraitement.FormattingEnabled = true;
            CbCoefficientTraitement.Items.AddRange(new object[] { "OUI", "NON" });
            CbCoefficientTraitement.Location = new Point(220, 25);
            CbCoefficientTraitement.Margin = new Padding(4, 3, 4, 3);
            CbCoefficientTraitement.Name = "CbCoefficientTraitement";
            CbCoefficientTraitement.Size = new Size(70, 23);
            CbCoefficientTraitement.TabIndex = 1;
            // 
            // label52
            // 
            label52.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label52.ForeColor = Color.Blue;
            label52.Location = new Point(8, 56);
            label52.Margin = new Padding(4, 0, 4, 0);
            label52.Name = "label52";
            label52.Size = new Size(206, 23);
            label52.TabIndex = 2;
            label52.Text = "Total avant traitement:";
            label52.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbTotalCalculCoefficientAvantTraitement
            // 
            CbTotalCalculCoefficientAvantTraitement.DropDownStyle = ComboBoxStyle.DropDownList;
            CbTotalCalculCoefficientAvantTraitement.FormattingEnabled = true;
            CbTotalCalculCoefficientAvantTraitement.Items.AddRange(new object[] { "OUI", "NON" });
            CbTotalCalculCoefficientAvantTraitement.Location = new Point(220, 55);
            CbTotalCalculCoefficientAvantTraitement.Margin = new Padding(4, 3, 4, 3);
            CbTotalCalculCoefficientAvantTraitement.Name = "CbTotalCalculCoefficientAvantTraitement";
            CbTotalCalculCoefficientAvantTraitement.Size = new Size(70, 23);
            CbTotalCalculCoefficientAvantTraitement.TabIndex = 3;
            // 
            // label48
            // 
            label48.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label48.ForeColor = Color.Blue;
            label48.Location = new Point(8, 86);
            label48.Margin = new Padding(4, 0, 4, 0);
            label48.Name = "label48";
            label48.Size = new Size(206, 23);
            label48.TabIndex = 4;
            label48.Text = "Total après traitement:";
            label48.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbTotalCalculCoefficientApresTraitement
            // 
            CbTotalCalculCoefficientApresTraitement.DropDownStyle = ComboBoxStyle.DropDownList;
            CbTotalCalculCoefficientApresTraitement.FormattingEnabled = true;
            CbTotalCalculCoefficientApresTraitement.Items.AddRange(new object[] { "OUI", "NON" });
            CbTotalCalculCoefficientApresTraitement.Location = new Point(220, 85);
            CbTotalCalculCoefficientApresTraitement.Margin = new Padding(4, 3, 4, 3);
            CbTotalCalculCoefficientApresTraitement.Name = "CbTotalCalculCoefficientApresTraitement";
            CbTotalCalculCoefficientApresTraitement.Size = new Size(70, 23);
            CbTotalCalculCoefficientApresTraitement.TabIndex = 5;
            // 
            // label49
            // 
            label49.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label49.ForeColor = Color.Blue;
            label49.Location = new Point(8, 116);
            label49.Margin = new Padding(4, 0, 4, 0);
            label49.Name = "label49";
            label49.Size = new Size(206, 23);
            label49.TabIndex = 6;
            label49.Text = "Type de coefficient:";
            label49.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CbTypeCoefficientTraitement
            // 
            CbTypeCoefficientTraitement.DropDownStyle = ComboBoxStyle.DropDownList;
            CbTypeCoefficientTraitement.FormattingEnabled = true;
            CbTypeCoefficientTraitement.Items.AddRange(new object[] { "OUI", "NON" });
            CbTypeCoefficientTraitement.Location = new Point(220, 115);
            CbTypeCoefficientTraitement.Margin = new Padding(4, 3, 4, 3);
            CbTypeCoefficientTraitement.Name = "CbTypeCoefficientTraitement";
            CbTypeCoefficientTraitement.Size = new Size(70, 23);
            CbTypeCoefficientTraitement.TabIndex = 7;
            // 
            // TbTexteLogistique
            // 
            TbTexteLogistique.Controls.Add(label57);
            TbTexteLogistique.Controls.Add(TxtLblTitre0);
            TbTexteLogistique.Controls.Add(label58);
            TbTexteLogistique.Controls.Add(TxtLbl00);
            TbTexteLogistique.Controls.Add(label63);
            TbTexteLogistique.Controls.Add(TxtTexte00);
            TbTexteLogistique.Controls.Add(label59);
            TbTexteLogistique.Controls.Add(TxtLbl01);
            TbTexteLogistique.Controls.Add(label65);
            TbTexteLogistique.Controls.Add(TxtTexte01);
            TbTexteLogistique.Controls.Add(label61);
            TbTexteLogistique.Controls.Add(TxtLbl02);
            TbTexteLogistique.Controls.Add(label66);
            TbTexteLogistique.Controls.Add(TxtTexte02);
            TbTexteLogistique.Controls.Add(label62);
            TbTexteLogistique.Controls.Add(TxtLbl03);
            TbTexteLogistique.Controls.Add(label67);
            TbTexteLogistique.Controls.Add(TxtTexte03);
            TbTexteLogistique.Controls.Add(label68);
            TbTexteLogistique.Controls.Add(TxtLblTitre1);
            TbTexteLogistique.Controls.Add(label71);
            TbTexteLogistique.Controls.Add(TxtLbl10);
            TbTexteLogistique.Controls.Add(label75);
            TbTexteLogistique.Controls.Add(TxtTexte10);
            TbTexteLogistique.Controls.Add(label72);
            TbTexteLogistique.Controls.Add(TxtLbl11);
            TbTexteLogistique.Controls.Add(label76);
            TbTexteLogistique.Controls.Add(TxtTexte11);
            TbTexteLogistique.Controls.Add(label81);
            TbTexteLogistique.Controls.Add(TxtLblTitre2);
            TbTexteLogistique.Controls.Add(label82);
            TbTexteLogistique.Controls.Add(TxtLbl20);
            TbTexteLogistique.Controls.Add(label84);
            TbTexteLogistique.Controls.Add(TxtTexte20);
            TbTexteLogistique.Controls.Add(label83);
            TbTexteLogistique.Controls.Add(TxtLbl21);
            TbTexteLogistique.Controls.Add(label87);
            TbTexteLogistique.Controls.Add(TxtTexte21);
            TbTexteLogistique.AutoScroll = true;
            TbTexteLogistique.Location = new Point(4, 24);
            TbTexteLogistique.Margin = new Padding(4, 3, 4, 3);
            TbTexteLogistique.Name = "TbTexteLogistique";
            TbTexteLogistique.Padding = new Padding(4, 3, 4, 3);
            TbTexteLogistique.Size = new Size(992, 624);
            TbTexteLogistique.TabIndex = 7;
            TbTexteLogistique.Text = "Textes logistique";
            TbTexteLogistique.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            label57.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label57.ForeColor = Color.Blue;
            label57.Location = new Point(8, 13);
            label57.Margin = new Padding(4, 0, 4, 0);
            label57.Name = "label57";
            label57.Size = new Size(96, 23);
            label57.TabIndex = 0;
            label57.Text = "Titre 0:";
            label57.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLblTitre0
            // 
            TxtLblTitre0.Location = new Point(110, 12);
            TxtLblTitre0.Margin = new Padding(4, 3, 4, 3);
            TxtLblTitre0.MaxLength = 100;
            TxtLblTitre0.Name = "TxtLblTitre0";
            TxtLblTitre0.Size = new Size(330, 23);
            TxtLblTitre0.TabIndex = 1;
            // 
            // label58
            // 
            label58.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label58.ForeColor = Color.Blue;
            label58.Location = new Point(8, 45);
            label58.Margin = new Padding(4, 0, 4, 0);
            label58.Name = "label58";
            label58.Size = new Size(96, 23);
            label58.TabIndex = 2;
            label58.Text = "Libellé 00:";
            label58.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl00
            // 
            TxtLbl00.Location = new Point(110, 44);
            TxtLbl00.Margin = new Padding(4, 3, 4, 3);
            TxtLbl00.MaxLength = 250;
            TxtLbl00.Name = "TxtLbl00";
            TxtLbl00.Size = new Size(330, 23);
            TxtLbl00.TabIndex = 3;
            // 
            // label63
            // 
            label63.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label63.ForeColor = Color.Blue;
            label63.Location = new Point(452, 45);
            label63.Margin = new Padding(4, 0, 4, 0);
            label63.Name = "label63";
            label63.Size = new Size(86, 23);
            label63.TabIndex = 4;
            label63.Text = "Texte 00:";
            label63.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte00
            // 
            TxtTexte00.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte00.Location = new Point(544, 44);
            TxtTexte00.Margin = new Padding(4, 3, 4, 3);
            TxtTexte00.MaxLength = 250;
            TxtTexte00.Name = "TxtTexte00";
            TxtTexte00.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte00.Size = new Size(430, 40);
            TxtTexte00.TabIndex = 5;
            TxtTexte00.Text = "";
            // 
            // label59
            // 
            label59.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label59.ForeColor = Color.Blue;
            label59.Location = new Point(8, 91);
            label59.Margin = new Padding(4, 0, 4, 0);
            label59.Name = "label59";
            label59.Size = new Size(96, 23);
            label59.TabIndex = 6;
            label59.Text = "Libellé 01:";
            label59.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl01
            // 
            TxtLbl01.Location = new Point(110, 90);
            TxtLbl01.Margin = new Padding(4, 3, 4, 3);
            TxtLbl01.MaxLength = 250;
            TxtLbl01.Name = "TxtLbl01";
            TxtLbl01.Size = new Size(330, 23);
            TxtLbl01.TabIndex = 7;
            // 
            // label65
            // 
            label65.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label65.ForeColor = Color.Blue;
            label65.Location = new Point(452, 91);
            label65.Margin = new Padding(4, 0, 4, 0);
            label65.Name = "label65";
            label65.Size = new Size(86, 23);
            label65.TabIndex = 8;
            label65.Text = "Texte 01:";
            label65.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte01
            // 
            TxtTexte01.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte01.Location = new Point(544, 90);
            TxtTexte01.Margin = new Padding(4, 3, 4, 3);
            TxtTexte01.MaxLength = 250;
            TxtTexte01.Name = "TxtTexte01";
            TxtTexte01.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte01.Size = new Size(430, 40);
            TxtTexte01.TabIndex = 9;
            TxtTexte01.Text = "";
            // 
            // label61
            // 
            label61.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label61.ForeColor = Color.Blue;
            label61.Location = new Point(8, 137);
            label61.Margin = new Padding(4, 0, 4, 0);
            label61.Name = "label61";
            label61.Size = new Size(96, 23);
            label61.TabIndex = 10;
            label61.Text = "Libellé 02:";
            label61.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl02
            // 
            TxtLbl02.Location = new Point(110, 136);
            TxtLbl02.Margin = new Padding(4, 3, 4, 3);
            TxtLbl02.MaxLength = 250;
            TxtLbl02.Name = "TxtLbl02";
            TxtLbl02.Size = new Size(330, 23);
            TxtLbl02.TabIndex = 11;
            // 
            // label66
            // 
            label66.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label66.ForeColor = Color.Blue;
            label66.Location = new Point(452, 137);
            label66.Margin = new Padding(4, 0, 4, 0);
            label66.Name = "label66";
            label66.Size = new Size(86, 23);
            label66.TabIndex = 12;
            label66.Text = "Texte 02:";
            label66.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte02
            // 
            TxtTexte02.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte02.Location = new Point(544, 136);
            TxtTexte02.Margin = new Padding(4, 3, 4, 3);
            TxtTexte02.MaxLength = 250;
            TxtTexte02.Name = "TxtTexte02";
            TxtTexte02.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte02.Size = new Size(430, 40);
            TxtTexte02.TabIndex = 13;
            TxtTexte02.Text = "";
            // 
            // label62
            // 
            label62.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label62.ForeColor = Color.Blue;
            label62.Location = new Point(8, 183);
            label62.Margin = new Padding(4, 0, 4, 0);
            label62.Name = "label62";
            label62.Size = new Size(96, 23);
            label62.TabIndex = 14;
            label62.Text = "Libellé 03:";
            label62.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl03
            // 
            TxtLbl03.Location = new Point(110, 182);
            TxtLbl03.Margin = new Padding(4, 3, 4, 3);
            TxtLbl03.MaxLength = 250;
            TxtLbl03.Name = "TxtLbl03";
            TxtLbl03.Size = new Size(330, 23);
            TxtLbl03.TabIndex = 15;
            // 
            // label67
            // 
            label67.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label67.ForeColor = Color.Blue;
            label67.Location = new Point(452, 183);
            label67.Margin = new Padding(4, 0, 4, 0);
            label67.Name = "label67";
            label67.Size = new Size(86, 23);
            label67.TabIndex = 16;
            label67.Text = "Texte 03:";
            label67.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte03
            // 
            TxtTexte03.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte03.Location = new Point(544, 182);
            TxtTexte03.Margin = new Padding(4, 3, 4, 3);
            TxtTexte03.MaxLength = 250;
            TxtTexte03.Name = "TxtTexte03";
            TxtTexte03.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte03.Size = new Size(430, 40);
            TxtTexte03.TabIndex = 17;
            TxtTexte03.Text = "";
            // 
            // label68
            // 
            label68.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label68.ForeColor = Color.Blue;
            label68.Location = new Point(8, 233);
            label68.Margin = new Padding(4, 0, 4, 0);
            label68.Name = "label68";
            label68.Size = new Size(96, 23);
            label68.TabIndex = 18;
            label68.Text = "Titre 1:";
            label68.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLblTitre1
            // 
            TxtLblTitre1.Location = new Point(110, 232);
            TxtLblTitre1.Margin = new Padding(4, 3, 4, 3);
            TxtLblTitre1.MaxLength = 100;
            TxtLblTitre1.Name = "TxtLblTitre1";
            TxtLblTitre1.Size = new Size(330, 23);
            TxtLblTitre1.TabIndex = 19;
            // 
            // label71
            // 
            label71.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label71.ForeColor = Color.Blue;
            label71.Location = new Point(8, 265);
            label71.Margin = new Padding(4, 0, 4, 0);
            label71.Name = "label71";
            label71.Size = new Size(96, 23);
            label71.TabIndex = 20;
            label71.Text = "Libellé 10:";
            label71.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl10
            // 
            TxtLbl10.Location = new Point(110, 264);
            TxtLbl10.Margin = new Padding(4, 3, 4, 3);
            TxtLbl10.MaxLength = 250;
            TxtLbl10.Name = "TxtLbl10";
            TxtLbl10.Size = new Size(330, 23);
            TxtLbl10.TabIndex = 21;
            // 
            // label75
            // 
            label75.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label75.ForeColor = Color.Blue;
            label75.Location = new Point(452, 265);
            label75.Margin = new Padding(4, 0, 4, 0);
            label75.Name = "label75";
            label75.Size = new Size(86, 23);
            label75.TabIndex = 22;
            label75.Text = "Texte 10:";
            label75.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte10
            // 
            TxtTexte10.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte10.Location = new Point(544, 264);
            TxtTexte10.Margin = new Padding(4, 3, 4, 3);
            TxtTexte10.MaxLength = 250;
            TxtTexte10.Name = "TxtTexte10";
            TxtTexte10.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte10.Size = new Size(430, 40);
            TxtTexte10.TabIndex = 23;
            TxtTexte10.Text = "";
            // 
            // label72
            // 
            label72.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label72.ForeColor = Color.Blue;
            label72.Location = new Point(8, 311);
            label72.Margin = new Padding(4, 0, 4, 0);
            label72.Name = "label72";
            label72.Size = new Size(96, 23);
            label72.TabIndex = 24;
            label72.Text = "Libellé 11:";
            label72.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl11
            // 
            TxtLbl11.Location = new Point(110, 310);
            TxtLbl11.Margin = new Padding(4, 3, 4, 3);
            TxtLbl11.MaxLength = 250;
            TxtLbl11.Name = "TxtLbl11";
            TxtLbl11.Size = new Size(330, 23);
            TxtLbl11.TabIndex = 25;
            // 
            // label76
            // 
            label76.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label76.ForeColor = Color.Blue;
            label76.Location = new Point(452, 311);
            label76.Margin = new Padding(4, 0, 4, 0);
            label76.Name = "label76";
            label76.Size = new Size(86, 23);
            label76.TabIndex = 26;
            label76.Text = "Texte 11:";
            label76.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte11
            // 
            TxtTexte11.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte11.Location = new Point(544, 310);
            TxtTexte11.Margin = new Padding(4, 3, 4, 3);
            TxtTexte11.MaxLength = 250;
            TxtTexte11.Name = "TxtTexte11";
            TxtTexte11.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte11.Size = new Size(430, 40);
            TxtTexte11.TabIndex = 27;
            TxtTexte11.Text = "";
            // 
            // label81
            // 
            label81.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label81.ForeColor = Color.Blue;
            label81.Location = new Point(8, 361);
            label81.Margin = new Padding(4, 0, 4, 0);
            label81.Name = "label81";
            label81.Size = new Size(96, 23);
            label81.TabIndex = 28;
            label81.Text = "Titre 2:";
            label81.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLblTitre2
            // 
            TxtLblTitre2.Location = new Point(110, 360);
            TxtLblTitre2.Margin = new Padding(4, 3, 4, 3);
            TxtLblTitre2.MaxLength = 100;
            TxtLblTitre2.Name = "TxtLblTitre2";
            TxtLblTitre2.Size = new Size(330, 23);
            TxtLblTitre2.TabIndex = 29;
            // 
            // label82
            // 
            label82.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label82.ForeColor = Color.Blue;
            label82.Location = new Point(8, 393);
            label82.Margin = new Padding(4, 0, 4, 0);
            label82.Name = "label82";
            label82.Size = new Size(96, 23);
            label82.TabIndex = 30;
            label82.Text = "Libellé 20:";
            label82.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl20
            // 
            TxtLbl20.Location = new Point(110, 392);
            TxtLbl20.Margin = new Padding(4, 3, 4, 3);
            TxtLbl20.MaxLength = 250;
            TxtLbl20.Name = "TxtLbl20";
            TxtLbl20.Size = new Size(330, 23);
            TxtLbl20.TabIndex = 31;
            // 
            // label84
            // 
            label84.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label84.ForeColor = Color.Blue;
            label84.Location = new Point(452, 393);
            label84.Margin = new Padding(4, 0, 4, 0);
            label84.Name = "label84";
            label84.Size = new Size(86, 23);
            label84.TabIndex = 32;
            label84.Text = "Texte 20:";
            label84.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte20
            // 
            TxtTexte20.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte20.Location = new Point(544, 392);
            TxtTexte20.Margin = new Padding(4, 3, 4, 3);
            TxtTexte20.MaxLength = 250;
            TxtTexte20.Name = "TxtTexte20";
            TxtTexte20.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte20.Size = new Size(430, 40);
            TxtTexte20.TabIndex = 33;
            TxtTexte20.Text = "";
            // 
            // label83
            // 
            label83.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label83.ForeColor = Color.Blue;
            label83.Location = new Point(8, 439);
            label83.Margin = new Padding(4, 0, 4, 0);
            label83.Name = "label83";
            label83.Size = new Size(96, 23);
            label83.TabIndex = 34;
            label83.Text = "Libellé 21:";
            label83.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtLbl21
            // 
            TxtLbl21.Location = new Point(110, 438);
            TxtLbl21.Margin = new Padding(4, 3, 4, 3);
            TxtLbl21.MaxLength = 250;
            TxtLbl21.Name = "TxtLbl21";
            TxtLbl21.Size = new Size(330, 23);
            TxtLbl21.TabIndex = 35;
            // 
            // label87
            // 
            label87.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label87.ForeColor = Color.Blue;
            label87.Location = new Point(452, 439);
            label87.Margin = new Padding(4, 0, 4, 0);
            label87.Name = "label87";
            label87.Size = new Size(86, 23);
            label87.TabIndex = 36;
            label87.Text = "Texte 21:";
            label87.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtTexte21
            // 
            TxtTexte21.BorderStyle = BorderStyle.FixedSingle;
            TxtTexte21.Location = new Point(544, 438);
            TxtTexte21.Margin = new Padding(4, 3, 4, 3);
            TxtTexte21.MaxLength = 250;
            TxtTexte21.Name = "TxtTexte21";
            TxtTexte21.ScrollBars = RichTextBoxScrollBars.Vertical;
            TxtTexte21.Size = new Size(430, 40);
            TxtTexte21.TabIndex = 37;
            TxtTexte21.Text = "";
            // 
            // FrmParametreGeneraux
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 700);
            ControlBox = false;
            Controls.Add(tabControl1);
            Controls.Add(StatusStrip1);
            Controls.Add(ToolStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmParametreGeneraux";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Paramètres généraux";
            Activated += FrmParametreGeneraux_Activated;
            Load += FrmParametreGeneraux_Load;
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            tabControl1.ResumeLayout(false);
            TbValeurDefault.ResumeLayout(false);
            TbValeurDefault.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            TbFormatNombres.ResumeLayout(false);
            TbFormatNombres.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            TbTexteDocuments.ResumeLayout(false);
            TbTexteDocuments.PerformLayout();
            TbDivers.ResumeLayout(false);
            TbDivers.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            TbImages.ResumeLayout(false);
            TbImages.PerformLayout();
            TbImpression.ResumeLayout(false);
            TbImpression.PerformLayout();
            TbAffichage.ResumeLayout(false);
            TbAffichage.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            TbTexteLogistique.ResumeLayout(false);
            TbTexteLogistique.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PbImageDefaut).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
