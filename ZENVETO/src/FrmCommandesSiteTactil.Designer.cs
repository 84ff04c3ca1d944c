namespace ZENVETO
{
    partial class FrmCommandesSiteTactil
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommandesSiteTactil));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnSave = new System.Windows.Forms.ToolStripButton();
            this.BtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnQuiter = new System.Windows.Forms.ToolStripButton();
            this.LblTitreForm = new System.Windows.Forms.ToolStripLabel();
            this.CbJour = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LblTypeCommande = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.TDateTime = new System.Windows.Forms.Timer(this.components);
            this.DgStockCourant = new System.Windows.Forms.DataGridView();
            this.SpMain = new System.Windows.Forms.SplitContainer();
            this.BtnDown = new System.Windows.Forms.Button();
            this.BtnLeft = new System.Windows.Forms.Button();
            this.BtnRight = new System.Windows.Forms.Button();
            this.BtnUp = new System.Windows.Forms.Button();
            this.BtnBksp = new System.Windows.Forms.Button();
            this.BtnKeyEnter = new System.Windows.Forms.Button();
            this.BtnKey7 = new System.Windows.Forms.Button();
            this.BtnKey8 = new System.Windows.Forms.Button();
            this.BtnKey0 = new System.Windows.Forms.Button();
            this.BtnKey9 = new System.Windows.Forms.Button();
            this.BtnKey3 = new System.Windows.Forms.Button();
            this.BtnKey4 = new System.Windows.Forms.Button();
            this.BtnKey2 = new System.Windows.Forms.Button();
            this.BtnKey5 = new System.Windows.Forms.Button();
            this.BtnKey1 = new System.Windows.Forms.Button();
            this.BtnKey6 = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgStockCourant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpMain)).BeginInit();
            this.SpMain.Panel1.SuspendLayout();
            this.SpMain.Panel2.SuspendLayout();
            this.SpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnSave,
            this.BtnPrint,
            this.toolStripSeparator3,
            this.BtnQuiter,
            this.LblTitreForm,
            this.CbJour,
            this.toolStripSeparator1,
            this.LblTypeCommande});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1475, 71);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            this.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSave.Image = global::ZENVETO.Properties.Resources.DBValider;
            this.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(68, 68);
            this.BtnSave.Text = "Sauvegarde";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnPrint.Image = global::ZENVETO.Properties.Resources.PrintFicheProduction;
            this.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(68, 68);
            this.BtnPrint.Text = "toolStripButton1";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 71);
            // 
            // BtnQuiter
            // 
            this.BtnQuiter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnQuiter.AutoSize = false;
            this.BtnQuiter.BackgroundImage = global::ZENVETO.Properties.Resources.porte;
            this.BtnQuiter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnQuiter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnQuiter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnQuiter.Name = "BtnQuiter";
            this.BtnQuiter.Size = new System.Drawing.Size(68, 68);
            this.BtnQuiter.Text = "Quitter";
            this.BtnQuiter.Click += new System.EventHandler(this.BtnQuitter_Click);
            // 
            // LblTitreForm
            // 
            this.LblTitreForm.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTitreForm.ForeColor = System.Drawing.Color.Blue;
            this.LblTitreForm.Name = "LblTitreForm";
            this.LblTitreForm.Size = new System.Drawing.Size(160, 68);
            this.LblTitreForm.Text = "LblTitreForm";
            this.LblTitreForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbJour
            // 
            this.CbJour.AutoSize = false;
            this.CbJour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbJour.DropDownWidth = 150;
            this.CbJour.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.CbJour.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbJour.IntegralHeight = false;
            this.CbJour.Items.AddRange(new object[] {
            "Lundi",
            "Mardi",
            "Mercredi",
            "Jeudi",
            "Vendredi",
            "Samedi",
            "Dimanche"});
            this.CbJour.Name = "CbJour";
            this.CbJour.Size = new System.Drawing.Size(256, 48);
            this.CbJour.SelectedIndexChanged += new System.EventHandler(this.CbJour_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 71);
            // 
            // LblTypeCommande
            // 
            this.LblTypeCommande.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTypeCommande.ForeColor = System.Drawing.Color.Red;
            this.LblTypeCommande.Name = "LblTypeCommande";
            this.LblTypeCommande.Size = new System.Drawing.Size(183, 68);
            this.LblTypeCommande.Text = "LblTypeCommande";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblDataBaseName,
            this.LblVersion,
            this.LblUserProgramme,
            this.LblDateTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 854);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1475, 24);
            this.statusStrip1.TabIndex = 4;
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
            this.LblUserProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.LblUserProgramme.Name = "LblUserProgramme";
            this.LblUserProgramme.Size = new System.Drawing.Size(113, 19);
            this.LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            this.LblDateTime.Name = "LblDateTime";
            this.LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblDateTime.Size = new System.Drawing.Size(1284, 19);
            this.LblDateTime.Spring = true;
            this.LblDateTime.Text = "LblDateTime";
            this.LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TDateTime
            // 
            this.TDateTime.Enabled = true;
            this.TDateTime.Interval = 1000;
            this.TDateTime.Tick += new System.EventHandler(this.TDateTime_Tick);
            // 
            // DgStockCourant
            // 
            this.DgStockCourant.AllowUserToAddRows = false;
            this.DgStockCourant.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DgStockCourant.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgStockCourant.BackgroundColor = System.Drawing.Color.White;
            this.DgStockCourant.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgStockCourant.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgStockCourant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgStockCourant.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DgStockCourant.GridColor = System.Drawing.Color.White;
            this.DgStockCourant.Location = new System.Drawing.Point(0, 0);
            this.DgStockCourant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DgStockCourant.Name = "DgStockCourant";
            this.DgStockCourant.RowHeadersWidth = 50;
            this.DgStockCourant.RowTemplate.Height = 40;
            this.DgStockCourant.Size = new System.Drawing.Size(1169, 783);
            this.DgStockCourant.TabIndex = 5;
            this.DgStockCourant.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgStockCourant_CellClick);
            this.DgStockCourant.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgStockCourant_CellEndEdit);
            this.DgStockCourant.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgStockCourant_CellEnter);
            this.DgStockCourant.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DgStockCourant_CellValidating);
            this.DgStockCourant.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgStockCourant_EditingControlShowing);
            this.DgStockCourant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgStockCourant_KeyDown);
            // 
            // SpMain
            // 
            this.SpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpMain.Location = new System.Drawing.Point(0, 71);
            this.SpMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SpMain.Name = "SpMain";
            // 
            // SpMain.Panel1
            // 
            this.SpMain.Panel1.Controls.Add(this.DgStockCourant);
            // 
            // SpMain.Panel2
            // 
            this.SpMain.Panel2.Controls.Add(this.BtnDown);
            this.SpMain.Panel2.Controls.Add(this.BtnLeft);
            this.SpMain.Panel2.Controls.Add(this.BtnRight);
            this.SpMain.Panel2.Controls.Add(this.BtnUp);
            this.SpMain.Panel2.Controls.Add(this.BtnBksp);
            this.SpMain.Panel2.Controls.Add(this.BtnKeyEnter);
            this.SpMain.Panel2.Controls.Add(this.BtnKey7);
            this.SpMain.Panel2.Controls.Add(this.BtnKey8);
            this.SpMain.Panel2.Controls.Add(this.BtnKey0);
            this.SpMain.Panel2.Controls.Add(this.BtnKey9);
            this.SpMain.Panel2.Controls.Add(this.BtnKey3);
            this.SpMain.Panel2.Controls.Add(this.BtnKey4);
            this.SpMain.Panel2.Controls.Add(this.BtnKey2);
            this.SpMain.Panel2.Controls.Add(this.BtnKey5);
            this.SpMain.Panel2.Controls.Add(this.BtnKey1);
            this.SpMain.Panel2.Controls.Add(this.BtnKey6);
            this.SpMain.Size = new System.Drawing.Size(1475, 783);
            this.SpMain.SplitterDistance = 1169;
            this.SpMain.SplitterWidth = 5;
            this.SpMain.TabIndex = 6;
            // 
            // BtnDown
            // 
            this.BtnDown.BackgroundImage = global::ZENVETO.Properties.Resources.Down;
            this.BtnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDown.Location = new System.Drawing.Point(112, 677);
            this.BtnDown.Margin = new System.Windows.Forms.Padding(0);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new System.Drawing.Size(76, 75);
            this.BtnDown.TabIndex = 108;
            this.BtnDown.UseVisualStyleBackColor = true;
            // 
            // BtnLeft
            // 
            this.BtnLeft.BackgroundImage = global::ZENVETO.Properties.Resources.left;
            this.BtnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnLeft.Location = new System.Drawing.Point(36, 602);
            this.BtnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(76, 75);
            this.BtnLeft.TabIndex = 107;
            this.BtnLeft.UseVisualStyleBackColor = true;
            // 
            // BtnRight
            // 
            this.BtnRight.BackgroundImage = global::ZENVETO.Properties.Resources.right;
            this.BtnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRight.Location = new System.Drawing.Point(188, 602);
            this.BtnRight.Margin = new System.Windows.Forms.Padding(0);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(76, 75);
            this.BtnRight.TabIndex = 106;
            this.BtnRight.UseVisualStyleBackColor = true;
            // 
            // BtnUp
            // 
            this.BtnUp.BackgroundImage = global::ZENVETO.Properties.Resources.up;
            this.BtnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnUp.Location = new System.Drawing.Point(112, 527);
            this.BtnUp.Margin = new System.Windows.Forms.Padding(0);
            this.BtnUp.Name = "BtnUp";
            this.BtnUp.Size = new System.Drawing.Size(76, 75);
            this.BtnUp.TabIndex = 105;
            this.BtnUp.UseVisualStyleBackColor = true;
            // 
            // BtnBksp
            // 
            this.BtnBksp.BackgroundImage = global::ZENVETO.Properties.Resources.BackSpace;
            this.BtnBksp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBksp.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBksp.Location = new System.Drawing.Point(200, 300);
            this.BtnBksp.Margin = new System.Windows.Forms.Padding(0);
            this.BtnBksp.Name = "BtnBksp";
            this.BtnBksp.Size = new System.Drawing.Size(99, 98);
            this.BtnBksp.TabIndex = 104;
            this.BtnBksp.UseVisualStyleBackColor = true;
            this.BtnBksp.Click += new System.EventHandler(this.BtnBksp_Click);
            // 
            // BtnKeyEnter
            // 
            this.BtnKeyEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnKeyEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKeyEnter.Location = new System.Drawing.Point(55, 417);
            this.BtnKeyEnter.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKeyEnter.Name = "BtnKeyEnter";
            this.BtnKeyEnter.Size = new System.Drawing.Size(198, 98);
            this.BtnKeyEnter.TabIndex = 103;
            this.BtnKeyEnter.Text = "Enter";
            this.BtnKeyEnter.UseVisualStyleBackColor = true;
            this.BtnKeyEnter.Click += new System.EventHandler(this.BtnKeyEnter_Click);
            // 
            // BtnKey7
            // 
            this.BtnKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey7.Location = new System.Drawing.Point(1, 5);
            this.BtnKey7.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey7.Name = "BtnKey7";
            this.BtnKey7.Size = new System.Drawing.Size(99, 98);
            this.BtnKey7.TabIndex = 93;
            this.BtnKey7.Text = "7";
            this.BtnKey7.UseVisualStyleBackColor = true;
            // 
            // BtnKey8
            // 
            this.BtnKey8.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey8.Location = new System.Drawing.Point(100, 5);
            this.BtnKey8.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey8.Name = "BtnKey8";
            this.BtnKey8.Size = new System.Drawing.Size(99, 98);
            this.BtnKey8.TabIndex = 94;
            this.BtnKey8.Text = "8";
            this.BtnKey8.UseVisualStyleBackColor = true;
            // 
            // BtnKey0
            // 
            this.BtnKey0.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey0.Location = new System.Drawing.Point(1, 300);
            this.BtnKey0.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey0.Name = "BtnKey0";
            this.BtnKey0.Size = new System.Drawing.Size(99, 98);
            this.BtnKey0.TabIndex = 102;
            this.BtnKey0.Text = "0";
            this.BtnKey0.UseVisualStyleBackColor = true;
            this.BtnKey0.Click += new System.EventHandler(this.BtnKey_Click);
            // 
            // BtnKey9
            // 
            this.BtnKey9.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey9.Location = new System.Drawing.Point(200, 5);
            this.BtnKey9.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey9.Name = "BtnKey9";
            this.BtnKey9.Size = new System.Drawing.Size(99, 98);
            this.BtnKey9.TabIndex = 95;
            this.BtnKey9.Text = "9";
            this.BtnKey9.UseVisualStyleBackColor = true;
            // 
            // BtnKey3
            // 
            this.BtnKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey3.Location = new System.Drawing.Point(200, 202);
            this.BtnKey3.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey3.Name = "BtnKey3";
            this.BtnKey3.Size = new System.Drawing.Size(99, 98);
            this.BtnKey3.TabIndex = 101;
            this.BtnKey3.Text = "3";
            this.BtnKey3.UseVisualStyleBackColor = true;
            // 
            // BtnKey4
            // 
            this.BtnKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey4.Location = new System.Drawing.Point(1, 104);
            this.BtnKey4.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey4.Name = "BtnKey4";
            this.BtnKey4.Size = new System.Drawing.Size(99, 98);
            this.BtnKey4.TabIndex = 96;
            this.BtnKey4.Text = "4";
            this.BtnKey4.UseVisualStyleBackColor = true;
            // 
            // BtnKey2
            // 
            this.BtnKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey2.Location = new System.Drawing.Point(100, 202);
            this.BtnKey2.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey2.Name = "BtnKey2";
            this.BtnKey2.Size = new System.Drawing.Size(99, 98);
            this.BtnKey2.TabIndex = 100;
            this.BtnKey2.Text = "2";
            this.BtnKey2.UseVisualStyleBackColor = true;
            // 
            // BtnKey5
            // 
            this.BtnKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey5.Location = new System.Drawing.Point(100, 104);
            this.BtnKey5.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey5.Name = "BtnKey5";
            this.BtnKey5.Size = new System.Drawing.Size(99, 98);
            this.BtnKey5.TabIndex = 97;
            this.BtnKey5.Text = "5";
            this.BtnKey5.UseVisualStyleBackColor = true;
            // 
            // BtnKey1
            // 
            this.BtnKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey1.Location = new System.Drawing.Point(1, 202);
            this.BtnKey1.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey1.Name = "BtnKey1";
            this.BtnKey1.Size = new System.Drawing.Size(99, 98);
            this.BtnKey1.TabIndex = 99;
            this.BtnKey1.Text = "1";
            this.BtnKey1.UseVisualStyleBackColor = true;
            // 
            // BtnKey6
            // 
            this.BtnKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnKey6.Location = new System.Drawing.Point(200, 104);
            this.BtnKey6.Margin = new System.Windows.Forms.Padding(0);
            this.BtnKey6.Name = "BtnKey6";
            this.BtnKey6.Size = new System.Drawing.Size(99, 98);
            this.BtnKey6.TabIndex = 98;
            this.BtnKey6.Text = "6";
            this.BtnKey6.UseVisualStyleBackColor = true;
            // 
            // FrmCommandesSiteTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1475, 878);
            this.Controls.Add(this.SpMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmCommandesSiteTactil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmCommandesSite";
            this.Activated += new System.EventHandler(this.FrmCommandesSiteTactil_Activated);
            this.Load += new System.EventHandler(this.FrmCommandesSite_Load);
            this.Resize += new System.EventHandler(this.FrmCommandesSite_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgStockCourant)).EndInit();
            this.SpMain.Panel1.ResumeLayout(false);
            this.SpMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpMain)).EndInit();
            this.SpMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnSave;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.DataGridView DgStockCourant;
        private System.Windows.Forms.ToolStripLabel LblTypeCommande;
        private System.Windows.Forms.ToolStripButton BtnPrint;
        private System.Windows.Forms.ToolStripButton BtnQuiter;
        private System.Windows.Forms.SplitContainer SpMain;
        private System.Windows.Forms.Button BtnKeyEnter;
        private System.Windows.Forms.Button BtnKey0;
        private System.Windows.Forms.Button BtnKey3;
        private System.Windows.Forms.Button BtnKey2;
        private System.Windows.Forms.Button BtnKey1;
        private System.Windows.Forms.Button BtnKey6;
        private System.Windows.Forms.Button BtnKey5;
        private System.Windows.Forms.Button BtnKey4;
        private System.Windows.Forms.Button BtnKey9;
        private System.Windows.Forms.Button BtnKey8;
        private System.Windows.Forms.Button BtnKey7;
        private System.Windows.Forms.Button BtnBksp;
        private System.Windows.Forms.ToolStripComboBox CbJour;
        private System.Windows.Forms.ToolStripLabel LblTitreForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button BtnDown;
        private System.Windows.Forms.Button BtnLeft;
        private System.Windows.Forms.Button BtnRight;
        private System.Windows.Forms.Button BtnUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
