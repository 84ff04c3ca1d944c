using ZENVETO.Extensions;
namespace ZENVETO
{
    partial class FrmStatParGroupes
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            LblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            BtnQuitter = new System.Windows.Forms.ToolStripButton();
            BtnExportExcel = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            BtnCreationPdfDetailDuGroupe = new System.Windows.Forms.ToolStripButton();
            BtnCreationPdfDetailDuGroupeParSite = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            BtnToutesFichesTechniqueRecettes = new System.Windows.Forms.ToolStripButton();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            DgStatAdmin = new System.Windows.Forms.DataGridView();
            DgStatParSite = new System.Windows.Forms.DataGridView();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            TDateTime = new System.Windows.Forms.Timer(components);
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            DtDateFin = new System.Windows.Forms.DateTimePicker();
            DtDateDebut = new System.Windows.Forms.DateTimePicker();
            ChkDskShopExterne = new System.Windows.Forms.CheckBox();
            ChkArticlesActifUniquement = new System.Windows.Forms.CheckBox();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgStatAdmin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DgStatParSite).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblInfo, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 1037);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            statusStrip1.Size = new System.Drawing.Size(1924, 24);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // LblDataBaseName
            // 
            LblDataBaseName.Name = "LblDataBaseName";
            LblDataBaseName.Size = new System.Drawing.Size(61, 19);
            LblDataBaseName.Text = "";
            // 
            // LblVersion
            // 
            LblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new System.Drawing.Size(61, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblInfo
            // 
            LblInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblInfo.Name = "LblInfo";
            LblInfo.Size = new System.Drawing.Size(48, 19);
            LblInfo.Text = "LblInfo";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LblDateTime.Size = new System.Drawing.Size(1685, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnQuitter, BtnExportExcel, toolStripSeparator2, BtnCreationPdfDetailDuGroupe, BtnCreationPdfDetailDuGroupeParSite, toolStripSeparator1, BtnToutesFichesTechniqueRecettes });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1924, 55);
            toolStrip1.TabIndex = 5;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnQuitter.Image = ZENVETO.Properties.Resources.porte;
            BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new System.Drawing.Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += new System.EventHandler(BtnQuitter_Click);
            // 
            // BtnExportExcel
            // 
            BtnExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnExportExcel.Image = ZENVETO.Properties.Resources.Excel;
            BtnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnExportExcel.Name = "BtnExportExcel";
            BtnExportExcel.Size = new System.Drawing.Size(52, 52);
            BtnExportExcel.Text = "Export vers Excel";
            BtnExportExcel.Click += new System.EventHandler(BtnExportExcel_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // BtnCreationPdfDetailDuGroupe
            // 
            BtnCreationPdfDetailDuGroupe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnCreationPdfDetailDuGroupe.Image = ZENVETO.Properties.Resources.Pdf;
            BtnCreationPdfDetailDuGroupe.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnCreationPdfDetailDuGroupe.Name = "BtnCreationPdfDetailDuGroupe";
            BtnCreationPdfDetailDuGroupe.Size = new System.Drawing.Size(52, 52);
            BtnCreationPdfDetailDuGroupe.Text = "Création PDF Récapitulatif par Groupe";
            BtnCreationPdfDetailDuGroupe.Click += new System.EventHandler(BtnCreationPdfRecapitulatifParGroupe_Click);
            // 
            // BtnCreationPdfDetailDuGroupeParSite
            // 
            BtnCreationPdfDetailDuGroupeParSite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnCreationPdfDetailDuGroupeParSite.Image = ZENVETO.Properties.Resources.PdfDetail;
            BtnCreationPdfDetailDuGroupeParSite.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnCreationPdfDetailDuGroupeParSite.Name = "BtnCreationPdfDetailDuGroupeParSite";
            BtnCreationPdfDetailDuGroupeParSite.Size = new System.Drawing.Size(52, 52);
            BtnCreationPdfDetailDuGroupeParSite.Text = "Création PDF Récapitulatif par Groupe par site";
            BtnCreationPdfDetailDuGroupeParSite.Click += new System.EventHandler(BtnCreationPdfDetailDuGroupeParSite_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // BtnToutesFichesTechniqueRecettes
            // 
            BtnToutesFichesTechniqueRecettes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnToutesFichesTechniqueRecettes.Image = ZENVETO.Properties.Resources.BtnAll;
            BtnToutesFichesTechniqueRecettes.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnToutesFichesTechniqueRecettes.Name = "BtnToutesFichesTechniqueRecettes";
            BtnToutesFichesTechniqueRecettes.Size = new System.Drawing.Size(52, 52);
            BtnToutesFichesTechniqueRecettes.Text = "Toutes les fiches Techniques / recettes ";
            BtnToutesFichesTechniqueRecettes.Click += new System.EventHandler(BtnToutesFichesTechniqueRecettes_Click);
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 55);
            splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(DgStatAdmin);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DgStatParSite);
            splitContainer1.Size = new System.Drawing.Size(1924, 982);
            splitContainer1.SplitterDistance = 708;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 6;
            // 
            // DgStatAdmin
            // 
            DgStatAdmin.AllowUserToAddRows = false;
            DgStatAdmin.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DgStatAdmin.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DgStatAdmin.BackgroundColor = System.Drawing.Color.White;
            DgStatAdmin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DgStatAdmin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStatAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            DgStatAdmin.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            DgStatAdmin.GridColor = System.Drawing.Color.White;
            DgStatAdmin.Location = new System.Drawing.Point(0, 0);
            DgStatAdmin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DgStatAdmin.Name = "DgStatAdmin";
            DgStatAdmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            DgStatAdmin.Size = new System.Drawing.Size(708, 982);
            DgStatAdmin.TabIndex = 7;
            DgStatAdmin.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DgStatAdmin_CellContentDoubleClick);
            DgStatAdmin.SelectionChanged += new System.EventHandler(DgStatAdmin_SelectionChanged);
            DgStatAdmin.SizeChanged += new System.EventHandler(DgStatAdmin_SizeChanged);
            // 
            // DgStatParSite
            // 
            DgStatParSite.AllowUserToAddRows = false;
            DgStatParSite.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DgStatParSite.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            DgStatParSite.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            DgStatParSite.BackgroundColor = System.Drawing.Color.White;
            DgStatParSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DgStatParSite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStatParSite.Dock = System.Windows.Forms.DockStyle.Fill;
            DgStatParSite.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            DgStatParSite.GridColor = System.Drawing.Color.White;
            DgStatParSite.Location = new System.Drawing.Point(0, 0);
            DgStatParSite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DgStatParSite.Name = "DgStatParSite";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgStatParSite.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DgStatParSite.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            DgStatParSite.Size = new System.Drawing.Size(1211, 982);
            DgStatParSite.TabIndex = 8;
            DgStatParSite.Scroll += new System.Windows.Forms.ScrollEventHandler(DgStatParSite_Scroll);
            DgStatParSite.SelectionChanged += new System.EventHandler(DgStatParSite_SelectionChanged);
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Tick += new System.EventHandler(TDateTime_Tick);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.Blue;
            label2.Location = new System.Drawing.Point(748, 15);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 31);
            label2.TabIndex = 15;
            label2.Text = "Fin:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Blue;
            label1.Location = new System.Drawing.Point(397, 15);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(101, 31);
            label1.TabIndex = 14;
            label1.Text = "Début:";
            // 
            // DtDateFin
            // 
            DtDateFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DtDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DtDateFin.Location = new System.Drawing.Point(825, 9);
            DtDateFin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DtDateFin.Name = "DtDateFin";
            DtDateFin.Size = new System.Drawing.Size(204, 40);
            DtDateFin.TabIndex = 13;
            DtDateFin.CloseUp += new System.EventHandler(DtDateFin_CloseUp);
            DtDateFin.RaiseCloseUpOnMono();
            // 
            // DtDateDebut
            // 
            DtDateDebut.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DtDateDebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DtDateDebut.Location = new System.Drawing.Point(517, 9);
            DtDateDebut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DtDateDebut.Name = "DtDateDebut";
            DtDateDebut.Size = new System.Drawing.Size(204, 40);
            DtDateDebut.TabIndex = 16;
            DtDateDebut.CloseUp += new System.EventHandler(DtDateDebut_CloseUp);
            DtDateDebut.RaiseCloseUpOnMono();
            // 
            // ChkDskShopExterne
            // 
            ChkDskShopExterne.AutoSize = true;
            ChkDskShopExterne.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ChkDskShopExterne.ForeColor = System.Drawing.Color.Blue;
            ChkDskShopExterne.Location = new System.Drawing.Point(1170, 21);
            ChkDskShopExterne.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ChkDskShopExterne.Name = "ChkDskShopExterne";
            ChkDskShopExterne.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ChkDskShopExterne.Size = new System.Drawing.Size(179, 24);
            ChkDskShopExterne.TabIndex = 17;
            ChkDskShopExterne.Text = "Avec Shop externe";
            ChkDskShopExterne.UseVisualStyleBackColor = true;
            ChkDskShopExterne.CheckedChanged += new System.EventHandler(ChkDskShopExterne_CheckedChanged);
            // 
            // ChkArticlesActifUniquement
            // 
            ChkArticlesActifUniquement.AutoSize = true;
            ChkArticlesActifUniquement.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ChkArticlesActifUniquement.ForeColor = System.Drawing.Color.Blue;
            ChkArticlesActifUniquement.Location = new System.Drawing.Point(1437, 21);
            ChkArticlesActifUniquement.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ChkArticlesActifUniquement.Name = "ChkArticlesActifUniquement";
            ChkArticlesActifUniquement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ChkArticlesActifUniquement.Size = new System.Drawing.Size(221, 24);
            ChkArticlesActifUniquement.TabIndex = 18;
            ChkArticlesActifUniquement.Text = "Uniquement article Actif";
            ChkArticlesActifUniquement.UseVisualStyleBackColor = true;
            ChkArticlesActifUniquement.CheckedChanged += new System.EventHandler(ChkArticlesActifUniquement_CheckedChanged);
            // 
            // FrmStatParGroupes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1924, 1061);
            ControlBox = false;
            Controls.Add(ChkArticlesActifUniquement);
            Controls.Add(ChkDskShopExterne);
            Controls.Add(DtDateDebut);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(DtDateFin);
            Controls.Add(splitContainer1);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "FrmStatParGroupes";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmStatParFamilles";
            Activated += new System.EventHandler(FrmStatParFamilles_Activated);
            Load += new System.EventHandler(FrmStatParGroupes_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgStatAdmin).EndInit();
            ((System.ComponentModel.ISupportInitialize)DgStatParSite).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView DgStatAdmin;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DtDateFin;
        private System.Windows.Forms.DateTimePicker DtDateDebut;
        private System.Windows.Forms.DataGridView DgStatParSite;
        private System.Windows.Forms.ToolStripButton BtnExportExcel;
        private System.Windows.Forms.ToolStripButton BtnCreationPdfDetailDuGroupe;
        private System.Windows.Forms.ToolStripButton BtnCreationPdfDetailDuGroupeParSite;
        private System.Windows.Forms.ToolStripStatusLabel LblInfo;
        private System.Windows.Forms.CheckBox ChkDskShopExterne;
        private System.Windows.Forms.CheckBox ChkArticlesActifUniquement;
        private System.Windows.Forms.ToolStripButton BtnToutesFichesTechniqueRecettes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
