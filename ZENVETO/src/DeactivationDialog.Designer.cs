namespace ZENVETO
{
    partial class DeactivationDialog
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
            label1 = new System.Windows.Forms.Label();
            Num_Days = new System.Windows.Forms.NumericUpDown();
            Btn_Ok = new System.Windows.Forms.Button();
            Btn_Annuler = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)Num_Days).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(12, 36);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(239, 16);
            label1.TabIndex = 0;
            label1.Text = "Temps avant la désactivation en jours :";
            // 
            // Num_Days
            // 
            Num_Days.Location = new System.Drawing.Point(258, 36);
            Num_Days.Name = "Num_Days";
            Num_Days.Size = new System.Drawing.Size(62, 20);
            Num_Days.TabIndex = 1;
            // 
            // Btn_Ok
            // 
            Btn_Ok.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            Btn_Ok.Location = new System.Drawing.Point(235, 114);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new System.Drawing.Size(75, 23);
            Btn_Ok.TabIndex = 2;
            Btn_Ok.Text = "Ok";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += Btn_Ok_Click;
            // 
            // Btn_Annuler
            // 
            Btn_Annuler.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            Btn_Annuler.Location = new System.Drawing.Point(321, 114);
            Btn_Annuler.Name = "Btn_Annuler";
            Btn_Annuler.Size = new System.Drawing.Size(75, 23);
            Btn_Annuler.TabIndex = 3;
            Btn_Annuler.Text = "Annuler";
            Btn_Annuler.UseVisualStyleBackColor = true;
            Btn_Annuler.Click += Btn_Annuler_Click;
            // 
            // DeactivationDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ButtonHighlight;
            ClientSize = new System.Drawing.Size(408, 149);
            ControlBox = false;
            Controls.Add(Btn_Annuler);
            Controls.Add(Btn_Ok);
            Controls.Add(Num_Days);
            Controls.Add(label1);
            Name = "DeactivationDialog";
            Text = "Désactivation";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)Num_Days).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown Num_Days;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Annuler;
    }
}
