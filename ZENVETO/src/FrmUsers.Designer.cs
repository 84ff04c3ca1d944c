namespace ZENVETO;

partial class FrmUsers
{
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsers));
        Label6 = new Label();
        SplitContainer1 = new SplitContainer();
        ChkAutoriseChangementBonLivraisonHorsDate = new CheckBox();
        ChkProduction = new CheckBox();
        ChkSiteOnly = new CheckBox();
        TxtTel = new TextBox();
        label7 = new Label();
        TxtEMail = new TextBox();
        TxtNomPrenom = new TextBox();
        Label1 = new Label();
        TxtGsm = new TextBox();
        Label2 = new Label();
        Label5 = new Label();
        TxtLogin = new TextBox();
        Label3 = new Label();
        TxtPassword = new TextBox();
        TxtLevel = new TextBox();
        Label4 = new Label();
        DgUsers = new DataGridView();
        ToolStrip1 = new ToolStrip();
        BtnValider = new ToolStripButton();
        BtnNew = new ToolStripButton();
        BtnQuitter = new ToolStripButton();
        LblTime = new ToolStripStatusLabel();
        StatusStrip1 = new StatusStrip();
        LblDataBaseName = new ToolStripStatusLabel();
        LblVersion = new ToolStripStatusLabel();
        LblIdUser = new ToolStripStatusLabel();
        TimerLbl = new System.Windows.Forms.Timer(components);
        ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
        SplitContainer1.Panel1.SuspendLayout();
        SplitContainer1.Panel2.SuspendLayout();
        SplitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DgUsers).BeginInit();
        ToolStrip1.SuspendLayout();
        StatusStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // Label6
        // 
        Label6.AutoSize = true;
        Label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label6.ForeColor = Color.Blue;
        Label6.Location = new Point(84, 126);
        Label6.Margin = new Padding(4, 0, 4, 0);
        Label6.Name = "Label6";
        Label6.Size = new Size(50, 16);
        Label6.TabIndex = 45;
        Label6.Text = "Email:";
        // 
        // SplitContainer1
        // 
        SplitContainer1.Dock = DockStyle.Fill;
        SplitContainer1.Location = new Point(0, 55);
        SplitContainer1.Margin = new Padding(4, 3, 4, 3);
        SplitContainer1.Name = "SplitContainer1";
        SplitContainer1.Orientation = Orientation.Horizontal;
        // 
        // SplitContainer1.Panel1
        // 
        SplitContainer1.Panel1.Controls.Add(ChkAutoriseChangementBonLivraisonHorsDate);
        SplitContainer1.Panel1.Controls.Add(ChkProduction);
        SplitContainer1.Panel1.Controls.Add(ChkSiteOnly);
        SplitContainer1.Panel1.Controls.Add(TxtTel);
        SplitContainer1.Panel1.Controls.Add(label7);
        SplitContainer1.Panel1.Controls.Add(TxtEMail);
        SplitContainer1.Panel1.Controls.Add(Label6);
        SplitContainer1.Panel1.Controls.Add(TxtNomPrenom);
        SplitContainer1.Panel1.Controls.Add(Label1);
        SplitContainer1.Panel1.Controls.Add(TxtGsm);
        SplitContainer1.Panel1.Controls.Add(Label2);
        SplitContainer1.Panel1.Controls.Add(Label5);
        SplitContainer1.Panel1.Controls.Add(TxtLogin);
        SplitContainer1.Panel1.Controls.Add(Label3);
        SplitContainer1.Panel1.Controls.Add(TxtPassword);
        SplitContainer1.Panel1.Controls.Add(TxtLevel);
        SplitContainer1.Panel1.Controls.Add(Label4);
        // 
        // SplitContainer1.Panel2
        // 
        SplitContainer1.Panel2.Controls.Add(DgUsers);
        SplitContainer1.Size = new Size(1118, 691);
        SplitContainer1.SplitterDistance = 278;
        SplitContainer1.SplitterWidth = 5;
        SplitContainer1.TabIndex = 48;
        // 
        // ChkAutoriseChangementBonLivraisonHorsDate
        // 
        ChkAutoriseChangementBonLivraisonHorsDate.AutoSize = true;
        ChkAutoriseChangementBonLivraisonHorsDate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        ChkAutoriseChangementBonLivraisonHorsDate.ForeColor = Color.Blue;
        ChkAutoriseChangementBonLivraisonHorsDate.Location = new Point(595, 65);
        ChkAutoriseChangementBonLivraisonHorsDate.Margin = new Padding(4, 3, 4, 3);
        ChkAutoriseChangementBonLivraisonHorsDate.Name = "ChkAutoriseChangementBonLivraisonHorsDate";
        ChkAutoriseChangementBonLivraisonHorsDate.RightToLeft = RightToLeft.Yes;
        ChkAutoriseChangementBonLivraisonHorsDate.Size = new Size(425, 19);
        ChkAutoriseChangementBonLivraisonHorsDate.TabIndex = 56;
        ChkAutoriseChangementBonLivraisonHorsDate.Text = "Autorise l'utilisateur de modifier les Bon de livraison hors date";
        ChkAutoriseChangementBonLivraisonHorsDate.UseVisualStyleBackColor = true;
        // 
        // ChkProduction
        // 
        ChkProduction.AutoSize = true;
        ChkProduction.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        ChkProduction.ForeColor = Color.Blue;
        ChkProduction.Location = new Point(980, 35);
        ChkProduction.Margin = new Padding(4, 3, 4, 3);
        ChkProduction.Name = "ChkProduction";
        ChkProduction.RightToLeft = RightToLeft.Yes;
        ChkProduction.Size = new Size(95, 19);
        ChkProduction.TabIndex = 49;
        ChkProduction.Text = "Production";
        ChkProduction.UseVisualStyleBackColor = true;
        // 
        // ChkSiteOnly
        // 
        ChkSiteOnly.AutoSize = true;
        ChkSiteOnly.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        ChkSiteOnly.ForeColor = Color.Blue;
        ChkSiteOnly.Location = new Point(938, 6);
        ChkSiteOnly.Margin = new Padding(4, 3, 4, 3);
        ChkSiteOnly.Name = "ChkSiteOnly";
        ChkSiteOnly.RightToLeft = RightToLeft.Yes;
        ChkSiteOnly.Size = new Size(131, 19);
        ChkSiteOnly.TabIndex = 48;
        ChkSiteOnly.Text = "Uniquement site";
        ChkSiteOnly.UseVisualStyleBackColor = true;
        // 
        // TxtTel
        // 
        TxtTel.Location = new Point(378, 91);
        TxtTel.Margin = new Padding(4, 3, 4, 3);
        TxtTel.MaxLength = 25;
        TxtTel.Name = "TxtTel";
        TxtTel.Size = new Size(125, 23);
        TxtTel.TabIndex = 46;
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label7.ForeColor = Color.Blue;
        label7.Location = new Point(335, 93);
        label7.Margin = new Padding(4, 0, 4, 0);
        label7.Name = "label7";
        label7.Size = new Size(34, 16);
        label7.TabIndex = 47;
        label7.Text = "Tel:";
        // 
        // TxtEMail
        // 
        TxtEMail.Location = new Point(146, 123);
        TxtEMail.Margin = new Padding(4, 3, 4, 3);
        TxtEMail.MaxLength = 25;
        TxtEMail.Name = "TxtEMail";
        TxtEMail.Size = new Size(179, 23);
        TxtEMail.TabIndex = 4;
        // 
        // TxtNomPrenom
        // 
        TxtNomPrenom.Location = new Point(146, 3);
        TxtNomPrenom.Margin = new Padding(4, 3, 4, 3);
        TxtNomPrenom.MaxLength = 100;
        TxtNomPrenom.Name = "TxtNomPrenom";
        TxtNomPrenom.Size = new Size(408, 23);
        TxtNomPrenom.TabIndex = 0;
        // 
        // Label1
        // 
        Label1.AutoSize = true;
        Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label1.ForeColor = Color.Blue;
        Label1.Location = new Point(9, 6);
        Label1.Margin = new Padding(4, 0, 4, 0);
        Label1.Name = "Label1";
        Label1.Size = new Size(114, 16);
        Label1.TabIndex = 1;
        Label1.Text = "Nom && Prénom:";
        // 
        // TxtGsm
        // 
        TxtGsm.Location = new Point(146, 93);
        TxtGsm.Margin = new Padding(4, 3, 4, 3);
        TxtGsm.MaxLength = 25;
        TxtGsm.Name = "TxtGsm";
        TxtGsm.Size = new Size(125, 23);
        TxtGsm.TabIndex = 3;
        // 
        // Label2
        // 
        Label2.AutoSize = true;
        Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label2.ForeColor = Color.Blue;
        Label2.Location = new Point(85, 36);
        Label2.Margin = new Padding(4, 0, 4, 0);
        Label2.Name = "Label2";
        Label2.Size = new Size(49, 16);
        Label2.TabIndex = 3;
        Label2.Text = "Login:";
        // 
        // Label5
        // 
        Label5.AutoSize = true;
        Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label5.ForeColor = Color.Blue;
        Label5.Location = new Point(93, 96);
        Label5.Margin = new Padding(4, 0, 4, 0);
        Label5.Name = "Label5";
        Label5.Size = new Size(42, 16);
        Label5.TabIndex = 43;
        Label5.Text = "Gsm:";
        // 
        // TxtLogin
        // 
        TxtLogin.Location = new Point(146, 33);
        TxtLogin.Margin = new Padding(4, 3, 4, 3);
        TxtLogin.MaxLength = 35;
        TxtLogin.Name = "TxtLogin";
        TxtLogin.Size = new Size(257, 23);
        TxtLogin.TabIndex = 1;
        // 
        // Label3
        // 
        Label3.AutoSize = true;
        Label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label3.ForeColor = Color.Blue;
        Label3.Location = new Point(72, 66);
        Label3.Margin = new Padding(4, 0, 4, 0);
        Label3.Name = "Label3";
        Label3.Size = new Size(60, 16);
        Label3.TabIndex = 5;
        Label3.Text = "Niveau:";
        // 
        // TxtPassword
        // 
        TxtPassword.Location = new Point(146, 152);
        TxtPassword.Margin = new Padding(4, 3, 4, 3);
        TxtPassword.MaxLength = 25;
        TxtPassword.Name = "TxtPassword";
        TxtPassword.PasswordChar = '■';
        TxtPassword.Size = new Size(233, 23);
        TxtPassword.TabIndex = 5;
        TxtPassword.KeyDown += TxtPassword_KeyDown;
        TxtPassword.KeyUp += TxtPassword_KeyUp;
        // 
        // TxtLevel
        // 
        TxtLevel.Location = new Point(146, 63);
        TxtLevel.Margin = new Padding(4, 3, 4, 3);
        TxtLevel.MaxLength = 3;
        TxtLevel.Name = "TxtLevel";
        TxtLevel.Size = new Size(33, 23);
        TxtLevel.TabIndex = 2;
        // 
        // Label4
        // 
        Label4.AutoSize = true;
        Label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label4.ForeColor = Color.Blue;
        Label4.Location = new Point(50, 155);
        Label4.Margin = new Padding(4, 0, 4, 0);
        Label4.Name = "Label4";
        Label4.Size = new Size(79, 16);
        Label4.TabIndex = 7;
        Label4.Text = "Password:";
        // 
        // DgUsers
        // 
        DgUsers.AllowUserToAddRows = false;
        DgUsers.AllowUserToDeleteRows = false;
        DgUsers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DgUsers.Dock = DockStyle.Fill;
        DgUsers.Location = new Point(0, 0);
        DgUsers.Margin = new Padding(4, 3, 4, 3);
        DgUsers.Name = "DgUsers";
        DgUsers.ReadOnly = true;
        DgUsers.Size = new Size(1118, 408);
        DgUsers.TabIndex = 42;
        DgUsers.SelectionChanged += DgUsers_SelectionChanged;
        // 
        // ToolStrip1
        // 
        ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
        ToolStrip1.ImageScalingSize = new Size(48, 48);
        ToolStrip1.Items.AddRange(new ToolStripItem[] { BtnValider, BtnNew, BtnQuitter });
        ToolStrip1.Location = new Point(0, 0);
        ToolStrip1.Name = "ToolStrip1";
        ToolStrip1.Size = new Size(1118, 55);
        ToolStrip1.TabIndex = 47;
        ToolStrip1.Text = "ToolStrip1";
        // 
        // BtnValider
        // 
        BtnValider.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnValider.Image = Properties.Resources.DBValider;
        BtnValider.ImageTransparentColor = Color.Magenta;
        BtnValider.Margin = new Padding(5, 1, 5, 2);
        BtnValider.Name = "BtnValider";
        BtnValider.Size = new Size(52, 52);
        BtnValider.Text = "Sauvegarder";
        BtnValider.Click += BtnValider_Click;
        // 
        // BtnNew
        // 
        BtnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnNew.Image = Properties.Resources.DBPlus;
        BtnNew.ImageTransparentColor = Color.Magenta;
        BtnNew.Margin = new Padding(5, 1, 5, 2);
        BtnNew.Name = "BtnNew";
        BtnNew.Size = new Size(52, 52);
        BtnNew.Text = "Ajout nouvelle fiche";
        BtnNew.Click += BtnNew_Click;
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
        // LblTime
        // 
        LblTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblTime.Name = "LblTime";
        LblTime.Size = new Size(946, 19);
        LblTime.Spring = true;
        LblTime.Text = "LblTime";
        LblTime.TextAlign = ContentAlignment.MiddleRight;
        // 
        // StatusStrip1
        // 
        StatusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblIdUser, LblTime });
        StatusStrip1.Location = new Point(0, 746);
        StatusStrip1.Name = "StatusStrip1";
        StatusStrip1.Padding = new Padding(1, 0, 16, 0);
        StatusStrip1.Size = new Size(1118, 24);
        StatusStrip1.TabIndex = 46;
        StatusStrip1.Text = "StatusStrip1";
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
        // LblIdUser
        // 
        LblIdUser.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblIdUser.Name = "LblIdUser";
        LblIdUser.Size = new Size(94, 19);
        LblIdUser.Text = "LblIdTechnicien";
        // 
        // TimerLbl
        // 
        TimerLbl.Enabled = true;
        TimerLbl.Interval = 1000;
        TimerLbl.Tick += TimerLbl_Tick;
        // 
        // FrmUsers
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1118, 770);
        ControlBox = false;
        Controls.Add(SplitContainer1);
        Controls.Add(ToolStrip1);
        Controls.Add(StatusStrip1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Margin = new Padding(4, 3, 4, 3);
        Name = "FrmUsers";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "FrmUsers";
        Activated += FrmUsers_Activated;
        Load += FrmTechniciens_Load;
        Resize += FrmUsers_Resize;
        SplitContainer1.Panel1.ResumeLayout(false);
        SplitContainer1.Panel1.PerformLayout();
        SplitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
        SplitContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)DgUsers).EndInit();
        ToolStrip1.ResumeLayout(false);
        ToolStrip1.PerformLayout();
        StatusStrip1.ResumeLayout(false);
        StatusStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    internal Label Label6;
    internal SplitContainer SplitContainer1;
    internal TextBox TxtEMail;
    internal TextBox TxtNomPrenom;
    internal Label Label1;
    internal TextBox TxtGsm;
    internal Label Label2;
    internal Label Label5;
    internal TextBox TxtLogin;
    internal Label Label3;
    internal TextBox TxtPassword;
    internal TextBox TxtLevel;
    internal Label Label4;
    internal DataGridView DgUsers;
    internal ToolStripButton BtnNew;
    internal ToolStripButton BtnValider;
    internal ToolStrip ToolStrip1;
    internal ToolStripStatusLabel LblTime;
    internal StatusStrip StatusStrip1;
    internal ToolStripStatusLabel LblIdUser;
    private System.Windows.Forms.Timer TimerLbl;
    private ToolStripStatusLabel LblDataBaseName;
    private ToolStripStatusLabel LblVersion;
    internal TextBox TxtTel;
    internal Label label7;
    private ToolStripButton BtnQuitter;
    private CheckBox ChkSiteOnly;
    private CheckBox ChkProduction;
    private CheckBox ChkAutoriseChangementBonLivraisonHorsDate;
}
