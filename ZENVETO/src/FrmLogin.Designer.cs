namespace ZENVETO
{
    partial class FrmLogin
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
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            BtnOk = new System.Windows.Forms.Button();
            BtnQuitter = new System.Windows.Forms.Button();
            LblVersion = new System.Windows.Forms.Label();
            LblDossier = new System.Windows.Forms.Label();
            TxtPassword = new System.Windows.Forms.TextBox();
            LblPassword = new System.Windows.Forms.Label();
            TxtUserName = new System.Windows.Forms.TextBox();
            LblUser = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            splitContainer1.Panel1.Controls.Add(pictureBox1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.HighlightText;
            splitContainer1.Panel2.Controls.Add(BtnOk);
            splitContainer1.Panel2.Controls.Add(BtnQuitter);
            splitContainer1.Panel2.Controls.Add(LblVersion);
            splitContainer1.Panel2.Controls.Add(LblDossier);
            splitContainer1.Panel2.Controls.Add(TxtPassword);
            splitContainer1.Panel2.Controls.Add(LblPassword);
            splitContainer1.Panel2.Controls.Add(TxtUserName);
            splitContainer1.Panel2.Controls.Add(LblUser);
            splitContainer1.Size = new System.Drawing.Size(1125, 695);
            splitContainer1.SplitterDistance = 750;
            splitContainer1.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Image = ZENVETO.Properties.Resources.Fond;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(750, 695);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabStop = false;
            // 
            // BtnOk
            // 
            BtnOk.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BtnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnOk.Location = new System.Drawing.Point(237, 328);
            BtnOk.Name = "BtnOk";
            BtnOk.Size = new System.Drawing.Size(109, 29);
            BtnOk.TabIndex = 3;
            BtnOk.Text = "Valider";
            BtnOk.UseVisualStyleBackColor = true;
            BtnOk.Click += BtnOk_Click;
            // 
            // BtnQuitter
            // 
            BtnQuitter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BtnQuitter.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnQuitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnQuitter.Location = new System.Drawing.Point(23, 328);
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new System.Drawing.Size(109, 29);
            BtnQuitter.TabIndex = 4;
            BtnQuitter.Text = "Quitter";
            BtnQuitter.UseVisualStyleBackColor = true;
            BtnQuitter.Click += BtnQuitter_Click;
            // 
            // LblVersion
            // 
            LblVersion.AutoSize = true;
            LblVersion.Location = new System.Drawing.Point(20, 666);
            LblVersion.Name = "LblVersion";
            LblVersion.Size = new System.Drawing.Size(56, 13);
            LblVersion.TabIndex = 14;
            LblVersion.Text = "LblVersion";
            // 
            // LblDossier
            // 
            LblDossier.AutoSize = true;
            LblDossier.Location = new System.Drawing.Point(20, 649);
            LblDossier.Name = "LblDossier";
            LblDossier.Size = new System.Drawing.Size(56, 13);
            LblDossier.TabIndex = 13;
            LblDossier.Text = "LblDossier";
            // 
            // TxtPassword
            // 
            TxtPassword.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TxtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TxtPassword.Location = new System.Drawing.Point(138, 276);
            TxtPassword.Name = "TxtPassword";
            TxtPassword.PasswordChar = '■';
            TxtPassword.Size = new System.Drawing.Size(208, 22);
            TxtPassword.TabIndex = 2;
            TxtPassword.KeyDown += TxtPassword_KeyDown;
            // 
            // LblPassword
            // 
            LblPassword.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LblPassword.AutoSize = true;
            LblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblPassword.Location = new System.Drawing.Point(19, 276);
            LblPassword.Name = "LblPassword";
            LblPassword.Size = new System.Drawing.Size(113, 20);
            LblPassword.TabIndex = 10;
            LblPassword.Text = "Mot de passe :";
            LblPassword.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // TxtUserName
            // 
            TxtUserName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TxtUserName.Location = new System.Drawing.Point(138, 240);
            TxtUserName.Name = "TxtUserName";
            TxtUserName.Size = new System.Drawing.Size(208, 20);
            TxtUserName.TabIndex = 1;
            TxtUserName.KeyDown += TxtUserName_KeyDown;
            // 
            // LblUser
            // 
            LblUser.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LblUser.AutoSize = true;
            LblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblUser.Location = new System.Drawing.Point(44, 240);
            LblUser.Name = "LblUser";
            LblUser.Size = new System.Drawing.Size(88, 20);
            LblUser.TabIndex = 7;
            LblUser.Text = "Utilisateur :";
            LblUser.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // FrmLogin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(1125, 695);
            Controls.Add(splitContainer1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FrmLogin";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            FormClosing += FrmLogin_FormClosing;
            Load += FrmLogin_Load;
            Shown += CheckIfConditionsWereAccepted;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.Button BtnQuitter;
        private System.Windows.Forms.Label LblVersion;
        private System.Windows.Forms.Label LblDossier;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.Label LblPassword;
        private System.Windows.Forms.TextBox TxtUserName;
        private System.Windows.Forms.Label LblUser;
    }
}
