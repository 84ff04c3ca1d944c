namespace ZENVETO
{
    partial class FrmLectureFicheTechniqueTactil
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLectureFicheTechniqueTactil));
            PdFicheTechnique = new System.Drawing.Printing.PrintDocument();
            toolStrip1 = new ToolStrip();
            BtnPrint = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblIdFicheTechnique = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            TxtQueryFicheTechnique = new TextBox();
            TxtNomProduit = new TextBox();
            label11 = new Label();
            PbPhoto1 = new PictureBox();
            CbApprobation = new ComboBox();
            CbCreateur = new ComboBox();
            CbLieuStockage = new ComboBox();
            PbPhoto2 = new PictureBox();
            PbPhoto3 = new PictureBox();
            PbPictogram1 = new PictureBox();
            PbPictogram2 = new PictureBox();
            PbPictogram3 = new PictureBox();
            PbPictogram4 = new PictureBox();
            PbPictogram5 = new PictureBox();
            PbPictogram6 = new PictureBox();
            PbPictogram7 = new PictureBox();
            PbPictogram8 = new PictureBox();
            PbPictogram9 = new PictureBox();
            PbPictogram0 = new PictureBox();
            TxtDlc = new Label();
            label1 = new Label();
            label2 = new Label();
            TxtNumeroArticle = new Label();
            TxtTemperatureStockage = new Label();
            label3 = new Label();
            TxtCompositionEtiquette = new Label();
            label5 = new Label();
            label4 = new Label();
            TxtDesciption = new Label();
            label6 = new Label();
            label7 = new Label();
            TxtAllergenes = new Label();
            PPreviewDocA4 = new PrintPreviewDialog();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PbPhoto1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPhoto2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPhoto3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram0).BeginInit();
            SuspendLayout();
            // 
            // PdFicheTechnique
            // 
            PdFicheTechnique.PrintPage += PdFicheTechnique_PrintPage;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(64, 64);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnPrint, toolStripSeparator3 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(731, 71);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnPrint
            // 
            BtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnPrint.Image = Properties.Resources.PrintFicheProduction;
            BtnPrint.ImageTransparentColor = Color.Magenta;
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new Size(68, 68);
            BtnPrint.Text = "Imprime la fiche selectionnée";
            BtnPrint.Click += BtnPrint_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 71);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblIdFicheTechnique, LblDateTime });
            statusStrip1.Location = new Point(0, 707);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(731, 24);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new Size(61, 19);
            LblDataBaseName.Text = "           ";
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
            // LblIdFicheTechnique
            // 
            LblIdFicheTechnique.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblIdFicheTechnique.Name = "LblIdFicheTechnique";
            LblIdFicheTechnique.Size = new Size(120, 19);
            LblIdFicheTechnique.Text = "LblIdFicheTechnique";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(422, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TxtQueryFicheTechnique
            // 
            TxtQueryFicheTechnique.BackColor = Color.FromArgb(255, 255, 192);
            TxtQueryFicheTechnique.BorderStyle = BorderStyle.FixedSingle;
            TxtQueryFicheTechnique.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtQueryFicheTechnique.Location = new Point(122, 73);
            TxtQueryFicheTechnique.MaxLength = 25;
            TxtQueryFicheTechnique.Name = "TxtQueryFicheTechnique";
            TxtQueryFicheTechnique.Size = new Size(586, 35);
            TxtQueryFicheTechnique.TabIndex = 140;
            TxtQueryFicheTechnique.KeyDown += TxtQueryFicheTechnique_KeyDown;
            // 
            // TxtNomProduit
            // 
            TxtNomProduit.BorderStyle = BorderStyle.FixedSingle;
            TxtNomProduit.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtNomProduit.Location = new Point(122, 125);
            TxtNomProduit.MaxLength = 100;
            TxtNomProduit.Name = "TxtNomProduit";
            TxtNomProduit.ReadOnly = true;
            TxtNomProduit.Size = new Size(586, 31);
            TxtNomProduit.TabIndex = 141;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label11.ForeColor = Color.Blue;
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new Point(14, 131);
            label11.Name = "label11";
            label11.Size = new Size(106, 18);
            label11.TabIndex = 142;
            label11.Text = "Nom produit:";
            // 
            // PbPhoto1
            // 
            PbPhoto1.BackgroundImageLayout = ImageLayout.Stretch;
            PbPhoto1.Location = new Point(122, 162);
            PbPhoto1.Name = "PbPhoto1";
            PbPhoto1.Size = new Size(135, 150);
            PbPhoto1.TabIndex = 144;
            PbPhoto1.TabStop = false;
            // 
            // CbApprobation
            // 
            CbApprobation.DropDownStyle = ComboBoxStyle.DropDownList;
            CbApprobation.Enabled = false;
            CbApprobation.FormattingEnabled = true;
            CbApprobation.Location = new Point(0, 173);
            CbApprobation.Name = "CbApprobation";
            CbApprobation.Size = new Size(78, 21);
            CbApprobation.TabIndex = 145;
            CbApprobation.Visible = false;
            // 
            // CbCreateur
            // 
            CbCreateur.DropDownStyle = ComboBoxStyle.DropDownList;
            CbCreateur.Enabled = false;
            CbCreateur.FormattingEnabled = true;
            CbCreateur.Location = new Point(0, 200);
            CbCreateur.Name = "CbCreateur";
            CbCreateur.Size = new Size(78, 21);
            CbCreateur.TabIndex = 146;
            CbCreateur.Visible = false;
            // 
            // CbLieuStockage
            // 
            CbLieuStockage.DropDownStyle = ComboBoxStyle.DropDownList;
            CbLieuStockage.Enabled = false;
            CbLieuStockage.FormattingEnabled = true;
            CbLieuStockage.Location = new Point(582, 291);
            CbLieuStockage.Name = "CbLieuStockage";
            CbLieuStockage.Size = new Size(123, 21);
            CbLieuStockage.TabIndex = 147;
            // 
            // PbPhoto2
            // 
            PbPhoto2.BackgroundImageLayout = ImageLayout.Stretch;
            PbPhoto2.Location = new Point(273, 162);
            PbPhoto2.Name = "PbPhoto2";
            PbPhoto2.Size = new Size(135, 150);
            PbPhoto2.TabIndex = 149;
            PbPhoto2.TabStop = false;
            // 
            // PbPhoto3
            // 
            PbPhoto3.BackgroundImageLayout = ImageLayout.Stretch;
            PbPhoto3.Location = new Point(425, 162);
            PbPhoto3.Name = "PbPhoto3";
            PbPhoto3.Size = new Size(135, 150);
            PbPhoto3.TabIndex = 150;
            PbPhoto3.TabStop = false;
            // 
            // PbPictogram1
            // 
            PbPictogram1.Location = new Point(85, 318);
            PbPictogram1.Name = "PbPictogram1";
            PbPictogram1.Size = new Size(65, 65);
            PbPictogram1.TabIndex = 151;
            PbPictogram1.TabStop = false;
            // 
            // PbPictogram2
            // 
            PbPictogram2.Location = new Point(157, 318);
            PbPictogram2.Name = "PbPictogram2";
            PbPictogram2.Size = new Size(65, 65);
            PbPictogram2.TabIndex = 152;
            PbPictogram2.TabStop = false;
            // 
            // PbPictogram3
            // 
            PbPictogram3.Location = new Point(228, 318);
            PbPictogram3.Name = "PbPictogram3";
            PbPictogram3.Size = new Size(65, 65);
            PbPictogram3.TabIndex = 153;
            PbPictogram3.TabStop = false;
            // 
            // PbPictogram4
            // 
            PbPictogram4.Location = new Point(299, 318);
            PbPictogram4.Name = "PbPictogram4";
            PbPictogram4.Size = new Size(65, 65);
            PbPictogram4.TabIndex = 154;
            PbPictogram4.TabStop = false;
            // 
            // PbPictogram5
            // 
            PbPictogram5.Location = new Point(370, 318);
            PbPictogram5.Name = "PbPictogram5";
            PbPictogram5.Size = new Size(65, 65);
            PbPictogram5.TabIndex = 155;
            PbPictogram5.TabStop = false;
            // 
            // PbPictogram6
            // 
            PbPictogram6.Location = new Point(441, 318);
            PbPictogram6.Name = "PbPictogram6";
            PbPictogram6.Size = new Size(65, 65);
            PbPictogram6.TabIndex = 156;
            PbPictogram6.TabStop = false;
            // 
            // PbPictogram7
            // 
            PbPictogram7.Location = new Point(512, 318);
            PbPictogram7.Name = "PbPictogram7";
            PbPictogram7.Size = new Size(65, 65);
            PbPictogram7.TabIndex = 157;
            PbPictogram7.TabStop = false;
            // 
            // PbPictogram8
            // 
            PbPictogram8.Location = new Point(583, 318);
            PbPictogram8.Name = "PbPictogram8";
            PbPictogram8.Size = new Size(65, 65);
            PbPictogram8.TabIndex = 158;
            PbPictogram8.TabStop = false;
            // 
            // PbPictogram9
            // 
            PbPictogram9.Location = new Point(654, 318);
            PbPictogram9.Name = "PbPictogram9";
            PbPictogram9.Size = new Size(65, 65);
            PbPictogram9.TabIndex = 159;
            PbPictogram9.TabStop = false;
            // 
            // PbPictogram0
            // 
            PbPictogram0.Location = new Point(14, 318);
            PbPictogram0.Name = "PbPictogram0";
            PbPictogram0.Size = new Size(65, 65);
            PbPictogram0.TabIndex = 160;
            PbPictogram0.TabStop = false;
            // 
            // TxtDlc
            // 
            TxtDlc.AutoSize = true;
            TxtDlc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtDlc.Location = new Point(642, 220);
            TxtDlc.Name = "TxtDlc";
            TxtDlc.Size = new Size(53, 20);
            TxtDlc.TabIndex = 161;
            TxtDlc.Text = "TxtDlc";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label1.ForeColor = Color.Blue;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(598, 221);
            label1.Name = "label1";
            label1.Size = new Size(46, 18);
            label1.TabIndex = 162;
            label1.Text = "DLC:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label2.ForeColor = Color.Blue;
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new Point(609, 164);
            label2.Name = "label2";
            label2.Size = new Size(60, 18);
            label2.TabIndex = 164;
            label2.Text = "Article:";
            // 
            // TxtNumeroArticle
            // 
            TxtNumeroArticle.AutoSize = true;
            TxtNumeroArticle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtNumeroArticle.Location = new Point(578, 182);
            TxtNumeroArticle.Name = "TxtNumeroArticle";
            TxtNumeroArticle.Size = new Size(130, 20);
            TxtNumeroArticle.TabIndex = 163;
            TxtNumeroArticle.Text = "TxtNumeroArticle";
            TxtNumeroArticle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TxtTemperatureStockage
            // 
            TxtTemperatureStockage.AutoSize = true;
            TxtTemperatureStockage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtTemperatureStockage.Location = new Point(661, 266);
            TxtTemperatureStockage.Name = "TxtTemperatureStockage";
            TxtTemperatureStockage.Size = new Size(18, 20);
            TxtTemperatureStockage.TabIndex = 165;
            TxtTemperatureStockage.Text = "0";
            TxtTemperatureStockage.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(680, 266);
            label3.Name = "label3";
            label3.Size = new Size(25, 20);
            label3.TabIndex = 166;
            label3.Text = "C°";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TxtCompositionEtiquette
            // 
            TxtCompositionEtiquette.BorderStyle = BorderStyle.FixedSingle;
            TxtCompositionEtiquette.Location = new Point(99, 449);
            TxtCompositionEtiquette.Name = "TxtCompositionEtiquette";
            TxtCompositionEtiquette.Size = new Size(620, 135);
            TxtCompositionEtiquette.TabIndex = 167;
            TxtCompositionEtiquette.Text = "TxtCompositionEtiquette";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label5.ForeColor = Color.Blue;
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new Point(18, 452);
            label5.Name = "label5";
            label5.Size = new Size(79, 18);
            label5.TabIndex = 168;
            label5.Text = "Etiquette:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label4.ForeColor = Color.Blue;
            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new Point(-2, 392);
            label4.Name = "label4";
            label4.Size = new Size(99, 18);
            label4.TabIndex = 170;
            label4.Text = "Description:";
            // 
            // TxtDesciption
            // 
            TxtDesciption.BorderStyle = BorderStyle.FixedSingle;
            TxtDesciption.Location = new Point(98, 390);
            TxtDesciption.Name = "TxtDesciption";
            TxtDesciption.Size = new Size(621, 48);
            TxtDesciption.TabIndex = 169;
            TxtDesciption.Text = "TxtDesciption";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label6.ForeColor = Color.Blue;
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new Point(579, 266);
            label6.Name = "label6";
            label6.Size = new Size(84, 18);
            label6.TabIndex = 171;
            label6.Text = "Stockage:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label7.ForeColor = Color.Blue;
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new Point(-1, 595);
            label7.Name = "label7";
            label7.Size = new Size(86, 18);
            label7.TabIndex = 173;
            label7.Text = "Allergènes";
            // 
            // TxtAllergenes
            // 
            TxtAllergenes.BorderStyle = BorderStyle.FixedSingle;
            TxtAllergenes.Location = new Point(99, 593);
            TxtAllergenes.Name = "TxtAllergenes";
            TxtAllergenes.Size = new Size(620, 106);
            TxtAllergenes.TabIndex = 172;
            TxtAllergenes.Text = "TxtAllergenes";
            // 
            // PPreviewDocA4
            // 
            PPreviewDocA4.AutoScrollMargin = new Size(0, 0);
            PPreviewDocA4.AutoScrollMinSize = new Size(0, 0);
            PPreviewDocA4.ClientSize = new Size(400, 300);
            PPreviewDocA4.Enabled = true;
            PPreviewDocA4.Icon = (Icon)resources.GetObject("PPreviewDocA4.Icon");
            PPreviewDocA4.Name = "PPreviewDocA4";
            PPreviewDocA4.Visible = false;
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // FrmLectureFicheTechniqueTactil
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(731, 731);
            Controls.Add(label7);
            Controls.Add(TxtAllergenes);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(TxtDesciption);
            Controls.Add(label5);
            Controls.Add(TxtCompositionEtiquette);
            Controls.Add(label3);
            Controls.Add(TxtTemperatureStockage);
            Controls.Add(label2);
            Controls.Add(TxtNumeroArticle);
            Controls.Add(label1);
            Controls.Add(TxtDlc);
            Controls.Add(PbPictogram0);
            Controls.Add(PbPictogram9);
            Controls.Add(PbPictogram8);
            Controls.Add(PbPictogram7);
            Controls.Add(PbPictogram6);
            Controls.Add(PbPictogram5);
            Controls.Add(PbPictogram4);
            Controls.Add(PbPictogram3);
            Controls.Add(PbPictogram2);
            Controls.Add(PbPictogram1);
            Controls.Add(PbPhoto3);
            Controls.Add(PbPhoto2);
            Controls.Add(CbLieuStockage);
            Controls.Add(CbCreateur);
            Controls.Add(CbApprobation);
            Controls.Add(PbPhoto1);
            Controls.Add(TxtQueryFicheTechnique);
            Controls.Add(TxtNomProduit);
            Controls.Add(label11);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Name = "FrmLectureFicheTechniqueTactil";
            Text = "FrmLectureFicheTechniqueTactil";
            Activated += FrmLectureFicheTechniqueTactil_Activated;
            Load += FrmLectureFicheTechniqueTactil_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PbPhoto1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPhoto2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPhoto3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram4).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram5).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram6).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram7).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram8).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram9).EndInit();
            ((System.ComponentModel.ISupportInitialize)PbPictogram0).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private ToolStrip toolStrip1;
        private ToolStripButton BtnPrint;
        private ToolStripSeparator toolStripSeparator3;
        private TextBox TxtQueryFicheTechnique;
        private TextBox TxtNomProduit;
        private Label label11;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblIdFicheTechnique;
        private ToolStripStatusLabel LblDateTime;
        private PictureBox PbPhoto1;
        private ComboBox CbApprobation;
        private ComboBox CbCreateur;
        private ComboBox CbLieuStockage;
        private PictureBox PbPhoto2;
        private PictureBox PbPhoto3;
        private PictureBox PbPictogram1;
        private PictureBox PbPictogram2;
        private PictureBox PbPictogram3;
        private PictureBox PbPictogram4;
        private PictureBox PbPictogram5;
        private PictureBox PbPictogram6;
        private PictureBox PbPictogram7;
        private PictureBox PbPictogram8;
        private PictureBox PbPictogram9;
        private PictureBox PbPictogram0;
        private Label TxtDlc;
        private Label label1;
        private Label label2;
        private Label TxtNumeroArticle;
        private Label TxtTemperatureStockage;
        private Label label3;
        private Label TxtCompositionEtiquette;
        private Label label5;
        private Label label4;
        private Label TxtDesciption;
        private Label label6;
        private Label label7;
        private Label TxtAllergenes;
        private System.Drawing.Printing.PrintDocument PdFicheTechnique;
        private PrintPreviewDialog PPreviewDocA4;
        private System.Windows.Forms.Timer TimerTorviZa;
    }
}
