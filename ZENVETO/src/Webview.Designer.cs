namespace ZENVETO
{
    partial class Webview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            PdfViewer = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)PdfViewer).BeginInit();
            SuspendLayout();
            // 
            // PdfViewer
            // 
            PdfViewer.AllowExternalDrop = true;
            PdfViewer.CreationProperties = null;
            PdfViewer.DefaultBackgroundColor = Color.White;
            PdfViewer.Dock = DockStyle.Fill;
            PdfViewer.Location = new Point(0, 0);
            PdfViewer.Name = "PdfViewer";
            PdfViewer.Size = new Size(733, 795);
            PdfViewer.TabIndex = 0;
            PdfViewer.ZoomFactor = 1D;
            // 
            // Webview
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(733, 795);
            Controls.Add(PdfViewer);
            Name = "Webview";
            ShowIcon = false;
            Text = "Webview";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)PdfViewer).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Microsoft.Web.WebView2.WinForms.WebView2 PdfViewer;
    }
}
