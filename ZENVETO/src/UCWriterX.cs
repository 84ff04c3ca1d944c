/*
 * A rich-text editor user control. Its toolbar changes alignment, indentation, bullets, font and
 * colours on the selection of TxtMainText, opens and saves files through the dialogs, and inserts
 * entries picked from a combo box at the caret. Host code sets it up through write-only
 * properties: footer text, default font, variable list, button visibility and a file to load.
 * Printing first asks a printer-choice form for a printer or a preview, then runs
 * MyDocumentToPrint. There, BeginPrint resets the shared resume index and page counter, and each
 * PrintPage call continues from that index and stamps the footer and page number.
 */
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using System.Drawing.Printing;

namespace ZENVETO
{

    /// <summary>
    /// Control of text
    /// </summary>
    public partial class UCWriterX : UserControl
    {
        /// <summary>
        /// Index of the first character not yet printed. BeginPrint sets it to 0 and PrintPage
        /// advances it, so one print job walks the text page by page.
        /// </summary>
        private int _prochainCaractere;

        /// <summary>
        /// Footer text drawn centred near the bottom of every printed page. It is set only through
        /// _StringBasDePage and stays null until then.
        /// </summary>
        private string StringBasDePage;

        private IContainer components = null;
        private System.Windows.Forms.SaveFileDialog FileSaveDialog;
        private System.Windows.Forms.PrintDialog PDialog;
        /// <summary>
        /// The getter hands out the inner box itself. The setter copies only the Rtf of the given
        /// box, so the passed box is not kept, and a null value throws.
        /// </summary>
        public System.Windows.Forms.RichTextBox _TextLibre
        {
            get { return this.TxtMainText; }
            set { this.TxtMainText.Rtf = value.Rtf; } 
        }

        public string _StringBasDePage { set { StringBasDePage = value; } }

        /// <summary>
        /// Paths of three characters or fewer are ignored. Any load failure, such as a missing file
        /// or one that is not RTF, is swallowed and leaves the current text in place.
        /// </summary>
        public string _DefaultFileToLoad { set { try { if(value.Length> 3) { TxtMainText.LoadFile(value); } } catch (Exception) { } } }

        public bool _CbVariablesTexteVisible { set { CbVariablesTexte.Visible = value; } }
        /// <summary>
        /// Entries are appended to the existing items, so setting the list twice shows duplicates.
        /// A null list throws when enumerated.
        /// </summary>
        public List<string> _ListeVariableTexte
        {
            set
            {
                foreach (string Lstr in value)
                {
                    this.CbVariablesTexte.Items.Add(Lstr);
                }
            }

        }
       

        /// <summary>
        /// The expected format is a two-digit size followed by the font name: "12Arial" gives Arial
        /// at 12 points. An empty string leaves the font unchanged. "9Arial" takes "9A" as the size
        /// and throws a FormatException, and a value shorter than two characters throws from
        /// Substring.
        /// </summary>
        public string _DefaultFontAndSize
        {
            set
            {
                if (value != "")
                {
                    int FontSize = Convert.ToInt32(value.Substring(0, 2));
                    string FontName = value.Substring(2);
                    TxtMainText.Font = new Font(FontName, FontSize);
                }
            }
        }

        public bool _ButtonOpenFileVisible { set { BtnFileOpen.Visible = value; } }
        public bool _ButtonPrintVisible { set { BtnPrintDoc.Visible = value; } }
        public bool _ButtonSaveFileVisible { set { BtnSaveFile.Visible = value; } }

        public string _PrinterNameDefault
        {
            set
            {
                PrinterSettings settings = new PrinterSettings();
                settings.PrinterName = value;
            }
        }

        /// <summary>
        /// Page number printed in the footer. BeginPrint sets it to 1 and each PrintPage call adds
        /// one after drawing it.
        /// </summary>
        private int Page = 1;

        /// <summary>
        /// Constructeur du composant
        /// </summary>
        public UCWriterX()
        {
            InitializeComponent();
        }

    

        private void UCWriterX_Load(object sender, EventArgs e)
        {
            LblFileWorking.Text = "";
        }

