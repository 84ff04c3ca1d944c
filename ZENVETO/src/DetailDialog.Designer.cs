namespace ZENVETO
{
    partial class DetailDialog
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
            label1 = new Label();
            Lbl_Prix = new Label();
            label2 = new Label();
            label3 = new Label();
            Lbl_Total = new Label();
            CB_VN = new CheckBox();
            CB_FichesCout = new CheckBox();
            CB_FichesProd = new CheckBox();
            CB_Fusion = new CheckBox();
            CB_Bons = new CheckBox();
            CB_PacksRecettes = new CheckBox();
            CB_Utilisateur = new CheckBox();
            button1 = new Button();
            label4 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(11, 9);
            label1.Name = "label1";
            label1.Size = new Size(227, 20);
            label1.TabIndex = 0;
            label1.Text = "Prix de l'abonnement d'origine :";
            // 
            // Lbl_Prix
            // 
            Lbl_Prix.AutoSize = true;
            Lbl_Prix.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Prix.Location = new Point(240, 9);
            Lbl_Prix.Name = "Lbl_Prix";
            Lbl_Prix.Size = new Size(0, 20);
            Lbl_Prix.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(12, 50);
            label2.Name = "label2";
            label2.Size = new Size(121, 16);
            label2.TabIndex = 2;
            label2.Text = "Détails des packs :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(11, 262);
            label3.Name = "label3";
            label3.Size = new Size(52, 20);
            label3.TabIndex = 3;
            label3.Text = "Total :";
            // 
            // Lbl_Total
            // 
            Lbl_Total.AutoSize = true;
            Lbl_Total.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lbl_Total.Location = new Point(66, 262);
            Lbl_Total.Name = "Lbl_Total";
            Lbl_Total.Size = new Size(0, 20);
            Lbl_Total.TabIndex = 4;
            // 
            // CB_VN
            // 
            CB_VN.AutoSize = true;
            CB_VN.Enabled = false;
            CB_VN.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CB_VN.Location = new Point(32, 70);
            CB_VN.Name = "CB_VN";
            CB_VN.Size = new Size(156, 20);
            CB_VN.TabIndex = 5;
            CB_VN.Text = "Valeurs nutritionnelles";
            CB_VN.UseVisualStyleBackColor = true;
            // 
            // CB_FichesCout
            // 
            CB_FichesCout.AutoSize = true;
            CB_FichesCout.Enabled = false;
            CB_FichesCout.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CB_FichesCout.Location = new Point(32, 96);
            CB_FichesCout.Name = "CB_FichesCout";
            CB_FichesCout.Size = new Size(113, 20);
            CB_FichesCout.TabIndex = 6;
            CB_FichesCout.Text = "Fiches de coût";
            CB_FichesCout.UseVisualStyleBackColor = true;
            // 
            // CB_FichesProd
            // 
            CB_FichesProd.AutoSize = true;
            CB_FichesProd.Enabled = false;
            CB_FichesProd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CB_FichesProd.Location = new Point(32, 122);
            CB_FichesProd.Name = "CB_FichesProd";
            CB_FichesProd.Size = new Size(151, 20);
            CB_FichesProd.TabIndex = 7;
            CB_FichesProd.Text = "Fiches de production";
            CB_FichesProd.UseVisualStyleBackColor = true;
            // 
            // CB_Fusion
            // 
            CB_Fusion.AutoSize = true;
            CB_Fusion.Enabled = false;
            CB_Fusion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CB_Fusion.Location = new Point(32, 148);
            CB_Fusion.Name = "CB_Fusion";
            CB_Fusion.Size = new Size(143, 20);
            CB_Fusion.TabIndex = 8;
            CB_Fusion.Text = "Fusion des recettes";
            CB_Fusion.UseVisualStyleBackColor = true;
            // 
            // CB_Bons
            // 
            CB_Bons.AutoSize = true;
            CB_Bons.Enabled = false;
            CB_Bons.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CB_Bons.Location = new Point(32, 174);
            CB_Bons.Name = "CB_Bons";
            CB_Bons.Size = new Size(147, 20);
            CB_Bons.TabIndex = 9;
            CB_Bons.Text = "Bons de commande";
            CB_Bons.UseVisualStyleBackColor = true;
            // 
            // CB_PacksRecettes
            // 
            CB_PacksRecettes.AutoSize = true;
            CB_PacksRecettes.Enabled = false;
            CB_PacksRecettes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CB_PacksRecettes.Location = new Point(32, 200);
            CB_PacksRecettes.Name = "CB_PacksRecettes";
            CB_PacksRecettes.Size = new Size(134, 20);
            CB_PacksRecettes.TabIndex = 10;
            CB_PacksRecettes.Text = "Packs de recettes";
            CB_PacksRecettes.UseVisualStyleBackColor = true;
            // 
            // CB_Utilisateur
            // 
            CB_Utilisateur.AutoSize = true;
            CB_Utilisateur.Enabled = false;
            CB_Utilisateur.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CB_Utilisateur.Location = new Point(32, 226);
            CB_Utilisateur.Name = "CB_Utilisateur";
            CB_Utilisateur.Size = new Size(92, 20);
            CB_Utilisateur.TabIndex = 11;
            CB_Utilisateur.Text = "Utilisateurs";
            CB_Utilisateur.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            button1.BackColor = SystemColors.Window;
            button1.Location = new Point(441, 307);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 12;
            button1.Text = "Ok";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(13, 317);
            label4.Name = "label4";
            label4.Size = new Size(144, 13);
            label4.TabIndex = 13;
            label4.Text = "Nos prix sont exprimés HTVA";
            // 
            // DetailDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(528, 342);
            Controls.Add(label4);
            Controls.Add(button1);
            Controls.Add(CB_Utilisateur);
            Controls.Add(CB_PacksRecettes);
            Controls.Add(CB_Bons);
            Controls.Add(CB_Fusion);
            Controls.Add(CB_FichesProd);
            Controls.Add(CB_FichesCout);
            Controls.Add(CB_VN);
            Controls.Add(Lbl_Total);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(Lbl_Prix);
            Controls.Add(label1);
            Name = "DetailDialog";
            ShowIcon = false;
            Text = "Détail du pack";
            Load += DetailDialog_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Label Lbl_Prix;
        private Label label2;
        private Label label3;
        private Label Lbl_Total;
        private CheckBox CB_VN;
        private CheckBox CB_FichesCout;
        private CheckBox CB_FichesProd;
        private CheckBox CB_Fusion;
        private CheckBox CB_Bons;
        private CheckBox CB_PacksRecettes;
        private CheckBox CB_Utilisateur;
        private Button button1;
        private Label label4;
    }
}
