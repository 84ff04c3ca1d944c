using System.Drawing;
using System.Windows.Forms;
using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO;

partial class FrmImpressionFichesMultiples
{
    private System.ComponentModel.IContainer components;
    internal StatusStrip StatusStrip1;
    private ToolStripStatusLabel LblDataBaseName;
    private ToolStripStatusLabel LblVersion;
    internal ToolStripStatusLabel LblUserProgramme;
    internal ToolStripStatusLabel LblTime;
    internal ToolStrip ToolStrip1;
    internal ToolStripButton BtnPrintUne;
    private ToolStripButton BtnQuitter;
    private ComboBox CbGroupes;
    private Label label1;
    private DataGridView DgRecettes;
    private Timer TimerTorviZa;
    private Timer TDateTime;
    private SplitContainer splitContainer1;
    private SplitContainer splitContainer2;
    private TextBox TxtNumeroArticle;
    private UcDgComposants MyUcComposants;
    private TextBox TxtCompositionEtiquette;
    private Label LblTotalQuantite;
    private Label label222;
    private Label LblTotalApresApresTraitement;
    private Label label6;
    private Label label3;
    private Label label2;
    private Label LblNombreDeFichesAImprimer;
    internal ToolStripButton BtnPrintAll;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripComboBox CbJour;
    private Label LblQuantiteButMelange;
    private Label label4;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        StatusStrip1 = new StatusStrip();
        LblDataBaseName = new ToolStripStatusLabel();
        LblVersion = new ToolStripStatusLabel();
        LblUserProgramme = new ToolStripStatusLabel();
        LblTime = new ToolStripStatusLabel();
        ToolStrip1 = new ToolStrip();
        BtnPrintUne = new ToolStripButton();
        BtnQuitter = new ToolStripButton();
        BtnPrintAll = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        CbJour = new ToolStripComboBox();
        CbGroupes = new ComboBox();
        label1 = new Label();
        DgRecettes = new DataGridView();
        TimerTorviZa = new Timer(components);
        TDateTime = new Timer(components);
        splitContainer1 = new SplitContainer();
        LblNombreDeFichesAImprimer = new Label();
        splitContainer2 = new SplitContainer();
        LblQuantiteButMelange = new Label();
        label4 = new Label();
        label6 = new Label();
        label3 = new Label();
        label2 = new Label();
        LblTotalApresApresTraitement = new Label();
        label222 = new Label();
        LblTotalQuantite = new Label();
        TxtCompositionEtiquette = new TextBox();
        TxtNumeroArticle = new TextBox();
        MyUcComposants =
            ActivatorUtilities.CreateInstance<UcDgComposants>(SingleInstanceManagerWinForm.ServiceProvider);
        StatusStrip1.SuspendLayout();
        ToolStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DgRecettes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
        splitContainer2.Panel1.SuspendLayout();
        splitContainer2.Panel2.SuspendLayout();
        splitContainer2.SuspendLayout();
        SuspendLayout();
        // 
        // StatusStrip1
        // 
        StatusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblTime });
        StatusStrip1.Location = new Point(0, 970);
        StatusStrip1.Name = "StatusStrip1";
        StatusStrip1.Size = new Size(1836, 24);
        StatusStrip1.TabIndex = 65;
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
        LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblUserProgramme.Name = "LblUserProgramme";
        LblUserProgramme.Size = new Size(82, 19);
        LblUserProgramme.Text = "LblUserName";
        // 
        // LblTime
        // 
        LblTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
        LblTime.Name = "LblTime";
        LblTime.Size = new Size(1678, 19);
        LblTime.Spring = true;
        LblTime.Text = "LblTime";
        LblTime.TextAlign = ContentAlignment.MiddleRight;
        // 
        // ToolStrip1
        // 
        ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
        ToolStrip1.ImageScalingSize = new Size(48, 48);
        ToolStrip1.Items.AddRange(new ToolStripItem[] { BtnPrintUne, BtnQuitter, BtnPrintAll, toolStripSeparator1, CbJour });
        ToolStrip1.Location = new Point(0, 0);
        ToolStrip1.Name = "ToolStrip1";
        ToolStrip1.Size = new Size(1836, 55);
        ToolStrip1.TabIndex = 66;
        ToolStrip1.Text = "ToolStrip1";
        // 
        // BtnPrintUne
        // 
        BtnPrintUne.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnPrintUne.Image = Properties.Resources.Print_1;
        BtnPrintUne.ImageTransparentColor = Color.Magenta;
        BtnPrintUne.Margin = new Padding(3, 1, 3, 2);
        BtnPrintUne.Name = "BtnPrintUne";
        BtnPrintUne.Size = new Size(52, 52);
        BtnPrintUne.Text = "ToolStripButton1";
        BtnPrintUne.Visible = false;
        BtnPrintUne.Click += BtnPrintUn_Click;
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
        // BtnPrintAll
        // 
        BtnPrintAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
        BtnPrintAll.Image = Properties.Resources.Print_all;
        BtnPrintAll.ImageTransparentColor = Color.Magenta;
        BtnPrintAll.Margin = new Padding(3, 1, 3, 2);
        BtnPrintAll.Name = "BtnPrintAll";
        BtnPrintAll.Size = new Size(52, 52);
        BtnPrintAll.Text = "ToolStripButton1";
        BtnPrintAll.Click += BtnPrintAll_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Margin = new Padding(5, 0, 5, 0);
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 55);
        // 
        // CbJour
        // 
        CbJour.AutoSize = false;
        CbJour.DropDownStyle = ComboBoxStyle.DropDownList;
        CbJour.FlatStyle = FlatStyle.System;
        CbJour.Items.AddRange(new object[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" });
        CbJour.Name = "CbJour";
        CbJour.Size = new Size(150, 23);
        CbJour.SelectedIndexChanged += CbJour_SelectedIndexChanged;
        // 
        // CbGroupes
        // 
        CbGroupes.DropDownStyle = ComboBoxStyle.DropDownList;
        CbGroupes.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        CbGroupes.FormattingEnabled = true;
        CbGroupes.Location = new Point(162, 12);
        CbGroupes.Name = "CbGroupes";
        CbGroupes.Size = new Size(249, 24);
        CbGroupes.TabIndex = 67;
        CbGroupes.SelectedIndexChanged += CbGroupes_SelectedIndexChanged;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label1.ForeColor = Color.Blue;
        label1.Location = new Point(97, 16);
        label1.Name = "label1";
        label1.Size = new Size(62, 16);
        label1.TabIndex = 68;
        label1.Text = "Groupe:";
        // 
        // DgRecettes
        // 
        DgRecettes.AllowUserToAddRows = false;
        DgRecettes.AllowUserToDeleteRows = false;
        DgRecettes.BackgroundColor = Color.White;
        DgRecettes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DgRecettes.Location = new Point(12, 54);
        DgRecettes.Name = "DgRecettes";
        DgRecettes.Size = new Size(488, 845);
        DgRecettes.TabIndex = 69;
        DgRecettes.CellEndEdit += DgRecettes_CellEndEdit;
        DgRecettes.CellEnter += DgRecettes_CellEnter;
        DgRecettes.EditingControlShowing += DgRecettes_EditingControlShowing;
        DgRecettes.SelectionChanged += DgRecettes_SelectionChanged;
        // 
        // TimerTorviZa
        // 
        TimerTorviZa.Enabled = true;
        TimerTorviZa.Interval = 30000;
        // 
        // TDateTime
        // 
        TDateTime.Enabled = true;
        TDateTime.Interval = 1000;
        TDateTime.Tick += TDateTime_Tick;
        // 
        // splitContainer1
        // 
        splitContainer1.Dock = DockStyle.Fill;
        splitContainer1.Location = new Point(0, 55);
        splitContainer1.Name = "splitContainer1";
        splitContainer1.Panel1.Controls.Add(LblNombreDeFichesAImprimer);
        splitContainer1.Panel1.Controls.Add(DgRecettes);
        splitContainer1.Panel1.Controls.Add(CbGroupes);
        splitContainer1.Panel1.Controls.Add(label1);
        splitContainer1.Panel2.Controls.Add(splitContainer2);
        splitContainer1.Size = new Size(1836, 915);
        splitContainer1.SplitterDistance = 520;
        splitContainer1.TabIndex = 70;
        // 
        // LblNombreDeFichesAImprimer
        // 
        LblNombreDeFichesAImprimer.AutoSize = true;
        LblNombreDeFichesAImprimer.Location = new Point(450, 16);
        LblNombreDeFichesAImprimer.Name = "LblNombreDeFichesAImprimer";
        LblNombreDeFichesAImprimer.Size = new Size(13, 13);
        LblNombreDeFichesAImprimer.TabIndex = 70;
        LblNombreDeFichesAImprimer.Text = "0";
        // 
        // splitContainer2
        // 
        splitContainer2.Dock = DockStyle.Fill;
        splitContainer2.Location = new Point(0, 0);
        splitContainer2.Name = "splitContainer2";
        splitContainer2.Orientation = Orientation.Horizontal;
        splitContainer2.Panel1.Controls.Add(LblQuantiteButMelange);
        splitContainer2.Panel1.Controls.Add(label4);
        splitContainer2.Panel1.Controls.Add(label6);
        splitContainer2.Panel1.Controls.Add(label3);
        splitContainer2.Panel1.Controls.Add(label2);
        splitContainer2.Panel1.Controls.Add(LblTotalApresApresTraitement);
        splitContainer2.Panel1.Controls.Add(label222);
        splitContainer2.Panel1.Controls.Add(LblTotalQuantite);
        splitContainer2.Panel1.Controls.Add(TxtCompositionEtiquette);
        splitContainer2.Panel1.Controls.Add(TxtNumeroArticle);
        splitContainer2.Panel2.Controls.Add(MyUcComposants);
        splitContainer2.Size = new Size(1312, 915);
        splitContainer2.SplitterDistance = 251;
        splitContainer2.TabIndex = 0;
        // 
        // LblQuantiteButMelange
        // 
        LblQuantiteButMelange.AutoSize = true;
        LblQuantiteButMelange.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblQuantiteButMelange.Location = new Point(1051, 166);
        LblQuantiteButMelange.Name = "LblQuantiteButMelange";
        LblQuantiteButMelange.Size = new Size(167, 16);
        LblQuantiteButMelange.TabIndex = 13;
        LblQuantiteButMelange.Text = "LblQuantiteButMelange";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label4.ForeColor = Color.Blue;
        label4.Location = new Point(883, 166);
        label4.Name = "label4";
        label4.Size = new Size(162, 16);
        label4.TabIndex = 12;
        label4.Text = "Quantité brut mélange:";
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label6.ForeColor = Color.Blue;
        label6.Location = new Point(911, 196);
        label6.Name = "label6";
        label6.Size = new Size(134, 16);
        label6.TabIndex = 11;
        label6.Text = "Total Quantié brut:";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.Blue;
        label3.Location = new Point(1483, 938);
        label3.Name = "label3";
        label3.Size = new Size(110, 16);
        label3.TabIndex = 8;
        label3.Text = "Total quantiés:";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label2.ForeColor = Color.Blue;
        label2.Location = new Point(887, 132);
        label2.Name = "label2";
        label2.Size = new Size(158, 16);
        label2.TabIndex = 7;
        label2.Text = "Quantité nette (1 pot.):";
        // 
        // LblTotalApresApresTraitement
        // 
        LblTotalApresApresTraitement.AutoSize = true;
        LblTotalApresApresTraitement.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblTotalApresApresTraitement.ForeColor = Color.Blue;
        LblTotalApresApresTraitement.Location = new Point(1051, 196);
        LblTotalApresApresTraitement.Name = "LblTotalApresApresTraitement";
        LblTotalApresApresTraitement.Size = new Size(220, 16);
        LblTotalApresApresTraitement.TabIndex = 6;
        LblTotalApresApresTraitement.Text = "LblTotalApresApresTraitement";
        // 
        // label222
        // 
        label222.AutoSize = true;
        label222.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label222.Location = new Point(353, -106);
        label222.Name = "label222";
        label222.Size = new Size(50, 16);
        label222.TabIndex = 4;
        label222.Text = "label2";
        // 
        // LblTotalQuantite
        // 
        LblTotalQuantite.AutoSize = true;
        LblTotalQuantite.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblTotalQuantite.Location = new Point(1051, 132);
        LblTotalQuantite.Name = "LblTotalQuantite";
        LblTotalQuantite.Size = new Size(121, 16);
        LblTotalQuantite.TabIndex = 2;
        LblTotalQuantite.Text = "LblTotalQuantite";
        // 
        // TxtCompositionEtiquette
        // 
        TxtCompositionEtiquette.BackColor = Color.White;
        TxtCompositionEtiquette.Location = new Point(43, 38);
        TxtCompositionEtiquette.Multiline = true;
        TxtCompositionEtiquette.Name = "TxtCompositionEtiquette";
        TxtCompositionEtiquette.ReadOnly = true;
        TxtCompositionEtiquette.Size = new Size(741, 190);
        TxtCompositionEtiquette.TabIndex = 1;
        // 
        // TxtNumeroArticle
        // 
        TxtNumeroArticle.BackColor = Color.White;
        TxtNumeroArticle.Location = new Point(43, 12);
        TxtNumeroArticle.Name = "TxtNumeroArticle";
        TxtNumeroArticle.ReadOnly = true;
        TxtNumeroArticle.Size = new Size(211, 20);
        TxtNumeroArticle.TabIndex = 0;
        // 
        // MyUcComposants
        // 
        MyUcComposants.Dock = DockStyle.Fill;
        MyUcComposants.Location = new Point(0, 0);
        MyUcComposants.Name = "MyUcComposants";
        MyUcComposants.Size = new Size(1312, 660);
        MyUcComposants.TabIndex = 0;
        // 
        // FrmImpressionFichesMultiples
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(1836, 994);
        Controls.Add(splitContainer1);
        Controls.Add(ToolStrip1);
        Controls.Add(StatusStrip1);
        Name = "FrmImpressionFichesMultiples";
        Text = "FrmFichesMultiples";
        Activated += FrmFichesMultiples_Activated;
        Load += FrmFichesMultiples_Load;
        StatusStrip1.ResumeLayout(false);
        StatusStrip1.PerformLayout();
        ToolStrip1.ResumeLayout(false);
        ToolStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DgRecettes).EndInit();
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel1.PerformLayout();
        splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
        splitContainer1.ResumeLayout(false);
        splitContainer2.Panel1.ResumeLayout(false);
        splitContainer2.Panel1.PerformLayout();
        splitContainer2.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
        splitContainer2.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
