using System.Drawing;
using System.Windows.Forms;

namespace ZENVETO
{
    partial class FrmPrinterChoice
    {
        private System.ComponentModel.IContainer components;
        internal Label Label1;
        internal ListBox LbPrinter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Label1 = new Label();
            LbPrinter = new ListBox();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label1.Location = new Point(0, -2);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(402, 33);
            Label1.TabIndex = 3;
            Label1.Text = "Liste des imprimantes";
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LbPrinter
            // 
            LbPrinter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LbPrinter.FormattingEnabled = true;
            LbPrinter.ItemHeight = 15;
            LbPrinter.Location = new Point(4, 36);
            LbPrinter.Margin = new Padding(4, 3, 4, 3);
            LbPrinter.Name = "LbPrinter";
            LbPrinter.Size = new Size(398, 334);
            LbPrinter.TabIndex = 2;
            LbPrinter.DoubleClick += LbPrinter_DoubleClick;
            LbPrinter.KeyDown += LbPrinter_KeyDown;
            // 
            // FrmPrinterChoice
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(405, 382);
            ControlBox = false;
            Controls.Add(Label1);
            Controls.Add(LbPrinter);
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmPrinterChoice";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmPrinterChoice";
            Activated += FrmPrinterChoice_Activated;
            FormClosing += FrmPrinterChoice_FormClosing;
            Load += FrmPrinterChoice_Load;
            ResumeLayout(false);
        }
    }
}
