namespace ZENVETO
{
    partial class FrmInventairePertesNonFoodTactil
    {
        /// <summary>
        ///  Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        ///  le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            BtnPrint = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            BtnQuiter = new ToolStripButton();
            LblTitreForm = new ToolStripLabel();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            SpMain = new SplitContainer();
            DgData = new DataGridView();
            BtnDown = new Button();
            BtnLeft = new Button();
            BtnRight = new Button();
            BtnUp = new Button();
            BtnBksp = new Button();
            BtnKeyEnter = new Button();
            BtnKey7 = new Button();
            BtnKey8 = new Button();
            BtnKey0 = new Button();
            BtnKey9 = new Button();
            BtnKey3 = new Button();
            BtnKey4 = new Button();
            BtnKey2 = new Button();
            BtnKey5 = new Button();
            BtnKey1 = new Button();
            BtnKey6 = new Button();
            DtDate = new DateTimePicker();
            TDateTime = new System.Windows.Forms.Timer(components);
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SpMain).BeginInit();
            SpMain.Panel1.SuspendLayout();
            SpMain.Panel2.SuspendLayout();
            SpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgData).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(64, 64);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, BtnPrint, toolStripSeparator2, BtnQuiter, LblTitreForm });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1281, 71);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnSave.Image = Properties.Resources.DBValider;
            BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new System.Drawing.Size(68, 68);
            BtnSave.Text = "Sauvegarde";
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnPrint
            // 
            BtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnPrint.Image = Properties.Resources.PrintFicheProduction;
            BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new System.Drawing.Size(68, 68);
            BtnPrint.Text = "toolStripButton1";
            BtnPrint.Click += BtnPrint_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(10, 0, 10, 0);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 71);
            // 
            // BtnQuiter
            // 
            BtnQuiter.Alignment = ToolStripItemAlignment.Right;
            BtnQuiter.AutoSize = false;
            BtnQuiter.BackgroundImage = Properties.Resources.porte;
            BtnQuiter.BackgroundImageLayout = ImageLayout.Stretch;
            BtnQuiter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnQuiter.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnQuiter.Name = "BtnQuiter";
            BtnQuiter.Size = new System.Drawing.Size(68, 68);
            BtnQuiter.Text = "toolStripButton1";
            BtnQuiter.Click += BtnQuiter_Click;
            // 
            // LblTitreForm
            // 
            LblTitreForm.AutoSize = false;
            LblTitreForm.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            LblTitreForm.ForeColor = System.Drawing.Color.Blue;
            LblTitreForm.Name = "LblTitreForm";
            LblTitreForm.Size = new System.Drawing.Size(550, 68);
            LblTitreForm.Text = "Inventaire / pertes  au";
            LblTitreForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.Color.White;
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 871);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1281, 24);
            statusStrip1.TabIndex = 5;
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
            LblVersion.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new System.Drawing.Size(61, 19);
            LblVersion.Text = "LblVersion";
            // 
            // LblUserProgramme
            // 
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new System.Drawing.Size(1092, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SpMain
            // 
            SpMain.Dock = DockStyle.Fill;
            SpMain.Location = new System.Drawing.Point(0, 71);
            SpMain.Name = "SpMain";
            // 
            // SpMain.Panel1
            // 
            SpMain.Panel1.Controls.Add(DgData);
            // 
            // SpMain.Panel2
            // 
            SpMain.Panel2.Controls.Add(BtnDown);
            SpMain.Panel2.Controls.Add(BtnLeft);
            SpMain.Panel2.Controls.Add(BtnRight);
            SpMain.Panel2.Controls.Add(BtnUp);
            SpMain.Panel2.Controls.Add(BtnBksp);
            SpMain.Panel2.Controls.Add(BtnKeyEnter);
            SpMain.Panel2.Controls.Add(BtnKey7);
            SpMain.Panel2.Controls.Add(BtnKey8);
            SpMain.Panel2.Controls.Add(BtnKey0);
            SpMain.Panel2.Controls.Add(BtnKey9);
            SpMain.Panel2.Controls.Add(BtnKey3);
            SpMain.Panel2.Controls.Add(BtnKey4);
            SpMain.Panel2.Controls.Add(BtnKey2);
            SpMain.Panel2.Controls.Add(BtnKey5);
            SpMain.Panel2.Controls.Add(BtnKey1);
            SpMain.Panel2.Controls.Add(BtnKey6);
            SpMain.Size = new System.Drawing.Size(1281, 800);
            SpMain.SplitterDistance = 1014;
            SpMain.TabIndex = 7;
            // 
            // DgData
            // 
            DgData.AllowUserToAddRows = false;
            DgData.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            DgData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DgData.BackgroundColor = System.Drawing.Color.White;
            DgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DgData.DefaultCellStyle = dataGridViewCellStyle2;
            DgData.Dock = DockStyle.Fill;
            DgData.EditMode = DataGridViewEditMode.EditOnEnter;
            DgData.GridColor = System.Drawing.Color.White;
            DgData.Location = new System.Drawing.Point(0, 0);
            DgData.Name = "DgData";
            DgData.RowHeadersWidth = 50;
            DgData.RowTemplate.Height = 40;
            DgData.Size = new System.Drawing.Size(1014, 800);
            DgData.TabIndex = 5;
            DgData.CellClick += DgStockCourant_CellClick;
            DgData.CellEnter += DgStockCourant_CellEnter;
            DgData.CellValidating += DgStockCourant_CellValidating;
            DgData.EditingControlShowing += DgStockCourant_EditingControlShowing;
            DgData.KeyDown += DgStockCourant_KeyDown;
            // 
            // BtnDown
            // 
            BtnDown.BackgroundImage = Properties.Resources.Down;
            BtnDown.BackgroundImageLayout = ImageLayout.Stretch;
            BtnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnDown.Location = new System.Drawing.Point(96, 587);
            BtnDown.Margin = new Padding(0);
            BtnDown.Name = "BtnDown";
            BtnDown.Size = new System.Drawing.Size(65, 65);
            BtnDown.TabIndex = 108;
            BtnDown.UseVisualStyleBackColor = true;
            // 
            // BtnLeft
            // 
            BtnLeft.BackgroundImage = Properties.Resources.left;
            BtnLeft.BackgroundImageLayout = ImageLayout.Stretch;
            BtnLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnLeft.Location = new System.Drawing.Point(31, 522);
            BtnLeft.Margin = new Padding(0);
            BtnLeft.Name = "BtnLeft";
            BtnLeft.Size = new System.Drawing.Size(65, 65);
            BtnLeft.TabIndex = 107;
            BtnLeft.UseVisualStyleBackColor = true;
            // 
            // BtnRight
            // 
            BtnRight.BackgroundImage = Properties.Resources.right;
            BtnRight.BackgroundImageLayout = ImageLayout.Stretch;
            BtnRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnRight.Location = new System.Drawing.Point(161, 522);
            BtnRight.Margin = new Padding(0);
            BtnRight.Name = "BtnRight";
            BtnRight.Size = new System.Drawing.Size(65, 65);
            BtnRight.TabIndex = 106;
            BtnRight.UseVisualStyleBackColor = true;
            // 
            // BtnUp
            // 
            BtnUp.BackgroundImage = Properties.Resources.up;
            BtnUp.BackgroundImageLayout = ImageLayout.Stretch;
            BtnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnUp.Location = new System.Drawing.Point(96, 457);
            BtnUp.Margin = new Padding(0);
            BtnUp.Name = "BtnUp";
            BtnUp.Size = new System.Drawing.Size(65, 65);
            BtnUp.TabIndex = 105;
            BtnUp.UseVisualStyleBackColor = true;
            // 
            // BtnBksp
            // 
            BtnBksp.BackgroundImage = Properties.Resources.BackSpace;
            BtnBksp.BackgroundImageLayout = ImageLayout.Stretch;
            BtnBksp.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnBksp.Location = new System.Drawing.Point(171, 260);
            BtnBksp.Margin = new Padding(0);
            BtnBksp.Name = "BtnBksp";
            BtnBksp.Size = new System.Drawing.Size(85, 85);
            BtnBksp.TabIndex = 104;
            BtnBksp.UseVisualStyleBackColor = true;
            BtnBksp.Click += BtnBksp_Click;
            // 
            // BtnKeyEnter
            // 
            BtnKeyEnter.BackgroundImageLayout = ImageLayout.Stretch;
            BtnKeyEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKeyEnter.Location = new System.Drawing.Point(47, 361);
            BtnKeyEnter.Margin = new Padding(0);
            BtnKeyEnter.Name = "BtnKeyEnter";
            BtnKeyEnter.Size = new System.Drawing.Size(170, 85);
            BtnKeyEnter.TabIndex = 103;
            BtnKeyEnter.Text = "Enter";
            BtnKeyEnter.UseVisualStyleBackColor = true;
            BtnKeyEnter.Click += BtnKeyEnter_Click;
            // 
            // BtnKey7
            // 
            BtnKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey7.Location = new System.Drawing.Point(1, 4);
            BtnKey7.Margin = new Padding(0);
            BtnKey7.Name = "BtnKey7";
            BtnKey7.Size = new System.Drawing.Size(85, 85);
            BtnKey7.TabIndex = 93;
            BtnKey7.Text = "7";
            BtnKey7.UseVisualStyleBackColor = true;
            // 
            // BtnKey8
            // 
            BtnKey8.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey8.Location = new System.Drawing.Point(86, 4);
            BtnKey8.Margin = new Padding(0);
            BtnKey8.Name = "BtnKey8";
            BtnKey8.Size = new System.Drawing.Size(85, 85);
            BtnKey8.TabIndex = 94;
            BtnKey8.Text = "8";
            BtnKey8.UseVisualStyleBackColor = true;
            // 
            // BtnKey0
            // 
            BtnKey0.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey0.Location = new System.Drawing.Point(1, 260);
            BtnKey0.Margin = new Padding(0);
            BtnKey0.Name = "BtnKey0";
            BtnKey0.Size = new System.Drawing.Size(85, 85);
            BtnKey0.TabIndex = 102;
            BtnKey0.Text = "0";
            BtnKey0.UseVisualStyleBackColor = true;
            BtnKey0.Click += BtnKey_Click;
            // 
            // BtnKey9
            // 
            BtnKey9.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey9.Location = new System.Drawing.Point(171, 4);
            BtnKey9.Margin = new Padding(0);
            BtnKey9.Name = "BtnKey9";
            BtnKey9.Size = new System.Drawing.Size(85, 85);
            BtnKey9.TabIndex = 95;
            BtnKey9.Text = "9";
            BtnKey9.UseVisualStyleBackColor = true;
            // 
            // BtnKey3
            // 
            BtnKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey3.Location = new System.Drawing.Point(171, 175);
            BtnKey3.Margin = new Padding(0);
            BtnKey3.Name = "BtnKey3";
            BtnKey3.Size = new System.Drawing.Size(85, 85);
            BtnKey3.TabIndex = 101;
            BtnKey3.Text = "3";
            BtnKey3.UseVisualStyleBackColor = true;
            // 
            // BtnKey4
            // 
            BtnKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey4.Location = new System.Drawing.Point(1, 90);
            BtnKey4.Margin = new Padding(0);
            BtnKey4.Name = "BtnKey4";
            BtnKey4.Size = new System.Drawing.Size(85, 85);
            BtnKey4.TabIndex = 96;
            BtnKey4.Text = "4";
            BtnKey4.UseVisualStyleBackColor = true;
            // 
            // BtnKey2
            // 
            BtnKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey2.Location = new System.Drawing.Point(86, 175);
            BtnKey2.Margin = new Padding(0);
            BtnKey2.Name = "BtnKey2";
            BtnKey2.Size = new System.Drawing.Size(85, 85);
            BtnKey2.TabIndex = 100;
            BtnKey2.Text = "2";
            BtnKey2.UseVisualStyleBackColor = true;
            // 
            // BtnKey5
            // 
            BtnKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey5.Location = new System.Drawing.Point(86, 90);
            BtnKey5.Margin = new Padding(0);
            BtnKey5.Name = "BtnKey5";
            BtnKey5.Size = new System.Drawing.Size(85, 85);
            BtnKey5.TabIndex = 97;
            BtnKey5.Text = "5";
            BtnKey5.UseVisualStyleBackColor = true;
            // 
            // BtnKey1
            // 
            BtnKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey1.Location = new System.Drawing.Point(1, 175);
            BtnKey1.Margin = new Padding(0);
            BtnKey1.Name = "BtnKey1";
            BtnKey1.Size = new System.Drawing.Size(85, 85);
            BtnKey1.TabIndex = 99;
            BtnKey1.Text = "1";
            BtnKey1.UseVisualStyleBackColor = true;
            // 
            // BtnKey6
            // 
            BtnKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            BtnKey6.Location = new System.Drawing.Point(171, 90);
            BtnKey6.Margin = new Padding(0);
            BtnKey6.Name = "BtnKey6";
            BtnKey6.Size = new System.Drawing.Size(85, 85);
            BtnKey6.TabIndex = 98;
            BtnKey6.Text = "6";
            BtnKey6.UseVisualStyleBackColor = true;
            // 
            // DtDate
            // 
            DtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            DtDate.Format = DateTimePickerFormat.Short;
            DtDate.Location = new System.Drawing.Point(716, 18);
            DtDate.Name = "DtDate";
            DtDate.Size = new System.Drawing.Size(175, 40);
            DtDate.TabIndex = 8;
            DtDate.ValueChanged += DtDate_ValueChanged;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // FrmInventairePertesTactil
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1281, 895);
            Controls.Add(DtDate);
            Controls.Add(SpMain);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmInventairePertesTactil";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmInventairePertesTactil";
            Activated += FrmInventairePertesTactil_Activated;
            Load += FrmInventairePertesTactil_Load;
            ResizeEnd += FrmInventairePertesTactil_ResizeEnd;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            SpMain.Panel1.ResumeLayout(false);
            SpMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SpMain).EndInit();
            SpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgData).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private ToolStrip toolStrip1;
        private ToolStripButton BtnSave;
        private ToolStripButton BtnPrint;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton BtnQuiter;
        private ToolStripLabel LblTitreForm;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private SplitContainer SpMain;
        private DataGridView DgData;
        private Button BtnDown;
        private Button BtnLeft;
        private Button BtnRight;
        private Button BtnUp;
        private Button BtnBksp;
        private Button BtnKeyEnter;
        private Button BtnKey7;
        private Button BtnKey8;
        private Button BtnKey0;
        private Button BtnKey9;
        private Button BtnKey3;
        private Button BtnKey4;
        private Button BtnKey2;
        private Button BtnKey5;
        private Button BtnKey1;
        private Button BtnKey6;
        private DateTimePicker DtDate;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.Timer TimerTorviZa;
    }
}
