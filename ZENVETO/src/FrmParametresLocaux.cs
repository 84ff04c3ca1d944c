/*
 * Loads per-user database, printer, image-folder, language, log and site settings from two
 * registry keys into the form's controls, and writes them back on save. The Load handler reads
 * every value as text through Lire, decrypting login and password with the injected crypto
 * service. BtnSave_Click first checks that port, timeout and site number parse as whole numbers,
 * then writes each value as a string, encrypting the credentials, and closes the form. The static
 * _FirstLoading flag changes the title and skips the confirmation message.
 */
using Microsoft.Win32;
using System.Drawing.Printing;
using TorviZa.Interfaces;

namespace ZENVETO
{
    /// <summary>
    /// The local (per-PC) settings, kept in the current user's registry under HKCU\Software\Zenveto
    /// and its DataBase key: where FrmMain, the data layer and the shop menu read them.
    /// </summary>
    public partial class FrmParametresLocaux : Form
    {
        /// <summary>
        /// Registry.GetValue and SetValue take the full path including the hive name, and SetValue
        /// creates a missing key, so a first save builds both keys.
        /// </summary>
        private const string KeyZenveto = @"HKEY_CURRENT_USER\Software\Zenveto\";
        private const string KeyDataBase = @"HKEY_CURRENT_USER\Software\Zenveto\DataBase\";

        /// <summary>
        /// Set by FrmMain's "F" mode: the first setting-up of the PC, before any database is
        /// reachable. The form then closes as soon as the settings are saved.
        /// </summary>
        public static bool _FirstLoading;

        /// <summary>
        /// The same service decrypts Login and Password on load and encrypts them on save, so both
        /// directions must match.
        /// </summary>
        private readonly ICryptoPwdService _cryptoService;

        public FrmParametresLocaux(ICryptoPwdService cryptoService)
        {
            _cryptoService = cryptoService;
            InitializeComponent();
        }

        private void FrmParametresLocaux_Load(object sender, EventArgs e)
        {
            Text = _FirstLoading ? "Paramètres locaux - premier paramétrage" : "Paramètres locaux";

            // The defaults are the ones the readers of each value fall back on.
            TxtSqlServerName.Text = Lire(KeyDataBase, "SqlServerName", "");
            TxtSqlPort.Text = Lire(KeyDataBase, "SqlPort", "1433");
            TxtSqlDataBaseName.Text = Lire(KeyDataBase, "SqlDataBaseName", "");
            TxtSqlServerTimeOutConnexion.Text = Lire(KeyDataBase, "SqlServerTimeOutConnexion", "30");
            TxtLogin.Text = _cryptoService.DecrypteString(Lire(KeyDataBase, "Login", ""));
            TxtPassword.Text = _cryptoService.DecrypteString(Lire(KeyDataBase, "Password", ""));
            // Place is written as the literal strings True or False, so any other stored text
            // reads as unchecked.
            ChkPlace.Checked = Lire(KeyDataBase, "Place", "False") == "True";
            TxtCommonServerName.Text = Lire(KeyDataBase, "CommonServerName", "db-server.example");

            TxtIdCustomer.Text = Lire(KeyZenveto, "IdCustomer", "0");
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                CbPrinterDefaultA4.Items.Add(printer);
            }
            CbPrinterDefaultA4.Text = Lire(KeyZenveto, "PrinterDefaultA4", "");
            TxtCheminImageDefaut.Text = Lire(KeyZenveto, "CheminImageDefaut", @"c:\");
            // Clamps the stored index to the last entry: with 3 items, a stored 5 gives Min(5, 2)
            // = 2.
            CbLangue.SelectedIndex = Math.Min(Convert.ToInt32(Lire(KeyZenveto, "Langue", "0")), CbLangue.Items.Count - 1);
            // Convert.ToBoolean accepts True or False in any letter case, which is what
            // bool.ToString writes on save.
            ChkActivateLogs.Checked = Convert.ToBoolean(Lire(KeyZenveto, "ActivateLogs", "False"));
            TxtSiteId.Text = Lire(KeyZenveto, "SiteId", "0");
            TxtSiteNom.Text = Lire(KeyZenveto, "SiteNom", "");
        }

        /// <summary>
        /// Reads one value as text; when the name is missing under an existing key, GetValue
        /// returns defaultValue.
        /// </summary>
        private static string Lire(string key, string name, string defaultValue)
            => Convert.ToString(Registry.GetValue(key, name, defaultValue)) ?? defaultValue;

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The numbers are read back with Convert.ToInt32, so they must be whole numbers.
            foreach (var (zone, nom) in new[] { (TxtSqlPort, "Port"), (TxtSqlServerTimeOutConnexion, "Délai de connexion"), (TxtSiteId, "N° du magasin") })
            {
                // The first field that fails stops the save before anything is written, and focus
                // moves to that field.
                if (!int.TryParse(zone.Text, out _))
                {
                    MessageBox.Show($"{nom} : un nombre entier est attendu.");
                    zone.Focus();
                    return;
                }
            }

            Registry.SetValue(KeyDataBase, "SqlServerName", TxtSqlServerName.Text.Trim());
            Registry.SetValue(KeyDataBase, "SqlPort", TxtSqlPort.Text);
            Registry.SetValue(KeyDataBase, "SqlDataBaseName", TxtSqlDataBaseName.Text.Trim());
            Registry.SetValue(KeyDataBase, "SqlServerTimeOutConnexion", TxtSqlServerTimeOutConnexion.Text);
            // Login and password are stored encrypted, as FrmMain and the data layer decrypt them.
            Registry.SetValue(KeyDataBase, "Login", _cryptoService.EncrypteString(TxtLogin.Text));
            Registry.SetValue(KeyDataBase, "Password", _cryptoService.EncrypteString(TxtPassword.Text));
            Registry.SetValue(KeyDataBase, "Place", ChkPlace.Checked ? "True" : "False");
            Registry.SetValue(KeyDataBase, "CommonServerName", TxtCommonServerName.Text.Trim());

            Registry.SetValue(KeyZenveto, "IdCustomer", TxtIdCustomer.Text.Trim());
            Registry.SetValue(KeyZenveto, "PrinterDefaultA4", CbPrinterDefaultA4.Text);
            Registry.SetValue(KeyZenveto, "CheminImageDefaut", TxtCheminImageDefaut.Text);
            // Stores the index, not the label, so reordering CbLangue's items changes which
            // language a saved value selects.
            Registry.SetValue(KeyZenveto, "Langue", CbLangue.SelectedIndex.ToString());
            Registry.SetValue(KeyZenveto, "ActivateLogs", ChkActivateLogs.Checked.ToString());
            Registry.SetValue(KeyZenveto, "SiteId", TxtSiteId.Text);
            Registry.SetValue(KeyZenveto, "SiteNom", TxtSiteNom.Text.Trim());

            // During the first setting-up no confirmation is shown; in both cases the form closes
            // right after writing.
            if (!_FirstLoading)
            {
                MessageBox.Show("Paramètres enregistrés. Ils seront pris en compte au prochain démarrage du programme.");
            }
            Close();
        }

        private void BtnCheminImageDefaut_Click(object sender, EventArgs e)
        {
            // Opens the dialog on the current path; on cancel the text box keeps its value.
            FolderBrowser.SelectedPath = TxtCheminImageDefaut.Text;
            if (FolderBrowser.ShowDialog() == DialogResult.OK)
            {
                TxtCheminImageDefaut.Text = FolderBrowser.SelectedPath;
            }
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
