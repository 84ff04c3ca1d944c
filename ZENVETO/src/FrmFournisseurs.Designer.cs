namespace ZENVETO
{
    partial class FrmFournisseurs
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
            LblIdFournisseur = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnDelete = new ToolStripButton();
            BtnNewRecord = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            BtnQuitter = new ToolStripButton();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            TxtNom = new TextBox();
            TxtCp = new TextBox();
            TxtTel = new TextBox();
            TxteMail = new TextBox();
            TxtUrl = new TextBox();
            TxtContact = new TextBox();
            TxtGsm = new TextBox();
            TxtVille = new TextBox();
            TxtAdresse = new RichTextBox();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            TxtQuery = new TextBox();
            GpFournisseur = new GroupBox();
            TDateTime = new System.Windows.Forms.Timer(components);
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            GpFournisseur.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblIdFournisseur, LblDateTime });
            statusStrip1.Location = new Point(0, 370);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(481, 24);
            statusStrip1.TabIndex = 2;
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
            // LblIdFournisseur
            // 
            LblIdFournisseur.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblIdFournisseur.Name = "LblIdFournisseur";
            LblIdFournisseur.Size = new Size(98, 19);
            LblIdFournisseur.Text = "LblIdFournisseur";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(194, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnDelete, BtnNewRecord, toolStripSeparator2, BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(481, 55);
            toolStrip1.TabIndex = 12;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnSave.Image = ZENVETO.Properties.Resources.DBValider;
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
            BtnDelete.Image = ZENVETO.Properties.Resources.DBDelete;
            BtnDelete.ImageTransparentColor = Color.Magenta;
            BtnDelete.Margin = new Padding(5, 1, 5, 2);
            BtnDelete.Name = "BtnDelete";
            BtnDelete.Size = new Size(52, 52);
            BtnDelete.Text = "Suppression";
            BtnDelete.Visible = false;
            // 
            // BtnNewRecord
            // 
            BtnNewRecord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnNewRecord.Image = ZENVETO.Properties.Resources.DBPlus;
            BtnNewRecord.ImageTransparentColor = Color.Magenta;
            BtnNewRecord.Margin = new Padding(5, 1, 5, 2);
            BtnNewRecord.Name = "BtnNewRecord";
            BtnNewRecord.Size = new Size(52, 52);
            BtnNewRecord.Text = "Ajout d'une fiche";
            BtnNewRecord.Click += BtnNewRecord_Click;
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
            BtnQuitter.Image = ZENVETO.Properties.Resources.porte;
            BtnQuitter.ImageTransparentColor = Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(42, 20);
            label1.Name = "label1";
            label1.Size = new Size(44, 16);
            label1.TabIndex = 4;
            label1.Text = "Nom:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(16, 46);
            label2.Name = "label2";
            label2.Size = new Size(70, 16);
            label2.TabIndex = 5;
            label2.Text = "Adresse:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(6, 105);
            label3.Name = "label3";
            label3.Size = new Size(80, 16);
            label3.TabIndex = 6;
            label3.Text = "Cp && Ville:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(51, 131);
            label4.Name = "label4";
            label4.Size = new Size(35, 16);
            label4.TabIndex = 7;
            label4.Text = "Tél:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(36, 209);
            label5.Name = "label5";
            label5.Size = new Size(50, 16);
            label5.TabIndex = 8;
            label5.Text = "eMail:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Blue;
            label6.Location = new Point(54, 157);
            label6.Name = "label6";
            label6.Size = new Size(32, 16);
            label6.TabIndex = 9;
            label6.Text = "Url:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(22, 183);
            label7.Name = "label7";
            label7.Size = new Size(64, 16);
            label7.TabIndex = 10;
            label7.Text = "Contact:";
            // 
            // TxtNom
            // 
            TxtNom.Location = new Point(88, 18);
            TxtNom.Name = "TxtNom";
            TxtNom.Size = new Size(276, 20);
            TxtNom.TabIndex = 1;
            // 
            // TxtCp
            // 
            TxtCp.Location = new Point(88, 103);
            TxtCp.Name = "TxtCp";
            TxtCp.Size = new Size(59, 20);
            TxtCp.TabIndex = 3;
            // 
            // TxtTel
            // 
            TxtTel.Location = new Point(88, 129);
            TxtTel.Name = "TxtTel";
            TxtTel.Size = new Size(109, 20);
            TxtTel.TabIndex = 5;
            // 
            // TxteMail
            // 
            TxteMail.Location = new Point(87, 207);
            TxteMail.Name = "TxteMail";
            TxteMail.Size = new Size(276, 20);
            TxteMail.TabIndex = 9;
            // 
            // TxtUrl
            // 
            TxtUrl.Location = new Point(87, 155);
            TxtUrl.Name = "TxtUrl";
            TxtUrl.Size = new Size(276, 20);
            TxtUrl.TabIndex = 6;
            // 
            // TxtContact
            // 
            TxtContact.Location = new Point(88, 181);
            TxtContact.Name = "TxtContact";
            TxtContact.Size = new Size(150, 20);
            TxtContact.TabIndex = 7;
            // 
            // TxtGsm
            // 
            TxtGsm.Location = new Point(244, 181);
            TxtGsm.Name = "TxtGsm";
            TxtGsm.Size = new Size(119, 20);
            TxtGsm.TabIndex = 8;
            // 
            // TxtVille
            // 
            TxtVille.Location = new Point(153, 103);
            TxtVille.Name = "TxtVille";
            TxtVille.Size = new Size(210, 20);
            TxtVille.TabIndex = 4;
            // 
            // TxtAdresse
            // 
            TxtAdresse.Location = new Point(88, 44);
            TxtAdresse.Name = "TxtAdresse";
            TxtAdresse.Size = new Size(275, 53);
            TxtAdresse.TabIndex = 2;
            TxtAdresse.Text = "";
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // TxtQuery
            // 
            TxtQuery.BackColor = Color.FromArgb(255, 255, 192);
            TxtQuery.Location = new Point(100, 71);
            TxtQuery.Name = "TxtQuery";
            TxtQuery.Size = new Size(276, 20);
            TxtQuery.TabIndex = 0;
            TxtQuery.Text = "Recherche";
            TxtQuery.TextChanged += TxtQuery_TextChanged;
            TxtQuery.KeyDown += TxtQuery_KeyDown;
            TxtQuery.Leave += TxtQuery_Leave;
            // 
            // GpFournisseur
            // 
            GpFournisseur.Controls.Add(TxtAdresse);
            GpFournisseur.Controls.Add(label1);
            GpFournisseur.Controls.Add(label2);
            GpFournisseur.Controls.Add(TxtVille);
            GpFournisseur.Controls.Add(label3);
            GpFournisseur.Controls.Add(TxtGsm);
            GpFournisseur.Controls.Add(label4);
            GpFournisseur.Controls.Add(TxtContact);
            GpFournisseur.Controls.Add(label5);
            GpFournisseur.Controls.Add(TxtUrl);
            GpFournisseur.Controls.Add(label6);
            GpFournisseur.Controls.Add(TxteMail);
            GpFournisseur.Controls.Add(label7);
            GpFournisseur.Controls.Add(TxtTel);
            GpFournisseur.Controls.Add(TxtNom);
            GpFournisseur.Controls.Add(TxtCp);
            GpFournisseur.Location = new Point(12, 97);
            GpFournisseur.Name = "GpFournisseur";
            GpFournisseur.Size = new Size(457, 245);
            GpFournisseur.TabIndex = 13;
            GpFournisseur.TabStop = false;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // FrmFournisseurs
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(481, 394);
            ControlBox = false;
            Controls.Add(GpFournisseur);
            Controls.Add(TxtQuery);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FrmFournisseurs";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmFournisseurs";
            Activated += FrmFournisseurs_Activated;
            FormClosing += FrmFournisseurs_FormClosing;
            Load += FrmFournisseurs_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            GpFournisseur.ResumeLayout(false);
            GpFournisseur.PerformLayout();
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
        private ToolStripButton BtnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripStatusLabel LblIdFournisseur;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox TxtNom;
        private TextBox TxtCp;
        private TextBox TxtTel;
        private TextBox TxteMail;
        private TextBox TxtUrl;
        private TextBox TxtContact;
        private TextBox TxtGsm;
        private TextBox TxtVille;
        private RichTextBox TxtAdresse;
        private System.Windows.Forms.Timer TimerTorviZa;
        private TextBox TxtQuery;
        private ToolStripButton BtnQuitter;
        private ToolStripButton BtnNewRecord;
        private GroupBox GpFournisseur;
        private System.Windows.Forms.Timer TDateTime;
    }
}
