namespace ZENVETO
{
    partial class FrmArticlesNonFood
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
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblIdArticle = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnNouveauRecord = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            BtnQuitter = new ToolStripButton();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            TDateTime = new System.Windows.Forms.Timer(components);
            TxtQuery = new TextBox();
            TxtCodeInterne = new TextBox();
            TxtCodeFournisseur = new TextBox();
            TxtDesignation = new TextBox();
            TxtConditionnement = new TextBox();
            TxtPrixUnitaire = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            TxtRemarque = new RichTextBox();
            label6 = new Label();
            PbPhoto1 = new PictureBox();
            BtnAddPhoto = new Button();
            OpenFile = new OpenFileDialog();
            CbGroupe = new ComboBox();
            label7 = new Label();
            ChkArticleActif = new CheckBox();
            LblOrdreDansGroupe = new Label();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PbPhoto1).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblIdArticle, LblDateTime });
            statusStrip1.Location = new Point(0, 327);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(786, 24);
            statusStrip1.TabIndex = 128;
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
            // LblIdArticle
            // 
            LblIdArticle.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblIdArticle.Name = "LblIdArticle";
            LblIdArticle.Size = new Size(71, 19);
            LblIdArticle.Text = "LblIdArticle";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.Size = new Size(526, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnNouveauRecord, toolStripSeparator2, BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(786, 55);
            toolStrip1.TabIndex = 129;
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
            BtnSave.ToolTipText = "Sauvegarde la fiche en cours";
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnNouveauRecord
            // 
            BtnNouveauRecord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnNouveauRecord.Image = Properties.Resources.DBPlus;
            BtnNouveauRecord.ImageTransparentColor = Color.Magenta;
            BtnNouveauRecord.Margin = new Padding(5, 1, 5, 2);
            BtnNouveauRecord.Name = "BtnNouveauRecord";
            BtnNouveauRecord.Size = new Size(52, 52);
            BtnNouveauRecord.ToolTipText = "Crée une nouvelle fiche";
            BtnNouveauRecord.Click += BtnNouveauRecord_Click;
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
            // TxtQuery
            // 
            TxtQuery.BackColor = Color.FromArgb(255, 255, 192);
            TxtQuery.Location = new Point(129, 78);
            TxtQuery.Name = "TxtQuery";
            TxtQuery.Size = new Size(290, 20);
            TxtQuery.TabIndex = 0;
            TxtQuery.KeyDown += TxtQuery_KeyDown;
            TxtQuery.KeyPress += Txt_KeyPress;
            // 
            // TxtCodeInterne
            // 
            TxtCodeInterne.Location = new Point(129, 113);
            TxtCodeInterne.MaxLength = 15;
            TxtCodeInterne.Name = "TxtCodeInterne";
            TxtCodeInterne.Size = new Size(127, 20);
            TxtCodeInterne.TabIndex = 1;
            TxtCodeInterne.Enter += Txt_Enter;
            TxtCodeInterne.KeyPress += Txt_KeyPress;
            TxtCodeInterne.Leave += Txt_Leave;
            // 
            // TxtCodeFournisseur
            // 
            TxtCodeFournisseur.Location = new Point(129, 139);
            TxtCodeFournisseur.MaxLength = 15;
            TxtCodeFournisseur.Name = "TxtCodeFournisseur";
            TxtCodeFournisseur.Size = new Size(127, 20);
            TxtCodeFournisseur.TabIndex = 2;
            TxtCodeFournisseur.KeyPress += Txt_KeyPress;
            // 
            // TxtDesignation
            // 
            TxtDesignation.Location = new Point(129, 165);
            TxtDesignation.MaxLength = 100;
            TxtDesignation.Name = "TxtDesignation";
            TxtDesignation.Size = new Size(428, 20);
            TxtDesignation.TabIndex = 3;
            TxtDesignation.KeyPress += Txt_KeyPress;
            // 
            // TxtConditionnement
            // 
            TxtConditionnement.Location = new Point(129, 191);
            TxtConditionnement.MaxLength = 15;
            TxtConditionnement.Name = "TxtConditionnement";
            TxtConditionnement.Size = new Size(112, 20);
            TxtConditionnement.TabIndex = 4;
            TxtConditionnement.KeyPress += Txt_KeyPress;
            // 
            // TxtPrixUnitaire
            // 
            TxtPrixUnitaire.Location = new Point(129, 217);
            TxtPrixUnitaire.MaxLength = 10;
            TxtPrixUnitaire.Name = "TxtPrixUnitaire";
            TxtPrixUnitaire.Size = new Size(83, 20);
            TxtPrixUnitaire.TabIndex = 5;
            TxtPrixUnitaire.KeyPress += TxtPrixUnitaire_KeyPress;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(40, 115);
            label1.Name = "label1";
            label1.Size = new Size(86, 16);
            label1.TabIndex = 136;
            label1.Text = "Code interne:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(15, 141);
            label2.Name = "label2";
            label2.Size = new Size(111, 16);
            label2.TabIndex = 137;
            label2.Text = "Code fournisseur:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(44, 167);
            label3.Name = "label3";
            label3.Size = new Size(82, 16);
            label3.TabIndex = 138;
            label3.Text = "Designation:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(15, 193);
            label4.Name = "label4";
            label4.Size = new Size(110, 16);
            label4.TabIndex = 139;
            label4.Text = "Conditionnement:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(48, 219);
            label5.Name = "label5";
            label5.Size = new Size(78, 16);
            label5.TabIndex = 140;
            label5.Text = "Prix unitaire:";
            // 
            // TxtRemarque
            // 
            TxtRemarque.Location = new Point(129, 243);
            TxtRemarque.Name = "TxtRemarque";
            TxtRemarque.Size = new Size(428, 68);
            TxtRemarque.TabIndex = 6;
            TxtRemarque.Text = "";
            TxtRemarque.Enter += TxtRemarque_Enter;
            TxtRemarque.KeyPress += Txt_KeyPress;
            TxtRemarque.Leave += TxtRemarque_Leave;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(53, 246);
            label6.Name = "label6";
            label6.Size = new Size(74, 16);
            label6.TabIndex = 142;
            label6.Text = "Remarque:";
            // 
            // PbPhoto1
            // 
            PbPhoto1.BorderStyle = BorderStyle.FixedSingle;
            PbPhoto1.Location = new Point(602, 78);
            PbPhoto1.Name = "PbPhoto1";
            PbPhoto1.Size = new Size(170, 170);
            PbPhoto1.TabIndex = 143;
            PbPhoto1.TabStop = false;
            // 
            // BtnAddPhoto
            // 
            BtnAddPhoto.BackgroundImage = Properties.Resources.Logo;
            BtnAddPhoto.BackgroundImageLayout = ImageLayout.Stretch;
            BtnAddPhoto.Location = new Point(708, 254);
            BtnAddPhoto.Name = "BtnAddPhoto";
            BtnAddPhoto.Size = new Size(64, 46);
            BtnAddPhoto.TabIndex = 7;
            BtnAddPhoto.UseVisualStyleBackColor = true;
            BtnAddPhoto.Click += BtnAddPhoto_Click;
            // 
            // OpenFile
            // 
            OpenFile.FileName = "OpenFileDialog1";
            // 
            // CbGroupe
            // 
            CbGroupe.DropDownStyle = ComboBoxStyle.DropDownList;
            CbGroupe.FormattingEnabled = true;
            CbGroupe.Location = new Point(355, 138);
            CbGroupe.Name = "CbGroupe";
            CbGroupe.Size = new Size(202, 21);
            CbGroupe.TabIndex = 144;
            CbGroupe.SelectedIndexChanged += CbGroupe_SelectedIndexChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(293, 141);
            label7.Name = "label7";
            label7.Size = new Size(55, 16);
            label7.TabIndex = 145;
            label7.Text = "Groupe:";
            // 
            // ChkArticleActif
            // 
            ChkArticleActif.AutoSize = true;
            ChkArticleActif.ForeColor = Color.Blue;
            ChkArticleActif.Location = new Point(510, 217);
            ChkArticleActif.Name = "ChkArticleActif";
            ChkArticleActif.RightToLeft = RightToLeft.Yes;
            ChkArticleActif.Size = new Size(47, 17);
            ChkArticleActif.TabIndex = 146;
            ChkArticleActif.Text = "Actif";
            ChkArticleActif.UseVisualStyleBackColor = true;
            // 
            // LblOrdreDansGroupe
            // 
            LblOrdreDansGroupe.AutoSize = true;
            LblOrdreDansGroupe.Location = new Point(410, 122);
            LblOrdreDansGroupe.Name = "LblOrdreDansGroupe";
            LblOrdreDansGroupe.Size = new Size(107, 13);
            LblOrdreDansGroupe.TabIndex = 147;
            LblOrdreDansGroupe.Text = "LblOrdreDansGroupe";
            // 
            // FrmArticlesNonFood
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(786, 351);
            Controls.Add(LblOrdreDansGroupe);
            Controls.Add(ChkArticleActif);
            Controls.Add(label7);
            Controls.Add(CbGroupe);
            Controls.Add(BtnAddPhoto);
            Controls.Add(PbPhoto1);
            Controls.Add(label6);
            Controls.Add(TxtRemarque);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(TxtPrixUnitaire);
            Controls.Add(TxtConditionnement);
            Controls.Add(TxtDesignation);
            Controls.Add(TxtCodeFournisseur);
            Controls.Add(TxtCodeInterne);
            Controls.Add(TxtQuery);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Name = "FrmArticlesNonFood";
            Text = "FrmArticlesNonFood";
            Activated += FrmArticlesNonFood_Activated;
            Load += FrmArticlesNonFood_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PbPhoto1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripButton BtnNouveauRecord;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton BtnQuitter;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.Timer TDateTime;
        private TextBox TxtQuery;
        private TextBox TxtCodeInterne;
        private TextBox TxtCodeFournisseur;
        private TextBox TxtDesignation;
        private TextBox TxtConditionnement;
        private TextBox TxtPrixUnitaire;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private RichTextBox TxtRemarque;
        private Label label6;
        private PictureBox PbPhoto1;
        private Button BtnAddPhoto;
        internal OpenFileDialog OpenFile;
        private ToolStripStatusLabel LblIdArticle;
        private ComboBox CbGroupe;
        private Label label7;
        private CheckBox ChkArticleActif;
        private Label LblOrdreDansGroupe;
    }
}
