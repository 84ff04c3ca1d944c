namespace ZENVETO;

partial class FrmAllergenes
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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAllergenes));
        statusStrip1 = new System.Windows.Forms.StatusStrip();
        LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
        LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
        LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
        LblIdAllergene = new System.Windows.Forms.ToolStripStatusLabel();
        LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
        toolStrip1 = new System.Windows.Forms.ToolStrip();
        BtnSave = new System.Windows.Forms.ToolStripButton();
        toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        BtnQuitter = new System.Windows.Forms.ToolStripButton();
        splitContainer1 = new System.Windows.Forms.SplitContainer();
        label3 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        label1 = new System.Windows.Forms.Label();
        TxtTexte = new System.Windows.Forms.TextBox();
        TxtMotsCles = new System.Windows.Forms.TextBox();
        DgAllergenes = new System.Windows.Forms.DataGridView();
        TimerLblDateHeure = new System.Windows.Forms.Timer(components);
        statusStrip1.SuspendLayout();
        toolStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DgAllergenes).BeginInit();
        SuspendLayout();
        // 
        // statusStrip1
        // 
        statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblIdAllergene, LblDateTime });
        statusStrip1.Location = new System.Drawing.Point(0, 713);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        statusStrip1.Size = new System.Drawing.Size(1254, 24);
        statusStrip1.TabIndex = 2;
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
        // LblIdAllergene
        // 
        LblIdAllergene.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
        LblIdAllergene.Name = "LblIdAllergene";
        LblIdAllergene.Size = new System.Drawing.Size(87, 19);
        LblIdAllergene.Text = "LblIdAllergene";
        // 
        // LblDateTime
        // 
        LblDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
        LblDateTime.Name = "LblDateTime";
        LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LblDateTime.Size = new System.Drawing.Size(976, 19);
        LblDateTime.Spring = true;
        LblDateTime.Text = "LblDateTime";
        LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // toolStrip1
        // 
        toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
        toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnSave, toolStripSeparator2, BtnQuitter });
        toolStrip1.Location = new System.Drawing.Point(0, 0);
        toolStrip1.Name = "toolStrip1";
        toolStrip1.Size = new System.Drawing.Size(1254, 55);
        toolStrip1.TabIndex = 3;
        toolStrip1.Text = "toolStrip1";
        // 
        // BtnSave
        // 
        BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        BtnSave.Image = Properties.Resources.DBValider;
        BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
        BtnSave.Name = "BtnSave";
        BtnSave.Size = new System.Drawing.Size(52, 52);
        BtnSave.Text = "Sauvegarde";
        BtnSave.Click += BtnSave_Click;
        // 
        // toolStripSeparator2
        // 
        toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        toolStripSeparator2.Name = "toolStripSeparator2";
        toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
        // 
        // BtnQuitter
        // 
        BtnQuitter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        BtnQuitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        BtnQuitter.Image = Properties.Resources.porte;
        BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
        BtnQuitter.Name = "BtnQuitter";
        BtnQuitter.Size = new System.Drawing.Size(52, 52);
        BtnQuitter.Text = "Quitter";
        BtnQuitter.Click += BtnQuitter_Click;
        // 
        // splitContainer1
        // 
        splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer1.Location = new System.Drawing.Point(0, 55);
        splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        splitContainer1.Name = "splitContainer1";
        splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainer1.Panel1
        // 
        splitContainer1.Panel1.Controls.Add(label3);
        splitContainer1.Panel1.Controls.Add(label2);
        splitContainer1.Panel1.Controls.Add(label1);
        splitContainer1.Panel1.Controls.Add(TxtTexte);
        splitContainer1.Panel1.Controls.Add(TxtMotsCles);
        // 
        // splitContainer1.Panel2
        // 
        splitContainer1.Panel2.Controls.Add(DgAllergenes);
        splitContainer1.Size = new System.Drawing.Size(1254, 658);
        splitContainer1.SplitterDistance = 170;
        splitContainer1.SplitterWidth = 5;
        splitContainer1.TabIndex = 4;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(180, 48);
        label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(270, 15);
        label3.TabIndex = 4;
        label3.Text = "Les mots clés doivent être séparés par des virgules";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label2.ForeColor = System.Drawing.Color.Blue;
        label2.Location = new System.Drawing.Point(14, 93);
        label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(142, 20);
        label2.TabIndex = 3;
        label2.Text = "texte allèrgenes:";
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label1.ForeColor = System.Drawing.Color.Blue;
        label1.Location = new System.Drawing.Point(86, 22);
        label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(81, 20);
        label1.TabIndex = 2;
        label1.Text = "Mots clé:";
        // 
        // TxtTexte
        // 
        TxtTexte.Location = new System.Drawing.Point(183, 90);
        TxtTexte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        TxtTexte.MaxLength = 500;
        TxtTexte.Multiline = true;
        TxtTexte.Name = "TxtTexte";
        TxtTexte.Size = new System.Drawing.Size(1056, 67);
        TxtTexte.TabIndex = 1;
        TxtTexte.KeyPress += TxtTexte_KeyPress;
        // 
        // TxtMotsCles
        // 
        TxtMotsCles.Location = new System.Drawing.Point(183, 22);
        TxtMotsCles.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        TxtMotsCles.MaxLength = 300;
        TxtMotsCles.Name = "TxtMotsCles";
        TxtMotsCles.Size = new System.Drawing.Size(1056, 23);
        TxtMotsCles.TabIndex = 0;
        TxtMotsCles.KeyPress += TxtMotsCles_KeyPress;
        // 
        // DgAllergenes
        // 
        DgAllergenes.AllowUserToAddRows = false;
        DgAllergenes.AllowUserToDeleteRows = false;
        DgAllergenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DgAllergenes.Dock = System.Windows.Forms.DockStyle.Fill;
        DgAllergenes.Location = new System.Drawing.Point(0, 0);
        DgAllergenes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        DgAllergenes.Name = "DgAllergenes";
        DgAllergenes.RowTemplate.Height = 50;
        DgAllergenes.Size = new System.Drawing.Size(1254, 483);
        DgAllergenes.TabIndex = 0;
        DgAllergenes.SelectionChanged += DgAllergenes_SelectionChanged;
        // 
        // TimerLblDateHeure
        // 
        TimerLblDateHeure.Enabled = true;
        TimerLblDateHeure.Tick += TimerLblDateHeure_Tick;
        // 
        // FrmAllergenes
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1254, 737);
        ControlBox = false;
        Controls.Add(splitContainer1);
        Controls.Add(toolStrip1);
        Controls.Add(statusStrip1);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        Name = "FrmAllergenes";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "FmAllergenes";
        Activated += FrmAllergenes_Activated;
        Load += FmAllergenes_Load;
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel1.PerformLayout();
        splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
        splitContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)DgAllergenes).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
    private System.Windows.Forms.ToolStripStatusLabel LblVersion;
    private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
    private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton BtnSave;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.TextBox TxtMotsCles;
    private System.Windows.Forms.DataGridView DgAllergenes;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox TxtTexte;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ToolStripStatusLabel LblIdAllergene;
    internal System.Windows.Forms.Timer TimerLblDateHeure;
    private System.Windows.Forms.ToolStripButton BtnQuitter;
}
