/*
 * Shows a file in a top-most WebView2 window titled with the given name.
 */
using System;
using System.Windows.Forms;

namespace ZENVETO
{
    public partial class Webview : Form
    {
        public Webview(string filePath, string fileName)
        {
            InitializeComponent();
            Text = fileName;
            // Throws UriFormatException unless filePath is absolute, and must run after
            // InitializeComponent, which creates PdfViewer.
            PdfViewer.Source = new Uri(filePath);
            
        }
    }
}