        /// <summary>
        /// The three alignment handlers behave as a group: each toggles its own check state and
        /// clears the other two. Unchecking the button still applies its alignment to the
        /// selection.
        /// </summary>
        private void BtnLeft_Click(object sender, EventArgs e)
        {
            if (BtnLeft.CheckState == CheckState.Checked) BtnLeft.CheckState = CheckState.Unchecked; else BtnLeft.CheckState = CheckState.Checked;
            BtnCenter.CheckState = CheckState.Unchecked;
            BtnRight.CheckState = CheckState.Unchecked;
            TxtMainText.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void BtnCenter_Click(object sender, EventArgs e)
        {
            if (BtnCenter.CheckState == CheckState.Checked) BtnCenter.CheckState = CheckState.Unchecked; else BtnCenter.CheckState = CheckState.Checked;
            BtnLeft.CheckState = CheckState.Unchecked;
            BtnRight.CheckState = CheckState.Unchecked;
            TxtMainText.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void BtnRight_Click(object sender, EventArgs e)
        {
            if (BtnRight.CheckState == CheckState.Checked) BtnRight.CheckState = CheckState.Unchecked; else BtnRight.CheckState = CheckState.Checked;
            BtnLeft.CheckState = CheckState.Unchecked;
            BtnCenter.CheckState = CheckState.Unchecked;
            TxtMainText.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Each click moves the selection indent by 32 pixels. TabToRight_Click is the matching
        /// step in the other direction.
        /// </summary>
        private void TabToLeft_Click(object sender, EventArgs e)
        {
            TxtMainText.SelectionIndent = TxtMainText.SelectionIndent - 32;
        }

        private void TabToRight_Click(object sender, EventArgs e)
        {
            TxtMainText.SelectionIndent = TxtMainText.SelectionIndent + 32;
        }

        /// <summary>
        /// The button's check state records the last toggle rather than the bullet state of the
        /// current selection. Checked means the next click removes bullets.
        /// </summary>
        private void BtnAddBullet_Click(object sender, EventArgs e)
        {
            if (BtnAddBullet.CheckState == CheckState.Checked)
            {
                TxtMainText.SelectionBullet = false;
                BtnAddBullet.CheckState = CheckState.Unchecked;
                return;
            }
            BtnAddBullet.CheckState = CheckState.Checked;
            TxtMainText.SelectionBullet = true;
        }

        /// <summary>
        /// The dialog opens on the selection's font. The chosen font is applied only when some text
        /// is selected; otherwise the choice is dropped.
        /// </summary>
        private void BtnFontDialog_Click(object sender, EventArgs e)
        {
            FDFont.Font = TxtMainText.SelectionFont;
            try
            {
                if (FDFont.ShowDialog() != DialogResult.Cancel)
                {
                    if (this.TxtMainText.SelectedText != string.Empty)
                    {
                        TxtMainText.SelectionFont = FDFont.Font;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// CdColorBox is shared with BtnFontColor_Click, so each dialog opens on the last colour
        /// picked by either button. As with the font, the colour only reaches selected text.
        /// </summary>
        private void BtnBackColor_Click(object sender, EventArgs e)
        {
            try
            {
                this.CdColorBox.FullOpen = true;
                if (this.CdColorBox.ShowDialog() != DialogResult.Cancel)
                {
                    if (this.TxtMainText.SelectedText != string.Empty)
                    {
                        this.TxtMainText.SelectionBackColor = this.CdColorBox.Color;
                    }
                }
                
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void BtnFontColor_Click(object sender, EventArgs e)
        {
            try
            {
                this.CdColorBox.FullOpen = true;
                if (this.CdColorBox.ShowDialog() != DialogResult.Cancel)
                {
                    if (this.TxtMainText.SelectedText != string.Empty)
                    {
                        this.TxtMainText.SelectionColor = this.CdColorBox.Color;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void TxtMainText_SelectionChanged(object sender, EventArgs e)
        {
            if (TxtMainText.SelectionAlignment == HorizontalAlignment.Left) BtnLeft.CheckState = CheckState.Checked; else BtnLeft.CheckState = CheckState.Unchecked;
            if (TxtMainText.SelectionAlignment == HorizontalAlignment.Center) BtnCenter.CheckState = CheckState.Checked; else BtnCenter.CheckState = CheckState.Unchecked;
            if (TxtMainText.SelectionAlignment == HorizontalAlignment.Right) BtnRight.CheckState = CheckState.Checked; else BtnRight.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// The status label changes only after LoadFile succeeds. A failed load shows the error and
        /// keeps the previous file name.
        /// </summary>
        private void BtnFileOpen_Click(object sender, EventArgs e)
        {
            if (FileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    TxtMainText.LoadFile(FileOpenDialog.FileName);
                    LblFileWorking.Text = FileOpenDialog.FileName;
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
            
        }

        /// <summary>
        /// FrmPrinterChoice reports its result through the static _PrinterChoice. "NoPrint" stops
        /// here, "Preview" shows the preview first, and any other value is used as the printer
        /// name.
        /// </summary>
        private void BtnPrintDoc_Click(object sender, EventArgs e)
        {
            Form FrmPrinterChoiceForm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmPrinterChoice>();
            FrmPrinterChoice._AddPreview = true;
            FrmPrinterChoiceForm.ShowDialog();
            if(FrmPrinterChoice._PrinterChoice == "NoPrint") { return; }
            if (FrmPrinterChoice._PrinterChoice == "Preview")
            {
                // The preview renders the whole document through BeginPrint and PrintPage. A real
                // print afterwards needs a second printer choice, which must name a printer.
                PPreviewDocA4.Document = MyDocumentToPrint;
                if (PPreviewDocA4.ShowDialog() == DialogResult.Cancel) return;
                Page = 0;
                FrmPrinterChoice._AddPreview = true;
                FrmPrinterChoiceForm.ShowDialog();
                if (FrmPrinterChoice._PrinterChoice == "NoPrint" || FrmPrinterChoice._PrinterChoice == "Preview") { return; }
                MyDocumentToPrint.PrinterSettings.PrinterName = FrmPrinterChoice._PrinterChoice;
                MyDocumentToPrint.Print();
            }
            else
            {
                Page = 0;
                MyDocumentToPrint.PrinterSettings.PrinterName = FrmPrinterChoice._PrinterChoice;
                MyDocumentToPrint.Print();
            }
        }
        /// <summary>
        /// Multiplies millimetres by about 3.78, the number of pixels per millimetre at 96 dots per
        /// inch (96 / 25.4). For example, 210 mm gives 793.7, which rounds to 794.
        /// </summary>
        public int MmToP(int FromMm)
        {
            return Convert.ToInt32(FromMm * 3.7795238);
        }
        private void MyDocumentToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            StringFormat fmt = new StringFormat(StringFormatFlags.NoClip);
            Rectangle rect = new Rectangle();
            Font font = new Font("Arial", 8, FontStyle.Regular);

            // Print renders from character _prochainCaractere up to the end of the text and returns the
            // index of the first character that did not fit, so each page resumes where the last
            // one stopped.
            this._prochainCaractere = this.TxtMainText.Print(this._prochainCaractere, TxtMainText.TextLength, e);

            // Every page, the last one included, gets the footer and its number; HasMorePages is set
            // only while text remains, and leaving it false ends the job.
            fmt.Alignment = StringAlignment.Center;
            // The footer band starts 290 mm down and spans 210 mm, so centring puts the text in
            // the middle of that width. The page number band sits 5 mm lower.
            rect = new Rectangle(new Point(MmToP(0), MmToP(290)), new Size(MmToP(210), MmToP(15)));
            e.Graphics.DrawString(StringBasDePage, font, Brushes.Black, rect, fmt);
            // **** PAGE **** 
            rect = new Rectangle(new Point(MmToP(0), MmToP(295)), new Size(MmToP(210), MmToP(15)));
            e.Graphics.DrawString("Page: " + Page.ToString(), font, Brushes.Black, rect, fmt);
            this.Page++;
            e.HasMorePages = this._prochainCaractere < this.TxtMainText.TextLength;
        }

        private void MyDocumentToPrint_BeginPrint(object sender, PrintEventArgs e)
        {
            // Reset the resume index and page number at the start of every print job, or a second
            // preview or print would begin part-way through the text.
            this._prochainCaractere = 0;
            this.Page = 1;
        }

        private void BtnSaveFile_Click(object sender, EventArgs e)
        {
            // Pre-fills the save dialog with the last opened file. FileOpenDialog.FileName stays
            // empty until a file is opened.
            if (FileOpenDialog.FileName != "") this.FileSaveDialog.FileName = this.FileOpenDialog.FileName;
            if (this.FileSaveDialog.ShowDialog() == DialogResult.OK)
            {
                if (this.FileSaveDialog.FileName != "")
                {
                    // SaveFile(string) writes the content as RTF, the same format LoadFile reads
                    // back.
                    TxtMainText.SaveFile(this.FileSaveDialog.FileName);
                }
                
            }
        }

        /// <summary>
        /// Replaces the current selection, or inserts at the caret when nothing is selected, with
        /// the trimmed entry. Because the list is DropDownList, the text is always one of the
        /// items, and picking the already selected item again raises no event.
        /// </summary>
        private void CbVariablesTexte_SelectedIndexChanged(object sender, EventArgs e)
        {
            TxtMainText.SelectedText = CbVariablesTexte.Text.Trim();
        }
    }
}
