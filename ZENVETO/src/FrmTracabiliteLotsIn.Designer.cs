namespace ZENVETO
{
    partial class FrmTracabiliteLotsIn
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
            statusStrip1 = new StatusStrip();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnDelete = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            BtnQuitter = new ToolStripButton();
            TxtQueryFournisseur = new TextBox();
            GpFournisseur = new GroupBox();
            LblIdFournisseur = new Label();
            LblGsm = new Label();
            LblTel = new Label();
            LblCpVille = new Label();
            LblAdresse = new Label();
            GpTransport = new GroupBox();
            label9 = new Label();
            TxtTemperatureCamion = new TextBox();
            TxtEtatVehicule = new RichTextBox();
            label7 = new Label();
            TxtTransportVia = new TextBox();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            TxtNomChauffeur = new TextBox();
            TxtImmatriculation = new TextBox();
            TxtNumeroDocument = new TextBox();
            label1 = new Label();
            GpReception = new GroupBox();
            CbAgentReception = new ComboBox();
            TxtRemarqueReception = new RichTextBox();
            label8 = new Label();
            LblIdTracInAdmin = new Label();
            LblHeureReception = new Label();
            label6 = new Label();
            DtDateReception = new DateTimePicker();
            label5 = new Label();
            DtDateDocument = new DateTimePicker();
            GpDetailBon = new GroupBox();
            DgDetailReceptionDetail = new DataGridView();
            TDateTime = new System.Windows.Forms.Timer(components);
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            GpFournisseur.SuspendLayout();
            GpTransport.SuspendLayout();
            GpReception.SuspendLayout();
            GpDetailBon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgDetailReceptionDetail).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 1037);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1625, 24);
            statusStrip1.TabIndex = 1;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblVersion
            // 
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
            LblDateTime.Size = new Size(1434, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnDelete, toolStripSeparator2, BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1625, 55);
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
            // BtnDelete
            // 
            BtnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnDelete.Image = Properties.Resources.DBDelete;
            BtnDelete.ImageTransparentColor = Color.Magenta;
            BtnDelete.Margin = new Padding(5, 1, 5, 2);
            BtnDelete.Name = "BtnDelete";
            BtnDelete.Size = new Size(52, 52);
            BtnDelete.Text = "Suppression";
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
            // TxtQueryFournisseur
            // 
            TxtQueryFournisseur.BackColor = Color.FromArgb(255, 255, 192);
            TxtQueryFournisseur.Location = new Point(63, 32);
            TxtQueryFournisseur.Margin = new Padding(4, 3, 4, 3);
            TxtQueryFournisseur.Name = "TxtQueryFournisseur";
            TxtQueryFournisseur.Size = new Size(368, 23);
            TxtQueryFournisseur.TabIndex = 0;
            TxtQueryFournisseur.KeyDown += TxtQuery_KeyDown;
            TxtQueryFournisseur.KeyPress += Txt_KeyPress;
            TxtQueryFournisseur.Leave += TxtQueryFournisseur_Leave;
            // 
            // GpFournisseur
            // 
            GpFournisseur.Controls.Add(LblIdFournisseur);
            GpFournisseur.Controls.Add(LblGsm);
            GpFournisseur.Controls.Add(LblTel);
            GpFournisseur.Controls.Add(LblCpVille);
            GpFournisseur.Controls.Add(LblAdresse);
            GpFournisseur.Controls.Add(TxtQueryFournisseur);
            GpFournisseur.ForeColor = Color.Blue;
            GpFournisseur.Location = new Point(14, 67);
            GpFournisseur.Margin = new Padding(4, 3, 4, 3);
            GpFournisseur.Name = "GpFournisseur";
            GpFournisseur.Padding = new Padding(4, 3, 4, 3);
            GpFournisseur.Size = new Size(486, 231);
            GpFournisseur.TabIndex = 0;
            GpFournisseur.TabStop = false;
            GpFournisseur.Text = "Fournisseur";
            // 
            // LblIdFournisseur
            // 
            LblIdFournisseur.AutoSize = true;
            LblIdFournisseur.Location = new Point(364, 14);
            LblIdFournisseur.Margin = new Padding(4, 0, 4, 0);
            LblIdFournisseur.Name = "LblIdFournisseur";
            LblIdFournisseur.Size = new Size(94, 15);
            LblIdFournisseur.TabIndex = 8;
            LblIdFournisseur.Text = "LblIdFournisseur";
            // 
            // LblGsm
            // 
            LblGsm.BorderStyle = BorderStyle.FixedSingle;
            LblGsm.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblGsm.Location = new Point(278, 183);
            LblGsm.Margin = new Padding(4, 0, 4, 0);
            LblGsm.Name = "LblGsm";
            LblGsm.Size = new Size(154, 23);
            LblGsm.TabIndex = 7;
            LblGsm.Text = "LblGsm";
            LblGsm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblTel
            // 
            LblTel.BorderStyle = BorderStyle.FixedSingle;
            LblTel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblTel.Location = new Point(63, 183);
            LblTel.Margin = new Padding(4, 0, 4, 0);
            LblTel.Name = "LblTel";
            LblTel.Size = new Size(154, 23);
            LblTel.TabIndex = 6;
            LblTel.Text = "LblTel";
            LblTel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblCpVille
            // 
            LblCpVille.BorderStyle = BorderStyle.FixedSingle;
            LblCpVille.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblCpVille.Location = new Point(63, 148);
            LblCpVille.Margin = new Padding(4, 0, 4, 0);
            LblCpVille.Name = "LblCpVille";
            LblCpVille.Size = new Size(368, 23);
            LblCpVille.TabIndex = 5;
            LblCpVille.Text = "LblCpVille";
            LblCpVille.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblAdresse
            // 
            LblAdresse.BorderStyle = BorderStyle.FixedSingle;
            LblAdresse.FlatStyle = FlatStyle.Flat;
            LblAdresse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAdresse.Location = new Point(63, 63);
            LblAdresse.Margin = new Padding(4, 0, 4, 0);
            LblAdresse.Name = "LblAdresse";
            LblAdresse.Size = new Size(368, 72);
            LblAdresse.TabIndex = 4;
            LblAdresse.Text = "LblAdresse";
            // 
            // GpTransport
            // 
            GpTransport.Controls.Add(label9);
            GpTransport.Controls.Add(TxtTemperatureCamion);
            GpTransport.Controls.Add(TxtEtatVehicule);
            GpTransport.Controls.Add(label7);
            GpTransport.Controls.Add(TxtTransportVia);
            GpTransport.Controls.Add(label4);
            GpTransport.Controls.Add(label3);
            GpTransport.Controls.Add(label2);
            GpTransport.Controls.Add(TxtNomChauffeur);
            GpTransport.Controls.Add(TxtImmatriculation);
            GpTransport.ForeColor = Color.Blue;
            GpTransport.Location = new Point(886, 67);
            GpTransport.Margin = new Padding(4, 3, 4, 3);
            GpTransport.Name = "GpTransport";
            GpTransport.Padding = new Padding(4, 3, 4, 3);
            GpTransport.Size = new Size(726, 231);
            GpTransport.TabIndex = 2;
            GpTransport.TabStop = false;
            GpTransport.Text = "Transport";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Blue;
            label9.Location = new Point(512, 62);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(93, 15);
            label9.TabIndex = 15;
            label9.Text = "Température:";
            // 
            // TxtTemperatureCamion
            // 
            TxtTemperatureCamion.Location = new Point(623, 59);
            TxtTemperatureCamion.Margin = new Padding(4, 3, 4, 3);
            TxtTemperatureCamion.MaxLength = 4;
            TxtTemperatureCamion.Name = "TxtTemperatureCamion";
            TxtTemperatureCamion.Size = new Size(60, 23);
            TxtTemperatureCamion.TabIndex = 14;
            // 
            // TxtEtatVehicule
            // 
            TxtEtatVehicule.Location = new Point(167, 91);
            TxtEtatVehicule.Margin = new Padding(4, 3, 4, 3);
            TxtEtatVehicule.MaxLength = 500;
            TxtEtatVehicule.Name = "TxtEtatVehicule";
            TxtEtatVehicule.ScrollBars = RichTextBoxScrollBars.None;
            TxtEtatVehicule.Size = new Size(516, 132);
            TxtEtatVehicule.TabIndex = 3;
            TxtEtatVehicule.Text = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(354, 31);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(94, 15);
            label7.TabIndex = 13;
            label7.Text = "Transport via:";
            // 
            // TxtTransportVia
            // 
            TxtTransportVia.Location = new Point(465, 29);
            TxtTransportVia.Margin = new Padding(4, 3, 4, 3);
            TxtTransportVia.MaxLength = 35;
            TxtTransportVia.Name = "TxtTransportVia";
            TxtTransportVia.Size = new Size(218, 23);
            TxtTransportVia.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(56, 91);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(93, 15);
            label4.TabIndex = 11;
            label4.Text = "Etat véhicule:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(42, 60);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(105, 15);
            label3.TabIndex = 10;
            label3.Text = "Nom chauffeur:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(35, 30);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(111, 15);
            label2.TabIndex = 9;
            label2.Text = "Immatriculation:";
            // 
            // TxtNomChauffeur
            // 
            TxtNomChauffeur.Location = new Point(167, 58);
            TxtNomChauffeur.Margin = new Padding(4, 3, 4, 3);
            TxtNomChauffeur.MaxLength = 35;
            TxtNomChauffeur.Name = "TxtNomChauffeur";
            TxtNomChauffeur.Size = new Size(240, 23);
            TxtNomChauffeur.TabIndex = 2;
            // 
            // TxtImmatriculation
            // 
            TxtImmatriculation.Location = new Point(167, 28);
            TxtImmatriculation.Margin = new Padding(4, 3, 4, 3);
            TxtImmatriculation.MaxLength = 10;
            TxtImmatriculation.Name = "TxtImmatriculation";
            TxtImmatriculation.Size = new Size(104, 23);
            TxtImmatriculation.TabIndex = 0;
            TxtImmatriculation.KeyDown += Txt_KeyDown;
            // 
            // TxtNumeroDocument
            // 
            TxtNumeroDocument.BackColor = Color.FromArgb(255, 255, 192);
            TxtNumeroDocument.Location = new Point(130, 28);
            TxtNumeroDocument.Margin = new Padding(4, 3, 4, 3);
            TxtNumeroDocument.MaxLength = 25;
            TxtNumeroDocument.Name = "TxtNumeroDocument";
            TxtNumeroDocument.Size = new Size(174, 23);
            TxtNumeroDocument.TabIndex = 0;
            TxtNumeroDocument.KeyDown += TxtNumeroDocument_KeyDown;
            TxtNumeroDocument.Leave += TxtNumeroDocument_Leave;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(1, 31);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(105, 15);
            label1.TabIndex = 8;
            label1.Text = "Num doc. four.:";
            // 
            // GpReception
            // 
            GpReception.Controls.Add(CbAgentReception);
            GpReception.Controls.Add(TxtRemarqueReception);
            GpReception.Controls.Add(label8);
            GpReception.Controls.Add(LblIdTracInAdmin);
            GpReception.Controls.Add(LblHeureReception);
            GpReception.Controls.Add(label6);
            GpReception.Controls.Add(DtDateReception);
            GpReception.Controls.Add(label5);
            GpReception.Controls.Add(DtDateDocument);
            GpReception.Controls.Add(TxtNumeroDocument);
            GpReception.Controls.Add(label1);
            GpReception.ForeColor = Color.Blue;
            GpReception.Location = new Point(507, 67);
            GpReception.Margin = new Padding(4, 3, 4, 3);
            GpReception.Name = "GpReception";
            GpReception.Padding = new Padding(4, 3, 4, 3);
            GpReception.Size = new Size(371, 231);
            GpReception.TabIndex = 1;
            GpReception.TabStop = false;
            GpReception.Text = "Reception";
            // 
            // CbAgentReception
            // 
            CbAgentReception.DropDownStyle = ComboBoxStyle.DropDownList;
            CbAgentReception.FormattingEnabled = true;
            CbAgentReception.Location = new Point(130, 122);
            CbAgentReception.Margin = new Padding(4, 3, 4, 3);
            CbAgentReception.Name = "CbAgentReception";
            CbAgentReception.Size = new Size(224, 23);
            CbAgentReception.TabIndex = 3;
            // 
            // TxtRemarqueReception
            // 
            TxtRemarqueReception.Location = new Point(7, 153);
            TxtRemarqueReception.Margin = new Padding(4, 3, 4, 3);
            TxtRemarqueReception.MaxLength = 300;
            TxtRemarqueReception.Name = "TxtRemarqueReception";
            TxtRemarqueReception.Size = new Size(353, 66);
            TxtRemarqueReception.TabIndex = 4;
            TxtRemarqueReception.Text = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(12, 125);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(99, 15);
            label8.TabIndex = 15;
            label8.Text = "Receptioniste:";
            // 
            // LblIdTracInAdmin
            // 
            LblIdTracInAdmin.AutoSize = true;
            LblIdTracInAdmin.Location = new Point(250, 60);
            LblIdTracInAdmin.Margin = new Padding(4, 0, 4, 0);
            LblIdTracInAdmin.Name = "LblIdTracInAdmin";
            LblIdTracInAdmin.Size = new Size(101, 15);
            LblIdTracInAdmin.TabIndex = 14;
            LblIdTracInAdmin.Text = "LblIdTracInAdmin";
            // 
            // LblHeureReception
            // 
            LblHeureReception.Location = new Point(246, 93);
            LblHeureReception.Margin = new Padding(4, 0, 4, 0);
            LblHeureReception.Name = "LblHeureReception";
            LblHeureReception.Size = new Size(58, 21);
            LblHeureReception.TabIndex = 13;
            LblHeureReception.Text = "LblHeureReception";
            LblHeureReception.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(5, 93);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(105, 15);
            label6.TabIndex = 12;
            label6.Text = "Date reception:";
            // 
            // DtDateReception
            // 
            DtDateReception.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DtDateReception.Format = DateTimePickerFormat.Short;
            DtDateReception.Location = new Point(130, 90);
            DtDateReception.Margin = new Padding(4, 3, 4, 3);
            DtDateReception.Name = "DtDateReception";
            DtDateReception.Size = new Size(108, 22);
            DtDateReception.TabIndex = 2;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(1, 61);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(108, 15);
            label5.TabIndex = 10;
            label5.Text = "Date document:";
            // 
            // DtDateDocument
            // 
            DtDateDocument.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DtDateDocument.Format = DateTimePickerFormat.Short;
            DtDateDocument.Location = new Point(130, 58);
            DtDateDocument.Margin = new Padding(4, 3, 4, 3);
            DtDateDocument.Name = "DtDateDocument";
            DtDateDocument.Size = new Size(108, 22);
            DtDateDocument.TabIndex = 1;
            // 
            // GpDetailBon
            // 
            GpDetailBon.Controls.Add(DgDetailReceptionDetail);
            GpDetailBon.ForeColor = Color.Blue;
            GpDetailBon.Location = new Point(7, 305);
            GpDetailBon.Margin = new Padding(4, 3, 4, 3);
            GpDetailBon.Name = "GpDetailBon";
            GpDetailBon.Padding = new Padding(4, 3, 4, 3);
            GpDetailBon.Size = new Size(1604, 767);
            GpDetailBon.TabIndex = 3;
            GpDetailBon.TabStop = false;
            GpDetailBon.Text = "Détail";
            // 
            // DgDetailReceptionDetail
            // 
            DgDetailReceptionDetail.AllowUserToAddRows = false;
            DgDetailReceptionDetail.AllowUserToDeleteRows = false;
            DgDetailReceptionDetail.BackgroundColor = Color.White;
            DgDetailReceptionDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgDetailReceptionDetail.Dock = DockStyle.Fill;
            DgDetailReceptionDetail.Location = new Point(4, 19);
            DgDetailReceptionDetail.Margin = new Padding(4, 3, 4, 3);
            DgDetailReceptionDetail.MultiSelect = false;
            DgDetailReceptionDetail.Name = "DgDetailReceptionDetail";
            DgDetailReceptionDetail.Size = new Size(1596, 745);
            DgDetailReceptionDetail.TabIndex = 0;
            DgDetailReceptionDetail.CellEndEdit += DgDetailReceptionDetail_CellEndEdit;
            DgDetailReceptionDetail.CellEnter += DgDetailReceptionDetail_CellEnter;
            DgDetailReceptionDetail.EditingControlShowing += DgDetailReceptionDetail_EditingControlShowing;
            DgDetailReceptionDetail.SizeChanged += DgDetailReceptionDetail_SizeChanged;
            DgDetailReceptionDetail.KeyDown += DgDetailReceptionDetail_KeyDown;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // FrmTracabiliteLotsIn
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1625, 1061);
            ControlBox = false;
            Controls.Add(GpDetailBon);
            Controls.Add(GpReception);
            Controls.Add(GpTransport);
            Controls.Add(GpFournisseur);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmTracabiliteLotsIn";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmReceptionLots";
            Activated += FrmTracabiliteLotsIn_Activated;
            Load += FrmReceptionLots_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            GpFournisseur.ResumeLayout(false);
            GpFournisseur.PerformLayout();
            GpTransport.ResumeLayout(false);
            GpTransport.PerformLayout();
            GpReception.ResumeLayout(false);
            GpReception.PerformLayout();
            GpDetailBon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgDetailReceptionDetail).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripButton BtnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private TextBox TxtQueryFournisseur;
        private GroupBox GpFournisseur;
        private Label LblGsm;
        private Label LblTel;
        private Label LblCpVille;
        private Label LblAdresse;
        private Label LblIdFournisseur;
        private GroupBox GpTransport;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox TxtNomChauffeur;
        private TextBox TxtImmatriculation;
        private TextBox TxtNumeroDocument;
        private Label label1;
        private GroupBox GpReception;
        private Label LblHeureReception;
        private Label label6;
        private DateTimePicker DtDateReception;
        private Label label5;
        private DateTimePicker DtDateDocument;
        private Label label7;
        private TextBox TxtTransportVia;
        private Label LblIdTracInAdmin;
        private GroupBox GpDetailBon;
        private DataGridView DgDetailReceptionDetail;
        private Label label8;
        private RichTextBox TxtEtatVehicule;
        private RichTextBox TxtRemarqueReception;
        private ComboBox CbAgentReception;
        private System.Windows.Forms.Timer TDateTime;
        private ToolStripButton BtnQuitter;
        private Label label9;
        private TextBox TxtTemperatureCamion;
    }
}
