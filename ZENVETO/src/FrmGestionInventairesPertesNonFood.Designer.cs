using ZENVETO.Extensions;
namespace ZENVETO
{
    partial class FrmGestionInventairesPertesNonFood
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGestionInventairesPertesNonFood));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.DtDateDebut = new System.Windows.Forms.DateTimePicker();
            this.DtDateFin = new System.Windows.Forms.DateTimePicker();
            this.TDateTime = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DgStockCourant = new System.Windows.Forms.DataGridView();
            this.DgData = new System.Windows.Forms.DataGridView();
            this.PPreviewDocA4 = new System.Windows.Forms.PrintPreviewDialog();
            this.PrintReport = new System.Drawing.Printing.PrintDocument();
            this.SpMain = new System.Windows.Forms.SplitContainer();
            this.BtnQuitter = new System.Windows.Forms.Button();
            this.BtnCreatePdf = new System.Windows.Forms.Button();
            this.BtnExportationExcel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgStockCourant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpMain)).BeginInit();
            this.SpMain.Panel1.SuspendLayout();
            this.SpMain.Panel2.SuspendLayout();
            this.SpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblDataBaseName,
            this.LblVersion,
            this.LblUserProgramme,
            this.LblDateTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 866);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1447, 24);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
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
            this.LblUserProgramme.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.LblUserProgramme.Name = "LblUserProgramme";
            this.LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            this.LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            this.LblDateTime.Name = "LblDateTime";
            this.LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblDateTime.Size = new System.Drawing.Size(1256, 19);
            this.LblDateTime.Spring = true;
            this.LblDateTime.Text = "LblDateTime";
            this.LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DtDateDebut
            // 
            this.DtDateDebut.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtDateDebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDateDebut.Location = new System.Drawing.Point(532, 14);
            this.DtDateDebut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DtDateDebut.Name = "DtDateDebut";
            this.DtDateDebut.Size = new System.Drawing.Size(204, 40);
            this.DtDateDebut.TabIndex = 9;
            this.DtDateDebut.CloseUp += new System.EventHandler(this.DateTimeInput_CloseUp);
            this.DtDateDebut.RaiseCloseUpOnMono();
            // 
            // DtDateFin
            // 
            this.DtDateFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDateFin.Location = new System.Drawing.Point(905, 14);
            this.DtDateFin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DtDateFin.Name = "DtDateFin";
            this.DtDateFin.Size = new System.Drawing.Size(204, 40);
            this.DtDateFin.TabIndex = 10;
            this.DtDateFin.CloseUp += new System.EventHandler(this.DateTimeInput_CloseUp);
            this.DtDateFin.RaiseCloseUpOnMono();
            // 
            // TDateTime
            // 
            this.TDateTime.Enabled = true;
            this.TDateTime.Tick += new System.EventHandler(this.TDateTime_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DgStockCourant);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DgData);
            this.splitContainer1.Size = new System.Drawing.Size(1447, 792);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 11;
            // 
            // DgStockCourant
            // 
            this.DgStockCourant.AllowUserToAddRows = false;
            this.DgStockCourant.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgStockCourant.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgStockCourant.BackgroundColor = System.Drawing.Color.White;
            this.DgStockCourant.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgStockCourant.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgStockCourant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgStockCourant.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DgStockCourant.GridColor = System.Drawing.Color.White;
            this.DgStockCourant.Location = new System.Drawing.Point(0, 0);
            this.DgStockCourant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DgStockCourant.Name = "DgStockCourant";
            this.DgStockCourant.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DgStockCourant.Size = new System.Drawing.Size(450, 792);
            this.DgStockCourant.TabIndex = 6;
            this.DgStockCourant.SelectionChanged += new System.EventHandler(this.DgStockCourant_SelectionChanged);
            // 
            // DgData
            // 
            this.DgData.AllowUserToAddRows = false;
            this.DgData.BackgroundColor = System.Drawing.Color.White;
            this.DgData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgData.GridColor = System.Drawing.Color.Black;
            this.DgData.Location = new System.Drawing.Point(0, 0);
            this.DgData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DgData.MultiSelect = false;
            this.DgData.Name = "DgData";
            this.DgData.Size = new System.Drawing.Size(996, 792);
            this.DgData.TabIndex = 0;
            this.DgData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DgData_Scroll);
            this.DgData.SelectionChanged += new System.EventHandler(this.DgData_SelectionChanged);
            // 
            // PPreviewDocA4
            // 
            this.PPreviewDocA4.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.PPreviewDocA4.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.PPreviewDocA4.ClientSize = new System.Drawing.Size(400, 300);
            this.PPreviewDocA4.Enabled = true;
            this.PPreviewDocA4.Icon = ((System.Drawing.Icon)(resources.GetObject("PPreviewDocA4.Icon")));
            this.PPreviewDocA4.Name = "PPreviewDocA4";
            this.PPreviewDocA4.Visible = false;
            // 
            // SpMain
            // 
            this.SpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpMain.Location = new System.Drawing.Point(0, 0);
            this.SpMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SpMain.Name = "SpMain";
            this.SpMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SpMain.Panel1
            // 
            this.SpMain.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SpMain.Panel1.Controls.Add(this.BtnQuitter);
            this.SpMain.Panel1.Controls.Add(this.BtnCreatePdf);
            this.SpMain.Panel1.Controls.Add(this.BtnExportationExcel);
            this.SpMain.Panel1.Controls.Add(this.label2);
            this.SpMain.Panel1.Controls.Add(this.label1);
            this.SpMain.Panel1.Controls.Add(this.DtDateFin);
            this.SpMain.Panel1.Controls.Add(this.DtDateDebut);
            // 
            // SpMain.Panel2
            // 
            this.SpMain.Panel2.Controls.Add(this.splitContainer1);
            this.SpMain.Size = new System.Drawing.Size(1447, 866);
            this.SpMain.SplitterDistance = 69;
            this.SpMain.SplitterWidth = 5;
            this.SpMain.TabIndex = 12;
            // 
            // BtnQuitter
            // 
            this.BtnQuitter.BackgroundImage = global::ZENVETO.Properties.Resources.porte;
            this.BtnQuitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnQuitter.Location = new System.Drawing.Point(1378, 2);
            this.BtnQuitter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnQuitter.Name = "BtnQuitter";
            this.BtnQuitter.Size = new System.Drawing.Size(65, 65);
            this.BtnQuitter.TabIndex = 16;
            this.BtnQuitter.UseVisualStyleBackColor = true;
            this.BtnQuitter.Click += new System.EventHandler(this.BtnQuitter_Click);
            // 
            // BtnCreatePdf
            // 
            this.BtnCreatePdf.BackgroundImage = global::ZENVETO.Properties.Resources.PrintFicheProduction;
            this.BtnCreatePdf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCreatePdf.Location = new System.Drawing.Point(76, 2);
            this.BtnCreatePdf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnCreatePdf.Name = "BtnCreatePdf";
            this.BtnCreatePdf.Size = new System.Drawing.Size(65, 65);
            this.BtnCreatePdf.TabIndex = 15;
            this.BtnCreatePdf.UseVisualStyleBackColor = true;
            this.BtnCreatePdf.Click += new System.EventHandler(this.BtnCreatePdf_Click);
            // 
            // BtnExportationExcel
            // 
            this.BtnExportationExcel.BackgroundImage = global::ZENVETO.Properties.Resources.Excel;
            this.BtnExportationExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnExportationExcel.Location = new System.Drawing.Point(4, 2);
            this.BtnExportationExcel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnExportationExcel.Name = "BtnExportationExcel";
            this.BtnExportationExcel.Size = new System.Drawing.Size(65, 65);
            this.BtnExportationExcel.TabIndex = 13;
            this.BtnExportationExcel.UseVisualStyleBackColor = true;
            this.BtnExportationExcel.Click += new System.EventHandler(this.BtnExportationExcel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(828, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 31);
            this.label2.TabIndex = 12;
            this.label2.Text = "Fin:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(412, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 31);
            this.label1.TabIndex = 11;
            this.label1.Text = "Début:";
            // 
            // FrmGestionInventairesPertesNonFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1447, 890);
            this.ControlBox = false;
            this.Controls.Add(this.SpMain);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmGestionInventairesPertesNonFood";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmGestionInventairesPertes";
            this.Activated += new System.EventHandler(this.FrmGestionInventairesPertes_Activated);
            this.Load += new System.EventHandler(this.FrmGestionInventairesPertes_Load);
            this.Resize += new System.EventHandler(this.FrmGestionInventairesPertes_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgStockCourant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgData)).EndInit();
            this.SpMain.Panel1.ResumeLayout(false);
            this.SpMain.Panel1.PerformLayout();
            this.SpMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpMain)).EndInit();
            this.SpMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.DateTimePicker DtDateDebut;
        private System.Windows.Forms.DateTimePicker DtDateFin;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView DgStockCourant;
        private System.Windows.Forms.DataGridView DgData;
        private System.Windows.Forms.PrintPreviewDialog PPreviewDocA4;
        internal System.Drawing.Printing.PrintDocument PrintReport;
        private System.Windows.Forms.SplitContainer SpMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnExportationExcel;
        private System.Windows.Forms.Button BtnCreatePdf;
        private System.Windows.Forms.Button BtnQuitter;
    }
}
