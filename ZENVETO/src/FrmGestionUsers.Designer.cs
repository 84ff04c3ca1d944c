namespace ZENVETO {
    partial class FrmGestionUsers {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.DgUsers = new System.Windows.Forms.DataGridView();
            this.UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Check = new System.Windows.Forms.DataGridViewButtonColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // DgUsers
            // 
            this.DgUsers.AllowUserToAddRows = false;
            this.DgUsers.AllowUserToDeleteRows = false;
            this.DgUsers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserId,
            this.Check,
            this.UserName,
            this.Active});
            this.DgUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgUsers.Location = new System.Drawing.Point(0, 0);
            this.DgUsers.Name = "DgUsers";
            this.DgUsers.ReadOnly = true;
            this.DgUsers.Size = new System.Drawing.Size(800, 450);
            this.DgUsers.TabIndex = 0;
            this.DgUsers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellContentClick);
            // 
            // UserId
            // 
            this.UserId.HeaderText = "UserId";
            this.UserId.Name = "UserId";
            this.UserId.ReadOnly = true;
            this.UserId.Visible = false;
            this.UserId.Width = 155;
            // 
            // Check
            // 
            this.Check.HeaderText = "Voir";
            this.Check.Name = "Check";
            this.Check.ReadOnly = true;
            // 
            // UserName
            // 
            this.UserName.HeaderText = "Nom";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 500;
            // 
            // Active
            // 
            this.Active.HeaderText = "Actif";
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            this.Active.Width = 157;
            // 
            // FrmGestionUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.DgUsers);
            this.Name = "FrmGestionUsers";
            this.ShowIcon = false;
            this.Text = "Utilisateurs";
            this.Load += new System.EventHandler(this.FrmGestion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgUsers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView DgUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserId;
        private System.Windows.Forms.DataGridViewButtonColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Active;
    }
}
