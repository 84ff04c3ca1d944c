namespace ZENVETO.Frames
{
    partial class FrmComposants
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
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnNouveauRecord = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            LblCurrentProduct = new ToolStripLabel();
            BtnQuitter = new ToolStripButton();
            BackBtn = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblIdComposant = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            tabControl1 = new TabControl();
            TbGeneral = new TabPage();
            TbPrix = new TabPage();
            TbComposition = new TabPage();
            TbValeursNutritionnelles = new TabPage();
            TxtNom = new TextBox();
            label1 = new Label();
            CbFood = new ComboBox();
            label2 = new Label();
            CbFamille = new ComboBox();
            label3 = new Label();
            CbMarque = new ComboBox();
            label4 = new Label();
            CbFournisseur = new ComboBox();
            label5 = new Label();
            TxtReferenceFournisseur = new TextBox();
            label6 = new Label();
            TxtBarreCode = new TextBox();
            label7 = new Label();
            TxtDlc = new TextBox();
            label8 = new Label();
            TxtRemarque = new TextBox();
            label9 = new Label();
            ChkIsBio = new CheckBox();
            GpInformations = new GroupBox();
            label10 = new Label();
            LblDateCreation = new Label();
            label11 = new Label();
            LblDateUpdateFiche = new Label();
            label12 = new Label();
            LblDateUpdatePrix = new Label();
            label13 = new Label();
            LblUserModification = new Label();
            CbUniteMesureEntree = new ComboBox();
            label20 = new Label();
            TxtQuantiteCalcul = new ZENVETO.Composants.DecimalTextBox();
            label21 = new Label();
            TxtPrixUnitaire = new ZENVETO.Composants.DecimalTextBox();
            label22 = new Label();
            TxtVariation = new ZENVETO.Composants.DecimalTextBox();
            label23 = new Label();
            TxtCoefficientTraitement = new ZENVETO.Composants.DecimalTextBox();
            label24 = new Label();
            CbTypeCoefficient = new ComboBox();
            label25 = new Label();
            CbUniteMesureSortie = new ComboBox();
            label26 = new Label();
            GpPrixCalcule = new GroupBox();
            label27 = new Label();
            LblPrixBrut = new Label();
            label28 = new Label();
            LblPrixFinal = new Label();
            LblAvertissementPrix = new Label();
            LblExplicationPrix = new Label();
            label30 = new Label();
            TxtComposition = new TextBox();
            ChkUnique = new CheckBox();
            BtnControleAllergenes = new Button();
            label31 = new Label();
            DgAllergenes = new DataGridView();
            ColIdAllergene = new DataGridViewTextBoxColumn();
            ColAllergene = new DataGridViewTextBoxColumn();
            LblAllergenesDetectes = new Label();
            GpValeurNutritionnelle = new GroupBox();
            TxtVnEnergieKj = new ZENVETO.Composants.DecimalTextBox();
            label40 = new Label();
            label60 = new Label();
            TxtVnEnergieKCal = new ZENVETO.Composants.DecimalTextBox();
            label41 = new Label();
            label61 = new Label();
            TxtVnMatieresGrasses = new ZENVETO.Composants.DecimalTextBox();
            label42 = new Label();
            label62 = new Label();
            TxtVnMgAcidesGrasSature = new ZENVETO.Composants.DecimalTextBox();
            label43 = new Label();
            label63 = new Label();
            TxtVnMgAcidesGrasMonoinsature = new ZENVETO.Composants.DecimalTextBox();
            label44 = new Label();
            label64 = new Label();
            TxtVnMgAcidesGrasPolyinsature = new ZENVETO.Composants.DecimalTextBox();
            label45 = new Label();
            label65 = new Label();
            TxtVnSel = new ZENVETO.Composants.DecimalTextBox();
            label46 = new Label();
            label66 = new Label();
            TxtVnGlucide = new ZENVETO.Composants.DecimalTextBox();
            label47 = new Label();
            label67 = new Label();
            TxtVnGlucideSucre = new ZENVETO.Composants.DecimalTextBox();
            label48 = new Label();
            label68 = new Label();
            TxtVnGlucidePolyols = new ZENVETO.Composants.DecimalTextBox();
            label49 = new Label();
            label69 = new Label();
            TxtVnGlucideAmidon = new ZENVETO.Composants.DecimalTextBox();
            label50 = new Label();
            label70 = new Label();
            TxtVnFibresAlimentaires = new ZENVETO.Composants.DecimalTextBox();
            label51 = new Label();
            label71 = new Label();
            TxtVnProteines = new ZENVETO.Composants.DecimalTextBox();
            label52 = new Label();
            label72 = new Label();
            TxtVnVitamineSelMineraux = new ZENVETO.Composants.DecimalTextBox();
            label53 = new Label();
            label73 = new Label();
            ChkCalculAutomatiqueVn = new CheckBox();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tabControl1.SuspendLayout();
            TbGeneral.SuspendLayout();
            GpInformations.SuspendLayout();
            TbPrix.SuspendLayout();
            GpPrixCalcule.SuspendLayout();
            TbComposition.SuspendLayout();
            TbValeursNutritionnelles.SuspendLayout();
            GpValeurNutritionnelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgAllergenes).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnNouveauRecord, toolStripSeparator1, LblCurrentProduct, BtnQuitter, BackBtn });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1000, 25);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnSave.Margin = new Padding(5, 1, 5, 2);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(76, 22);
            BtnSave.Text = "Sauvegarder";
            BtnSave.ToolTipText = "Sauvegarde la fiche en cours (F10)";
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnNouveauRecord
            // 
            BtnNouveauRecord.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnNouveauRecord.Margin = new Padding(5, 1, 5, 2);
            BtnNouveauRecord.Name = "BtnNouveauRecord";
            BtnNouveauRecord.Size = new Size(58, 22);
            BtnNouveauRecord.Text = "Nouveau";
            BtnNouveauRecord.ToolTipText = "Crée une nouvelle fiche (F8)";
            BtnNouveauRecord.Click += BtnNouveauRecord_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // LblCurrentProduct
            // 
            LblCurrentProduct.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblCurrentProduct.ForeColor = Color.Blue;
            LblCurrentProduct.Name = "LblCurrentProduct";
            LblCurrentProduct.Size = new Size(0, 22);
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(48, 22);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.ToolTipText = "Ferme la fiche";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // BackBtn
            // 
            BackBtn.Alignment = ToolStripItemAlignment.Right;
            BackBtn.DisplayStyle = ToolStripItemDisplayStyle.Text;
            BackBtn.Name = "BackBtn";
            BackBtn.Size = new Size(104, 22);
            BackBtn.Text = "Retour à la liste";
            BackBtn.ToolTipText = "Retour à la liste des composants";
            BackBtn.Click += BackBtn_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblIdComposant, LblDateTime });
            statusStrip1.Location = new Point(0, 616);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1000, 24);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new Size(96, 19);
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
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblIdComposant
            // 
            LblIdComposant.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblIdComposant.Name = "LblIdComposant";
            LblIdComposant.Size = new Size(97, 19);
            LblIdComposant.Text = "LblIdComposant";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.Size = new Size(618, 19);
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
            // tabControl1
            // 
            tabControl1.Controls.Add(TbGeneral);
            tabControl1.Controls.Add(TbPrix);
            tabControl1.Controls.Add(TbComposition);
            tabControl1.Controls.Add(TbValeursNutritionnelles);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 25);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1000, 591);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += TabControl1_SelectedIndexChanged;
            // 
            // TbGeneral
            // 
            TbGeneral.Controls.Add(TxtNom);
            TbGeneral.Controls.Add(label1);
            TbGeneral.Controls.Add(CbFood);
            TbGeneral.Controls.Add(label2);
            TbGeneral.Controls.Add(CbFamille);
            TbGeneral.Controls.Add(label3);
            TbGeneral.Controls.Add(CbMarque);
            TbGeneral.Controls.Add(label4);
            TbGeneral.Controls.Add(CbFournisseur);
            TbGeneral.Controls.Add(label5);
            TbGeneral.Controls.Add(TxtReferenceFournisseur);
            TbGeneral.Controls.Add(label6);
            TbGeneral.Controls.Add(TxtBarreCode);
            TbGeneral.Controls.Add(label7);
            TbGeneral.Controls.Add(TxtDlc);
            TbGeneral.Controls.Add(label8);
            TbGeneral.Controls.Add(TxtRemarque);
            TbGeneral.Controls.Add(label9);
            TbGeneral.Controls.Add(ChkIsBio);
            TbGeneral.Controls.Add(GpInformations);
            TbGeneral.Location = new Point(4, 22);
            TbGeneral.Name = "TbGeneral";
            TbGeneral.Padding = new Padding(3);
            TbGeneral.Size = new Size(992, 565);
            TbGeneral.TabIndex = 0;
            TbGeneral.Text = "Général";
            TbGeneral.UseVisualStyleBackColor = true;
            // 
            // TxtNom
            // 
            TxtNom.Location = new Point(190, 20);
            TxtNom.MaxLength = 65;
            TxtNom.Name = "TxtNom";
            TxtNom.Size = new Size(450, 20);
            TxtNom.TabIndex = 0;
            TxtNom.Enter += Txt_Enter;
            TxtNom.KeyDown += Txt_KeyDown;
            TxtNom.Leave += Txt_Leave;
            TxtNom.TextChanged += TxtNom_TextChanged;
            // 
            // CbFood
            // 
            CbFood.DropDownStyle = ComboBoxStyle.DropDownList;
            CbFood.FormattingEnabled = true;
            CbFood.Location = new Point(190, 52);
            CbFood.Name = "CbFood";
            CbFood.Size = new Size(200, 21);
            CbFood.TabIndex = 1;
            CbFood.SelectedIndexChanged += CbFood_SelectedIndexChanged;
            // 
            // CbFamille
            // 
            CbFamille.DropDownStyle = ComboBoxStyle.DropDownList;
            CbFamille.FormattingEnabled = true;
            CbFamille.Location = new Point(190, 84);
            CbFamille.Name = "CbFamille";
            CbFamille.Size = new Size(300, 21);
            CbFamille.TabIndex = 2;
            CbFamille.SelectedIndexChanged += Cb_SelectedIndexChanged;
            // 
            // CbMarque
            // 
            CbMarque.DropDownStyle = ComboBoxStyle.DropDownList;
            CbMarque.FormattingEnabled = true;
            CbMarque.Location = new Point(190, 116);
            CbMarque.Name = "CbMarque";
            CbMarque.Size = new Size(300, 21);
            CbMarque.TabIndex = 3;
            CbMarque.SelectedIndexChanged += Cb_SelectedIndexChanged;
            // 
            // CbFournisseur
            // 
            CbFournisseur.DropDownStyle = ComboBoxStyle.DropDownList;
            CbFournisseur.FormattingEnabled = true;
            CbFournisseur.Location = new Point(190, 148);
            CbFournisseur.Name = "CbFournisseur";
            CbFournisseur.Size = new Size(300, 21);
            CbFournisseur.TabIndex = 4;
            CbFournisseur.SelectedIndexChanged += Cb_SelectedIndexChanged;
            // 
            // TxtReferenceFournisseur
            // 
            TxtReferenceFournisseur.Location = new Point(190, 180);
            TxtReferenceFournisseur.MaxLength = 25;
            TxtReferenceFournisseur.Name = "TxtReferenceFournisseur";
            TxtReferenceFournisseur.Size = new Size(200, 20);
            TxtReferenceFournisseur.TabIndex = 5;
            TxtReferenceFournisseur.Enter += Txt_Enter;
            TxtReferenceFournisseur.KeyDown += Txt_KeyDown;
            TxtReferenceFournisseur.Leave += Txt_Leave;
            TxtReferenceFournisseur.TextChanged += Txt_TextChanged;
            // 
            // TxtBarreCode
            // 
            TxtBarreCode.Location = new Point(190, 212);
            TxtBarreCode.MaxLength = 15;
            TxtBarreCode.Name = "TxtBarreCode";
            TxtBarreCode.Size = new Size(200, 20);
            TxtBarreCode.TabIndex = 6;
            TxtBarreCode.Enter += Txt_Enter;
            TxtBarreCode.KeyDown += Txt_KeyDown;
            TxtBarreCode.Leave += Txt_Leave;
            TxtBarreCode.TextChanged += Txt_TextChanged;
            // 
            // TxtDlc
            // 
            TxtDlc.Location = new Point(190, 244);
            TxtDlc.MaxLength = 4;
            TxtDlc.TextAlign = HorizontalAlignment.Right;
            TxtDlc.Name = "TxtDlc";
            TxtDlc.Size = new Size(60, 20);
            TxtDlc.TabIndex = 7;
            TxtDlc.Enter += Txt_Enter;
            TxtDlc.KeyDown += Txt_KeyDown;
            TxtDlc.KeyPress += Txt_KeyPress;
            TxtDlc.Leave += Txt_Leave;
            TxtDlc.TextChanged += Txt_TextChanged;
            // 
            // ChkIsBio
            // 
            ChkIsBio.AutoSize = true;
            ChkIsBio.ForeColor = Color.Blue;
            ChkIsBio.Location = new Point(300, 245);
            ChkIsBio.Name = "ChkIsBio";
            ChkIsBio.TabIndex = 8;
            ChkIsBio.Text = "Bio";
            ChkIsBio.UseVisualStyleBackColor = true;
            ChkIsBio.CheckedChanged += Chk_CheckedChanged;
            // 
            // TxtRemarque
            // 
            TxtRemarque.Location = new Point(190, 276);
            TxtRemarque.MaxLength = 1000;
            TxtRemarque.Multiline = true;
            TxtRemarque.ScrollBars = ScrollBars.Vertical;
            TxtRemarque.Name = "TxtRemarque";
            TxtRemarque.Size = new Size(450, 90);
            TxtRemarque.TabIndex = 9;
            TxtRemarque.Leave += Txt_Leave;
            TxtRemarque.TextChanged += Txt_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(20, 22);
            label1.Name = "label1";
            label1.TabIndex = 20;
            label1.Text = "Nom :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(20, 54);
            label2.Name = "label2";
            label2.TabIndex = 21;
            label2.Text = "Type :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(20, 86);
            label3.Name = "label3";
            label3.TabIndex = 22;
            label3.Text = "Famille :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(20, 118);
            label4.Name = "label4";
            label4.TabIndex = 23;
            label4.Text = "Marque :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(20, 150);
            label5.Name = "label5";
            label5.TabIndex = 24;
            label5.Text = "Fournisseur :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(20, 182);
            label6.Name = "label6";
            label6.TabIndex = 25;
            label6.Text = "Référence fournisseur :";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(20, 214);
            label7.Name = "label7";
            label7.TabIndex = 26;
            label7.Text = "Code barre :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(20, 246);
            label8.Name = "label8";
            label8.TabIndex = 27;
            label8.Text = "DLC (jours) :";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Blue;
            label9.Location = new Point(20, 278);
            label9.Name = "label9";
            label9.TabIndex = 28;
            label9.Text = "Remarque :";
            // 
            // GpInformations
            // 
            GpInformations.Controls.Add(LblUserModification);
            GpInformations.Controls.Add(label13);
            GpInformations.Controls.Add(LblDateUpdatePrix);
            GpInformations.Controls.Add(label12);
            GpInformations.Controls.Add(LblDateUpdateFiche);
            GpInformations.Controls.Add(label11);
            GpInformations.Controls.Add(LblDateCreation);
            GpInformations.Controls.Add(label10);
            GpInformations.ForeColor = Color.Blue;
            GpInformations.Location = new Point(680, 14);
            GpInformations.Name = "GpInformations";
            GpInformations.Size = new Size(290, 160);
            GpInformations.TabIndex = 10;
            GpInformations.TabStop = false;
            GpInformations.Text = "Informations";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = Color.Blue;
            label10.Location = new Point(12, 28);
            label10.Name = "label10";
            label10.TabIndex = 0;
            label10.Text = "Création :";
            // 
            // LblDateCreation
            // 
            LblDateCreation.AutoSize = true;
            LblDateCreation.ForeColor = Color.Black;
            LblDateCreation.Location = new Point(130, 28);
            LblDateCreation.Name = "LblDateCreation";
            LblDateCreation.TabIndex = 1;
            LblDateCreation.Text = "LblDateCreation";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = Color.Blue;
            label11.Location = new Point(12, 56);
            label11.Name = "label11";
            label11.TabIndex = 2;
            label11.Text = "Mise à jour fiche :";
            // 
            // LblDateUpdateFiche
            // 
            LblDateUpdateFiche.AutoSize = true;
            LblDateUpdateFiche.ForeColor = Color.Black;
            LblDateUpdateFiche.Location = new Point(130, 56);
            LblDateUpdateFiche.Name = "LblDateUpdateFiche";
            LblDateUpdateFiche.TabIndex = 3;
            LblDateUpdateFiche.Text = "LblDateUpdateFiche";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = Color.Blue;
            label12.Location = new Point(12, 84);
            label12.Name = "label12";
            label12.TabIndex = 4;
            label12.Text = "Mise à jour prix :";
            // 
            // LblDateUpdatePrix
            // 
            LblDateUpdatePrix.AutoSize = true;
            LblDateUpdatePrix.ForeColor = Color.Black;
            LblDateUpdatePrix.Location = new Point(130, 84);
            LblDateUpdatePrix.Name = "LblDateUpdatePrix";
            LblDateUpdatePrix.TabIndex = 5;
            LblDateUpdatePrix.Text = "LblDateUpdatePrix";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ForeColor = Color.Blue;
            label13.Location = new Point(12, 112);
            label13.Name = "label13";
            label13.TabIndex = 6;
            label13.Text = "Modifié par :";
            // 
            // LblUserModification
            // 
            LblUserModification.ForeColor = Color.Black;
            LblUserModification.Location = new Point(130, 112);
            LblUserModification.Name = "LblUserModification";
            LblUserModification.Size = new Size(150, 40);
            LblUserModification.TabIndex = 7;
            LblUserModification.Text = "LblUserModification";
            // 
            // TbPrix
            // 
            TbPrix.Controls.Add(CbUniteMesureEntree);
            TbPrix.Controls.Add(label20);
            TbPrix.Controls.Add(TxtQuantiteCalcul);
            TbPrix.Controls.Add(label21);
            TbPrix.Controls.Add(TxtPrixUnitaire);
            TbPrix.Controls.Add(label22);
            TbPrix.Controls.Add(TxtVariation);
            TbPrix.Controls.Add(label23);
            TbPrix.Controls.Add(TxtCoefficientTraitement);
            TbPrix.Controls.Add(label24);
            TbPrix.Controls.Add(CbTypeCoefficient);
            TbPrix.Controls.Add(label25);
            TbPrix.Controls.Add(CbUniteMesureSortie);
            TbPrix.Controls.Add(label26);
            TbPrix.Controls.Add(GpPrixCalcule);
            TbPrix.Controls.Add(LblExplicationPrix);
            TbPrix.Location = new Point(4, 22);
            TbPrix.Name = "TbPrix";
            TbPrix.Padding = new Padding(3);
            TbPrix.Size = new Size(992, 565);
            TbPrix.TabIndex = 1;
            TbPrix.Text = "Prix";
            TbPrix.UseVisualStyleBackColor = true;
            // 
            // CbUniteMesureEntree
            // 
            CbUniteMesureEntree.DropDownStyle = ComboBoxStyle.DropDownList;
            CbUniteMesureEntree.FormattingEnabled = true;
            CbUniteMesureEntree.Location = new Point(220, 20);
            CbUniteMesureEntree.Name = "CbUniteMesureEntree";
            CbUniteMesureEntree.Size = new Size(100, 21);
            CbUniteMesureEntree.TabIndex = 0;
            CbUniteMesureEntree.SelectedIndexChanged += CbUniteMesureEntree_SelectedIndexChanged;
            // 
            // TxtQuantiteCalcul
            // 
            TxtQuantiteCalcul.ColorOnFocus = Color.LightBlue;
            TxtQuantiteCalcul.Location = new Point(220, 52);
            TxtQuantiteCalcul.MaxLength = 12;
            TxtQuantiteCalcul.Name = "TxtQuantiteCalcul";
            TxtQuantiteCalcul.Size = new Size(81, 20);
            TxtQuantiteCalcul.TabIndex = 1;
            TxtQuantiteCalcul.TextAlign = HorizontalAlignment.Right;
            TxtQuantiteCalcul.KeyDown += Txt_KeyDown;
            TxtQuantiteCalcul.TextChanged += TxtPrix_TextChanged;
            // 
            // TxtPrixUnitaire
            // 
            TxtPrixUnitaire.ColorOnFocus = Color.LightBlue;
            TxtPrixUnitaire.Location = new Point(220, 84);
            TxtPrixUnitaire.MaxLength = 12;
            TxtPrixUnitaire.Name = "TxtPrixUnitaire";
            TxtPrixUnitaire.Size = new Size(81, 20);
            TxtPrixUnitaire.TabIndex = 2;
            TxtPrixUnitaire.TextAlign = HorizontalAlignment.Right;
            TxtPrixUnitaire.KeyDown += Txt_KeyDown;
            TxtPrixUnitaire.TextChanged += TxtPrix_TextChanged;
            // 
            // TxtVariation
            // 
            TxtVariation.ColorOnFocus = Color.LightBlue;
            TxtVariation.Location = new Point(220, 116);
            TxtVariation.MaxLength = 6;
            TxtVariation.Name = "TxtVariation";
            TxtVariation.Size = new Size(81, 20);
            TxtVariation.TabIndex = 3;
            TxtVariation.TextAlign = HorizontalAlignment.Right;
            TxtVariation.KeyDown += Txt_KeyDown;
            TxtVariation.TextChanged += TxtPrix_TextChanged;
            // 
            // TxtCoefficientTraitement
            // 
            TxtCoefficientTraitement.ColorOnFocus = Color.LightBlue;
            TxtCoefficientTraitement.Location = new Point(220, 148);
            TxtCoefficientTraitement.MaxLength = 8;
            TxtCoefficientTraitement.Name = "TxtCoefficientTraitement";
            TxtCoefficientTraitement.Size = new Size(81, 20);
            TxtCoefficientTraitement.TabIndex = 4;
            TxtCoefficientTraitement.TextAlign = HorizontalAlignment.Right;
            TxtCoefficientTraitement.KeyDown += Txt_KeyDown;
            TxtCoefficientTraitement.TextChanged += TxtPrix_TextChanged;
            // 
            // CbTypeCoefficient
            // 
            CbTypeCoefficient.DropDownStyle = ComboBoxStyle.DropDownList;
            CbTypeCoefficient.FormattingEnabled = true;
            CbTypeCoefficient.Location = new Point(220, 180);
            CbTypeCoefficient.Name = "CbTypeCoefficient";
            CbTypeCoefficient.Size = new Size(200, 21);
            CbTypeCoefficient.TabIndex = 5;
            CbTypeCoefficient.SelectedIndexChanged += Cb_SelectedIndexChanged;
            // 
            // CbUniteMesureSortie
            // 
            CbUniteMesureSortie.DropDownStyle = ComboBoxStyle.DropDownList;
            CbUniteMesureSortie.FormattingEnabled = true;
            CbUniteMesureSortie.Location = new Point(220, 212);
            CbUniteMesureSortie.Name = "CbUniteMesureSortie";
            CbUniteMesureSortie.Size = new Size(100, 21);
            CbUniteMesureSortie.TabIndex = 6;
            CbUniteMesureSortie.SelectedIndexChanged += CbUniteMesureSortie_SelectedIndexChanged;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.Blue;
            label20.Location = new Point(20, 22);
            label20.Name = "label20";
            label20.TabIndex = 20;
            label20.Text = "Unité d'entrée :";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.ForeColor = Color.Blue;
            label21.Location = new Point(20, 54);
            label21.Name = "label21";
            label21.TabIndex = 21;
            label21.Text = "Quantité :";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.ForeColor = Color.Blue;
            label22.Location = new Point(20, 86);
            label22.Name = "label22";
            label22.TabIndex = 22;
            label22.Text = "Prix unitaire HT :";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.ForeColor = Color.Blue;
            label23.Location = new Point(20, 118);
            label23.Name = "label23";
            label23.TabIndex = 23;
            label23.Text = "Remise (%) :";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.Blue;
            label24.Location = new Point(20, 150);
            label24.Name = "label24";
            label24.TabIndex = 24;
            label24.Text = "Coefficient de traitement :";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.ForeColor = Color.Blue;
            label25.Location = new Point(20, 182);
            label25.Name = "label25";
            label25.TabIndex = 25;
            label25.Text = "Type de coefficient :";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.ForeColor = Color.Blue;
            label26.Location = new Point(20, 214);
            label26.Name = "label26";
            label26.TabIndex = 26;
            label26.Text = "Unité de sortie :";
            // 
            // GpPrixCalcule
            // 
            GpPrixCalcule.Controls.Add(LblAvertissementPrix);
            GpPrixCalcule.Controls.Add(LblPrixFinal);
            GpPrixCalcule.Controls.Add(label28);
            GpPrixCalcule.Controls.Add(LblPrixBrut);
            GpPrixCalcule.Controls.Add(label27);
            GpPrixCalcule.ForeColor = Color.Blue;
            GpPrixCalcule.Location = new Point(470, 14);
            GpPrixCalcule.Name = "GpPrixCalcule";
            GpPrixCalcule.Size = new Size(420, 130);
            GpPrixCalcule.TabIndex = 7;
            GpPrixCalcule.TabStop = false;
            GpPrixCalcule.Text = "Prix calculé";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.ForeColor = Color.Blue;
            label27.Location = new Point(15, 30);
            label27.Name = "label27";
            label27.TabIndex = 0;
            label27.Text = "Prix sans remise :";
            // 
            // LblPrixBrut
            // 
            LblPrixBrut.AutoSize = true;
            LblPrixBrut.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblPrixBrut.ForeColor = Color.Black;
            LblPrixBrut.Location = new Point(160, 30);
            LblPrixBrut.Name = "LblPrixBrut";
            LblPrixBrut.TabIndex = 1;
            LblPrixBrut.Text = "LblPrixBrut";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.ForeColor = Color.Blue;
            label28.Location = new Point(15, 62);
            label28.Name = "label28";
            label28.TabIndex = 2;
            label28.Text = "Prix final :";
            // 
            // LblPrixFinal
            // 
            LblPrixFinal.AutoSize = true;
            LblPrixFinal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblPrixFinal.ForeColor = Color.Black;
            LblPrixFinal.Location = new Point(160, 62);
            LblPrixFinal.Name = "LblPrixFinal";
            LblPrixFinal.TabIndex = 3;
            LblPrixFinal.Text = "LblPrixFinal";
            // 
            // LblAvertissementPrix
            // 
            LblAvertissementPrix.AutoSize = true;
            LblAvertissementPrix.ForeColor = Color.Red;
            LblAvertissementPrix.Location = new Point(15, 96);
            LblAvertissementPrix.Name = "LblAvertissementPrix";
            LblAvertissementPrix.TabIndex = 4;
            LblAvertissementPrix.Text = "";
            // 
            // LblExplicationPrix
            // 
            LblExplicationPrix.ForeColor = Color.DimGray;
            LblExplicationPrix.Location = new Point(20, 260);
            LblExplicationPrix.Name = "LblExplicationPrix";
            LblExplicationPrix.Size = new Size(870, 40);
            LblExplicationPrix.TabIndex = 27;
            LblExplicationPrix.Text = "Le prix final est le prix unitaire divisé par la quantité (multipliée par le coefficient de traitement s'il est supérieur à 0), ramené au gramme ou au millilitre pour les Kg et les Lt, remise déduite.";
            // 
            // TbComposition
            // 
            TbComposition.Controls.Add(LblAllergenesDetectes);
            TbComposition.Controls.Add(DgAllergenes);
            TbComposition.Controls.Add(label31);
            TbComposition.Controls.Add(BtnControleAllergenes);
            TbComposition.Controls.Add(ChkUnique);
            TbComposition.Controls.Add(TxtComposition);
            TbComposition.Controls.Add(label30);
            TbComposition.Location = new Point(4, 22);
            TbComposition.Name = "TbComposition";
            TbComposition.Padding = new Padding(3);
            TbComposition.Size = new Size(992, 565);
            TbComposition.TabIndex = 2;
            TbComposition.Text = "Composition et allergènes";
            TbComposition.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.ForeColor = Color.Blue;
            label30.Location = new Point(20, 20);
            label30.Name = "label30";
            label30.TabIndex = 10;
            label30.Text = "Composition :";
            // 
            // TxtComposition
            // 
            TxtComposition.Location = new Point(20, 42);
            TxtComposition.MaxLength = 1000;
            TxtComposition.Multiline = true;
            TxtComposition.ScrollBars = ScrollBars.Vertical;
            TxtComposition.Name = "TxtComposition";
            TxtComposition.Size = new Size(560, 220);
            TxtComposition.TabIndex = 0;
            TxtComposition.Leave += TxtComposition_Leave;
            TxtComposition.TextChanged += TxtComposition_TextChanged;
            // 
            // ChkUnique
            // 
            ChkUnique.AutoSize = true;
            ChkUnique.ForeColor = Color.Blue;
            ChkUnique.Location = new Point(20, 272);
            ChkUnique.Name = "ChkUnique";
            ChkUnique.TabIndex = 1;
            ChkUnique.Text = "Ingrédient unique (sans composition)";
            ChkUnique.UseVisualStyleBackColor = true;
            ChkUnique.CheckedChanged += Chk_CheckedChanged;
            // 
            // BtnControleAllergenes
            // 
            BtnControleAllergenes.Location = new Point(380, 268);
            BtnControleAllergenes.Name = "BtnControleAllergenes";
            BtnControleAllergenes.Size = new Size(200, 28);
            BtnControleAllergenes.TabIndex = 2;
            BtnControleAllergenes.Text = "Contrôle des allergènes";
            BtnControleAllergenes.UseVisualStyleBackColor = true;
            BtnControleAllergenes.Click += BtnControleAllergenes_Click;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.ForeColor = Color.Blue;
            label31.Location = new Point(610, 20);
            label31.Name = "label31";
            label31.TabIndex = 11;
            label31.Text = "Allergènes :";
            // 
            // DgAllergenes
            // 
            DgAllergenes.AllowUserToAddRows = false;
            DgAllergenes.AllowUserToDeleteRows = false;
            DgAllergenes.AllowUserToResizeRows = false;
            DgAllergenes.BackgroundColor = SystemColors.Window;
            DgAllergenes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgAllergenes.ColumnHeadersVisible = false;
            DgAllergenes.Columns.AddRange(new DataGridViewColumn[] { ColIdAllergene, ColAllergene });
            DgAllergenes.Location = new Point(610, 42);
            DgAllergenes.MultiSelect = false;
            DgAllergenes.Name = "DgAllergenes";
            DgAllergenes.ReadOnly = true;
            DgAllergenes.RowHeadersVisible = false;
            DgAllergenes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgAllergenes.Size = new Size(360, 300);
            DgAllergenes.TabIndex = 3;
            DgAllergenes.TabStop = false;
            // 
            // ColIdAllergene
            // 
            ColIdAllergene.HeaderText = "Id";
            ColIdAllergene.Name = "ColIdAllergene";
            ColIdAllergene.ReadOnly = true;
            ColIdAllergene.Visible = false;
            // 
            // ColAllergene
            // 
            ColAllergene.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ColAllergene.HeaderText = "Allergène";
            ColAllergene.Name = "ColAllergene";
            ColAllergene.ReadOnly = true;
            // 
            // LblAllergenesDetectes
            // 
            LblAllergenesDetectes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblAllergenesDetectes.ForeColor = Color.DarkRed;
            LblAllergenesDetectes.Location = new Point(20, 310);
            LblAllergenesDetectes.Name = "LblAllergenesDetectes";
            LblAllergenesDetectes.Size = new Size(560, 60);
            LblAllergenesDetectes.TabIndex = 12;
            LblAllergenesDetectes.Text = "";
            // 
            // TbValeursNutritionnelles
            // 
            TbValeursNutritionnelles.Controls.Add(ChkCalculAutomatiqueVn);
            TbValeursNutritionnelles.Controls.Add(GpValeurNutritionnelle);
            TbValeursNutritionnelles.Location = new Point(4, 22);
            TbValeursNutritionnelles.Name = "TbValeursNutritionnelles";
            TbValeursNutritionnelles.Padding = new Padding(3);
            TbValeursNutritionnelles.Size = new Size(992, 565);
            TbValeursNutritionnelles.TabIndex = 3;
            TbValeursNutritionnelles.Text = "Valeurs nutritionnelles";
            TbValeursNutritionnelles.UseVisualStyleBackColor = true;
            // 
            // GpValeurNutritionnelle
            // 
            GpValeurNutritionnelle.Controls.Add(label60);
            GpValeurNutritionnelle.Controls.Add(TxtVnEnergieKj);
            GpValeurNutritionnelle.Controls.Add(label40);
            GpValeurNutritionnelle.Controls.Add(label61);
            GpValeurNutritionnelle.Controls.Add(TxtVnEnergieKCal);
            GpValeurNutritionnelle.Controls.Add(label41);
            GpValeurNutritionnelle.Controls.Add(label62);
            GpValeurNutritionnelle.Controls.Add(TxtVnMatieresGrasses);
            GpValeurNutritionnelle.Controls.Add(label42);
            GpValeurNutritionnelle.Controls.Add(label63);
            GpValeurNutritionnelle.Controls.Add(TxtVnMgAcidesGrasSature);
            GpValeurNutritionnelle.Controls.Add(label43);
            GpValeurNutritionnelle.Controls.Add(label64);
            GpValeurNutritionnelle.Controls.Add(TxtVnMgAcidesGrasMonoinsature);
            GpValeurNutritionnelle.Controls.Add(label44);
            GpValeurNutritionnelle.Controls.Add(label65);
            GpValeurNutritionnelle.Controls.Add(TxtVnMgAcidesGrasPolyinsature);
            GpValeurNutritionnelle.Controls.Add(label45);
            GpValeurNutritionnelle.Controls.Add(label66);
            GpValeurNutritionnelle.Controls.Add(TxtVnSel);
            GpValeurNutritionnelle.Controls.Add(label46);
            GpValeurNutritionnelle.Controls.Add(label67);
            GpValeurNutritionnelle.Controls.Add(TxtVnGlucide);
            GpValeurNutritionnelle.Controls.Add(label47);
            GpValeurNutritionnelle.Controls.Add(label68);
            GpValeurNutritionnelle.Controls.Add(TxtVnGlucideSucre);
            GpValeurNutritionnelle.Controls.Add(label48);
            GpValeurNutritionnelle.Controls.Add(label69);
            GpValeurNutritionnelle.Controls.Add(TxtVnGlucidePolyols);
            GpValeurNutritionnelle.Controls.Add(label49);
            GpValeurNutritionnelle.Controls.Add(label70);
            GpValeurNutritionnelle.Controls.Add(TxtVnGlucideAmidon);
            GpValeurNutritionnelle.Controls.Add(label50);
            GpValeurNutritionnelle.Controls.Add(label71);
            GpValeurNutritionnelle.Controls.Add(TxtVnFibresAlimentaires);
            GpValeurNutritionnelle.Controls.Add(label51);
            GpValeurNutritionnelle.Controls.Add(label72);
            GpValeurNutritionnelle.Controls.Add(TxtVnProteines);
            GpValeurNutritionnelle.Controls.Add(label52);
            GpValeurNutritionnelle.Controls.Add(label73);
            GpValeurNutritionnelle.Controls.Add(TxtVnVitamineSelMineraux);
            GpValeurNutritionnelle.Controls.Add(label53);
            GpValeurNutritionnelle.ForeColor = Color.Blue;
            GpValeurNutritionnelle.Location = new Point(20, 14);
            GpValeurNutritionnelle.Name = "GpValeurNutritionnelle";
            GpValeurNutritionnelle.Size = new Size(760, 272);
            GpValeurNutritionnelle.TabIndex = 0;
            GpValeurNutritionnelle.TabStop = false;
            GpValeurNutritionnelle.Text = "Valeurs nutritionnelles (/100g)";
            // 
            // TxtVnEnergieKj
            // 
            TxtVnEnergieKj.ColorOnFocus = Color.LightBlue;
            TxtVnEnergieKj.Location = new Point(240, 30);
            TxtVnEnergieKj.MaxLength = 7;
            TxtVnEnergieKj.Name = "TxtVnEnergieKj";
            TxtVnEnergieKj.Size = new Size(81, 20);
            TxtVnEnergieKj.TabIndex = 0;
            TxtVnEnergieKj.TextAlign = HorizontalAlignment.Right;
            TxtVnEnergieKj.KeyDown += Txt_KeyDown;
            TxtVnEnergieKj.TextChanged += Txt_TextChanged;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label40.ForeColor = Color.Blue;
            label40.Location = new Point(15, 32);
            label40.Name = "label40";
            label40.TabIndex = 20;
            label40.Text = "Energie :";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label60.Location = new Point(328, 32);
            label60.Name = "label60";
            label60.TabIndex = 21;
            label60.Text = "kJ";
            // 
            // TxtVnEnergieKCal
            // 
            TxtVnEnergieKCal.ColorOnFocus = Color.LightBlue;
            TxtVnEnergieKCal.Location = new Point(240, 62);
            TxtVnEnergieKCal.MaxLength = 7;
            TxtVnEnergieKCal.Name = "TxtVnEnergieKCal";
            TxtVnEnergieKCal.Size = new Size(81, 20);
            TxtVnEnergieKCal.TabIndex = 1;
            TxtVnEnergieKCal.TextAlign = HorizontalAlignment.Right;
            TxtVnEnergieKCal.KeyDown += Txt_KeyDown;
            TxtVnEnergieKCal.TextChanged += Txt_TextChanged;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.ForeColor = Color.Blue;
            label41.Location = new Point(15, 64);
            label41.Name = "label41";
            label41.TabIndex = 22;
            label41.Text = "Energie :";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label61.Location = new Point(328, 64);
            label61.Name = "label61";
            label61.TabIndex = 23;
            label61.Text = "kcal";
            // 
            // TxtVnMatieresGrasses
            // 
            TxtVnMatieresGrasses.ColorOnFocus = Color.LightBlue;
            TxtVnMatieresGrasses.Location = new Point(240, 94);
            TxtVnMatieresGrasses.MaxLength = 7;
            TxtVnMatieresGrasses.Name = "TxtVnMatieresGrasses";
            TxtVnMatieresGrasses.Size = new Size(81, 20);
            TxtVnMatieresGrasses.TabIndex = 2;
            TxtVnMatieresGrasses.TextAlign = HorizontalAlignment.Right;
            TxtVnMatieresGrasses.KeyDown += Txt_KeyDown;
            TxtVnMatieresGrasses.TextChanged += Txt_TextChanged;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label42.ForeColor = Color.Blue;
            label42.Location = new Point(15, 96);
            label42.Name = "label42";
            label42.TabIndex = 24;
            label42.Text = "Matières grasses :";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label62.Location = new Point(328, 96);
            label62.Name = "label62";
            label62.TabIndex = 25;
            label62.Text = "g";
            // 
            // TxtVnMgAcidesGrasSature
            // 
            TxtVnMgAcidesGrasSature.ColorOnFocus = Color.LightBlue;
            TxtVnMgAcidesGrasSature.Location = new Point(240, 126);
            TxtVnMgAcidesGrasSature.MaxLength = 7;
            TxtVnMgAcidesGrasSature.Name = "TxtVnMgAcidesGrasSature";
            TxtVnMgAcidesGrasSature.Size = new Size(81, 20);
            TxtVnMgAcidesGrasSature.TabIndex = 3;
            TxtVnMgAcidesGrasSature.TextAlign = HorizontalAlignment.Right;
            TxtVnMgAcidesGrasSature.KeyDown += Txt_KeyDown;
            TxtVnMgAcidesGrasSature.TextChanged += Txt_TextChanged;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.ForeColor = Color.Blue;
            label43.Location = new Point(15, 128);
            label43.Name = "label43";
            label43.TabIndex = 26;
            label43.Text = "dont acides gras saturés :";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label63.Location = new Point(328, 128);
            label63.Name = "label63";
            label63.TabIndex = 27;
            label63.Text = "g";
            // 
            // TxtVnMgAcidesGrasMonoinsature
            // 
            TxtVnMgAcidesGrasMonoinsature.ColorOnFocus = Color.LightBlue;
            TxtVnMgAcidesGrasMonoinsature.Location = new Point(240, 158);
            TxtVnMgAcidesGrasMonoinsature.MaxLength = 7;
            TxtVnMgAcidesGrasMonoinsature.Name = "TxtVnMgAcidesGrasMonoinsature";
            TxtVnMgAcidesGrasMonoinsature.Size = new Size(81, 20);
            TxtVnMgAcidesGrasMonoinsature.TabIndex = 4;
            TxtVnMgAcidesGrasMonoinsature.TextAlign = HorizontalAlignment.Right;
            TxtVnMgAcidesGrasMonoinsature.KeyDown += Txt_KeyDown;
            TxtVnMgAcidesGrasMonoinsature.TextChanged += Txt_TextChanged;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label44.ForeColor = Color.Blue;
            label44.Location = new Point(15, 160);
            label44.Name = "label44";
            label44.TabIndex = 28;
            label44.Text = "dont acides gras mono-insaturés :";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label64.Location = new Point(328, 160);
            label64.Name = "label64";
            label64.TabIndex = 29;
            label64.Text = "g";
            // 
            // TxtVnMgAcidesGrasPolyinsature
            // 
            TxtVnMgAcidesGrasPolyinsature.ColorOnFocus = Color.LightBlue;
            TxtVnMgAcidesGrasPolyinsature.Location = new Point(240, 190);
            TxtVnMgAcidesGrasPolyinsature.MaxLength = 7;
            TxtVnMgAcidesGrasPolyinsature.Name = "TxtVnMgAcidesGrasPolyinsature";
            TxtVnMgAcidesGrasPolyinsature.Size = new Size(81, 20);
            TxtVnMgAcidesGrasPolyinsature.TabIndex = 5;
            TxtVnMgAcidesGrasPolyinsature.TextAlign = HorizontalAlignment.Right;
            TxtVnMgAcidesGrasPolyinsature.KeyDown += Txt_KeyDown;
            TxtVnMgAcidesGrasPolyinsature.TextChanged += Txt_TextChanged;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.ForeColor = Color.Blue;
            label45.Location = new Point(15, 192);
            label45.Name = "label45";
            label45.TabIndex = 30;
            label45.Text = "dont acides gras polyinsaturés :";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label65.Location = new Point(328, 192);
            label65.Name = "label65";
            label65.TabIndex = 31;
            label65.Text = "g";
            // 
            // TxtVnSel
            // 
            TxtVnSel.ColorOnFocus = Color.LightBlue;
            TxtVnSel.Location = new Point(240, 222);
            TxtVnSel.MaxLength = 7;
            TxtVnSel.Name = "TxtVnSel";
            TxtVnSel.Size = new Size(81, 20);
            TxtVnSel.TabIndex = 6;
            TxtVnSel.TextAlign = HorizontalAlignment.Right;
            TxtVnSel.KeyDown += Txt_KeyDown;
            TxtVnSel.TextChanged += Txt_TextChanged;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label46.ForeColor = Color.Blue;
            label46.Location = new Point(15, 224);
            label46.Name = "label46";
            label46.TabIndex = 32;
            label46.Text = "Sel :";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label66.Location = new Point(328, 224);
            label66.Name = "label66";
            label66.TabIndex = 33;
            label66.Text = "g";
            // 
            // TxtVnGlucide
            // 
            TxtVnGlucide.ColorOnFocus = Color.LightBlue;
            TxtVnGlucide.Location = new Point(600, 30);
            TxtVnGlucide.MaxLength = 7;
            TxtVnGlucide.Name = "TxtVnGlucide";
            TxtVnGlucide.Size = new Size(81, 20);
            TxtVnGlucide.TabIndex = 7;
            TxtVnGlucide.TextAlign = HorizontalAlignment.Right;
            TxtVnGlucide.KeyDown += Txt_KeyDown;
            TxtVnGlucide.TextChanged += Txt_TextChanged;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label47.ForeColor = Color.Blue;
            label47.Location = new Point(390, 32);
            label47.Name = "label47";
            label47.TabIndex = 34;
            label47.Text = "Glucides :";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label67.Location = new Point(688, 32);
            label67.Name = "label67";
            label67.TabIndex = 35;
            label67.Text = "g";
            // 
            // TxtVnGlucideSucre
            // 
            TxtVnGlucideSucre.ColorOnFocus = Color.LightBlue;
            TxtVnGlucideSucre.Location = new Point(600, 62);
            TxtVnGlucideSucre.MaxLength = 7;
            TxtVnGlucideSucre.Name = "TxtVnGlucideSucre";
            TxtVnGlucideSucre.Size = new Size(81, 20);
            TxtVnGlucideSucre.TabIndex = 8;
            TxtVnGlucideSucre.TextAlign = HorizontalAlignment.Right;
            TxtVnGlucideSucre.KeyDown += Txt_KeyDown;
            TxtVnGlucideSucre.TextChanged += Txt_TextChanged;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label48.ForeColor = Color.Blue;
            label48.Location = new Point(390, 64);
            label48.Name = "label48";
            label48.TabIndex = 36;
            label48.Text = "dont sucres :";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label68.Location = new Point(688, 64);
            label68.Name = "label68";
            label68.TabIndex = 37;
            label68.Text = "g";
            // 
            // TxtVnGlucidePolyols
            // 
            TxtVnGlucidePolyols.ColorOnFocus = Color.LightBlue;
            TxtVnGlucidePolyols.Location = new Point(600, 94);
            TxtVnGlucidePolyols.MaxLength = 7;
            TxtVnGlucidePolyols.Name = "TxtVnGlucidePolyols";
            TxtVnGlucidePolyols.Size = new Size(81, 20);
            TxtVnGlucidePolyols.TabIndex = 9;
            TxtVnGlucidePolyols.TextAlign = HorizontalAlignment.Right;
            TxtVnGlucidePolyols.KeyDown += Txt_KeyDown;
            TxtVnGlucidePolyols.TextChanged += Txt_TextChanged;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label49.ForeColor = Color.Blue;
            label49.Location = new Point(390, 96);
            label49.Name = "label49";
            label49.TabIndex = 38;
            label49.Text = "dont polyols :";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label69.Location = new Point(688, 96);
            label69.Name = "label69";
            label69.TabIndex = 39;
            label69.Text = "g";
            // 
            // TxtVnGlucideAmidon
            // 
            TxtVnGlucideAmidon.ColorOnFocus = Color.LightBlue;
            TxtVnGlucideAmidon.Location = new Point(600, 126);
            TxtVnGlucideAmidon.MaxLength = 7;
            TxtVnGlucideAmidon.Name = "TxtVnGlucideAmidon";
            TxtVnGlucideAmidon.Size = new Size(81, 20);
            TxtVnGlucideAmidon.TabIndex = 10;
            TxtVnGlucideAmidon.TextAlign = HorizontalAlignment.Right;
            TxtVnGlucideAmidon.KeyDown += Txt_KeyDown;
            TxtVnGlucideAmidon.TextChanged += Txt_TextChanged;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label50.ForeColor = Color.Blue;
            label50.Location = new Point(390, 128);
            label50.Name = "label50";
            label50.TabIndex = 40;
            label50.Text = "dont amidon :";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label70.Location = new Point(688, 128);
            label70.Name = "label70";
            label70.TabIndex = 41;
            label70.Text = "g";
            // 
            // TxtVnFibresAlimentaires
            // 
            TxtVnFibresAlimentaires.ColorOnFocus = Color.LightBlue;
            TxtVnFibresAlimentaires.Location = new Point(600, 158);
            TxtVnFibresAlimentaires.MaxLength = 7;
            TxtVnFibresAlimentaires.Name = "TxtVnFibresAlimentaires";
            TxtVnFibresAlimentaires.Size = new Size(81, 20);
            TxtVnFibresAlimentaires.TabIndex = 11;
            TxtVnFibresAlimentaires.TextAlign = HorizontalAlignment.Right;
            TxtVnFibresAlimentaires.KeyDown += Txt_KeyDown;
            TxtVnFibresAlimentaires.TextChanged += Txt_TextChanged;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label51.ForeColor = Color.Blue;
            label51.Location = new Point(390, 160);
            label51.Name = "label51";
            label51.TabIndex = 42;
            label51.Text = "Fibres alimentaires :";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label71.Location = new Point(688, 160);
            label71.Name = "label71";
            label71.TabIndex = 43;
            label71.Text = "g";
            // 
            // TxtVnProteines
            // 
            TxtVnProteines.ColorOnFocus = Color.LightBlue;
            TxtVnProteines.Location = new Point(600, 190);
            TxtVnProteines.MaxLength = 7;
            TxtVnProteines.Name = "TxtVnProteines";
            TxtVnProteines.Size = new Size(81, 20);
            TxtVnProteines.TabIndex = 12;
            TxtVnProteines.TextAlign = HorizontalAlignment.Right;
            TxtVnProteines.KeyDown += Txt_KeyDown;
            TxtVnProteines.TextChanged += Txt_TextChanged;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label52.ForeColor = Color.Blue;
            label52.Location = new Point(390, 192);
            label52.Name = "label52";
            label52.TabIndex = 44;
            label52.Text = "Protéines :";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label72.Location = new Point(688, 192);
            label72.Name = "label72";
            label72.TabIndex = 45;
            label72.Text = "g";
            // 
            // TxtVnVitamineSelMineraux
            // 
            TxtVnVitamineSelMineraux.ColorOnFocus = Color.LightBlue;
            TxtVnVitamineSelMineraux.Location = new Point(600, 222);
            TxtVnVitamineSelMineraux.MaxLength = 7;
            TxtVnVitamineSelMineraux.Name = "TxtVnVitamineSelMineraux";
            TxtVnVitamineSelMineraux.Size = new Size(81, 20);
            TxtVnVitamineSelMineraux.TabIndex = 13;
            TxtVnVitamineSelMineraux.TextAlign = HorizontalAlignment.Right;
            TxtVnVitamineSelMineraux.KeyDown += Txt_KeyDown;
            TxtVnVitamineSelMineraux.TextChanged += Txt_TextChanged;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label53.ForeColor = Color.Blue;
            label53.Location = new Point(390, 224);
            label53.Name = "label53";
            label53.TabIndex = 46;
            label53.Text = "Vitamines et sels minéraux :";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label73.Location = new Point(688, 224);
            label73.Name = "label73";
            label73.TabIndex = 47;
            label73.Text = "g";
            // 
            // ChkCalculAutomatiqueVn
            // 
            ChkCalculAutomatiqueVn.AutoSize = true;
            ChkCalculAutomatiqueVn.ForeColor = Color.Blue;
            ChkCalculAutomatiqueVn.Location = new Point(20, 300);
            ChkCalculAutomatiqueVn.Name = "ChkCalculAutomatiqueVn";
            ChkCalculAutomatiqueVn.TabIndex = 1;
            ChkCalculAutomatiqueVn.Text = "Calcul automatique des valeurs nutritionnelles (coefficient de traitement)";
            ChkCalculAutomatiqueVn.UseVisualStyleBackColor = true;
            ChkCalculAutomatiqueVn.CheckedChanged += ChkCalculAutomatiqueVn_CheckedChanged;
            // 
            // FrmComposants
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 640);
            ControlBox = false;
            Controls.Add(tabControl1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "FrmComposants";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmComposants";
            Activated += FrmComposants_Activated;
            FormClosing += FrmComposants_FormClosing;
            Load += FrmComposants_Load;
            KeyDown += FrmComposants_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tabControl1.ResumeLayout(false);
            TbGeneral.ResumeLayout(false);
            TbGeneral.PerformLayout();
            GpInformations.ResumeLayout(false);
            GpInformations.PerformLayout();
            TbPrix.ResumeLayout(false);
            TbPrix.PerformLayout();
            GpPrixCalcule.ResumeLayout(false);
            GpPrixCalcule.PerformLayout();
            TbComposition.ResumeLayout(false);
            TbComposition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgAllergenes).EndInit();
            TbValeursNutritionnelles.ResumeLayout(false);
            TbValeursNutritionnelles.PerformLayout();
            GpValeurNutritionnelle.ResumeLayout(false);
            GpValeurNutritionnelle.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripButton BtnNouveauRecord;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel LblCurrentProduct;
        private ToolStripButton BtnQuitter;
        private ToolStripButton BackBtn;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblIdComposant;
        private ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private TabControl tabControl1;
        private TabPage TbGeneral;
        private TabPage TbPrix;
        private TabPage TbComposition;
        private TabPage TbValeursNutritionnelles;
        private TextBox TxtNom;
        private Label label1;
        private ComboBox CbFood;
        private Label label2;
        private ComboBox CbFamille;
        private Label label3;
        private ComboBox CbMarque;
        private Label label4;
        private ComboBox CbFournisseur;
        private Label label5;
        private TextBox TxtReferenceFournisseur;
        private Label label6;
        private TextBox TxtBarreCode;
        private Label label7;
        private TextBox TxtDlc;
        private Label label8;
        private TextBox TxtRemarque;
        private Label label9;
        private CheckBox ChkIsBio;
        private GroupBox GpInformations;
        private Label label10;
        private Label LblDateCreation;
        private Label label11;
        private Label LblDateUpdateFiche;
        private Label label12;
        private Label LblDateUpdatePrix;
        private Label label13;
        private Label LblUserModification;
        private ComboBox CbUniteMesureEntree;
        private Label label20;
        private ZENVETO.Composants.DecimalTextBox TxtQuantiteCalcul;
        private Label label21;
        private ZENVETO.Composants.DecimalTextBox TxtPrixUnitaire;
        private Label label22;
        private ZENVETO.Composants.DecimalTextBox TxtVariation;
        private Label label23;
        private ZENVETO.Composants.DecimalTextBox TxtCoefficientTraitement;
        private Label label24;
        private ComboBox CbTypeCoefficient;
        private Label label25;
        private ComboBox CbUniteMesureSortie;
        private Label label26;
        private GroupBox GpPrixCalcule;
        private Label label27;
        private Label LblPrixBrut;
        private Label label28;
        private Label LblPrixFinal;
        private Label LblAvertissementPrix;
        private Label LblExplicationPrix;
        private Label label30;
        private TextBox TxtComposition;
        private CheckBox ChkUnique;
        private Button BtnControleAllergenes;
        private Label label31;
        private DataGridView DgAllergenes;
        private DataGridViewTextBoxColumn ColIdAllergene;
        private DataGridViewTextBoxColumn ColAllergene;
        private Label LblAllergenesDetectes;
        private GroupBox GpValeurNutritionnelle;
        private ZENVETO.Composants.DecimalTextBox TxtVnEnergieKj;
        private Label label40;
        private Label label60;
        private ZENVETO.Composants.DecimalTextBox TxtVnEnergieKCal;
        private Label label41;
        private Label label61;
        private ZENVETO.Composants.DecimalTextBox TxtVnMatieresGrasses;
        private Label label42;
        private Label label62;
        private ZENVETO.Composants.DecimalTextBox TxtVnMgAcidesGrasSature;
        private Label label43;
        private Label label63;
        private ZENVETO.Composants.DecimalTextBox TxtVnMgAcidesGrasMonoinsature;
        private Label label44;
        private Label label64;
        private ZENVETO.Composants.DecimalTextBox TxtVnMgAcidesGrasPolyinsature;
        private Label label45;
        private Label label65;
        private ZENVETO.Composants.DecimalTextBox TxtVnSel;
        private Label label46;
        private Label label66;
        private ZENVETO.Composants.DecimalTextBox TxtVnGlucide;
        private Label label47;
        private Label label67;
        private ZENVETO.Composants.DecimalTextBox TxtVnGlucideSucre;
        private Label label48;
        private Label label68;
        private ZENVETO.Composants.DecimalTextBox TxtVnGlucidePolyols;
        private Label label49;
        private Label label69;
        private ZENVETO.Composants.DecimalTextBox TxtVnGlucideAmidon;
        private Label label50;
        private Label label70;
        private ZENVETO.Composants.DecimalTextBox TxtVnFibresAlimentaires;
        private Label label51;
        private Label label71;
        private ZENVETO.Composants.DecimalTextBox TxtVnProteines;
        private Label label52;
        private Label label72;
        private ZENVETO.Composants.DecimalTextBox TxtVnVitamineSelMineraux;
        private Label label53;
        private Label label73;
        private CheckBox ChkCalculAutomatiqueVn;
    }
}
