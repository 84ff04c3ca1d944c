using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO;

partial class FrmFactory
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFactory));
        TxtNomBanque1 = new TextBox();
        TxtIban1 = new TextBox();
        GroupBox2 = new GroupBox();
        TxtNomBanque2 = new TextBox();
        TxtIban2 = new TextBox();
        Label11 = new Label();
        Label12 = new Label();
        Label13 = new Label();
        TxtBic2 = new TextBox();
        GroupBox1 = new GroupBox();
        Label8 = new Label();
        Label10 = new Label();
        Label9 = new Label();
        TxtBic1 = new TextBox();
        ToolStrip1 = new ToolStrip();
        BtnSave = new ToolStripButton();
        BtnQuitter = new ToolStripButton();
        StatusStrip1 = new StatusStrip();
        LblDataBaseName = new ToolStripStatusLabel();
        LblVersion = new ToolStripStatusLabel();
        LblUserProgramme = new ToolStripStatusLabel();
        LblTime = new ToolStripStatusLabel();
        TimerLblDateHeure = new Timer(components);
        Label14 = new Label();
        CbPays = new ComboBox();
        OpenFile = new OpenFileDialog();
        TxtSite = new TextBox();
        Label6 = new Label();
        Label7 = new Label();
        TxteMail = new TextBox();
        TxtGsm = new TextBox();
        TxtTel = new TextBox();
        Label5 = new Label();
        TxtNumeroTva = new TextBox();
        Label4 = new Label();
        TxtAdresse = new TextBox();
        Label2 = new Label();
        TxtNom = new TextBox();
        Label1 = new Label();
        PbLogo = new PictureBox();
        BtnAjoutImageLogo = new Button();
        groupBox3 = new GroupBox();
        TxtAgreationOrganisme3 = new TextBox();
        label18 = new Label();
        label19 = new Label();
        TxtAgreationNumero3 = new TextBox();
        TxtAgreationOrganisme2 = new TextBox();
        label3 = new Label();
        label16 = new Label();
        TxtAgreationNumero2 = new TextBox();
        TxtAgreationOrganisme1 = new TextBox();
        label15 = new Label();
        label17 = new Label();
        TxtAgreationNumero1 = new TextBox();
        GroupBox2.SuspendLayout();
        GroupBox1.SuspendLayout();
        ToolStrip1.SuspendLayout();
        StatusStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)PbLogo).BeginInit();
        groupBox3.SuspendLayout();
        SuspendLayout();
        // 
        // TxtNomBanque1
        // 
        TxtNomBanque1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtNomBanque1.Location = new Point(89, 22);
        TxtNomBanque1.Margin = new Padding(4, 3, 4, 3);
        TxtNomBanque1.MaxLength = 35;
        TxtNomBanque1.Name = "TxtNomBanque1";
        TxtNomBanque1.Size = new Size(352, 22);
        TxtNomBanque1.TabIndex = 0;
        // 
        // TxtIban1
        // 
        TxtIban1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtIban1.Location = new Point(89, 87);
        TxtIban1.Margin = new Padding(4, 3, 4, 3);
        TxtIban1.MaxLength = 21;
        TxtIban1.Name = "TxtIban1";
        TxtIban1.Size = new Size(204, 22);
        TxtIban1.TabIndex = 2;
        // 
        // GroupBox2
        // 
        GroupBox2.Controls.Add(TxtNomBanque2);
        GroupBox2.Controls.Add(TxtIban2);
        GroupBox2.Controls.Add(Label11);
        GroupBox2.Controls.Add(Label12);
        GroupBox2.Controls.Add(Label13);
        GroupBox2.Controls.Add(TxtBic2);
        GroupBox2.ForeColor = Color.Blue;
        GroupBox2.Location = new Point(469, 473);
        GroupBox2.Margin = new Padding(4, 3, 4, 3);
        GroupBox2.Name = "GroupBox2";
        GroupBox2.Padding = new Padding(4, 3, 4, 3);
        GroupBox2.Size = new Size(448, 125);
        GroupBox2.TabIndex = 62;
        GroupBox2.TabStop = false;
        GroupBox2.Text = "Banque 2";
        // 
        // TxtNomBanque2
        // 
        TxtNomBanque2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtNomBanque2.Location = new Point(89, 22);
        TxtNomBanque2.Margin = new Padding(4, 3, 4, 3);
        TxtNomBanque2.MaxLength = 35;
        TxtNomBanque2.Name = "TxtNomBanque2";
        TxtNomBanque2.Size = new Size(352, 22);
        TxtNomBanque2.TabIndex = 0;
        // 
        // TxtIban2
        // 
        TxtIban2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtIban2.Location = new Point(89, 87);
        TxtIban2.Margin = new Padding(4, 3, 4, 3);
        TxtIban2.MaxLength = 21;
        TxtIban2.Name = "TxtIban2";
        TxtIban2.Size = new Size(204, 22);
        TxtIban2.TabIndex = 2;
        // 
        // Label11
        // 
        Label11.AutoSize = true;
        Label11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label11.ForeColor = Color.Blue;
        Label11.Location = new Point(16, 22);
        Label11.Margin = new Padding(4, 0, 4, 0);
        Label11.Name = "Label11";
        Label11.Size = new Size(43, 16);
        Label11.TabIndex = 18;
        Label11.Text = "Nom:";
        // 
        // Label12
        // 
        Label12.AutoSize = true;
        Label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label12.ForeColor = Color.Blue;
        Label12.Location = new Point(16, 87);
        Label12.Margin = new Padding(4, 0, 4, 0);
        Label12.Name = "Label12";
        Label12.Size = new Size(41, 16);
        Label12.TabIndex = 22;
        Label12.Text = "Iban:";
        // 
        // Label13
        // 
        Label13.AutoSize = true;
        Label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label13.ForeColor = Color.Blue;
        Label13.Location = new Point(16, 54);
        Label13.Margin = new Padding(4, 0, 4, 0);
        Label13.Name = "Label13";
        Label13.Size = new Size(33, 16);
        Label13.TabIndex = 20;
        Label13.Text = "Bic:";
        // 
        // TxtBic2
        // 
        TxtBic2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtBic2.Location = new Point(89, 54);
        TxtBic2.Margin = new Padding(4, 3, 4, 3);
        TxtBic2.MaxLength = 10;
        TxtBic2.Name = "TxtBic2";
        TxtBic2.Size = new Size(123, 22);
        TxtBic2.TabIndex = 1;
        // 
        // GroupBox1
        // 
        GroupBox1.Controls.Add(TxtNomBanque1);
        GroupBox1.Controls.Add(TxtIban1);
        GroupBox1.Controls.Add(Label8);
        GroupBox1.Controls.Add(Label10);
        GroupBox1.Controls.Add(Label9);
        GroupBox1.Controls.Add(TxtBic1);
        GroupBox1.ForeColor = Color.Blue;
        GroupBox1.Location = new Point(14, 473);
        GroupBox1.Margin = new Padding(4, 3, 4, 3);
        GroupBox1.Name = "GroupBox1";
        GroupBox1.Padding = new Padding(4, 3, 4, 3);
        GroupBox1.Size = new Size(448, 125);
        GroupBox1.TabIndex = 61;
        GroupBox1.TabStop = false;
        GroupBox1.Text = "Banque 1";
        // 
        // Label8
        // 
        Label8.AutoSize = true;
        Label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label8.ForeColor = Color.Blue;
        Label8.Location = new Point(16, 22);
        Label8.Margin = new Padding(4, 0, 4, 0);
        Label8.Name = "Label8";
        Label8.Size = new Size(43, 16);
        Label8.TabIndex = 18;
        Label8.Text = "Nom:";
        // 
        // Label10
        // 
        Label10.AutoSize = true;
        Label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label10.ForeColor = Color.Blue;
        Label10.Location = new Point(16, 87);
        Label10.Margin = new Padding(4, 0, 4, 0);
        Label10.Name = "Label10";
        Label10.Size = new Size(41, 16);
        Label10.TabIndex = 22;
        Label10.Text = "Iban:";
        // 
        // Label9
        // 
        Label9.AutoSize = true;
        Label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label9.ForeColor = Color.Blue;
        Label9.Location = new Point(16, 54);
        Label9.Margin = new Padding(4, 0, 4, 0);
        Label9.Name = "Label9";
        Label9.Size = new Size(33, 16);
        Label9.TabIndex = 20;
        Label9.Text = "Bic:";
        // 
        // TxtBic1
        // 
        TxtBic1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtBic1.Location = new Point(89, 54);
        TxtBic1.Margin = new Padding(4, 3, 4, 3);
        TxtBic1.MaxLength = 10;
        TxtBic1.Name = "TxtBic1";
        TxtBic1.Size = new Size(123, 22);
        TxtBic1.TabIndex = 1;
        // 
        // ToolStrip1
        // 
        ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
        ToolStrip1.ImageScalingSize = new Size(48, 48);
        ToolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnQuitter });
        ToolStrip1.Location = new Point(0, 0);
        ToolStrip1.Name = "ToolStrip1";
        ToolStrip1.Size = new Size(934, 55);
        ToolStrip1.TabIndex = 63;
        ToolStrip1.Text = "ToolStrip1";
        // 
        // BtnSave
        // 
        BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnSave.Image = ZENVETO.Properties.Resources.DBValider;
        BtnSave.ImageTransparentColor = Color.Magenta;
        BtnSave.Name = "BtnSave";
        BtnSave.Size = new Size(52, 52);
        BtnSave.Text = "ToolStripButton1";
        BtnSave.Click += BtnSave_Click;
        // 
        // BtnQuitter
        // 
        BtnQuitter.Alignment = ToolStripItemAlignment.Right;
        BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnQuitter.Image = ZENVETO.Properties.Resources.porte;
        BtnQuitter.ImageTransparentColor = Color.Magenta;
        BtnQuitter.Name = "BtnQuitter";
        BtnQuitter.Size = new Size(52, 52);
        BtnQuitter.Text = "Quitter";
        BtnQuitter.Click += BtnQuitter_Click;
        // 
        // StatusStrip1
        // 
        StatusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblTime });
        StatusStrip1.Location = new Point(0, 605);
        StatusStrip1.Name = "StatusStrip1";
        StatusStrip1.Padding = new Padding(1, 0, 16, 0);
        StatusStrip1.Size = new Size(934, 24);
        StatusStrip1.TabIndex = 64;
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
        // LblUserProgramme
        // 
        LblUserProgramme.Name = "LblUserProgramme";
        LblUserProgramme.Size = new Size(78, 19);
        LblUserProgramme.Text = "LblUserName";
        // 
        // LblTime
        // 
        LblTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblTime.Name = "LblTime";
        LblTime.Size = new Size(778, 19);
        LblTime.Spring = true;
        LblTime.Text = "LblTime";
        LblTime.TextAlign = ContentAlignment.MiddleRight;
        // 
        // TimerLblDateHeure
        // 
        TimerLblDateHeure.Enabled = true;
        TimerLblDateHeure.Tick += TimerLblDateHeure_Tick;
        // 
        // Label14
        // 
        Label14.AutoSize = true;
        Label14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label14.ForeColor = Color.Blue;
        Label14.Location = new Point(54, 175);
        Label14.Margin = new Padding(4, 0, 4, 0);
        Label14.Name = "Label14";
        Label14.Size = new Size(46, 16);
        Label14.TabIndex = 66;
        Label14.Text = "Pays:";
        // 
        // CbPays
        // 
        CbPays.DropDownStyle = ComboBoxStyle.DropDownList;
        CbPays.FormattingEnabled = true;
        CbPays.ItemHeight = 15;
        CbPays.Items.AddRange(new object[] { "BELGIQUE", "FRANCE", "LUXEMBOURG" });
        CbPays.Location = new Point(111, 172);
        CbPays.Margin = new Padding(4, 3, 4, 3);
        CbPays.Name = "CbPays";
        CbPays.Size = new Size(223, 23);
        CbPays.TabIndex = 65;
        // 
        // OpenFile
        // 
        OpenFile.FileName = "OpenFileDialog1";
        // 
        // TxtSite
        // 
        TxtSite.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtSite.Location = new Point(111, 308);
        TxtSite.Margin = new Padding(4, 3, 4, 3);
        TxtSite.MaxLength = 150;
        TxtSite.Name = "TxtSite";
        TxtSite.Size = new Size(352, 22);
        TxtSite.TabIndex = 57;
        // 
        // Label6
        // 
        Label6.AutoSize = true;
        Label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label6.ForeColor = Color.Blue;
        Label6.Location = new Point(50, 277);
        Label6.Margin = new Padding(4, 0, 4, 0);
        Label6.Name = "Label6";
        Label6.Size = new Size(49, 16);
        Label6.TabIndex = 59;
        Label6.Text = "eMail:";
        // 
        // Label7
        // 
        Label7.AutoSize = true;
        Label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label7.ForeColor = Color.Blue;
        Label7.Location = new Point(63, 312);
        Label7.Margin = new Padding(4, 0, 4, 0);
        Label7.Name = "Label7";
        Label7.Size = new Size(38, 16);
        Label7.TabIndex = 60;
        Label7.Text = "Site:";
        // 
        // TxteMail
        // 
        TxteMail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxteMail.Location = new Point(111, 273);
        TxteMail.Margin = new Padding(4, 3, 4, 3);
        TxteMail.MaxLength = 100;
        TxteMail.Name = "TxteMail";
        TxteMail.Size = new Size(352, 22);
        TxteMail.TabIndex = 55;
        // 
        // TxtGsm
        // 
        TxtGsm.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtGsm.Location = new Point(290, 241);
        TxtGsm.Margin = new Padding(4, 3, 4, 3);
        TxtGsm.MaxLength = 19;
        TxtGsm.Name = "TxtGsm";
        TxtGsm.Size = new Size(172, 22);
        TxtGsm.TabIndex = 54;
        // 
        // TxtTel
        // 
        TxtTel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtTel.Location = new Point(111, 241);
        TxtTel.Margin = new Padding(4, 3, 4, 3);
        TxtTel.MaxLength = 19;
        TxtTel.Name = "TxtTel";
        TxtTel.Size = new Size(159, 22);
        TxtTel.TabIndex = 52;
        // 
        // Label5
        // 
        Label5.AutoSize = true;
        Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label5.ForeColor = Color.Blue;
        Label5.Location = new Point(68, 245);
        Label5.Margin = new Padding(4, 0, 4, 0);
        Label5.Name = "Label5";
        Label5.Size = new Size(34, 16);
        Label5.TabIndex = 58;
        Label5.Text = "Tel:";
        // 
        // TxtNumeroTva
        // 
        TxtNumeroTva.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtNumeroTva.Location = new Point(111, 207);
        TxtNumeroTva.Margin = new Padding(4, 3, 4, 3);
        TxtNumeroTva.MaxLength = 12;
        TxtNumeroTva.Name = "TxtNumeroTva";
        TxtNumeroTva.Size = new Size(352, 22);
        TxtNumeroTva.TabIndex = 51;
        // 
        // Label4
        // 
        Label4.AutoSize = true;
        Label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label4.ForeColor = Color.Blue;
        Label4.Location = new Point(19, 210);
        Label4.Margin = new Padding(4, 0, 4, 0);
        Label4.Name = "Label4";
        Label4.Size = new Size(76, 16);
        Label4.TabIndex = 56;
        Label4.Text = "Num TVA:";
        // 
        // TxtAdresse
        // 
        TxtAdresse.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtAdresse.Location = new Point(111, 105);
        TxtAdresse.Margin = new Padding(4, 3, 4, 3);
        TxtAdresse.MaxLength = 100;
        TxtAdresse.Multiline = true;
        TxtAdresse.Name = "TxtAdresse";
        TxtAdresse.Size = new Size(352, 59);
        TxtAdresse.TabIndex = 46;
        // 
        // Label2
        // 
        Label2.AutoSize = true;
        Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label2.ForeColor = Color.Blue;
        Label2.Location = new Point(27, 108);
        Label2.Margin = new Padding(4, 0, 4, 0);
        Label2.Name = "Label2";
        Label2.Size = new Size(69, 16);
        Label2.TabIndex = 50;
        Label2.Text = "Adresse:";
        // 
        // TxtNom
        // 
        TxtNom.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtNom.Location = new Point(111, 70);
        TxtNom.Margin = new Padding(4, 3, 4, 3);
        TxtNom.MaxLength = 100;
        TxtNom.Name = "TxtNom";
        TxtNom.Size = new Size(352, 22);
        TxtNom.TabIndex = 45;
        // 
        // Label1
        // 
        Label1.AutoSize = true;
        Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label1.ForeColor = Color.Blue;
        Label1.Location = new Point(57, 74);
        Label1.Margin = new Padding(4, 0, 4, 0);
        Label1.Name = "Label1";
        Label1.Size = new Size(43, 16);
        Label1.TabIndex = 48;
        Label1.Text = "Nom:";
        // 
        // PbLogo
        // 
        PbLogo.BackgroundImageLayout = ImageLayout.Stretch;
        PbLogo.BorderStyle = BorderStyle.FixedSingle;
        PbLogo.Location = new Point(707, 70);
        PbLogo.Margin = new Padding(4, 3, 4, 3);
        PbLogo.Name = "PbLogo";
        PbLogo.Size = new Size(210, 207);
        PbLogo.TabIndex = 47;
        PbLogo.TabStop = false;
        // 
        // BtnAjoutImageLogo
        // 
        BtnAjoutImageLogo.BackgroundImage = ZENVETO.Properties.Resources.Logo;
        BtnAjoutImageLogo.BackgroundImageLayout = ImageLayout.Stretch;
        BtnAjoutImageLogo.Location = new Point(834, 279);
        BtnAjoutImageLogo.Margin = new Padding(4, 3, 4, 3);
        BtnAjoutImageLogo.Name = "BtnAjoutImageLogo";
        BtnAjoutImageLogo.Size = new Size(83, 60);
        BtnAjoutImageLogo.TabIndex = 44;
        BtnAjoutImageLogo.UseVisualStyleBackColor = true;
        BtnAjoutImageLogo.Click += BtnAjoutImageLogo_Click;
        // 
        // groupBox3
        // 
        groupBox3.Controls.Add(TxtAgreationOrganisme3);
        groupBox3.Controls.Add(label18);
        groupBox3.Controls.Add(label19);
        groupBox3.Controls.Add(TxtAgreationNumero3);
        groupBox3.Controls.Add(TxtAgreationOrganisme2);
        groupBox3.Controls.Add(label3);
        groupBox3.Controls.Add(label16);
        groupBox3.Controls.Add(TxtAgreationNumero2);
        groupBox3.Controls.Add(TxtAgreationOrganisme1);
        groupBox3.Controls.Add(label15);
        groupBox3.Controls.Add(label17);
        groupBox3.Controls.Add(TxtAgreationNumero1);
        groupBox3.ForeColor = Color.Blue;
        groupBox3.Location = new Point(14, 344);
        groupBox3.Margin = new Padding(4, 3, 4, 3);
        groupBox3.Name = "groupBox3";
        groupBox3.Padding = new Padding(4, 3, 4, 3);
        groupBox3.Size = new Size(635, 125);
        groupBox3.TabIndex = 69;
        groupBox3.TabStop = false;
        groupBox3.Text = "Agréations";
        // 
        // TxtAgreationOrganisme3
        // 
        TxtAgreationOrganisme3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtAgreationOrganisme3.Location = new Point(125, 87);
        TxtAgreationOrganisme3.Margin = new Padding(4, 3, 4, 3);
        TxtAgreationOrganisme3.MaxLength = 25;
        TxtAgreationOrganisme3.Name = "TxtAgreationOrganisme3";
        TxtAgreationOrganisme3.Size = new Size(151, 22);
        TxtAgreationOrganisme3.TabIndex = 25;
        // 
        // label18
        // 
        label18.AutoSize = true;
        label18.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label18.ForeColor = Color.Blue;
        label18.Location = new Point(21, 90);
        label18.Margin = new Padding(4, 0, 4, 0);
        label18.Name = "label18";
        label18.Size = new Size(86, 16);
        label18.TabIndex = 27;
        label18.Text = "Organisme:";
        // 
        // label19
        // 
        label19.AutoSize = true;
        label19.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label19.ForeColor = Color.Blue;
        label19.Location = new Point(310, 90);
        label19.Margin = new Padding(4, 0, 4, 0);
        label19.Name = "label19";
        label19.Size = new Size(65, 16);
        label19.TabIndex = 28;
        label19.Text = "Numéro:";
        // 
        // TxtAgreationNumero3
        // 
        TxtAgreationNumero3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtAgreationNumero3.Location = new Point(390, 87);
        TxtAgreationNumero3.Margin = new Padding(4, 3, 4, 3);
        TxtAgreationNumero3.MaxLength = 25;
        TxtAgreationNumero3.Name = "TxtAgreationNumero3";
        TxtAgreationNumero3.Size = new Size(210, 22);
        TxtAgreationNumero3.TabIndex = 26;
        // 
        // TxtAgreationOrganisme2
        // 
        TxtAgreationOrganisme2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtAgreationOrganisme2.Location = new Point(125, 54);
        TxtAgreationOrganisme2.Margin = new Padding(4, 3, 4, 3);
        TxtAgreationOrganisme2.MaxLength = 25;
        TxtAgreationOrganisme2.Name = "TxtAgreationOrganisme2";
        TxtAgreationOrganisme2.Size = new Size(151, 22);
        TxtAgreationOrganisme2.TabIndex = 21;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.Blue;
        label3.Location = new Point(21, 58);
        label3.Margin = new Padding(4, 0, 4, 0);
        label3.Name = "label3";
        label3.Size = new Size(86, 16);
        label3.TabIndex = 23;
        label3.Text = "Organisme:";
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label16.ForeColor = Color.Blue;
        label16.Location = new Point(310, 58);
        label16.Margin = new Padding(4, 0, 4, 0);
        label16.Name = "label16";
        label16.Size = new Size(65, 16);
        label16.TabIndex = 24;
        label16.Text = "Numéro:";
        // 
        // TxtAgreationNumero2
        // 
        TxtAgreationNumero2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtAgreationNumero2.Location = new Point(390, 54);
        TxtAgreationNumero2.Margin = new Padding(4, 3, 4, 3);
        TxtAgreationNumero2.MaxLength = 25;
        TxtAgreationNumero2.Name = "TxtAgreationNumero2";
        TxtAgreationNumero2.Size = new Size(210, 22);
        TxtAgreationNumero2.TabIndex = 22;
        // 
        // TxtAgreationOrganisme1
        // 
        TxtAgreationOrganisme1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtAgreationOrganisme1.Location = new Point(125, 22);
        TxtAgreationOrganisme1.Margin = new Padding(4, 3, 4, 3);
        TxtAgreationOrganisme1.MaxLength = 25;
        TxtAgreationOrganisme1.Name = "TxtAgreationOrganisme1";
        TxtAgreationOrganisme1.Size = new Size(151, 22);
        TxtAgreationOrganisme1.TabIndex = 0;
        // 
        // label15
        // 
        label15.AutoSize = true;
        label15.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label15.ForeColor = Color.Blue;
        label15.Location = new Point(21, 25);
        label15.Margin = new Padding(4, 0, 4, 0);
        label15.Name = "label15";
        label15.Size = new Size(86, 16);
        label15.TabIndex = 18;
        label15.Text = "Organisme:";
        // 
        // label17
        // 
        label17.AutoSize = true;
        label17.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label17.ForeColor = Color.Blue;
        label17.Location = new Point(310, 25);
        label17.Margin = new Padding(4, 0, 4, 0);
        label17.Name = "label17";
        label17.Size = new Size(65, 16);
        label17.TabIndex = 20;
        label17.Text = "Numéro:";
        // 
        // TxtAgreationNumero1
        // 
        TxtAgreationNumero1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtAgreationNumero1.Location = new Point(390, 22);
        TxtAgreationNumero1.Margin = new Padding(4, 3, 4, 3);
        TxtAgreationNumero1.MaxLength = 25;
        TxtAgreationNumero1.Name = "TxtAgreationNumero1";
        TxtAgreationNumero1.Size = new Size(210, 22);
        TxtAgreationNumero1.TabIndex = 1;
        // 
        // FrmFactory
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(934, 629);
        ControlBox = false;
        Controls.Add(groupBox3);
        Controls.Add(GroupBox2);
        Controls.Add(GroupBox1);
        Controls.Add(ToolStrip1);
        Controls.Add(StatusStrip1);
        Controls.Add(Label14);
        Controls.Add(CbPays);
        Controls.Add(TxtSite);
        Controls.Add(Label6);
        Controls.Add(Label7);
        Controls.Add(TxteMail);
        Controls.Add(TxtGsm);
        Controls.Add(TxtTel);
        Controls.Add(Label5);
        Controls.Add(TxtNumeroTva);
        Controls.Add(Label4);
        Controls.Add(TxtAdresse);
        Controls.Add(Label2);
        Controls.Add(TxtNom);
        Controls.Add(Label1);
        Controls.Add(PbLogo);
        Controls.Add(BtnAjoutImageLogo);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Margin = new Padding(4, 3, 4, 3);
        Name = "FrmFactory";
        Text = "FrmFactory";
        Activated += FrmFactory_Activated;
        Load += FrmFactory_Load;
        GroupBox2.ResumeLayout(false);
        GroupBox2.PerformLayout();
        GroupBox1.ResumeLayout(false);
        GroupBox1.PerformLayout();
        ToolStrip1.ResumeLayout(false);
        ToolStrip1.PerformLayout();
        StatusStrip1.ResumeLayout(false);
        StatusStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)PbLogo).EndInit();
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    internal TextBox TxtNomBanque1;
    internal TextBox TxtIban1;
    internal GroupBox GroupBox2;
    internal TextBox TxtNomBanque2;
    internal TextBox TxtIban2;
    internal Label Label11;
    internal Label Label12;
    internal Label Label13;
    internal TextBox TxtBic2;
    internal GroupBox GroupBox1;
    internal Label Label8;
    internal Label Label10;
    internal Label Label9;
    internal TextBox TxtBic1;
    internal ToolStrip ToolStrip1;
    internal ToolStripButton BtnSave;
    internal StatusStrip StatusStrip1;
    internal ToolStripStatusLabel LblUserProgramme;
    internal ToolStripStatusLabel LblTime;
    internal Timer TimerLblDateHeure;
    internal Label Label14;
    internal ComboBox CbPays;
    internal OpenFileDialog OpenFile;
    internal TextBox TxtSite;
    internal Label Label6;
    internal Label Label7;
    internal TextBox TxteMail;
    internal TextBox TxtGsm;
    internal TextBox TxtTel;
    internal Label Label5;
    internal TextBox TxtNumeroTva;
    internal Label Label4;
    internal TextBox TxtAdresse;
    internal Label Label2;
    internal TextBox TxtNom;
    internal Label Label1;
    internal PictureBox PbLogo;
    internal Button BtnAjoutImageLogo;
    private ToolStripButton BtnQuitter;
    internal GroupBox groupBox3;
    internal TextBox TxtAgreationOrganisme3;
    internal Label label18;
    internal Label label19;
    internal TextBox TxtAgreationNumero3;
    internal TextBox TxtAgreationOrganisme2;
    internal Label label3;
    internal Label label16;
    internal TextBox TxtAgreationNumero2;
    internal TextBox TxtAgreationOrganisme1;
    internal Label label15;
    internal Label label17;
    internal TextBox TxtAgreationNumero1;
    private ToolStripStatusLabel LblDataBaseName;
    private ToolStripStatusLabel LblVersion;
}
