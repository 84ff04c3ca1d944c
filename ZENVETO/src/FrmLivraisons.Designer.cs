using ZENVETO.Extensions;
namespace ZENVETO
{
    partial class FrmLivraisons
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnValider = new System.Windows.Forms.ToolStripButton();
            this.BtnQuitter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LblNumeroBl = new System.Windows.Forms.ToolStripLabel();
            this.BtnPrint = new System.Windows.Forms.ToolStripButton();
            this.TDateTime = new System.Windows.Forms.Timer(this.components);
            this.TimerTorviZa = new System.Windows.Forms.Timer(this.components);
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.DtpLivraison = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.CbSite = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LblSiteInterneExterne = new System.Windows.Forms.Label();
            this.BtnRecherche = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CbJourCommande = new System.Windows.Forms.ComboBox();
            this.GbLivraison = new System.Windows.Forms.GroupBox();
            this.BtnTransfertQuantiteCommandeToLivraison = new System.Windows.Forms.Button();
            this.LblJourlivraison = new System.Windows.Forms.Label();
            this.DgCommande = new System.Windows.Forms.DataGridView();
            this.ToolStrip1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GbLivraison.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgCommande)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.AutoSize = false;
            this.ToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnValider,
            this.BtnQuitter,
            this.toolStripSeparator1,
            this.LblNumeroBl,
            this.BtnPrint});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(1639, 100);
            this.ToolStrip1.TabIndex = 48;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // BtnValider
            // 
            this.BtnValider.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnValider.Image = Properties.Resources.DBValider;
            this.BtnValider.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnValider.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.BtnValider.Name = "BtnValider";
            this.BtnValider.Size = new System.Drawing.Size(52, 97);
            this.BtnValider.Text = "Sauvegarder";
            this.BtnValider.Click += new System.EventHandler(this.BtnValider_Click);
            // 
            // BtnQuitter
            // 
            this.BtnQuitter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnQuitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnQuitter.Image = Properties.Resources.porte;
            this.BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnQuitter.Name = "BtnQuitter";
            this.BtnQuitter.Size = new System.Drawing.Size(52, 97);
            this.BtnQuitter.Text = "Quitter";
            this.BtnQuitter.Click += new System.EventHandler(this.BtnQuitter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 100);
            // 
            // LblNumeroBl
            // 
            this.LblNumeroBl.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.LblNumeroBl.Name = "LblNumeroBl";
            this.LblNumeroBl.Size = new System.Drawing.Size(61, 97);
            this.LblNumeroBl.Text = "NumeroBl";
            // 
            // BtnPrint
            // 
            this.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnPrint.Image = Properties.Resources.PrintFicheProduction;
            this.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPrint.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(52, 97);
            this.BtnPrint.Text = "Sauvegarder";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // TDateTime
            // 
            this.TDateTime.Enabled = true;
            this.TDateTime.Interval = 1000;
            this.TDateTime.Tick += new System.EventHandler(this.TDateTime_Tick);
            // 
            // TimerTorviZa
            // 
            this.TimerTorviZa.Enabled = true;
            this.TimerTorviZa.Interval = 30000;
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblDataBaseName,
            this.LblVersion,
            this.LblUserProgramme,
            this.LblDateTime});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 1019);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(1639, 24);
            this.StatusStrip1.TabIndex = 50;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // LblDataBaseName
            // 
            this.LblDataBaseName.Name = "LblDataBaseName";
            this.LblDataBaseName.Size = new System.Drawing.Size(61, 19);
            this.LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            this.LblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(61, 19);
            this.LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            this.LblUserProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblUserProgramme.Name = "LblUserProgramme";
            this.LblUserProgramme.Size = new System.Drawing.Size(93, 19);
            this.LblUserProgramme.Text = "LblIdTechnicien";
            // 
            // LblDateTime
            // 
            this.LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblDateTime.Name = "LblDateTime";
            this.LblDateTime.Size = new System.Drawing.Size(1470, 19);
            this.LblDateTime.Spring = true;
            this.LblDateTime.Text = "LblTime";
            this.LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 18);
            this.label2.TabIndex = 53;
            this.label2.Text = "Date livraison:";
            // 
            // DtpLivraison
            // 
            this.DtpLivraison.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtpLivraison.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtpLivraison.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtpLivraison.Location = new System.Drawing.Point(125, 25);
            this.DtpLivraison.Name = "DtpLivraison";
            this.DtpLivraison.Size = new System.Drawing.Size(93, 24);
            this.DtpLivraison.TabIndex = 52;
            this.DtpLivraison.CloseUp += new System.EventHandler(this.DtpLivraison_CloseUp);
            this.DtpLivraison.RaiseCloseUpOnMono();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(22, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 16);
            this.label3.TabIndex = 55;
            this.label3.Text = "Shop:";
            // 
            // CbSite
            // 
            this.CbSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbSite.FormattingEnabled = true;
            this.CbSite.Location = new System.Drawing.Point(70, 23);
            this.CbSite.Name = "CbSite";
            this.CbSite.Size = new System.Drawing.Size(186, 26);
            this.CbSite.TabIndex = 54;
            this.CbSite.SelectedIndexChanged += new System.EventHandler(this.CbSite_SelectedIndexChanged);
            this.CbSite.DropDownClosed += new System.EventHandler(this.CbSite_DropDownClosed);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.LblSiteInterneExterne);
            this.groupBox1.Controls.Add(this.BtnRecherche);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CbJourCommande);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CbSite);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(184, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 94);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recherche commandes";
            // 
            // LblSiteInterneExterne
            // 
            this.LblSiteInterneExterne.AutoSize = true;
            this.LblSiteInterneExterne.Location = new System.Drawing.Point(263, 32);
            this.LblSiteInterneExterne.Name = "LblSiteInterneExterne";
            this.LblSiteInterneExterne.Size = new System.Drawing.Size(22, 18);
            this.LblSiteInterneExterne.TabIndex = 59;
            this.LblSiteInterneExterne.Text = "lbl";
            // 
            // BtnRecherche
            // 
            this.BtnRecherche.BackgroundImage = Properties.Resources.Refresh;
            this.BtnRecherche.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRecherche.Location = new System.Drawing.Point(315, 23);
            this.BtnRecherche.Name = "BtnRecherche";
            this.BtnRecherche.Size = new System.Drawing.Size(65, 65);
            this.BtnRecherche.TabIndex = 58;
            this.BtnRecherche.UseVisualStyleBackColor = true;
            this.BtnRecherche.Click += new System.EventHandler(this.BtnRecherche_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(21, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 16);
            this.label1.TabIndex = 57;
            this.label1.Text = "Jour:";
            // 
            // CbJourCommande
            // 
            this.CbJourCommande.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbJourCommande.FormattingEnabled = true;
            this.CbJourCommande.Items.AddRange(new object[] {
            "Lundi",
            "Mardi",
            "Mercredi",
            "Jeudi",
            "Vendredi",
            "Samedi",
            "Dimanche"});
            this.CbJourCommande.Location = new System.Drawing.Point(70, 62);
            this.CbJourCommande.Name = "CbJourCommande";
            this.CbJourCommande.Size = new System.Drawing.Size(186, 26);
            this.CbJourCommande.TabIndex = 56;
            this.CbJourCommande.SelectedIndexChanged += new System.EventHandler(this.CbJourCommande_SelectedIndexChanged);
            // 
            // GbLivraison
            // 
            this.GbLivraison.BackColor = System.Drawing.SystemColors.Control;
            this.GbLivraison.Controls.Add(this.BtnTransfertQuantiteCommandeToLivraison);
            this.GbLivraison.Controls.Add(this.LblJourlivraison);
            this.GbLivraison.Controls.Add(this.label2);
            this.GbLivraison.Controls.Add(this.DtpLivraison);
            this.GbLivraison.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GbLivraison.ForeColor = System.Drawing.Color.Blue;
            this.GbLivraison.Location = new System.Drawing.Point(961, 0);
            this.GbLivraison.Name = "GbLivraison";
            this.GbLivraison.Size = new System.Drawing.Size(421, 94);
            this.GbLivraison.TabIndex = 59;
            this.GbLivraison.TabStop = false;
            this.GbLivraison.Text = "Livraison";
            // 
            // BtnTransfertQuantiteCommandeToLivraison
            // 
            this.BtnTransfertQuantiteCommandeToLivraison.Location = new System.Drawing.Point(9, 60);
            this.BtnTransfertQuantiteCommandeToLivraison.Name = "BtnTransfertQuantiteCommandeToLivraison";
            this.BtnTransfertQuantiteCommandeToLivraison.Size = new System.Drawing.Size(196, 28);
            this.BtnTransfertQuantiteCommandeToLivraison.TabIndex = 58;
            this.BtnTransfertQuantiteCommandeToLivraison.Text = "Commande -> Livraison";
            this.BtnTransfertQuantiteCommandeToLivraison.UseVisualStyleBackColor = true;
            this.BtnTransfertQuantiteCommandeToLivraison.Click += new System.EventHandler(this.BtnTransfertQuantiteCommandeToLivraison_Click);
            // 
            // LblJourlivraison
            // 
            this.LblJourlivraison.AutoSize = true;
            this.LblJourlivraison.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblJourlivraison.ForeColor = System.Drawing.Color.Blue;
            this.LblJourlivraison.Location = new System.Drawing.Point(253, 28);
            this.LblJourlivraison.Name = "LblJourlivraison";
            this.LblJourlivraison.Size = new System.Drawing.Size(110, 18);
            this.LblJourlivraison.TabIndex = 57;
            this.LblJourlivraison.Text = "Jour livraison";
            // 
            // DgCommande
            // 
            this.DgCommande.AllowUserToAddRows = false;
            this.DgCommande.AllowUserToDeleteRows = false;
            this.DgCommande.BackgroundColor = System.Drawing.Color.White;
            this.DgCommande.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgCommande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgCommande.GridColor = System.Drawing.Color.Blue;
            this.DgCommande.Location = new System.Drawing.Point(0, 100);
            this.DgCommande.MultiSelect = false;
            this.DgCommande.Name = "DgCommande";
            rowsCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgCommande.RowsDefaultCellStyle = rowsCellStyle;
            this.DgCommande.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgCommande.Size = new System.Drawing.Size(1639, 919);
            this.DgCommande.TabIndex = 60;
            this.DgCommande.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgCommande_CellEnter);
            this.DgCommande.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DgCommande_CellValidating);
            this.DgCommande.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgCommande_EditingControlShowing);
            this.DgCommande.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgCommande_KeyDown);
            // 
            // FrmLivraisons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1639, 1043);
            this.Controls.Add(this.DgCommande);
            this.Controls.Add(this.GbLivraison);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.ToolStrip1);
            this.Name = "FrmLivraisons";
            this.Text = "FrmLivraisons";
            this.Activated += new System.EventHandler(this.FrmLivraisons_Activated);
            this.Load += new System.EventHandler(this.FrmLivraisons_Load);
            this.Resize += new System.EventHandler(this.FrmLivraisons_Resize);
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GbLivraison.ResumeLayout(false);
            this.GbLivraison.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgCommande)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton BtnValider;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.Timer TimerTorviZa;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        internal System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        internal System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DtpLivraison;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CbSite;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnRecherche;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CbJourCommande;
        private System.Windows.Forms.GroupBox GbLivraison;
        private System.Windows.Forms.Label LblJourlivraison;
        private System.Windows.Forms.DataGridView DgCommande;
        private System.Windows.Forms.Button BtnTransfertQuantiteCommandeToLivraison;
        private System.Windows.Forms.ToolStripLabel LblNumeroBl;
        internal System.Windows.Forms.ToolStripButton BtnPrint;
        private System.Windows.Forms.Label LblSiteInterneExterne;
    }
}
