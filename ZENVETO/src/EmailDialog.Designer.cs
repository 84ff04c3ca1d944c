using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO
{
    partial class EmailDialog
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
            TB_Email = new TextBox();
            Btn_Update = new Button();
            Btn_Ok = new Button();
            Btn_Annuler = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 18);
            label1.Name = "label1";
            label1.Size = new Size(230, 13);
            label1.TabIndex = 0;
            label1.Text = "Vous allez recevoir le mail à l'adresse suivante :";
            // 
            // TB_Email
            // 
            TB_Email.Location = new Point(15, 34);
            TB_Email.Name = "TB_Email";
            TB_Email.Size = new Size(214, 20);
            TB_Email.TabIndex = 1;
            TB_Email.TextChanged += TB_Email_TextChanged;
            // 
            // Btn_Update
            // 
            Btn_Update.Location = new Point(235, 33);
            Btn_Update.Name = "Btn_Update";
            Btn_Update.Size = new Size(75, 23);
            Btn_Update.TabIndex = 2;
            Btn_Update.Text = "Modifier";
            Btn_Update.UseVisualStyleBackColor = true;
            Btn_Update.Click += Btn_Update_Click;
            // 
            // Btn_Ok
            // 
            Btn_Ok.Location = new Point(257, 72);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(75, 23);
            Btn_Ok.TabIndex = 3;
            Btn_Ok.Text = "Ok";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += Btn_Ok_Click;
            // 
            // Btn_Annuler
            // 
            Btn_Annuler.Location = new Point(338, 72);
            Btn_Annuler.Name = "Btn_Annuler";
            Btn_Annuler.Size = new Size(75, 23);
            Btn_Annuler.TabIndex = 4;
            Btn_Annuler.Text = "Annuler";
            Btn_Annuler.UseVisualStyleBackColor = true;
            Btn_Annuler.Click += Btn_Annuler_Click;
            // 
            // EmailDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(425, 107);
            ControlBox = false;
            Controls.Add(Btn_Annuler);
            Controls.Add(Btn_Ok);
            Controls.Add(Btn_Update);
            Controls.Add(TB_Email);
            Controls.Add(label1);
            Name = "EmailDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Vérifier l'adresse e-mail";
            Load += EmailDialog_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private TextBox TB_Email;
        private Button Btn_Update;
        private Button Btn_Ok;
        private Button Btn_Annuler;
    }
}
