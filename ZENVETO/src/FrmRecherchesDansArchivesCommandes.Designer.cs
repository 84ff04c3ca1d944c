namespace ZENVETO
{
    partial class FrmRecherchesDansArchivesCommandes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecherchesDansArchivesCommandes));
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            splitContainer1 = new SplitContainer();
            BtnExportExcel = new Button();
            BtnQuitter = new Button();
            BtnGenerationRequete = new Button();
            DtDateCommande = new DateTimePicker();
            CbSite = new ComboBox();
            CbJour = new ComboBox();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            DgArchive = new DataGridView();
            TDateTime = new System.Windows.Forms.Timer(components);
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgArchive).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 1018);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1513, 24);
            statusStrip1.TabIndex = 6;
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
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(1322, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(4, 3, 4, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(BtnExportExcel);
            splitContainer1.Panel1.Controls.Add(BtnQuitter);
            splitContainer1.Panel1.Controls.Add(BtnGenerationRequete);
            splitContainer1.Panel1.Controls.Add(DtDateCommande);
            splitContainer1.Panel1.Controls.Add(CbSite);
            splitContainer1.Panel1.Controls.Add(CbJour);
            splitContainer1.Panel1.Controls.Add(label3);
            splitContainer1.Panel1.Controls.Add(label2);
            splitContainer1.Panel1.Controls.Add(label1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DgArchive);
            splitContainer1.Size = new Size(1513, 1018);
            splitContainer1.SplitterDistance = 94;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 7;
            // 
            // BtnExportExcel
            // 
            BtnExportExcel.BackgroundImage = Properties.Resources.Excel;
            BtnExportExcel.BackgroundImageLayout = ImageLayout.Stretch;
            BtnExportExcel.Location = new Point(0, 0);
            BtnExportExcel.Margin = new Padding(4, 3, 4, 3);
            BtnExportExcel.Name = "BtnExportExcel";
            BtnExportExcel.Size = new Size(65, 65);
            BtnExportExcel.TabIndex = 18;
            BtnExportExcel.UseVisualStyleBackColor = true;
            BtnExportExcel.Visible = false;
            BtnExportExcel.Click += BtnExportExcel_Click;
            // 
            // BtnQuitter
            // 
            BtnQuitter.BackgroundImage = Properties.Resources.porte;
            BtnQuitter.BackgroundImageLayout = ImageLayout.Stretch;
            BtnQuitter.Location = new Point(1447, 2);
            BtnQuitter.Margin = new Padding(4, 3, 4, 3);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(65, 65);
            BtnQuitter.TabIndex = 17;
            BtnQuitter.UseVisualStyleBackColor = true;
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // BtnGenerationRequete
            // 
            BtnGenerationRequete.Image = Properties.Resources.update64;
            BtnGenerationRequete.Location = new Point(1074, 15);
            BtnGenerationRequete.Margin = new Padding(4, 3, 4, 3);
            BtnGenerationRequete.Name = "BtnGenerationRequete";
            BtnGenerationRequete.Size = new Size(88, 76);
            BtnGenerationRequete.TabIndex = 6;
            BtnGenerationRequete.UseVisualStyleBackColor = true;
            BtnGenerationRequete.Click += BtnGenerationRequete_Click;
            // 
            // DtDateCommande
            // 
            DtDateCommande.CalendarFont = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DtDateCommande.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DtDateCommande.Format = DateTimePickerFormat.Short;
            DtDateCommande.Location = new Point(332, 39);
            DtDateCommande.Margin = new Padding(4, 3, 4, 3);
            DtDateCommande.Name = "DtDateCommande";
            DtDateCommande.Size = new Size(123, 26);
            DtDateCommande.TabIndex = 5;
            // 
            // CbSite
            // 
            CbSite.DropDownStyle = ComboBoxStyle.DropDownList;
            CbSite.FormattingEnabled = true;
            CbSite.Location = new Point(855, 43);
            CbSite.Margin = new Padding(4, 3, 4, 3);
            CbSite.Name = "CbSite";
            CbSite.Size = new Size(154, 23);
            CbSite.TabIndex = 4;
            // 
            // CbJour
            // 
            CbJour.DropDownStyle = ComboBoxStyle.DropDownList;
            CbJour.FormattingEnabled = true;
            CbJour.Items.AddRange(new object[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" });
            CbJour.Location = new Point(578, 43);
            CbJour.Margin = new Padding(4, 3, 4, 3);
            CbJour.Name = "CbJour";
            CbJour.Size = new Size(154, 23);
            CbJour.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(799, 43);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(46, 20);
            label3.TabIndex = 2;
            label3.Text = "Site:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(488, 43);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(70, 20);
            label2.TabIndex = 1;
            label2.Text = "Pour le:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(108, 43);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(189, 20);
            label1.TabIndex = 0;
            label1.Text = "Date de la commande:";
            // 
            // DgArchive
            // 
            DgArchive.AllowUserToAddRows = false;
            DgArchive.AllowUserToDeleteRows = false;
            DgArchive.BackgroundColor = Color.White;
            DgArchive.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgArchive.Dock = DockStyle.Fill;
            DgArchive.Location = new Point(0, 0);
            DgArchive.Margin = new Padding(4, 3, 4, 3);
            DgArchive.Name = "DgArchive";
            DgArchive.ReadOnly = true;
            DgArchive.Size = new Size(1513, 919);
            DgArchive.TabIndex = 0;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // FrmRecherchesDansArchivesCommandes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1513, 1042);
            ControlBox = false;
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmRecherchesDansArchivesCommandes";
            Text = "Recherche dans les archives";
            Activated += FrmRecherchesDansArchivesCommandes_Activated;
            Load += FrmRecherchesDansArchivesCommandes_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgArchive).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private SplitContainer splitContainer1;
        private DataGridView DgArchive;
        private Label label3;
        private Label label2;
        private Label label1;
        private ComboBox CbJour;
        private ComboBox CbSite;
        private Button BtnGenerationRequete;
        private DateTimePicker DtDateCommande;
        private Button BtnQuitter;
        private System.Windows.Forms.Timer TDateTime;
        private Button BtnExportExcel;
    }
}
