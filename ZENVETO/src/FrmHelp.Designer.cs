using ZENVETO.Properties;
namespace ZENVETO
{
    partial class FrmHelp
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
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHelp));
            statusStrip1 = new StatusStrip();
            LblDataBaseName = new ToolStripStatusLabel();
            LblVersion = new ToolStripStatusLabel();
            LblUserProgramme = new ToolStripStatusLabel();
            LblIdIngrediant = new ToolStripStatusLabel();
            LblDateTime = new ToolStripStatusLabel();
            TimerTorviZa = new System.Windows.Forms.Timer(components);
            TDateTime = new System.Windows.Forms.Timer(components);
            DgHelp = new System.Windows.Forms.DataGridView();
            toolStrip1 = new ToolStrip();
            BtnQuitter = new ToolStripButton();
            BtnAjoutLigneVide = new ToolStripButton();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgHelp).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { LblDataBaseName, LblVersion, LblUserProgramme, LblIdIngrediant, LblDateTime });
            statusStrip1.Location = new System.Drawing.Point(0, 958);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new System.Drawing.Size(933, 24);
            statusStrip1.TabIndex = 1;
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
            // LblIdIngrediant
            // 
            LblIdIngrediant.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblIdIngrediant.Name = "LblIdIngrediant";
            LblIdIngrediant.Size = new System.Drawing.Size(91, 19);
            LblIdIngrediant.Text = "LblIdIngrediant";
            // 
            // LblDateTime
            // 
            LblDateTime.BorderSides = ToolStripStatusLabelBorderSides.Left;
            LblDateTime.Name = "LblDateTime";
            LblDateTime.RightToLeft = RightToLeft.No;
            LblDateTime.Size = new System.Drawing.Size(651, 19);
            LblDateTime.Spring = true;
            LblDateTime.Text = "LblDateTime";
            LblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimerTorviZa
            // 
            TimerTorviZa.Enabled = true;
            TimerTorviZa.Interval = 30000;
            // 
            // TDateTime
            // 
            TDateTime.Enabled = true;
            TDateTime.Interval = 1000;
            TDateTime.Tick += TDateTime_Tick;
            // 
            // DgHelp
            // 
            DgHelp.AllowUserToAddRows = false;
            DgHelp.AllowUserToDeleteRows = false;
            DgHelp.AllowUserToResizeColumns = false;
            DgHelp.AllowUserToResizeRows = false;
            DgHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DgHelp.BackgroundColor = System.Drawing.Color.White;
            DgHelp.BorderStyle = BorderStyle.None;
            DgHelp.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DgHelp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DgHelp.DefaultCellStyle = dataGridViewCellStyle1;
            DgHelp.GridColor = System.Drawing.Color.White;
            DgHelp.Location = new System.Drawing.Point(0, 67);
            DgHelp.Margin = new Padding(4, 3, 4, 3);
            DgHelp.MultiSelect = false;
            DgHelp.Name = "DgHelp";
            DgHelp.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            DgHelp.ScrollBars = ScrollBars.Vertical;
            DgHelp.Size = new System.Drawing.Size(933, 887);
            DgHelp.TabIndex = 4;
            DgHelp.CellContentClick += DgHelp_CellContentClick;
            DgHelp.CellMouseEnter += Cell_OnMouseEnter;
            DgHelp.CellMouseLeave += Cell_OnMouseLeave;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { BtnQuitter, BtnAjoutLigneVide });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(933, 55);
            toolStrip1.TabIndex = 8;
            toolStrip1.Text = "toolStrip1";
            // 
            // BtnQuitter
            // 
            BtnQuitter.Alignment = ToolStripItemAlignment.Right;
            BtnQuitter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnQuitter.Image = Resources.porte;
            BtnQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnQuitter.Name = "BtnQuitter";
            BtnQuitter.Size = new System.Drawing.Size(52, 52);
            BtnQuitter.Text = "Quitter";
            BtnQuitter.Click += BtnQuitter_Click_1;
            // 
            // BtnAjoutLigneVide
            // 
            BtnAjoutLigneVide.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtnAjoutLigneVide.Image = global::ZENVETO.Properties.Resources.DataAddLine;
            BtnAjoutLigneVide.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnAjoutLigneVide.Margin = new Padding(5, 1, 5, 2);
            BtnAjoutLigneVide.Name = "BtnAjoutLigneVide";
            BtnAjoutLigneVide.Size = new System.Drawing.Size(52, 52);
            BtnAjoutLigneVide.Text = "Ajouter une ligne vide";
            BtnAjoutLigneVide.Click += OpenFrmUploadHelp;
            // 
            // FrmHelp
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(933, 982);
            Controls.Add(toolStrip1);
            Controls.Add(DgHelp);
            Controls.Add(statusStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmHelp";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmHelp";
            Activated += FrmHelp_Activated;
            Load += FrmHelp_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DgHelp).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblDataBaseName;
        private System.Windows.Forms.ToolStripStatusLabel LblVersion;
        private System.Windows.Forms.ToolStripStatusLabel LblUserProgramme;
        private System.Windows.Forms.ToolStripStatusLabel LblIdIngrediant;
        private System.Windows.Forms.ToolStripStatusLabel LblDateTime;
        private System.Windows.Forms.Timer TimerTorviZa;
        private System.Windows.Forms.Timer TDateTime;
        private System.Windows.Forms.DataGridView DgHelp;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnQuitter;
        private ToolStripButton BtnAjoutLigneVide;
    }
}
