using ZENVETO.Extensions;
namespace ZENVETO
{
    partial class FrmGestionInventairesPertes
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGestionInventairesPertes));
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            DtDateDebut = new DateTimePicker();
            DtDateFin = new DateTimePicker();
            TDateTime = new System.Windows.Forms.Timer(components);
            splitContainer1 = new SplitContainer();
            DgStockCourant = new DataGridView();
            DgData = new DataGridView();
            PPreviewDocA4 = new PrintPreviewDialog();
            PrintReport = new System.Drawing.Printing.PrintDocument();
            SpMain = new SplitContainer();
            BtnQuitter = new Button();
            BtnCreatePdf = new Button();
            BtnExportationExcel = new Button();
            label2 = new Label();
            label1 = new Label();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgStockCourant).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DgData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SpMain).BeginInit();
            SpMain.Panel1.SuspendLayout();
            SpMain.Panel2.SuspendLayout();
            SpMain.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 866);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(1447, 24);
            statusStrip1.TabIndex = 5;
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
            LblDateTime.Size = new Size(1256, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DtDateDebut
            // 
            DtDateDebut.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DtDateDebut.Format = DateTimePickerFormat.Short;
            DtDateDebut.Location = new Point(532, 14);
            DtDateDebut.Margin = new Padding(4, 3, 4, 3);
            DtDateDebut.Name = "DtDateDebut";
            DtDateDebut.Size = new Size(204, 40);
            DtDateDebut.TabIndex = 9;
            DtDateDebut.CloseUp += DateTimeInput_CloseUp;
            DtDateDebut.RaiseCloseUpOnMono();
            // 
            // DtDateFin
            // 
            DtDateFin.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DtDateFin.Format = DateTimePickerFormat.Short;
            DtDateFin.Location = new Point(905, 14);
            DtDateFin.Margin = new Padding(4, 3, 4, 3);
            DtDateFin.Name = "DtDateFin";
            DtDateFin.Size = new Size(204, 40);
            DtDateFin.TabIndex = 10;
            DtDateFin.CloseUp += DateTimeInput_CloseUp;
            DtDateFin.RaiseCloseUpOnMono();
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.Transparent;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(4, 3, 4, 3);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(DgStockCourant);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DgData);
            splitContainer1.Size = new Size(1447, 792);
            splitContainer1.SplitterDistance = 450;
            splitContainer1.SplitterWidth = 1;
            splitContainer1.TabIndex = 11;
            // 
            // DgStockCourant
            // 
            DgStockCourant.AllowUserToAddRows = false;
            DgStockCourant.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DgStockCourant.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            DgStockCourant.BackgroundColor = Color.White;
            DgStockCourant.BorderStyle = BorderStyle.None;
            DgStockCourant.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgStockCourant.EditMode = DataGridViewEditMode.EditOnEnter;
            DgStockCourant.GridColor = Color.White;
            DgStockCourant.Location = new Point(54, 21);
            DgStockCourant.Margin = new Padding(4, 3, 4, 3);
            DgStockCourant.Name = "DgStockCourant";
            DgStockCourant.ScrollBars = ScrollBars.None;
            DgStockCourant.Size = new Size(279, 651);
            DgStockCourant.TabIndex = 6;
            DgStockCourant.SelectionChanged += DgStockCourant_SelectionChanged;
            // 
            // DgData
            // 
            DgData.AllowUserToAddRows = false;
            DgData.BackgroundColor = Color.White;
            DgData.BorderStyle = BorderStyle.None;
            DgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgData.GridColor = Color.Black;
            DgData.Location = new Point(62, 35);
            DgData.Margin = new Padding(4, 3, 4, 3);
            DgData.MultiSelect = false;
            DgData.Name = "DgData";
            DgData.Size = new Size(707, 607);
            DgData.TabIndex = 0;
            DgData.Scroll += DgData_Scroll;
            DgData.SelectionChanged += DgData_SelectionChanged;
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
            // SpMain
            // 
            SpMain.Dock = DockStyle.Fill;
            SpMain.Location = new Point(0, 0);
            SpMain.Margin = new Padding(4, 3, 4, 3);
            SpMain.Name = "SpMain";
            SpMain.Orientation = Orientation.Horizontal;
            // 
            // SpMain.Panel1
            // 
            SpMain.Panel1.BackColor = SystemColors.ControlLight;
            SpMain.Panel1.Controls.Add(BtnQuitter);
            SpMain.Panel1.Controls.Add(BtnCreatePdf);
            SpMain.Panel1.Controls.Add(BtnExportationExcel);
            SpMain.Panel1.Controls.Add(label2);
            SpMain.Panel1.Controls.Add(label1);
            SpMain.Panel1.Controls.Add(DtDateFin);
            SpMain.Panel1.Controls.Add(DtDateDebut);
            // 
            // SpMain.Panel2
            // 
            SpMain.Panel2.Controls.Add(splitContainer1);
            SpMain.Size = new Size(1447, 866);
            SpMain.SplitterDistance = 69;
            SpMain.SplitterWidth = 5;
            SpMain.TabIndex = 12;
            // 
            // BtnQuitter
            // 
            BtnQuitter.BackgroundImage = Properties.Resources.porte;
            BtnQuitter.BackgroundImageLayout = ImageLayout.Stretch;
            BtnQuitter.Location = new Point(1378, 2);
            BtnQuitter.Margin = new Padding(4, 3, 4, 3);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(65, 65);
            BtnQuitter.TabIndex = 16;
            BtnQuitter.UseVisualStyleBackColor = true;
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // BtnCreatePdf
            // 
            BtnCreatePdf.BackgroundImage = Properties.Resources.PrintFicheProduction;
            BtnCreatePdf.BackgroundImageLayout = ImageLayout.Stretch;
            BtnCreatePdf.Location = new Point(76, 2);
            BtnCreatePdf.Margin = new Padding(4, 3, 4, 3);
            BtnCreatePdf.Name = "BtnCreatePdf";
            BtnCreatePdf.Size = new Size(65, 65);
            BtnCreatePdf.TabIndex = 15;
            BtnCreatePdf.UseVisualStyleBackColor = true;
            BtnCreatePdf.Click += BtnCreatePdf_Click;
            // 
            // BtnExportationExcel
            // 
            BtnExportationExcel.BackgroundImage = Properties.Resources.Excel;
            BtnExportationExcel.BackgroundImageLayout = ImageLayout.Stretch;
            BtnExportationExcel.Location = new Point(4, 2);
            BtnExportationExcel.Margin = new Padding(4, 3, 4, 3);
            BtnExportationExcel.Name = "BtnExportationExcel";
            BtnExportationExcel.Size = new Size(65, 65);
            BtnExportationExcel.TabIndex = 13;
            BtnExportationExcel.UseVisualStyleBackColor = true;
            BtnExportationExcel.Click += BtnExportationExcel_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(828, 20);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(64, 31);
            label2.TabIndex = 12;
            label2.Text = "Fin:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(412, 18);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(101, 31);
            label1.TabIndex = 11;
            label1.Text = "Début:";
            // 
            // FrmGestionInventairesPertes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1447, 890);
            ControlBox = false;
            Controls.Add(SpMain);
            Controls.Add(statusStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmGestionInventairesPertes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmGestionInventairesPertes";
            Activated += FrmGestionInventairesPertes_Activated;
            Load += FrmGestionInventairesPertes_Load;
            Resize += FrmGestionInventairesPertes_Resize;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgStockCourant).EndInit();
            ((System.ComponentModel.ISupportInitialize)DgData).EndInit();
            SpMain.Panel1.ResumeLayout(false);
            SpMain.Panel1.PerformLayout();
            SpMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SpMain).EndInit();
            SpMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private DateTimePicker DtDateDebut;
        private DateTimePicker DtDateFin;
        private System.Windows.Forms.Timer TDateTime;
        private SplitContainer splitContainer1;
        private DataGridView DgStockCourant;
        private DataGridView DgData;
        private PrintPreviewDialog PPreviewDocA4;
        internal System.Drawing.Printing.PrintDocument PrintReport;
        private SplitContainer SpMain;
        private Label label2;
        private Label label1;
        private Button BtnExportationExcel;
        private Button BtnCreatePdf;
        private Button BtnQuitter;
    }
}
