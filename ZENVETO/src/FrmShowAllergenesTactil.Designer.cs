namespace ZENVETO
{
    partial class FrmShowAllergenesTactil
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            BtnQuitter = new System.Windows.Forms.ToolStripButton();
            LblTitre = new System.Windows.Forms.ToolStripLabel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            LblDataBaseName = new System.Windows.Forms.ToolStripStatusLabel();
            LblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            LblUserProgramme = new System.Windows.Forms.ToolStripStatusLabel();
            LblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            TDateTime = new System.Windows.Forms.Timer(components);
            DgAllergenes = new System.Windows.Forms.DataGridView();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgAllergenes).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnQuitter, LblTitre });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1001, 55);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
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
            // LblTitre
            // 
            LblTitre.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblTitre.ForeColor = System.Drawing.Color.Blue;
            LblTitre.Name = "LblTitre";
            LblTitre.Size = new System.Drawing.Size(93, 52);
            LblTitre.Text = "LblTitre";
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.Color.White;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 663);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            statusStrip1.Size = new System.Drawing.Size(1001, 24);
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
            LblDateTime.Size = new System.Drawing.Size(810, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // DgAllergenes
            // 
            DgAllergenes.AllowUserToAddRows = false;
            DgAllergenes.AllowUserToDeleteRows = false;
            DgAllergenes.BackgroundColor = System.Drawing.Color.White;
            DgAllergenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgAllergenes.DefaultCellStyle = dataGridViewCellStyle1;
            DgAllergenes.Dock = System.Windows.Forms.DockStyle.Fill;
            DgAllergenes.Location = new System.Drawing.Point(0, 55);
            DgAllergenes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DgAllergenes.Name = "DgAllergenes";
            DgAllergenes.ReadOnly = true;
            DgAllergenes.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgAllergenes.RowTemplate.Height = 35;
            DgAllergenes.Size = new System.Drawing.Size(1001, 608);
            DgAllergenes.TabIndex = 7;
            // 
            // FrmShowAllergenesTactil
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1001, 687);
            Controls.Add(DgAllergenes);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "FrmShowAllergenesTactil";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmShoAllergenesTactil";
            Activated += FrmShoAllergenesTactil_Activated;
            Load += FrmShoAllergenesTactil_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgAllergenes).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.DataGridView DgAllergenes;
        private System.Windows.Forms.ToolStripLabel LblTitre;
    }
}
