using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO
{
    partial class InputBox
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
            Lbl_Prompt = new Label();
            TB_Valeur = new TextBox();
            Btn_Ok = new Button();
            Btn_Annuler = new Button();
            SuspendLayout();
            // 
            // Lbl_Prompt
            // 
            Lbl_Prompt.AutoSize = true;
            Lbl_Prompt.Location = new Point(12, 15);
            Lbl_Prompt.Name = "Lbl_Prompt";
            Lbl_Prompt.Size = new Size(0, 13);
            Lbl_Prompt.TabIndex = 0;
            // 
            // TB_Valeur
            // 
            TB_Valeur.Location = new Point(15, 36);
            TB_Valeur.Name = "TB_Valeur";
            TB_Valeur.Size = new Size(317, 20);
            TB_Valeur.TabIndex = 1;
            // 
            // Btn_Ok
            // 
            Btn_Ok.Location = new Point(176, 70);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(75, 23);
            Btn_Ok.TabIndex = 2;
            Btn_Ok.Text = "Ok";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += Btn_Ok_Click;
            // 
            // Btn_Annuler
            // 
            Btn_Annuler.Location = new Point(257, 70);
            Btn_Annuler.Name = "Btn_Annuler";
            Btn_Annuler.Size = new Size(75, 23);
            Btn_Annuler.TabIndex = 3;
            Btn_Annuler.Text = "Annuler";
            Btn_Annuler.UseVisualStyleBackColor = true;
            Btn_Annuler.Click += Btn_Annuler_Click;
            // 
            // InputBox
            // 
            AcceptButton = Btn_Ok;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Btn_Annuler;
            ClientSize = new Size(344, 105);
            Controls.Add(Btn_Annuler);
            Controls.Add(Btn_Ok);
            Controls.Add(TB_Valeur);
            Controls.Add(Lbl_Prompt);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputBox";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Saisie";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label Lbl_Prompt;
        private TextBox TB_Valeur;
        private Button Btn_Ok;
        private Button Btn_Annuler;
    }
}
