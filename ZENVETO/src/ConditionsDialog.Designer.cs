namespace ZENVETO
{
    partial class ConditionsDialog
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
            Btn_Accept = new System.Windows.Forms.Button();
            Btn_Annuler = new System.Windows.Forms.Button();
            TxtConditionsLogiciel = new System.Windows.Forms.RichTextBox();
            Check_Accept = new System.Windows.Forms.CheckBox();
            SuspendLayout();
            // 
            // Btn_Accept
            // 
            Btn_Accept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Btn_Accept.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Accept.Location = new System.Drawing.Point(468, 93);
            Btn_Accept.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Btn_Accept.Name = "Btn_Accept";
            Btn_Accept.Size = new System.Drawing.Size(88, 27);
            Btn_Accept.TabIndex = 1;
            Btn_Accept.Text = "Accepter";
            Btn_Accept.UseVisualStyleBackColor = true;
            Btn_Accept.Click += Btn_Accept_Click;
            // 
            // Btn_Annuler
            // 
            Btn_Annuler.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Btn_Annuler.Cursor = System.Windows.Forms.Cursors.Hand;
            Btn_Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Btn_Annuler.Location = new System.Drawing.Point(13, 93);
            Btn_Annuler.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Btn_Annuler.Name = "Btn_Annuler";
            Btn_Annuler.Size = new System.Drawing.Size(88, 27);
            Btn_Annuler.TabIndex = 2;
            Btn_Annuler.Text = "Annuler";
            Btn_Annuler.UseVisualStyleBackColor = true;
            Btn_Annuler.Click += Btn_Annuler_Click;
            // 
            // TxtConditionsLogiciel
            // 
            TxtConditionsLogiciel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            TxtConditionsLogiciel.Dock = System.Windows.Forms.DockStyle.Top;
            TxtConditionsLogiciel.Location = new System.Drawing.Point(0, 0);
            TxtConditionsLogiciel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            TxtConditionsLogiciel.Name = "TxtConditionsLogiciel";
            TxtConditionsLogiciel.ReadOnly = true;
            TxtConditionsLogiciel.Size = new System.Drawing.Size(569, 61);
            TxtConditionsLogiciel.TabIndex = 0;
            TxtConditionsLogiciel.Text = "Les conditions générales de licence et de ventes ont été mises à jour et sont consultables à l'adresse suivante: https://www.vendor.example/conditions-generales-de-ventes. ";
            TxtConditionsLogiciel.LinkClicked += TxtConditionsLogiciel_LinkClicked;
            // 
            // Check_Accept
            // 
            Check_Accept.AutoSize = true;
            Check_Accept.Location = new System.Drawing.Point(14, 68);
            Check_Accept.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Check_Accept.Name = "Check_Accept";
            Check_Accept.Size = new System.Drawing.Size(484, 19);
            Check_Accept.TabIndex = 3;
            Check_Accept.Text = "J'ai pris connaissance des nouvelles conditions générales de vente et j'accepte celles-ci.";
            Check_Accept.UseVisualStyleBackColor = true;
            Check_Accept.CheckedChanged += Check_Accept_CheckedChanged;
            // 
            // ConditionsDialog
            // 
            AcceptButton = Btn_Accept;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Btn_Annuler;
            ClientSize = new System.Drawing.Size(569, 131);
            ControlBox = false;
            Controls.Add(Check_Accept);
            Controls.Add(Btn_Annuler);
            Controls.Add(Btn_Accept);
            Controls.Add(TxtConditionsLogiciel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            MinimizeBox = false;
            Name = "ConditionsDialog";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Conditions d'utilisation du logiciel";
            Load += ConditionsDialog_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button Btn_Accept;
        private System.Windows.Forms.Button Btn_Annuler;
        private System.Windows.Forms.RichTextBox TxtConditionsLogiciel;
        private System.Windows.Forms.CheckBox Check_Accept;
    }
}
