namespace ZENVETO
{
	partial class FrmPanel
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			panel = new System.Windows.Forms.Panel();
			SuspendLayout();
			// 
			// panel
			// 
			panel.Dock = System.Windows.Forms.DockStyle.Fill;
			panel.Location = new System.Drawing.Point(0, 0);
			panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			panel.Name = "panel";
			panel.Size = new System.Drawing.Size(1345, 796);
			panel.TabIndex = 4;
			// 
			// FrmPanel
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			ClientSize = new System.Drawing.Size(1345, 796);
			ControlBox = false;
			Controls.Add(panel);
			Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			Name = "FrmPanel";
			Text = "FrmPanel";
			Load += FrmPanel_Load;
			FormClosing += FrmPanel_FormClosing;
			ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel;
	}
}
