namespace ZENVETO
{
    partial class FrmStatParDetailGroupes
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
            BtnPrintReportDetailGroupeTousLesSites = new System.Windows.Forms.ToolStripButton();
            BtnPrintReportDetailParSite = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            LblNomGroupe = new System.Windows.Forms.ToolStripLabel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            DgStatAdmin = new System.Windows.Forms.DataGridView();
            DgStatParSite = new System.Windows.Forms.DataGridView();
            TDateTime = new System.Windows.Forms.Timer(components);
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
            statusStrip1.Size = new System.Drawing.Size(1979, 24);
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
            LblInfo.Name = "LblInfo";
            LblInfo.Size = new System.Drawing.Size(44, 19);
            LblInfo.Text = "LblInfo";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LblDateTime.Size = new System.Drawing.Size(1744, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnQuitter, BtnExportExcel, BtnPrintReportDetailGroupeTousLesSites, BtnPrintReportDetailParSite, toolStripSeparator1, LblNomGroupe });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1979, 55);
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
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // BtnExportExcel
            // 
            BtnExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnExportExcel.Image = ZENVETO.Properties.Resources.Excel;
            BtnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnExportExcel.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            BtnExportExcel.Name = "BtnExportExcel";
            BtnExportExcel.Size = new System.Drawing.Size(52, 52);
            BtnExportExcel.Text = "Export vers Excel";
            BtnExportExcel.Click += BtnExportExcel_Click;
            // 
            // BtnPrintReportDetailGroupeTousLesSites
            // 
            BtnPrintReportDetailGroupeTousLesSites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnPrintReportDetailGroupeTousLesSites.Image = ZENVETO.Properties.Resources.Pdf;
            BtnPrintReportDetailGroupeTousLesSites.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnPrintReportDetailGroupeTousLesSites.Name = "BtnPrintReportDetailGroupeTousLesSites";
            BtnPrintReportDetailGroupeTousLesSites.Size = new System.Drawing.Size(52, 52);
            BtnPrintReportDetailGroupeTousLesSites.Text = "Edition globale d'un groupe";
            BtnPrintReportDetailGroupeTousLesSites.Click += BtnPrintReportDetailGroupeTousLesSites_Click;
            // 
            // BtnPrintReportDetailParSite
            // 
            BtnPrintReportDetailParSite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnPrintReportDetailParSite.Image = ZENVETO.Properties.Resources.PdfDetail;
            BtnPrintReportDetailParSite.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnPrintReportDetailParSite.Name = "BtnPrintReportDetailParSite";
            BtnPrintReportDetailParSite.Size = new System.Drawing.Size(52, 52);
            BtnPrintReportDetailParSite.Text = "Edition détail d'un groupe";
            BtnPrintReportDetailParSite.Click += BtnPrintReportDetailParSite_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // LblNomGroupe
            // 
            LblNomGroupe.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblNomGroupe.ForeColor = System.Drawing.Color.Blue;
            LblNomGroupe.Name = "LblNomGroupe";
            LblNomGroupe.Size = new System.Drawing.Size(165, 52);
            LblNomGroupe.Text = "LblNomGroupe";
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
            splitContainer1.Size = new System.Drawing.Size(1979, 982);
            splitContainer1.SplitterDistance = 729;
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
            DgStatAdmin.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            DgStatAdmin.GridColor = System.Drawing.Color.White;
            DgStatAdmin.Location = new System.Drawing.Point(27, 27);
            DgStatAdmin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DgStatAdmin.Name = "DgStatAdmin";
            DgStatAdmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            DgStatAdmin.Size = new System.Drawing.Size(685, 982);
            DgStatAdmin.TabIndex = 7;
            DgStatAdmin.SelectionChanged += DgStatAdmin_SelectionChanged;
            DgStatAdmin.SizeChanged += DgStatAdmin_SizeChanged;
            // 
            // DgStatParSite
            // 
            DgStatParSite.AllowUserToAddRows = false;
            DgStatParSite.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DgStatParSite.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            DgStatParSite.BackgroundColor = System.Drawing.Color.White;
            DgStatParSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgStatParSite.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DgStatParSite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStatParSite.Dock = System.Windows.Forms.DockStyle.Fill;
            DgStatParSite.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            DgStatParSite.GridColor = System.Drawing.Color.White;
            DgStatParSite.Location = new System.Drawing.Point(0, 0);
            DgStatParSite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DgStatParSite.Name = "DgStatParSite";
            DgStatParSite.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            DgStatParSite.Size = new System.Drawing.Size(1245, 982);
            DgStatParSite.TabIndex = 8;
            DgStatParSite.Scroll += DgStatParSite_Scroll;
            DgStatParSite.SelectionChanged += DgStatParSite_SelectionChanged;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // FrmStatParDetailGroupes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1979, 1061);
            ControlBox = false;
            Controls.Add(splitContainer1);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "FrmStatParDetailGroupes";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmStatParFamilles";
            Activated += FrmStatParDetailGroupes_Activated;
            Load += FrmStatParDetailGroupes_Load;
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
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.DataGridView DgStatParSite;
        private System.Windows.Forms.ToolStripLabel LblNomGroupe;
        private System.Windows.Forms.ToolStripButton BtnExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel LblInfo;
        private System.Windows.Forms.ToolStripButton BtnPrintReportDetailParSite;
        private System.Windows.Forms.ToolStripButton BtnPrintReportDetailGroupeTousLesSites;
    }
}
