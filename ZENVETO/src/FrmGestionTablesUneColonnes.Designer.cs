namespace ZENVETO
{
    partial class FrmGestionTablesUneColonnes
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnSave = new System.Windows.Forms.ToolStripButton();
            this.BtnQuitter = new System.Windows.Forms.ToolStripButton();
            this.DgDatas = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.BtnAjouter = new System.Windows.Forms.Button();
            this.TxtContenu = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnSave,
            this.BtnQuitter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(567, 55);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BtnSave
            // 
            this.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSave.Image = global::ZENVETO.Properties.Resources.DBValider;
            this.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(52, 52);
            this.BtnSave.Text = "Sauvegarde";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnQuitter
            // 
            this.BtnQuitter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnQuitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnQuitter.Image = global::ZENVETO.Properties.Resources.porte;
            this.BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnQuitter.Name = "BtnQuitter";
            this.BtnQuitter.Size = new System.Drawing.Size(52, 52);
            this.BtnQuitter.Text = "Quitter";
            this.BtnQuitter.Click += new System.EventHandler(this.BtnQuitter_Click);
            // 
            // DgDatas
            // 
            this.DgDatas.AllowUserToAddRows = false;
            this.DgDatas.AllowUserToDeleteRows = false;
            this.DgDatas.BackgroundColor = System.Drawing.Color.White;
            this.DgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgDatas.Location = new System.Drawing.Point(0, 0);
            this.DgDatas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DgDatas.Name = "DgDatas";
            this.DgDatas.Size = new System.Drawing.Size(567, 480);
            this.DgDatas.TabIndex = 3;
            this.DgDatas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgDatas_CellEndEdit);
            this.DgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgDatas_CellEnter);
            this.DgDatas.Resize += new System.EventHandler(this.DgDatas_Resize);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 55);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.BtnAjouter);
            this.splitContainer1.Panel1.Controls.Add(this.TxtContenu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DgDatas);
            this.splitContainer1.Size = new System.Drawing.Size(567, 540);
            this.splitContainer1.SplitterDistance = 55;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 4;
            // 
            // BtnAjouter
            // 
            this.BtnAjouter.Location = new System.Drawing.Point(513, 13);
            this.BtnAjouter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnAjouter.Name = "BtnAjouter";
            this.BtnAjouter.Size = new System.Drawing.Size(42, 27);
            this.BtnAjouter.TabIndex = 1;
            this.BtnAjouter.Text = "+";
            this.BtnAjouter.UseVisualStyleBackColor = true;
            this.BtnAjouter.Click += new System.EventHandler(this.BtnAjouter_Click);
            // 
            // TxtContenu
            // 
            this.TxtContenu.Location = new System.Drawing.Point(14, 15);
            this.TxtContenu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TxtContenu.Name = "TxtContenu";
            this.TxtContenu.Size = new System.Drawing.Size(492, 23);
            this.TxtContenu.TabIndex = 0;
            // 
            // FrmGestionTablesUneColonnes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 595);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FrmGestionTablesUneColonnes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmGestionTablesUneColonnes";
            this.Activated += new System.EventHandler(this.FrmGestionTablesUneColonnes_Activated);
            this.Load += new System.EventHandler(this.FrmGestionTablesUneColonnes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgDatas)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnSave;
        private System.Windows.Forms.DataGridView DgDatas;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button BtnAjouter;
        private System.Windows.Forms.TextBox TxtContenu;
        private System.Windows.Forms.ToolStripButton BtnQuitter;
    }
}
