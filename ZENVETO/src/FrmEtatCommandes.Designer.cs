namespace ZENVETO;

partial class FrmEtatCommandes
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
        toolStrip1 = new System.Windows.Forms.ToolStrip();
        BtnQuiter = new System.Windows.Forms.ToolStripButton();
        statusStrip1 = new System.Windows.Forms.StatusStrip();
        LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
        LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
        LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
        LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
        DgData = new System.Windows.Forms.DataGridView();
        TDateTime = new System.Windows.Forms.Timer(components);
        toolStrip1.SuspendLayout();
        statusStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DgData).BeginInit();
        SuspendLayout();
        // 
        // toolStrip1
        // 
        toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
        toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnQuiter });
        toolStrip1.Location = new System.Drawing.Point(0, 0);
        toolStrip1.Name = "toolStrip1";
        toolStrip1.Size = new System.Drawing.Size(439, 71);
        toolStrip1.TabIndex = 4;
        toolStrip1.Text = "toolStrip1";
        // 
        // BtnQuiter
        // 
        BtnQuiter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        BtnQuiter.AutoSize = false;
        BtnQuiter.BackgroundImage = Properties.Resources.porte;
        BtnQuiter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        BtnQuiter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        BtnQuiter.ImageTransparentColor = System.Drawing.Color.Magenta;
        BtnQuiter.Name = "BtnQuiter";
        BtnQuiter.Size = new System.Drawing.Size(68, 68);
        BtnQuiter.Text = "toolStripButton1";
        BtnQuiter.Click += BtnQuiter_Click;
        // 
        // statusStrip1
        // 
        statusStrip1.BackColor = System.Drawing.Color.White;
        statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
        statusStrip1.Location = new System.Drawing.Point(0, 588);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        statusStrip1.Size = new System.Drawing.Size(439, 24);
        statusStrip1.TabIndex = 6;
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
        LblUserProgramme.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        LblUserProgramme.Name = "LblUserProgramme";
        LblUserProgramme.Size = new System.Drawing.Size(113, 19);
        LblUserProgramme.Text = "LblUserProgramme";
        // 
        // LblDateTime
        // 
        LblDateTime.Name = "LblDateTime";
        LblDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LblDateTime.Size = new System.Drawing.Size(248, 19);
        LblDateTime.Spring = true;
        LblDateTime.Text = "LblDateTime";
        LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // DgData
        // 
        DgData.AllowUserToAddRows = false;
        DgData.AllowUserToDeleteRows = false;
        DgData.BackgroundColor = System.Drawing.Color.White;
        DgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DgData.Dock = System.Windows.Forms.DockStyle.Fill;
        DgData.GridColor = System.Drawing.Color.White;
        DgData.Location = new System.Drawing.Point(0, 71);
        DgData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        DgData.Name = "DgData";
        DgData.ReadOnly = true;
        DgData.Size = new System.Drawing.Size(439, 517);
        DgData.TabIndex = 7;
        // 
        // TDateTime
        // 
        TDateTime.Enabled = true;
        TDateTime.Interval = 1000;
        TDateTime.Tick += TDateTime_Tick;
        // 
        // FrmEtatCommandes
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(439, 612);
        Controls.Add(DgData);
        Controls.Add(statusStrip1);
        Controls.Add(toolStrip1);
        Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        Name = "FrmEtatCommandes";
        Text = "FrmEtatCommandes";
        Activated += FrmEtatCommandes_Activated;
        Load += FrmEtatCommandes_Load;
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DgData).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton BtnQuiter;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
    private System.Windows.Forms.ToolStripStatusLabel LblVersion;
    private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
    private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
    private System.Windows.Forms.DataGridView DgData;
    private System.Windows.Forms.Timer TDateTime;
}
