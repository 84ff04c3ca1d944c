namespace ZENVETO
{
    partial class FusionPartielleDialog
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            LabelFusion = new Label();
            DgSousRecettes = new DataGridView();
            Fusion = new DataGridViewCheckBoxColumn();
            Nom = new DataGridViewTextBoxColumn();
            Quantite = new DataGridViewTextBoxColumn();
            Unite = new DataGridViewTextBoxColumn();
            ValiderBtn = new Button();
            AnnulerBtn = new Button();
            ((System.ComponentModel.ISupportInitialize)DgSousRecettes).BeginInit();
            SuspendLayout();
            // 
            // LabelFusion
            // 
            LabelFusion.AutoSize = true;
            LabelFusion.Location = new Point(12, 9);
            LabelFusion.Margin = new Padding(3, 0, 3, 10);
            LabelFusion.MaximumSize = new Size(500, 0);
            LabelFusion.Name = "LabelFusion";
            LabelFusion.Padding = new Padding(5);
            LabelFusion.Size = new Size(48, 25);
            LabelFusion.TabIndex = 0;
            LabelFusion.Text = "label1";
            // 
            // DgSousRecettes
            // 
            DgSousRecettes.AllowUserToAddRows = false;
            DgSousRecettes.AllowUserToDeleteRows = false;
            DgSousRecettes.AllowUserToResizeRows = false;
            DgSousRecettes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DgSousRecettes.BackgroundColor = SystemColors.ControlLightLight;
            DgSousRecettes.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DgSousRecettes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DgSousRecettes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgSousRecettes.Columns.AddRange(new DataGridViewColumn[] { Fusion, Nom, Quantite, Unite });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DgSousRecettes.DefaultCellStyle = dataGridViewCellStyle2;
            DgSousRecettes.GridColor = SystemColors.ControlLight;
            DgSousRecettes.Location = new Point(17, 57);
            DgSousRecettes.MultiSelect = false;
            DgSousRecettes.Name = "DgSousRecettes";
            DgSousRecettes.RowHeadersVisible = false;
            DgSousRecettes.ScrollBars = ScrollBars.Vertical;
            DgSousRecettes.SelectionMode = DataGridViewSelectionMode.CellSelect;
            DgSousRecettes.Size = new Size(500, 240);
            DgSousRecettes.TabIndex = 1;
            DgSousRecettes.CurrentCellDirtyStateChanged += DgSousRecettes_CurrentCellDirtyStateChanged;
            // 
            // Fusion
            // 
            Fusion.FalseValue = false;
            Fusion.HeaderText = "Fusion";
            Fusion.Name = "Fusion";
            Fusion.Resizable = DataGridViewTriState.False;
            Fusion.TrueValue = true;
            Fusion.Width = 55;
            // 
            // Nom
            // 
            Nom.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Nom.HeaderText = "Sous-recette";
            Nom.Name = "Nom";
            Nom.ReadOnly = true;
            Nom.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Quantite
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "#0.000";
            Quantite.DefaultCellStyle = dataGridViewCellStyle3;
            Quantite.HeaderText = "Quantité";
            Quantite.Name = "Quantite";
            Quantite.ReadOnly = true;
            Quantite.SortMode = DataGridViewColumnSortMode.NotSortable;
            Quantite.Width = 80;
            // 
            // Unite
            // 
            Unite.HeaderText = "Unité";
            Unite.Name = "Unite";
            Unite.ReadOnly = true;
            Unite.SortMode = DataGridViewColumnSortMode.NotSortable;
            Unite.Width = 60;
            // 
            // ValiderBtn
            // 
            ValiderBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ValiderBtn.Location = new Point(384, 307);
            ValiderBtn.Margin = new Padding(5);
            ValiderBtn.Name = "ValiderBtn";
            ValiderBtn.Size = new Size(133, 29);
            ValiderBtn.TabIndex = 2;
            ValiderBtn.Text = "Valider";
            ValiderBtn.UseVisualStyleBackColor = true;
            ValiderBtn.Click += ValiderBtn_Click;
            // 
            // AnnulerBtn
            // 
            AnnulerBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AnnulerBtn.Location = new Point(231, 307);
            AnnulerBtn.Margin = new Padding(5);
            AnnulerBtn.Name = "AnnulerBtn";
            AnnulerBtn.Size = new Size(133, 29);
            AnnulerBtn.TabIndex = 3;
            AnnulerBtn.Text = "Annuler";
            AnnulerBtn.UseVisualStyleBackColor = true;
            AnnulerBtn.Click += AnnulerBtn_Click;
            // 
            // FusionPartielleDialog
            // 
            AcceptButton = ValiderBtn;
            AccessibleRole = AccessibleRole.Dialog;
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = SystemColors.ButtonHighlight;
            CancelButton = AnnulerBtn;
            ClientSize = new Size(531, 350);
            Controls.Add(AnnulerBtn);
            Controls.Add(ValiderBtn);
            Controls.Add(DgSousRecettes);
            Controls.Add(LabelFusion);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FusionPartielleDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Fusion partielle";
            ((System.ComponentModel.ISupportInitialize)DgSousRecettes).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        private Label LabelFusion;
        private DataGridView DgSousRecettes;
        private DataGridViewCheckBoxColumn Fusion;
        private DataGridViewTextBoxColumn Nom;
        private DataGridViewTextBoxColumn Quantite;
        private DataGridViewTextBoxColumn Unite;
        private Button ValiderBtn;
        private Button AnnulerBtn;
    }
}
