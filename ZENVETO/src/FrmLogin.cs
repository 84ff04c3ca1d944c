/*
 * Shows a login screen that loads every user once from the users service during Load, decrypting
 * stored passwords into parallel arrays. It then checks typed credentials against those arrays
 * locally, with no further service call. On a match, the user's fields are copied into MyUser and
 * the form closes. Every close writes the typed login to the current user's registry key, which
 * Load reads back to prefill the user box. After the form is first shown, the conditions service
 * decides whether the latest terms must be accepted, and a refusal exits the application.
 */
using Microsoft.Win32;
using System.Data;
using TorviZa.Models;
using Infrastructure;
using TorviZa.Interfaces;
using TorviZa.Services;

namespace ZENVETO
{
    public partial class FrmLogin : Form
    {
        private readonly IUsersService _usersService;
        private readonly IConditionsService _conditionsService;
        private readonly CryptoPwdService _crypterService = new();
        /// <summary>
        /// Static and read only in FrmLogin_Load, so it must be set before the form loads for
        /// LblDossier to show it.
        /// </summary>
        public static string? _LblDossier;


        public FrmLogin(IUsersService usersService, IConditionsService conditionsService)
        {
            _usersService = usersService;
            _conditionsService = conditionsService;
            InitializeComponent();
        }

        /// <summary>
        /// These 100-slot arrays are replaced in Load by arrays sized to the user count. Index i in
        /// every array refers to the same user.
        /// </summary>
        private string[] UserName = new string[100];
        private int[] UserLevel = new int[100];
        private string[] UserLogin = new string[100];
        private string[] UserPassword = new string[100];
        private string[] UserEMail = new string[100];
        private short[] IdUserName = new short[100];
        private bool[] UserSiteOnly = new bool[100];
        private bool[] UserProduction = new bool[100];
        private bool[] AutoriseChangementBonLivraisonHorsDate = new bool[100];
        private string MessageBox01 = "";

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            int i = 0;

            LblDossier.Text = "Dossier: " + _LblDossier;

            var users = _usersService.GetAll();
            UserName = new string[users.Count];
            UserLevel = new int[users.Count];
            UserLogin = new string[users.Count];
            UserPassword = new string[users.Count];
            UserEMail = new string[users.Count];
            IdUserName = new short[users.Count];
            UserSiteOnly = new bool[users.Count];
            UserProduction = new bool[users.Count];
            AutoriseChangementBonLivraisonHorsDate = new bool[users.Count];
            if (users.Count == 0)
            {
                MessageBox.Show(MessageBox01);
            }
            foreach (var user in users)
            {
                UserName[i] = user.Nom;
                UserLogin[i] = user.Login;
                UserLevel[i] = user.Level;
                // If decryption throws, the exception text is shown and UserPassword[i] stays
                // null. That user then never matches, because the text box is never null.
                if (user.Password.Length > 0)
                {
                    try
                    {
                        UserPassword[i] = _crypterService.DecrypteString(user.Password!)!;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
                else
                {
                    UserPassword[i] = "";
                }
                IdUserName[i] = Convert.ToInt16(user.Id);
                UserEMail[i] = user.Email!;
                UserSiteOnly[i] = Convert.ToBoolean(user.SiteOnly);
                UserProduction[i] = Convert.ToBoolean(user.Production);
                AutoriseChangementBonLivraisonHorsDate[i] = Convert.ToBoolean(user.AutoriseChangementBonLivraisonHorsDate);
                i++;
            }

            LblVersion.Text = TorviZa.GlobalVar.StringCompany;
            TxtUserName.Text = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "DefaultUserLogin", ""));
            // When a saved login was prefilled, the password box takes tab index 0 so the user
            // starts there.
            if (!string.IsNullOrEmpty(TxtUserName.Text))
            {
                TxtPassword.TabIndex = 0;
                TxtUserName.TabIndex = 3;
            }
            TxtPassword.Text = "";
            TxtPassword.Select();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (ValidationLogin() == 0)
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("Incorrect Login or Password...");
                TxtUserName.Focus();
            }
        }

        /// <summary>
        /// Returns 0 on success and -1 otherwise. An empty login or password box returns -1 before
        /// any search. The comparisons use == on strings, so they are case-sensitive.
        /// </summary>
        private int ValidationLogin()
        {
            int iLogin = 0;

            if (TxtUserName.Text.Length == 0 || TxtPassword.Text.Length == 0)
            {
                return -1;
            }

            iLogin = 0;
            // GetUpperBound(0) is Length - 1, so an empty user list skips the loop and the method
            // returns -1.
            for (var i = 0; i <= UserLogin.GetUpperBound(0); i++)
            {
                // Only the first entry whose login equals the typed text is tested. A wrong
                // password there returns -1 without checking any later entry with the same login.
                if (UserLogin[i] == TxtUserName.Text)
                {
                    if (UserPassword[i] == TxtPassword.Text)
                    {
                        // MyUser is filled only here, so anything that reads it after this form
                        // closes sees the user who logged in successfully.
                        MyUser.UserLogin = UserLogin[i];
                        MyUser.Nom = UserName[i];
                        MyUser.Level = UserLevel[i];
                        MyUser.Id = IdUserName[i];
                        MyUser.Email = UserEMail[i];
                        MyUser.SiteOnly = UserSiteOnly[i];
                        MyUser.Production = UserProduction[i];
                        MyUser.AutoriseChangementBonLivraisonHorsDate = AutoriseChangementBonLivraisonHorsDate[i];
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            return -1;

        }

        /// <summary>
        /// Enter runs the same check as BtnOk_Click, Up sends Shift+Tab to move focus back, and
        /// Escape exits the application.
        /// </summary>
        private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TextBox txt = (TextBox)sender;
                if (txt.Name == "TxtPassword")
                {
                    if (ValidationLogin() == 0)
                    {
                        this.Close();
                    }
                    if (ValidationLogin() == -1)
                    {
                        MessageBox.Show("Incorrect Login or Password...");
                        TxtUserName.Focus();
                    }
                }
                // Enter is also forwarded as a simulated Tab keystroke to move focus onward.
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
            if (e.KeyCode == Keys.Escape)
            {
                Application.Exit();
            }
        }

        private void TxtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Escape)
            {
                Application.Exit();
            }
        }

        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including Application.Exit from Quitter or Escape.
            // Whatever is in the user box is saved even when no login succeeded.
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "DefaultUserLogin", TxtUserName.Text);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Wired to Shown, so it runs after FrmLogin_Load. When CheckLastVersion returns false, a
        /// modal ConditionsDialog opens. OK records acceptance through InsertLastAccepted and
        /// returns focus to the password box, and any other result exits the application.
        /// </summary>
        private void CheckIfConditionsWereAccepted(object sender, EventArgs e)
        {
            if (!_conditionsService.CheckLastVersion())
            {
                ConditionsDialog conditionsDialog = new ConditionsDialog();
                conditionsDialog.Focus();
                if (conditionsDialog.ShowDialog() == DialogResult.OK)
                {
                    conditionsDialog.Close();
                    _conditionsService.InsertLastAccepted();
                    TxtPassword.Select();
                }
                else
                {
                    Application.Exit();
                }
            }
        }
    }
}
