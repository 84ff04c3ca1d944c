namespace ZENVETO
{
    partial class FrmSite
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
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnNew = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            BtnQuitter = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblIdSite = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblInfoChamps = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            LblColorSite = new Label();
            CDColor = new ColorDialog();
            TxtTel = new TextBox();
            label7 = new Label();
            TxtEMail = new TextBox();
            Label6 = new Label();
            TxtNomComplet = new TextBox();
            Label1 = new Label();
            TxtGsm = new TextBox();
            Label2 = new Label();
            Label5 = new Label();
            TxtNomCourt = new TextBox();
            Label3 = new Label();
            TxtAdresse = new TextBox();
            DgSite = new DataGridView();
            TxtNomResponsable = new TextBox();
            label8 = new Label();
            ChkActif = new CheckBox();
            label4 = new Label();
            LblColorSite1 = new Label();
            ChkSiteExterne = new CheckBox();
            ChkVisibleDansGestionCommandeInterne = new CheckBox();
            ChkCommandesNonFoodAutorisees = new CheckBox();
            TxtOrdreAffichage = new TextBox();
            label9 = new Label();
            ChkCommandesInterneIniquement = new CheckBox();
            label14 = new Label();
            TxtNombreJourEcheance = new TextBox();
            TxtNumeroTva = new TextBox();
            label13 = new Label();
            CbTva = new ComboBox();
            TxtCoeficientCalculPrixVenteShop = new TextBox();
            label10 = new Label();
            label29 = new Label();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgSite).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnNew, toolStripSeparator2, BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(919, 55);
            toolStrip1.TabIndex = 2;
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
            // BtnNew
            // 
            BtnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnNew.Image = Properties.Resources.DBPlus;
            BtnNew.ImageTransparentColor = Color.Magenta;
            BtnNew.Margin = new Padding(5, 1, 5, 2);
            BtnNew.Name = "BtnNew";
            BtnNew.Size = new Size(52, 52);
            BtnNew.Text = "Sauvegarde";
            BtnNew.Click += BtnNew_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 55);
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
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblIdSite, LblUserProgramme, LblInfoChamps, LblDateTime });
            statusStrip1.Location = new Point(0, 725);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(919, 24);
            statusStrip1.TabIndex = 3;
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
            // LblIdSite
            // 
            LblIdSite.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblIdSite.Name = "LblIdSite";
            LblIdSite.Size = new Size(56, 19);
            LblIdSite.Text = "LblIdSite";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblInfoChamps
            // 
            LblInfoChamps.Name = "LblInfoChamps";
            LblInfoChamps.Size = new Size(88, 19);
            LblInfoChamps.Text = "LblInfoChamps";
            // 
            // LblDateTime
            // 
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(584, 19);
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
            // LblColorSite
            // 
            LblColorSite.BorderStyle = BorderStyle.FixedSingle;
            LblColorSite.Location = new Point(454, 173);
            LblColorSite.Margin = new Padding(4, 0, 4, 0);
            LblColorSite.Name = "LblColorSite";
            LblColorSite.Size = new Size(126, 44);
            LblColorSite.TabIndex = 4;
            LblColorSite.TextAlign = ContentAlignment.MiddleCenter;
            LblColorSite.Click += LblColorClick;
            // 
            // CDColor
            // 
            CDColor.AnyColor = true;
            // 
            // TxtTel
            // 
            TxtTel.Location = new Point(172, 224);
            TxtTel.Margin = new Padding(4, 3, 4, 3);
            TxtTel.MaxLength = 19;
            TxtTel.Name = "TxtTel";
            TxtTel.Size = new Size(125, 23);
            TxtTel.TabIndex = 60;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(128, 226);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(34, 16);
            label7.TabIndex = 61;
            label7.Text = "Tel:";
            // 
            // TxtEMail
            // 
            TxtEMail.Location = new Point(172, 288);
            TxtEMail.Margin = new Padding(4, 3, 4, 3);
            TxtEMail.MaxLength = 100;
            TxtEMail.Name = "TxtEMail";
            TxtEMail.Size = new Size(316, 23);
            TxtEMail.TabIndex = 54;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label6.ForeColor = Color.Blue;
            Label6.Location = new Point(110, 291);
            Label6.Margin = new Padding(4, 0, 4, 0);
            Label6.Name = "Label6";
            Label6.Size = new Size(50, 16);
            Label6.TabIndex = 59;
            Label6.Text = "Email:";
            // 
            // TxtNomComplet
            // 
            TxtNomComplet.Location = new Point(172, 72);
            TxtNomComplet.Margin = new Padding(4, 3, 4, 3);
            TxtNomComplet.MaxLength = 35;
            TxtNomComplet.Name = "TxtNomComplet";
            TxtNomComplet.Size = new Size(408, 23);
            TxtNomComplet.TabIndex = 48;
            TxtNomComplet.Enter += Txt_Enter;
            TxtNomComplet.KeyDown += Txt_KeyDown;
            TxtNomComplet.KeyPress += Txt_KeyPress;
            TxtNomComplet.Leave += Txt_Leave;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label1.ForeColor = Color.Blue;
            Label1.Location = new Point(49, 74);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(102, 16);
            Label1.TabIndex = 49;
            Label1.Text = "Nom complet:";
            // 
            // TxtGsm
            // 
            TxtGsm.Location = new Point(454, 260);
            TxtGsm.Margin = new Padding(4, 3, 4, 3);
            TxtGsm.MaxLength = 19;
            TxtGsm.Name = "TxtGsm";
            TxtGsm.Size = new Size(125, 23);
            TxtGsm.TabIndex = 52;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label2.ForeColor = Color.Blue;
            Label2.Location = new Point(74, 104);
            Label2.Margin = new Padding(4, 0, 4, 0);
            Label2.Name = "Label2";
            Label2.Size = new Size(81, 16);
            Label2.TabIndex = 53;
            Label2.Text = "Nom court:";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label5.ForeColor = Color.Blue;
            Label5.Location = new Point(401, 262);
            Label5.Margin = new Padding(4, 0, 4, 0);
            Label5.Name = "Label5";
            Label5.Size = new Size(42, 16);
            Label5.TabIndex = 58;
            Label5.Text = "Gsm:";
            // 
            // TxtNomCourt
            // 
            TxtNomCourt.Location = new Point(172, 102);
            TxtNomCourt.Margin = new Padding(4, 3, 4, 3);
            TxtNomCourt.MaxLength = 8;
            TxtNomCourt.Name = "TxtNomCourt";
            TxtNomCourt.Size = new Size(94, 23);
            TxtNomCourt.TabIndex = 50;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label3.ForeColor = Color.Blue;
            Label3.Location = new Point(83, 133);
            Label3.Margin = new Padding(4, 0, 4, 0);
            Label3.Name = "Label3";
            Label3.Size = new Size(69, 16);
            Label3.TabIndex = 55;
            Label3.Text = "Adresse:";
            // 
            // TxtAdresse
            // 
            TxtAdresse.Location = new Point(172, 132);
            TxtAdresse.Margin = new Padding(4, 3, 4, 3);
            TxtAdresse.MaxLength = 200;
            TxtAdresse.Multiline = true;
            TxtAdresse.Name = "TxtAdresse";
            TxtAdresse.Size = new Size(275, 85);
            TxtAdresse.TabIndex = 51;
            // 
            // DgSite
            // 
            DgSite.AllowUserToAddRows = false;
            DgSite.AllowUserToDeleteRows = false;
            DgSite.BackgroundColor = Color.White;
            DgSite.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgSite.Location = new Point(15, 450);
            DgSite.Margin = new Padding(4, 3, 4, 3);
            DgSite.Name = "DgSite";
            DgSite.ReadOnly = true;
            DgSite.ScrollBars = ScrollBars.Vertical;
            DgSite.Size = new Size(891, 268);
            DgSite.TabIndex = 62;
            DgSite.SelectionChanged += DgSelectionChanged;
            // 
            // TxtNomResponsable
            // 
            TxtNomResponsable.Location = new Point(172, 258);
            TxtNomResponsable.Margin = new Padding(4, 3, 4, 3);
            TxtNomResponsable.MaxLength = 65;
            TxtNomResponsable.Name = "TxtNomResponsable";
            TxtNomResponsable.Size = new Size(179, 23);
            TxtNomResponsable.TabIndex = 63;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(12, 261);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(134, 16);
            label8.TabIndex = 64;
            label8.Text = "Nom responsable:";
            // 
            // ChkActif
            // 
            ChkActif.AutoSize = true;
            ChkActif.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkActif.ForeColor = Color.Blue;
            ChkActif.Location = new Point(845, 203);
            ChkActif.Margin = new Padding(4, 3, 4, 3);
            ChkActif.Name = "ChkActif";
            ChkActif.RightToLeft = RightToLeft.Yes;
            ChkActif.Size = new Size(52, 17);
            ChkActif.TabIndex = 65;
            ChkActif.Text = "Actif";
            ChkActif.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(460, 143);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(98, 16);
            label4.TabIndex = 66;
            label4.Text = "Couleur mag.";
            // 
            // LblColorSite1
            // 
            LblColorSite1.AutoSize = true;
            LblColorSite1.Location = new Point(482, 226);
            LblColorSite1.Margin = new Padding(4, 0, 4, 0);
            LblColorSite1.Name = "LblColorSite1";
            LblColorSite1.Size = new Size(61, 15);
            LblColorSite1.TabIndex = 67;
            LblColorSite1.Text = "128128128";
            LblColorSite1.Visible = false;
            // 
            // ChkSiteExterne
            // 
            ChkSiteExterne.AutoSize = true;
            ChkSiteExterne.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkSiteExterne.ForeColor = Color.Blue;
            ChkSiteExterne.Location = new Point(803, 230);
            ChkSiteExterne.Margin = new Padding(4, 3, 4, 3);
            ChkSiteExterne.Name = "ChkSiteExterne";
            ChkSiteExterne.RightToLeft = RightToLeft.Yes;
            ChkSiteExterne.Size = new Size(94, 17);
            ChkSiteExterne.TabIndex = 68;
            ChkSiteExterne.Text = "Site externe";
            ChkSiteExterne.UseVisualStyleBackColor = true;
            // 
            // ChkVisibleDansGestionCommandeInterne
            // 
            ChkVisibleDansGestionCommandeInterne.AutoSize = true;
            ChkVisibleDansGestionCommandeInterne.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkVisibleDansGestionCommandeInterne.ForeColor = Color.Blue;
            ChkVisibleDansGestionCommandeInterne.Location = new Point(566, 292);
            ChkVisibleDansGestionCommandeInterne.Margin = new Padding(4, 3, 4, 3);
            ChkVisibleDansGestionCommandeInterne.Name = "ChkVisibleDansGestionCommandeInterne";
            ChkVisibleDansGestionCommandeInterne.RightToLeft = RightToLeft.Yes;
            ChkVisibleDansGestionCommandeInterne.Size = new Size(343, 17);
            ChkVisibleDansGestionCommandeInterne.TabIndex = 69;
            ChkVisibleDansGestionCommandeInterne.Text = "Montre le shop dans la gestion des commandes internes";
            ChkVisibleDansGestionCommandeInterne.UseVisualStyleBackColor = true;
            // 
            // ChkCommandesNonFoodAutorisees
            // 
            ChkCommandesNonFoodAutorisees.AutoSize = true;
            ChkCommandesNonFoodAutorisees.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkCommandesNonFoodAutorisees.ForeColor = Color.Blue;
            ChkCommandesNonFoodAutorisees.Location = new Point(694, 262);
            ChkCommandesNonFoodAutorisees.Margin = new Padding(4, 3, 4, 3);
            ChkCommandesNonFoodAutorisees.Name = "ChkCommandesNonFoodAutorisees";
            ChkCommandesNonFoodAutorisees.RightToLeft = RightToLeft.Yes;
            ChkCommandesNonFoodAutorisees.Size = new Size(203, 17);
            ChkCommandesNonFoodAutorisees.TabIndex = 70;
            ChkCommandesNonFoodAutorisees.Text = "Commandes non food autoriées";
            ChkCommandesNonFoodAutorisees.UseVisualStyleBackColor = true;
            // 
            // TxtOrdreAffichage
            // 
            TxtOrdreAffichage.Location = new Point(172, 323);
            TxtOrdreAffichage.Margin = new Padding(4, 3, 4, 3);
            TxtOrdreAffichage.MaxLength = 19;
            TxtOrdreAffichage.Name = "TxtOrdreAffichage";
            TxtOrdreAffichage.Size = new Size(52, 23);
            TxtOrdreAffichage.TabIndex = 71;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Blue;
            label9.Location = new Point(20, 325);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(118, 16);
            label9.TabIndex = 72;
            label9.Text = "Ordre affichage:";
            // 
            // ChkCommandesInterneIniquement
            // 
            ChkCommandesInterneIniquement.AutoSize = true;
            ChkCommandesInterneIniquement.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ChkCommandesInterneIniquement.ForeColor = Color.Blue;
            ChkCommandesInterneIniquement.Location = new Point(692, 323);
            ChkCommandesInterneIniquement.Margin = new Padding(4, 3, 4, 3);
            ChkCommandesInterneIniquement.Name = "ChkCommandesInterneIniquement";
            ChkCommandesInterneIniquement.RightToLeft = RightToLeft.Yes;
            ChkCommandesInterneIniquement.Size = new Size(205, 17);
            ChkCommandesInterneIniquement.TabIndex = 73;
            ChkCommandesInterneIniquement.Text = "Commandes interne uniquement";
            ChkCommandesInterneIniquement.UseVisualStyleBackColor = true;
            ChkCommandesInterneIniquement.Enter += Chk_Enter;
            ChkCommandesInterneIniquement.Leave += Chk_Leave;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.Blue;
            label14.Location = new Point(23, 421);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(120, 16);
            label14.TabIndex = 217;
            label14.Text = "Echeance (jour):";
            // 
            // TxtNombreJourEcheance
            // 
            TxtNombreJourEcheance.Location = new Point(172, 420);
            TxtNombreJourEcheance.Margin = new Padding(4, 3, 4, 3);
            TxtNombreJourEcheance.MaxLength = 3;
            TxtNombreJourEcheance.Name = "TxtNombreJourEcheance";
            TxtNombreJourEcheance.Size = new Size(80, 23);
            TxtNombreJourEcheance.TabIndex = 216;
            // 
            // TxtNumeroTva
            // 
            TxtNumeroTva.Location = new Point(172, 390);
            TxtNumeroTva.Margin = new Padding(4, 3, 4, 3);
            TxtNumeroTva.MaxLength = 12;
            TxtNumeroTva.Name = "TxtNumeroTva";
            TxtNumeroTva.Size = new Size(167, 23);
            TxtNumeroTva.TabIndex = 214;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = Color.Blue;
            label13.Location = new Point(79, 392);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(76, 16);
            label13.TabIndex = 215;
            label13.Text = "Num TVA:";
            // 
            // CbTva
            // 
            CbTva.DropDownStyle = ComboBoxStyle.DropDownList;
            CbTva.Font = new Font("Microsoft Sans Serif", 11.25F);
            CbTva.FormattingEnabled = true;
            CbTva.Items.AddRange(new object[] { "NORMAL", "INTRACOM" });
            CbTva.Location = new Point(172, 353);
            CbTva.Margin = new Padding(4, 3, 4, 3);
            CbTva.Name = "CbTva";
            CbTva.Size = new Size(139, 26);
            CbTva.TabIndex = 211;
            // 
            // TxtCoeficientCalculPrixVenteShop
            // 
            TxtCoeficientCalculPrixVenteShop.Location = new Point(853, 374);
            TxtCoeficientCalculPrixVenteShop.Margin = new Padding(4, 3, 4, 3);
            TxtCoeficientCalculPrixVenteShop.MaxLength = 6;
            TxtCoeficientCalculPrixVenteShop.Name = "TxtCoeficientCalculPrixVenteShop";
            TxtCoeficientCalculPrixVenteShop.Size = new Size(52, 23);
            TxtCoeficientCalculPrixVenteShop.TabIndex = 209;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.Blue;
            label10.Location = new Point(492, 376);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(306, 16);
            label10.TabIndex = 210;
            label10.Text = "Coeficient appliqué aux prix de vente Shop:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label29.ForeColor = Color.Blue;
            label29.Location = new Point(126, 361);
            label29.Margin = new Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new Size(33, 13);
            label29.TabIndex = 218;
            label29.Text = "Tva:";
            // 
            // FrmSite
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(919, 749);
            ControlBox = false;
            Controls.Add(label29);
            Controls.Add(label14);
            Controls.Add(TxtNombreJourEcheance);
            Controls.Add(TxtNumeroTva);
            Controls.Add(label13);
            Controls.Add(CbTva);
            Controls.Add(TxtCoeficientCalculPrixVenteShop);
            Controls.Add(label10);
            Controls.Add(ChkCommandesInterneIniquement);
            Controls.Add(TxtOrdreAffichage);
            Controls.Add(label9);
            Controls.Add(ChkCommandesNonFoodAutorisees);
            Controls.Add(ChkVisibleDansGestionCommandeInterne);
            Controls.Add(ChkSiteExterne);
            Controls.Add(LblColorSite1);
            Controls.Add(label4);
            Controls.Add(ChkActif);
            Controls.Add(TxtNomResponsable);
            Controls.Add(label8);
            Controls.Add(DgSite);
            Controls.Add(TxtTel);
            Controls.Add(label7);
            Controls.Add(TxtEMail);
            Controls.Add(Label6);
            Controls.Add(TxtNomComplet);
            Controls.Add(Label1);
            Controls.Add(TxtGsm);
            Controls.Add(Label2);
            Controls.Add(Label5);
            Controls.Add(TxtNomCourt);
            Controls.Add(Label3);
            Controls.Add(TxtAdresse);
            Controls.Add(LblColorSite);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmSite";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmSite";
            Load += FrmLoad;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgSite).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblIdSite;
        private ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private Label LblColorSite;
        private ColorDialog CDColor;
        internal TextBox TxtTel;
        internal Label label7;
        internal TextBox TxtEMail;
        internal Label Label6;
        internal TextBox TxtNomComplet;
        internal Label Label1;
        internal TextBox TxtGsm;
        internal Label Label2;
        internal Label Label5;
        internal TextBox TxtNomCourt;
        internal Label Label3;
        internal TextBox TxtAdresse;
        internal DataGridView DgSite;
        internal TextBox TxtNomResponsable;
        internal Label label8;
        private ToolStripButton BtnNew;
        private CheckBox ChkActif;
        private ToolStripStatusLabel LblUserProgramme;
        internal Label label4;
        private Label LblColorSite1;
        private ToolStripButton BtnQuitter;
        private CheckBox ChkSiteExterne;
        private CheckBox ChkVisibleDansGestionCommandeInterne;
        private CheckBox ChkCommandesNonFoodAutorisees;
        internal TextBox TxtOrdreAffichage;
        internal Label label9;
        private CheckBox ChkCommandesInterneIniquement;
        private ToolStripStatusLabel LblInfoChamps;
        internal Label label14;
        internal TextBox TxtNombreJourEcheance;
        internal TextBox TxtNumeroTva;
        internal Label label13;
        private ComboBox CbTva;
        internal TextBox TxtCoeficientCalculPrixVenteShop;
        internal Label label10;
        private Label label29;
    }
}
