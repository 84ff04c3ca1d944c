/*
 * Lets the user choose a printer from "Preview" (when _AddPreview is set) plus the installed
 * printers. The result goes out through static fields: callers can set _AddPreview,
 * _OrigineDemande and _PrinterChoice before showing the form and read _PrinterChoice after it
 * closes. Double-click or Enter takes the selected entry, Escape gives "NoPrint", and closing with
 * an empty choice also gives "NoPrint".
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Interfaces;

namespace ZENVETO
{
    public partial class FrmPrinterChoice : Form
    {
        private readonly IZaltariaUserSession _userSession;

        /// <summary>
        /// Static, so a choice survives between instances and is preselected the next time the form
        /// loads.
        /// </summary>
        public static string _PrinterChoice = "";
        public static bool _AddPreview = true;
        public static string _OrigineDemande = "Pc";

        public FrmPrinterChoice(IZaltariaUserSession userSession)
        {
            _userSession = userSession;
            InitializeComponent();
        }
        private void FrmPrinterChoice_Load(object sender, System.EventArgs e)
        {
            Text = "Choix de l'imprimante"+GlobalVar.StringCompany;

            // Only the exact values "PC" and "TACTIL" change size and font; any other value keeps
            // the designer layout.
            if (_OrigineDemande == "PC")
            {
                Size = new Size(355,370);
                LbPrinter.Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Regular);
            }
            if (_OrigineDemande == "TACTIL")
            {
                Size = new Size(650,370);
                LbPrinter.Font = new Font(FontFamily.GenericSansSerif, 22, FontStyle.Regular);
            }

            LbPrinter.Items.Clear();
            if (_AddPreview)
            {
                LbPrinter.Items.Add("Preview");
            }
            foreach (var printer in PrinterSettings.InstalledPrinters)
            {
                LbPrinter.Items.Add(printer);
            }

            // Selects the list entry whose text equals the previous choice.
            LbPrinter.Text = _PrinterChoice;
        }
        private void LbPrinter_DoubleClick(object sender, System.EventArgs e)
        {
            // May be "Preview" as well as a printer name.
            _PrinterChoice = LbPrinter.Text;
            Close();
        }
        private void LbPrinter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                try
                {
                    _PrinterChoice = "NoPrint";
                    Close();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                _PrinterChoice = LbPrinter.Text;
                Close();
            }
        }
        private void FrmPrinterChoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A choice left over from an earlier instance is kept here, since only an empty string
            // is replaced.
            if (_PrinterChoice == "")
            {
                _PrinterChoice = "NoPrint";
            }
        }

        private void FrmPrinterChoice_Activated(object sender, EventArgs e)
        {
            // Records the module as in use on every activation.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer,ProductName,Name);
        }
    }
}
