using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO
{
    partial class FrmPictogramList
    {
        private System.ComponentModel.IContainer components;
        private DataGridView DgImages;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnFindImage;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LblDataBaseName;
        private ToolStripStatusLabel LblVersion;
        private ToolStripStatusLabel LblUserProgramme;
        private ToolStripStatusLabel LblDateTime;
        private OpenFileDialog OpenFile;
        private PictureBox PbImage;
        private SplitContainer splitContainer1;
        private Label label1;
        private TextBox TxtNomPictogram;
        private ToolStripButton BtnSave;
        private ToolStripSeparator toolStripSeparator1;
        private Timer TDateTime;
        private ToolStripButton BtnNew;
        private ToolStripButton BtnQuitter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DgImages = new DataGridView();
            toolStrip1 = new ToolStrip();
            BtnSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            BtnFindImage = new ToolStripButton();
            BtnNew = new ToolStripButton();
            BtnQuitter = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            OpenFile = new OpenFileDialog();
            splitContainer1 = new SplitContainer();
            label1 = new Label();
            TxtNomPictogram = new TextBox();
            PbImage = new PictureBox();
            TDateTime = new Timer(components);
            ((System.ComponentModel.ISupportInitialize)DgImages).BeginInit();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PbImage).BeginInit();
            SuspendLayout();
            // 
            // DgImages
            // 
            DgImages.AllowUserToAddRows = false;
            DgImages.AllowUserToDeleteRows = false;
            DgImages.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgImages.Dock = DockStyle.Fill;
            DgImages.Location = new Point(0, 0);
            DgImages.Margin = new Padding(4, 3, 4, 3);
            DgImages.Name = "DgImages";
            DgImages.ReadOnly = true;
            DgImages.RowTemplate.Height = 80;
            DgImages.RowTemplate.ReadOnly = true;
            DgImages.Size = new Size(354, 551);
            DgImages.TabIndex = 0;
            DgImages.Click += DgImages_Click;
            DgImages.DoubleClick += DgImages_DoubleClick;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnSave, toolStripSeparator1, BtnFindImage, BtnNew, BtnQuitter });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(354, 55);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnSave.Image = Properties.Resources.DBValider;
            BtnSave.ImageTransparentColor = Color.Magenta;
            BtnSave.Margin = new Padding(5, 1, 5, 2);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(52, 52);
            BtnSave.Text = "Valide l'enregistrement";
            BtnSave.Click += BtnSave_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 55);
            // 
            // BtnFindImage
            // 
            BtnFindImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnFindImage.Image = Properties.Resources.Logo;
            BtnFindImage.ImageTransparentColor = Color.Magenta;
            BtnFindImage.Margin = new Padding(5, 1, 5, 2);
            BtnFindImage.Name = "BtnFindImage";
            BtnFindImage.Size = new Size(52, 52);
            BtnFindImage.Text = "Recherche un pictogramme";
            BtnFindImage.Click += BtnAjoutImage_Click;
            // 
            // BtnNew
            // 
            BtnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnNew.Image = Properties.Resources.DBPlus;
            BtnNew.ImageTransparentColor = Color.Magenta;
            BtnNew.Margin = new Padding(5, 1, 5, 2);
            BtnNew.Name = "BtnNew";
            BtnNew.Size = new Size(52, 52);
            BtnNew.Text = "Ajouter un pictogramme";
            BtnNew.Click += BtnNew_Click;
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnQuitter.Image = Properties.Resources.porte;
            BtnQuitter.ImageTransparentColor = Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new Point(0, 682);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(354, 24);
            statusStrip1.TabIndex = 4;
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
            LblUserProgramme.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblUserProgramme.Name = "LblUserProgramme";
            LblUserProgramme.Size = new Size(113, 19);
            LblUserProgramme.Text = "LblUserProgramme";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new Size(163, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // OpenFile
            // 
            OpenFile.FileName = "openFileDialog1";
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 55);
            splitContainer1.Margin = new Padding(4, 3, 4, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(TxtNomPictogram);
            splitContainer1.Panel1.Controls.Add(PbImage);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DgImages);
            splitContainer1.Size = new Size(354, 627);
            splitContainer1.SplitterDistance = 71;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 6;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(6, 25);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(36, 13);
            label1.TabIndex = 7;
            label1.Text = "Nom:";
            // 
            // TxtNomPictogram
            // 
            TxtNomPictogram.Location = new Point(50, 22);
            TxtNomPictogram.Margin = new Padding(4, 3, 4, 3);
            TxtNomPictogram.MaxLength = 15;
            TxtNomPictogram.Name = "TxtNomPictogram";
            TxtNomPictogram.Size = new Size(194, 23);
            TxtNomPictogram.TabIndex = 6;
            // 
            // PbImage
            // 
            PbImage.BackgroundImageLayout = ImageLayout.Stretch;
            PbImage.BorderStyle = BorderStyle.FixedSingle;
            PbImage.Location = new Point(281, 3);
            PbImage.Margin = new Padding(4, 3, 4, 3);
            PbImage.Name = "PbImage";
            PbImage.Size = new Size(58, 57);
            PbImage.TabIndex = 5;
            PbImage.TabStop = false;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // FrmPictogramList
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(354, 706);
            ControlBox = false;
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmPictogramList";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmPictogramList";
            Activated += FrmPictogramList_Activated;
            Load += FrmPictogramList_Load;
            Resize += FrmPictogramList_Resize;
            ((System.ComponentModel.ISupportInitialize)DgImages).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PbImage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
