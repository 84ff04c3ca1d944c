using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO
{
    partial class Loader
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
            PB_Progression = new ProgressBar();
            SuspendLayout();
            // 
            // PB_Progression
            // 
            PB_Progression.Location = new Point(12, 12);
            PB_Progression.Name = "PB_Progression";
            PB_Progression.Size = new Size(360, 23);
            PB_Progression.TabIndex = 0;
            // 
            // Loader
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 47);
            ControlBox = false;
            Controls.Add(PB_Progression);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "Loader";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Chargement";
            TopMost = true;
            ResumeLayout(false);
        }

        private ProgressBar PB_Progression;
    }
}
