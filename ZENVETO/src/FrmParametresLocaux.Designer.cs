namespace ZENVETO
{
    partial class FrmParametresLocaux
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
            GbBaseDeDonnees = new GroupBox();
            LblSqlServerName = new Label();
            TxtSqlServerName = new TextBox();
            LblSqlPort = new Label();
            TxtSqlPort = new TextBox();
            LblSqlDataBaseName = new Label();
            TxtSqlDataBaseName = new TextBox();
            LblSqlServerTimeOutConnexion = new Label();
            TxtSqlServerTimeOutConnexion = new TextBox();
            LblLogin = new Label();
            TxtLogin = new TextBox();
            LblPassword = new Label();
            TxtPassword = new TextBox();
            LblCommonServerName = new Label();
            TxtCommonServerName = new TextBox();
            ChkPlace = new CheckBox();
            GbPoste = new GroupBox();
            LblIdCustomer = new Label();
            TxtIdCustomer = new TextBox();
            LblPrinterDefaultA4 = new Label();
            CbPrinterDefaultA4 = new ComboBox();
            LblCheminImageDefaut = new Label();
            TxtCheminImageDefaut = new TextBox();
            BtnCheminImageDefaut = new Button();
            LblLangue = new Label();
            CbLangue = new ComboBox();
            ChkActivateLogs = new CheckBox();
            GbMagasin = new GroupBox();
            LblSiteId = new Label();
            TxtSiteId = new TextBox();
            LblSiteNom = new Label();
            TxtSiteNom = new TextBox();
            BtnSave = new Button();
            BtnQuitter = new Button();
            FolderBrowser = new FolderBrowserDialog();
            GbBaseDeDonnees.SuspendLayout();
            GbPoste.SuspendLayout();
            GbMagasin.SuspendLayout();
            SuspendLayout();
            // 
            // LblSqlServerName
            // 
            LblSqlServerName.AutoSize = true;
            LblSqlServerName.Location = new Point(12, 27);
            LblSqlServerName.Name = "LblSqlServerName";
            LblSqlServerName.Size = new Size(150, 15);
            LblSqlServerName.TabIndex = 0;
            LblSqlServerName.Text = "Serveur";
            // 
            // TxtSqlServerName
            // 
            TxtSqlServerName.Location = new Point(170, 24);
            TxtSqlServerName.Name = "TxtSqlServerName";
            TxtSqlServerName.Size = new Size(250, 23);
            TxtSqlServerName.TabIndex = 1;
            // 
            // LblSqlPort
            // 
            LblSqlPort.AutoSize = true;
            LblSqlPort.Location = new Point(12, 56);
            LblSqlPort.Name = "LblSqlPort";
            LblSqlPort.Size = new Size(150, 15);
            LblSqlPort.TabIndex = 2;
            LblSqlPort.Text = "Port";
            // 
            // TxtSqlPort
            // 
            TxtSqlPort.Location = new Point(170, 53);
            TxtSqlPort.Name = "TxtSqlPort";
            TxtSqlPort.Size = new Size(250, 23);
            TxtSqlPort.TabIndex = 3;
            // 
            // LblSqlDataBaseName
            // 
            LblSqlDataBaseName.AutoSize = true;
            LblSqlDataBaseName.Location = new Point(12, 85);
            LblSqlDataBaseName.Name = "LblSqlDataBaseName";
            LblSqlDataBaseName.Size = new Size(150, 15);
            LblSqlDataBaseName.TabIndex = 4;
            LblSqlDataBaseName.Text = "Base de données";
            // 
            // TxtSqlDataBaseName
            // 
            TxtSqlDataBaseName.Location = new Point(170, 82);
            TxtSqlDataBaseName.Name = "TxtSqlDataBaseName";
            TxtSqlDataBaseName.Size = new Size(250, 23);
            TxtSqlDataBaseName.TabIndex = 5;
            // 
            // LblSqlServerTimeOutConnexion
            // 
            LblSqlServerTimeOutConnexion.AutoSize = true;
            LblSqlServerTimeOutConnexion.Location = new Point(12, 114);
            LblSqlServerTimeOutConnexion.Name = "LblSqlServerTimeOutConnexion";
            LblSqlServerTimeOutConnexion.Size = new Size(150, 15);
            LblSqlServerTimeOutConnexion.TabIndex = 6;
            LblSqlServerTimeOutConnexion.Text = "Délai de connexion (s)";
            // 
            // TxtSqlServerTimeOutConnexion
            // 
            TxtSqlServerTimeOutConnexion.Location = new Point(170, 111);
            TxtSqlServerTimeOutConnexion.Name = "TxtSqlServerTimeOutConnexion";
            TxtSqlServerTimeOutConnexion.Size = new Size(250, 23);
            TxtSqlServerTimeOutConnexion.TabIndex = 7;
            // 
            // LblLogin
            // 
            LblLogin.AutoSize = true;
            LblLogin.Location = new Point(12, 143);
            LblLogin.Name = "LblLogin";
            LblLogin.Size = new Size(150, 15);
            LblLogin.TabIndex = 8;
            LblLogin.Text = "Utilisateur";
            // 
            // TxtLogin
            // 
            TxtLogin.Location = new Point(170, 140);
            TxtLogin.Name = "TxtLogin";
            TxtLogin.Size = new Size(250, 23);
            TxtLogin.TabIndex = 9;
            // 
            // LblPassword
            // 
            LblPassword.AutoSize = true;
            LblPassword.Location = new Point(12, 172);
            LblPassword.Name = "LblPassword";
            LblPassword.Size = new Size(150, 15);
            LblPassword.TabIndex = 10;
            LblPassword.Text = "Mot de passe";
            // 
            // TxtPassword
            // 
            TxtPassword.Location = new Point(170, 169);
            TxtPassword.Name = "TxtPassword";
            TxtPassword.Size = new Size(250, 23);
            TxtPassword.TabIndex = 11;
            TxtPassword.UseSystemPasswordChar = true;
            // 
            // LblCommonServerName
            // 
            LblCommonServerName.AutoSize = true;
            LblCommonServerName.Location = new Point(12, 201);
            LblCommonServerName.Name = "LblCommonServerName";
            LblCommonServerName.Size = new Size(150, 15);
            LblCommonServerName.TabIndex = 12;
            LblCommonServerName.Text = "Serveur commun";
            // 
            // TxtCommonServerName
            // 
            TxtCommonServerName.Location = new Point(170, 198);
            TxtCommonServerName.Name = "TxtCommonServerName";
            TxtCommonServerName.Size = new Size(250, 23);
            TxtCommonServerName.TabIndex = 13;
            // 
            // ChkPlace
            // 
            ChkPlace.AutoSize = true;
            ChkPlace.Location = new Point(170, 227);
            ChkPlace.Name = "ChkPlace";
            ChkPlace.Size = new Size(250, 19);
            ChkPlace.TabIndex = 14;
            ChkPlace.Text = "Base de données locale";
            ChkPlace.UseVisualStyleBackColor = true;
            // 
            // GbBaseDeDonnees
            // 
            GbBaseDeDonnees.Controls.Add(LblSqlServerName);
            GbBaseDeDonnees.Controls.Add(TxtSqlServerName);
            GbBaseDeDonnees.Controls.Add(LblSqlPort);
            GbBaseDeDonnees.Controls.Add(TxtSqlPort);
            GbBaseDeDonnees.Controls.Add(LblSqlDataBaseName);
            GbBaseDeDonnees.Controls.Add(TxtSqlDataBaseName);
            GbBaseDeDonnees.Controls.Add(LblSqlServerTimeOutConnexion);
            GbBaseDeDonnees.Controls.Add(TxtSqlServerTimeOutConnexion);
            GbBaseDeDonnees.Controls.Add(LblLogin);
            GbBaseDeDonnees.Controls.Add(TxtLogin);
            GbBaseDeDonnees.Controls.Add(LblPassword);
            GbBaseDeDonnees.Controls.Add(TxtPassword);
            GbBaseDeDonnees.Controls.Add(LblCommonServerName);
            GbBaseDeDonnees.Controls.Add(TxtCommonServerName);
            GbBaseDeDonnees.Controls.Add(ChkPlace);
            GbBaseDeDonnees.Location = new Point(12, 12);
            GbBaseDeDonnees.Name = "GbBaseDeDonnees";
            GbBaseDeDonnees.Size = new Size(440, 262);
            GbBaseDeDonnees.TabIndex = 15;
            GbBaseDeDonnees.TabStop = false;
            GbBaseDeDonnees.Text = "Base de données";
            // 
            // LblIdCustomer
            // 
            LblIdCustomer.AutoSize = true;
            LblIdCustomer.Location = new Point(12, 27);
            LblIdCustomer.Name = "LblIdCustomer";
            LblIdCustomer.Size = new Size(150, 15);
            LblIdCustomer.TabIndex = 16;
            LblIdCustomer.Text = "N° client";
            // 
            // TxtIdCustomer
            // 
            TxtIdCustomer.Location = new Point(170, 24);
            TxtIdCustomer.Name = "TxtIdCustomer";
            TxtIdCustomer.Size = new Size(250, 23);
            TxtIdCustomer.TabIndex = 17;
            // 
            // LblPrinterDefaultA4
            // 
            LblPrinterDefaultA4.AutoSize = true;
            LblPrinterDefaultA4.Location = new Point(12, 56);
            LblPrinterDefaultA4.Name = "LblPrinterDefaultA4";
            LblPrinterDefaultA4.Size = new Size(150, 15);
            LblPrinterDefaultA4.TabIndex = 18;
            LblPrinterDefaultA4.Text = "Imprimante A4";
            // 
            // CbPrinterDefaultA4
            // 
            CbPrinterDefaultA4.Location = new Point(170, 53);
            CbPrinterDefaultA4.Name = "CbPrinterDefaultA4";
            CbPrinterDefaultA4.Size = new Size(250, 23);
            CbPrinterDefaultA4.TabIndex = 19;
            // 
            // LblCheminImageDefaut
            // 
            LblCheminImageDefaut.AutoSize = true;
            LblCheminImageDefaut.Location = new Point(12, 85);
            LblCheminImageDefaut.Name = "LblCheminImageDefaut";
            LblCheminImageDefaut.Size = new Size(150, 15);
            LblCheminImageDefaut.TabIndex = 20;
            LblCheminImageDefaut.Text = "Chemin des images";
            // 
            // TxtCheminImageDefaut
            // 
            TxtCheminImageDefaut.Location = new Point(170, 82);
            TxtCheminImageDefaut.Name = "TxtCheminImageDefaut";
            TxtCheminImageDefaut.Size = new Size(220, 23);
            TxtCheminImageDefaut.TabIndex = 21;
            // 
            // BtnCheminImageDefaut
            // 
            BtnCheminImageDefaut.Location = new Point(392, 82);
            BtnCheminImageDefaut.Name = "BtnCheminImageDefaut";
            BtnCheminImageDefaut.Size = new Size(28, 23);
            BtnCheminImageDefaut.TabIndex = 22;
            BtnCheminImageDefaut.Text = "...";
            BtnCheminImageDefaut.UseVisualStyleBackColor = true;
            BtnCheminImageDefaut.Click += BtnCheminImageDefaut_Click;
            // 
            // LblLangue
            // 
            LblLangue.AutoSize = true;
            LblLangue.Location = new Point(12, 114);
            LblLangue.Name = "LblLangue";
            LblLangue.Size = new Size(150, 15);
            LblLangue.TabIndex = 23;
            LblLangue.Text = "Langue";
            // 
            // CbLangue
            // 
            CbLangue.Location = new Point(170, 111);
            CbLangue.Name = "CbLangue";
            CbLangue.Size = new Size(250, 23);
            CbLangue.TabIndex = 24;
            CbLangue.DropDownStyle = ComboBoxStyle.DropDownList;
            CbLangue.Items.AddRange(new object[] { "Français" });
            // 
            // ChkActivateLogs
            // 
            ChkActivateLogs.AutoSize = true;
            ChkActivateLogs.Location = new Point(170, 140);
            ChkActivateLogs.Name = "ChkActivateLogs";
            ChkActivateLogs.Size = new Size(250, 19);
            ChkActivateLogs.TabIndex = 25;
            ChkActivateLogs.Text = "Activer le journal des modifications";
            ChkActivateLogs.UseVisualStyleBackColor = true;
            // 
            // GbPoste
            // 
            GbPoste.Controls.Add(LblIdCustomer);
            GbPoste.Controls.Add(TxtIdCustomer);
            GbPoste.Controls.Add(LblPrinterDefaultA4);
            GbPoste.Controls.Add(CbPrinterDefaultA4);
            GbPoste.Controls.Add(LblCheminImageDefaut);
            GbPoste.Controls.Add(TxtCheminImageDefaut);
            GbPoste.Controls.Add(BtnCheminImageDefaut);
            GbPoste.Controls.Add(LblLangue);
            GbPoste.Controls.Add(CbLangue);
            GbPoste.Controls.Add(ChkActivateLogs);
            GbPoste.Location = new Point(12, 282);
            GbPoste.Name = "GbPoste";
            GbPoste.Size = new Size(440, 175);
            GbPoste.TabIndex = 26;
            GbPoste.TabStop = false;
            GbPoste.Text = "Poste";
            // 
            // LblSiteId
            // 
            LblSiteId.AutoSize = true;
            LblSiteId.Location = new Point(12, 27);
            LblSiteId.Name = "LblSiteId";
            LblSiteId.Size = new Size(150, 15);
            LblSiteId.TabIndex = 27;
            LblSiteId.Text = "N° du magasin";
            // 
            // TxtSiteId
            // 
            TxtSiteId.Location = new Point(170, 24);
            TxtSiteId.Name = "TxtSiteId";
            TxtSiteId.Size = new Size(250, 23);
            TxtSiteId.TabIndex = 28;
            // 
            // LblSiteNom
            // 
            LblSiteNom.AutoSize = true;
            LblSiteNom.Location = new Point(12, 56);
            LblSiteNom.Name = "LblSiteNom";
            LblSiteNom.Size = new Size(150, 15);
            LblSiteNom.TabIndex = 29;
            LblSiteNom.Text = "Nom du magasin";
            // 
            // TxtSiteNom
            // 
            TxtSiteNom.Location = new Point(170, 53);
            TxtSiteNom.Name = "TxtSiteNom";
            TxtSiteNom.Size = new Size(250, 23);
            TxtSiteNom.TabIndex = 30;
            // 
            // GbMagasin
            // 
            GbMagasin.Controls.Add(LblSiteId);
            GbMagasin.Controls.Add(TxtSiteId);
            GbMagasin.Controls.Add(LblSiteNom);
            GbMagasin.Controls.Add(TxtSiteNom);
            GbMagasin.Location = new Point(12, 465);
            GbMagasin.Name = "GbMagasin";
            GbMagasin.Size = new Size(440, 88);
            GbMagasin.TabIndex = 31;
            GbMagasin.TabStop = false;
            GbMagasin.Text = "Magasin";
            // 
            // BtnSave
            // 
            BtnSave.Location = new Point(266, 561);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(90, 27);
            BtnSave.TabIndex = 32;
            BtnSave.Text = "Enregistrer";
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnQuitter
            // 
            BtnQuitter.Location = new Point(362, 561);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(90, 27);
            BtnQuitter.TabIndex = 33;
            BtnQuitter.Text = "Quitter";
            BtnQuitter.UseVisualStyleBackColor = true;
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // FrmParametresLocaux
            // 
            AcceptButton = BtnSave;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnQuitter;
            ClientSize = new Size(464, 601);
            Controls.Add(GbBaseDeDonnees);
            Controls.Add(GbPoste);
            Controls.Add(GbMagasin);
            Controls.Add(BtnSave);
            Controls.Add(BtnQuitter);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmParametresLocaux";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Paramètres locaux";
            Load += FrmParametresLocaux_Load;
            GbBaseDeDonnees.ResumeLayout(false);
            GbBaseDeDonnees.PerformLayout();
            GbPoste.ResumeLayout(false);
            GbPoste.PerformLayout();
            GbMagasin.ResumeLayout(false);
            GbMagasin.PerformLayout();
            ResumeLayout(false);
        }

        private GroupBox GbBaseDeDonnees;
        private Label LblSqlServerName;
        private TextBox TxtSqlServerName;
        private Label LblSqlPort;
        private TextBox TxtSqlPort;
        private Label LblSqlDataBaseName;
        private TextBox TxtSqlDataBaseName;
        private Label LblSqlServerTimeOutConnexion;
        private TextBox TxtSqlServerTimeOutConnexion;
        private Label LblLogin;
        private TextBox TxtLogin;
        private Label LblPassword;
        private TextBox TxtPassword;
        private Label LblCommonServerName;
        private TextBox TxtCommonServerName;
        private CheckBox ChkPlace;
        private GroupBox GbPoste;
        private Label LblIdCustomer;
        private TextBox TxtIdCustomer;
        private Label LblPrinterDefaultA4;
        private ComboBox CbPrinterDefaultA4;
        private Label LblCheminImageDefaut;
        private TextBox TxtCheminImageDefaut;
        private Button BtnCheminImageDefaut;
        private Label LblLangue;
        private ComboBox CbLangue;
        private CheckBox ChkActivateLogs;
        private GroupBox GbMagasin;
        private Label LblSiteId;
        private TextBox TxtSiteId;
        private Label LblSiteNom;
        private TextBox TxtSiteNom;
        private Button BtnSave;
        private Button BtnQuitter;
        private FolderBrowserDialog FolderBrowser;
    }
}
