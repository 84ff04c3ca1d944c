using ZENVETO.Extensions;
namespace ZENVETO;

partial class FrmFactures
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
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        toolStrip1 = new ToolStrip();
        BtnSave = new ToolStripButton();
        BtnPrint = new ToolStripButton();
        BtnQuitter = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        BtnListeFacture = new ToolStripButton();
        LblEtatFactuation = new ToolStripLabel();
        statusStrip1 = new StatusStrip();
        LblDataBaseName = new ToolStripStatusLabel();
        LblVersion = new ToolStripStatusLabel();
        LblUserProgramme = new ToolStripStatusLabel();
        LblDateTime = new ToolStripStatusLabel();
        splitContainer1 = new SplitContainer();
        splitContainer2 = new SplitContainer();
        LblSiteInterneExterne = new Label();
        LblCoeficientCalculPrixVenteShop = new Label();
        GpRechercheCommandes = new GroupBox();
        BtnRechercheCommandes = new Button();
        label2 = new Label();
        DtpDebutRechercheCommandes = new DateTimePicker();
        label1 = new Label();
        DtpFinRechercheCommandes = new DateTimePicker();
        LblDetailShop = new Label();
        label3 = new Label();
        CbSite = new ComboBox();
        label13 = new Label();
        LblTotalAPayer = new Label();
        label12 = new Label();
        LblTypeFacturation = new Label();
        label10 = new Label();
        TxtMontantTva = new TextBox();
        label9 = new Label();
        label7 = new Label();
        LblTotalQuantite = new Label();
        TxtReference = new TextBox();
        label8 = new Label();
        label4 = new Label();
        TxtNumeroFacture = new TextBox();
        label6 = new Label();
        DtpDateEcheance = new DateTimePicker();
        LblTotalVenteHTVA = new Label();
        label5 = new Label();
        DtpDateFacture = new DateTimePicker();
        DgFactureDetail = new DataGridView();
        TDateTime = new System.Windows.Forms.Timer(components);
        TimerTorviZa = new System.Windows.Forms.Timer(components);
        toolStrip1.SuspendLayout();
        statusStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
        splitContainer2.Panel1.SuspendLayout();
        splitContainer2.Panel2.SuspendLayout();
        splitContainer2.SuspendLayout();
        GpRechercheCommandes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DgFactureDetail).BeginInit();
        SuspendLayout();
        // 
        // toolStrip1
        // 
        toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip1.ImageScalingSize = new Size(48, 48);
        toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnPrint, BtnQuitter, toolStripSeparator1, BtnListeFacture, LblEtatFactuation });
        toolStrip1.Location = new Point(0, 0);
        toolStrip1.Name = "toolStrip1";
        toolStrip1.Size = new Size(1392, 55);
        toolStrip1.TabIndex = 3;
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
        BtnSave.Text = "Sauvegarde l'enregistrement en cours";
        BtnSave.Click += BtnSave_Click;
        // 
        // BtnPrint
        // 
        BtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnPrint.Image = Properties.Resources.PrintFicheProduction;
        BtnPrint.ImageTransparentColor = Color.Magenta;
        BtnPrint.Margin = new Padding(5, 1, 5, 2);
        BtnPrint.Name = "BtnPrint";
        BtnPrint.Size = new Size(52, 52);
        BtnPrint.Text = "Imprime la fiche selectionnée";
        BtnPrint.Click += BtnPrint_Click;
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
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 55);
        // 
        // BtnListeFacture
        // 
        BtnListeFacture.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnListeFacture.Image = Properties.Resources.Listing;
        BtnListeFacture.ImageTransparentColor = Color.Magenta;
        BtnListeFacture.Margin = new Padding(10, 1, 0, 2);
        BtnListeFacture.Name = "BtnListeFacture";
        BtnListeFacture.Size = new Size(52, 52);
        BtnListeFacture.Text = "Listing factures ventes";
        BtnListeFacture.Click += BtnListeFacture_Click;
        // 
        // LblEtatFactuation
        // 
        LblEtatFactuation.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblEtatFactuation.ForeColor = Color.Red;
        LblEtatFactuation.Margin = new Padding(50, 1, 0, 2);
        LblEtatFactuation.Name = "LblEtatFactuation";
        LblEtatFactuation.RightToLeftAutoMirrorImage = true;
        LblEtatFactuation.Size = new Size(212, 52);
        LblEtatFactuation.Text = "LblEtatFactuation";
        // 
        // statusStrip1
        // 
        statusStrip1.BackColor = SystemColors.Control;
        statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
        statusStrip1.Location = new Point(0, 928);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new Size(1392, 24);
        statusStrip1.TabIndex = 4;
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
        LblDateTime.Size = new Size(1203, 19);
        LblDateTime.Spring = true;
        LblDateTime.Text = "LblDateTime";
        LblDateTime.TextAlign = ContentAlignment.MiddleRight;
        // 
        // splitContainer1
        // 
        splitContainer1.BorderStyle = BorderStyle.FixedSingle;
        splitContainer1.Dock = DockStyle.Fill;
        splitContainer1.Location = new Point(0, 55);
        splitContainer1.Name = "splitContainer1";
        splitContainer1.Orientation = Orientation.Horizontal;
        // 
        // splitContainer1.Panel1
        // 
        splitContainer1.Panel1.Controls.Add(splitContainer2);
        // 
        // splitContainer1.Panel2
        // 
        splitContainer1.Panel2.Controls.Add(DgFactureDetail);
        splitContainer1.Size = new Size(1392, 873);
        splitContainer1.SplitterDistance = 160;
        splitContainer1.TabIndex = 5;
        // 
        // splitContainer2
        // 
        splitContainer2.Dock = DockStyle.Fill;
        splitContainer2.Location = new Point(0, 0);
        splitContainer2.Name = "splitContainer2";
        // 
        // splitContainer2.Panel1
        // 
        splitContainer2.Panel1.Controls.Add(LblSiteInterneExterne);
        splitContainer2.Panel1.Controls.Add(LblCoeficientCalculPrixVenteShop);
        splitContainer2.Panel1.Controls.Add(GpRechercheCommandes);
        splitContainer2.Panel1.Controls.Add(LblDetailShop);
        splitContainer2.Panel1.Controls.Add(label3);
        splitContainer2.Panel1.Controls.Add(CbSite);
        // 
        // splitContainer2.Panel2
        // 
        splitContainer2.Panel2.Controls.Add(label13);
        splitContainer2.Panel2.Controls.Add(LblTotalAPayer);
        splitContainer2.Panel2.Controls.Add(label12);
        splitContainer2.Panel2.Controls.Add(LblTypeFacturation);
        splitContainer2.Panel2.Controls.Add(label10);
        splitContainer2.Panel2.Controls.Add(TxtMontantTva);
        splitContainer2.Panel2.Controls.Add(label9);
        splitContainer2.Panel2.Controls.Add(label7);
        splitContainer2.Panel2.Controls.Add(LblTotalQuantite);
        splitContainer2.Panel2.Controls.Add(TxtReference);
        splitContainer2.Panel2.Controls.Add(label8);
        splitContainer2.Panel2.Controls.Add(label4);
        splitContainer2.Panel2.Controls.Add(TxtNumeroFacture);
        splitContainer2.Panel2.Controls.Add(label6);
        splitContainer2.Panel2.Controls.Add(DtpDateEcheance);
        splitContainer2.Panel2.Controls.Add(LblTotalVenteHTVA);
        splitContainer2.Panel2.Controls.Add(label5);
        splitContainer2.Panel2.Controls.Add(DtpDateFacture);
        splitContainer2.Size = new Size(1390, 158);
        splitContainer2.SplitterDistance = 682;
        splitContainer2.TabIndex = 0;
        // 
        // LblSiteInterneExterne
        // 
        LblSiteInterneExterne.AutoSize = true;
        LblSiteInterneExterne.Location = new Point(8, 137);
        LblSiteInterneExterne.Name = "LblSiteInterneExterne";
        LblSiteInterneExterne.Size = new Size(108, 13);
        LblSiteInterneExterne.TabIndex = 12;
        LblSiteInterneExterne.Text = "LblSiteInterneExterne";
        // 
        // LblCoeficientCalculPrixVenteShop
        // 
        LblCoeficientCalculPrixVenteShop.Location = new Point(245, 15);
        LblCoeficientCalculPrixVenteShop.Name = "LblCoeficientCalculPrixVenteShop";
        LblCoeficientCalculPrixVenteShop.Size = new Size(32, 23);
        LblCoeficientCalculPrixVenteShop.TabIndex = 11;
        LblCoeficientCalculPrixVenteShop.Text = "1";
        LblCoeficientCalculPrixVenteShop.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // GpRechercheCommandes
        // 
        GpRechercheCommandes.Controls.Add(BtnRechercheCommandes);
        GpRechercheCommandes.Controls.Add(label2);
        GpRechercheCommandes.Controls.Add(DtpDebutRechercheCommandes);
        GpRechercheCommandes.Controls.Add(label1);
        GpRechercheCommandes.Controls.Add(DtpFinRechercheCommandes);
        GpRechercheCommandes.ForeColor = Color.Blue;
        GpRechercheCommandes.Location = new Point(283, 3);
        GpRechercheCommandes.Name = "GpRechercheCommandes";
        GpRechercheCommandes.Size = new Size(396, 152);
        GpRechercheCommandes.TabIndex = 5;
        GpRechercheCommandes.TabStop = false;
        GpRechercheCommandes.Text = "Recherche livraison(s)";
        // 
        // BtnRechercheCommandes
        // 
        BtnRechercheCommandes.Location = new Point(88, 93);
        BtnRechercheCommandes.Name = "BtnRechercheCommandes";
        BtnRechercheCommandes.Size = new Size(93, 23);
        BtnRechercheCommandes.TabIndex = 2;
        BtnRechercheCommandes.Text = "Recherche";
        BtnRechercheCommandes.UseVisualStyleBackColor = true;
        BtnRechercheCommandes.Click += BtnRechercheCommandes_Click;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.ForeColor = Color.Blue;
        label2.Location = new Point(30, 58);
        label2.Name = "label2";
        label2.Size = new Size(56, 16);
        label2.TabIndex = 4;
        label2.Text = "Date fin:";
        // 
        // DtpDebutRechercheCommandes
        // 
        DtpDebutRechercheCommandes.CalendarFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpDebutRechercheCommandes.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpDebutRechercheCommandes.Format = DateTimePickerFormat.Short;
        DtpDebutRechercheCommandes.Location = new Point(88, 19);
        DtpDebutRechercheCommandes.Name = "DtpDebutRechercheCommandes";
        DtpDebutRechercheCommandes.Size = new Size(93, 24);
        DtpDebutRechercheCommandes.TabIndex = 0;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.ForeColor = Color.Blue;
        label1.Location = new Point(9, 22);
        label1.Name = "label1";
        label1.Size = new Size(77, 16);
        label1.TabIndex = 3;
        label1.Text = "Date début:";
        // 
        // DtpFinRechercheCommandes
        // 
        DtpFinRechercheCommandes.CalendarFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpFinRechercheCommandes.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpFinRechercheCommandes.Format = DateTimePickerFormat.Short;
        DtpFinRechercheCommandes.Location = new Point(88, 56);
        DtpFinRechercheCommandes.Name = "DtpFinRechercheCommandes";
        DtpFinRechercheCommandes.Size = new Size(93, 24);
        DtpFinRechercheCommandes.TabIndex = 1;
        // 
        // LblDetailShop
        // 
        LblDetailShop.BorderStyle = BorderStyle.FixedSingle;
        LblDetailShop.Location = new Point(11, 43);
        LblDetailShop.Name = "LblDetailShop";
        LblDetailShop.Size = new Size(266, 94);
        LblDetailShop.TabIndex = 7;
        LblDetailShop.Text = "LblDetailShop";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.Blue;
        label3.Location = new Point(8, 19);
        label3.Name = "label3";
        label3.Size = new Size(43, 16);
        label3.TabIndex = 6;
        label3.Text = "Shop:";
        // 
        // CbSite
        // 
        CbSite.DropDownStyle = ComboBoxStyle.DropDownList;
        CbSite.FormattingEnabled = true;
        CbSite.Location = new Point(53, 17);
        CbSite.Name = "CbSite";
        CbSite.Size = new Size(186, 21);
        CbSite.TabIndex = 5;
        CbSite.SelectedValueChanged += CbSite_SelectedValueChanged;
        // 
        // label13
        // 
        label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label13.AutoSize = true;
        label13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label13.ForeColor = Color.Blue;
        label13.Location = new Point(493, 105);
        label13.Name = "label13";
        label13.Size = new Size(76, 20);
        label13.TabIndex = 25;
        label13.Text = "A Payer:";
        // 
        // LblTotalAPayer
        // 
        LblTotalAPayer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        LblTotalAPayer.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblTotalAPayer.ForeColor = Color.Blue;
        LblTotalAPayer.Location = new Point(575, 105);
        LblTotalAPayer.Name = "LblTotalAPayer";
        LblTotalAPayer.Size = new Size(119, 18);
        LblTotalAPayer.TabIndex = 24;
        LblTotalAPayer.Text = "0";
        LblTotalAPayer.TextAlign = ContentAlignment.MiddleRight;
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label12.ForeColor = Color.Blue;
        label12.Location = new Point(248, 28);
        label12.Name = "label12";
        label12.Size = new Size(77, 16);
        label12.TabIndex = 20;
        label12.Text = "Facturation:";
        // 
        // LblTypeFacturation
        // 
        LblTypeFacturation.AutoSize = true;
        LblTypeFacturation.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        LblTypeFacturation.ForeColor = Color.Blue;
        LblTypeFacturation.Location = new Point(330, 28);
        LblTypeFacturation.Name = "LblTypeFacturation";
        LblTypeFacturation.Size = new Size(124, 16);
        LblTypeFacturation.TabIndex = 19;
        LblTypeFacturation.Text = "LblTypeFacturation";
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label10.ForeColor = Color.Blue;
        label10.Location = new Point(531, 62);
        label10.Name = "label10";
        label10.Size = new Size(38, 16);
        label10.TabIndex = 18;
        label10.Text = "TVA:";
        // 
        // TxtMontantTva
        // 
        TxtMontantTva.Enabled = false;
        TxtMontantTva.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TxtMontantTva.Location = new Point(601, 59);
        TxtMontantTva.MaxLength = 35;
        TxtMontantTva.Name = "TxtMontantTva";
        TxtMontantTva.Size = new Size(92, 22);
        TxtMontantTva.TabIndex = 17;
        TxtMontantTva.TextAlign = HorizontalAlignment.Right;
        TxtMontantTva.KeyPress += TxtMontantTva_KeyPress;
        // 
        // label9
        // 
        label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label9.AutoSize = true;
        label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label9.ForeColor = Color.Blue;
        label9.Location = new Point(266, 62);
        label9.Name = "label9";
        label9.Size = new Size(83, 20);
        label9.TabIndex = 16;
        label9.Text = "Quantité:";
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label7.ForeColor = Color.Blue;
        label7.Location = new Point(46, 133);
        label7.Name = "label7";
        label7.Size = new Size(74, 16);
        label7.TabIndex = 10;
        label7.Text = "Référence:";
        // 
        // LblTotalQuantite
        // 
        LblTotalQuantite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        LblTotalQuantite.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblTotalQuantite.ForeColor = Color.Blue;
        LblTotalQuantite.Location = new Point(355, 63);
        LblTotalQuantite.Name = "LblTotalQuantite";
        LblTotalQuantite.Size = new Size(80, 18);
        LblTotalQuantite.TabIndex = 15;
        LblTotalQuantite.Text = "0";
        LblTotalQuantite.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // TxtReference
        // 
        TxtReference.Location = new Point(122, 131);
        TxtReference.MaxLength = 35;
        TxtReference.Name = "TxtReference";
        TxtReference.Size = new Size(266, 20);
        TxtReference.TabIndex = 9;
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label8.ForeColor = Color.Blue;
        label8.Location = new Point(30, 28);
        label8.Name = "label8";
        label8.Size = new Size(90, 16);
        label8.TabIndex = 12;
        label8.Text = "Num. Facture:";
        // 
        // label4
        // 
        label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label4.AutoSize = true;
        label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label4.ForeColor = Color.Blue;
        label4.Location = new Point(521, 19);
        label4.Name = "label4";
        label4.Size = new Size(48, 20);
        label4.TabIndex = 14;
        label4.Text = "Total:";
        // 
        // TxtNumeroFacture
        // 
        TxtNumeroFacture.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        TxtNumeroFacture.Location = new Point(122, 21);
        TxtNumeroFacture.MaxLength = 6;
        TxtNumeroFacture.Name = "TxtNumeroFacture";
        TxtNumeroFacture.Size = new Size(93, 31);
        TxtNumeroFacture.TabIndex = 11;
        TxtNumeroFacture.TextAlign = HorizontalAlignment.Right;
        TxtNumeroFacture.KeyDown += TxtNumeroFacture_KeyDown;
        TxtNumeroFacture.Leave += TxtNumeroFacture_Leave;
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label6.ForeColor = Color.Blue;
        label6.Location = new Point(17, 95);
        label6.Name = "label6";
        label6.Size = new Size(103, 16);
        label6.TabIndex = 13;
        label6.Text = "Date échéance:";
        // 
        // DtpDateEcheance
        // 
        DtpDateEcheance.CalendarFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpDateEcheance.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpDateEcheance.Format = DateTimePickerFormat.Short;
        DtpDateEcheance.Location = new Point(122, 93);
        DtpDateEcheance.Name = "DtpDateEcheance";
        DtpDateEcheance.Size = new Size(93, 24);
        DtpDateEcheance.TabIndex = 12;
        // 
        // LblTotalVenteHTVA
        // 
        LblTotalVenteHTVA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        LblTotalVenteHTVA.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        LblTotalVenteHTVA.ForeColor = Color.Blue;
        LblTotalVenteHTVA.Location = new Point(575, 20);
        LblTotalVenteHTVA.Name = "LblTotalVenteHTVA";
        LblTotalVenteHTVA.Size = new Size(119, 18);
        LblTotalVenteHTVA.TabIndex = 8;
        LblTotalVenteHTVA.Text = "0";
        LblTotalVenteHTVA.TextAlign = ContentAlignment.MiddleRight;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label5.ForeColor = Color.Blue;
        label5.Location = new Point(37, 61);
        label5.Name = "label5";
        label5.Size = new Size(83, 16);
        label5.TabIndex = 11;
        label5.Text = "Date facture:";
        // 
        // DtpDateFacture
        // 
        DtpDateFacture.CalendarFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpDateFacture.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        DtpDateFacture.Format = DateTimePickerFormat.Short;
        DtpDateFacture.Location = new Point(122, 59);
        DtpDateFacture.Name = "DtpDateFacture";
        DtpDateFacture.Size = new Size(93, 24);
        DtpDateFacture.TabIndex = 10;
        DtpDateFacture.CloseUp += DtpDateFacture_CloseUp;
        DtpDateFacture.RaiseCloseUpOnMono();
        // 
        // DgFactureDetail
        // 
        DgFactureDetail.AllowUserToAddRows = false;
        DgFactureDetail.AllowUserToDeleteRows = false;
        DgFactureDetail.BackgroundColor = Color.White;
        DgFactureDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Window;
        dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        DgFactureDetail.DefaultCellStyle = dataGridViewCellStyle1;
        DgFactureDetail.Dock = DockStyle.Fill;
        DgFactureDetail.Location = new Point(0, 0);
        DgFactureDetail.Name = "DgFactureDetail";
        DgFactureDetail.ScrollBars = ScrollBars.Horizontal;
        DgFactureDetail.Size = new Size(1390, 707);
        DgFactureDetail.TabIndex = 0;
        DgFactureDetail.CellEndEdit += DgFactureDetail_CellEndEdit;
        DgFactureDetail.CellEnter += DgFactureDetail_CellEnter;
        DgFactureDetail.CellValidating += DgFactureDetail_CellValidating;
        DgFactureDetail.EditingControlShowing += DgFactureDetail_EditingControlShowing;
        DgFactureDetail.KeyDown += DgFactureDetail_KeyDown;
        DgFactureDetail.Resize += DgFactureDetail_Resize;
        // 
        // TDateTime
        // 
        TDateTime.Enabled = true;
        TDateTime.Interval = 1000;
        TDateTime.Tick += TDateTime_Tick;
        // 
        // TimerTorviZa
        // 
        TimerTorviZa.Enabled = true;
        TimerTorviZa.Interval = 30000;
        // 
        // FrmFactures
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1392, 952);
        Controls.Add(splitContainer1);
        Controls.Add(statusStrip1);
        Controls.Add(toolStrip1);
        Name = "FrmFactures";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "FrmFactures";
        Activated += FrmFactures_Activated;
        Load += FrmFactures_Load;
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
        splitContainer1.ResumeLayout(false);
        splitContainer2.Panel1.ResumeLayout(false);
        splitContainer2.Panel1.PerformLayout();
        splitContainer2.Panel2.ResumeLayout(false);
        splitContainer2.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
        splitContainer2.ResumeLayout(false);
        GpRechercheCommandes.ResumeLayout(false);
        GpRechercheCommandes.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DgFactureDetail).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private ToolStrip toolStrip1;
    private ToolStripButton BtnSave;
    private ToolStripButton BtnPrint;
    private ToolStripButton BtnQuitter;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel LblDataBaseName;
    private ToolStripStatusLabel LblVersion;
    private ToolStripStatusLabel LblUserProgramme;
    private ToolStripStatusLabel LblDateTime;
    private SplitContainer splitContainer1;
    private SplitContainer splitContainer2;
    private Label label6;
    private DateTimePicker DtpDateEcheance;
    private Label label5;
    private DateTimePicker DtpDateFacture;
    private TextBox TxtReference;
    private Label LblTotalVenteHTVA;
    private Label LblDetailShop;
    private Label label3;
    private ComboBox CbSite;
    private GroupBox GpRechercheCommandes;
    private Button BtnRechercheCommandes;
    private Label label2;
    private DateTimePicker DtpDebutRechercheCommandes;
    private Label label1;
    private DateTimePicker DtpFinRechercheCommandes;
    private DataGridView DgFactureDetail;
    private Label label4;
    private Label label7;
    private Label label8;
    private TextBox TxtNumeroFacture;
    private Label label9;
    private Label LblTotalQuantite;
    private Label LblCoeficientCalculPrixVenteShop;
    private System.Windows.Forms.Timer TDateTime;
    private System.Windows.Forms.Timer TimerTorviZa;
    private Label LblSiteInterneExterne;
    private Label label10;
    private TextBox TxtMontantTva;
    private Label label12;
    private Label LblTypeFacturation;
    private Label label13;
    private Label LblTotalAPayer;
    private ToolStripLabel LblEtatFactuation;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton BtnListeFacture;
}
