/*
 * Manages application users in a form whose top panel edits one user's fields and whose bottom
 * grid lists them all. The form opens only if the current user's level passes the "Users" access
 * check. After that, the grid is filled from the users service. Selecting a row copies it into the
 * edit fields and puts its Id into LblIdUser. Saving reads the fields back into an
 * UpsertUserCommand, inserts or updates depending on NewRecord, logs the outcome to the journal,
 * and reloads the grid, which selects a row again.
 */
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;

using ZENVETO.Interfaces;

namespace ZENVETO;

public partial class FrmUsers : Form
{
    #region Déclarations
    private readonly IUsersService _usersService;
    private readonly ICryptoPwdService _cryptoService;
    private readonly IZaltariaUserSession _userSession;
    private readonly IReadWriteData _readWriteData;

    /// <summary>
    /// True only between a click on BtnNew and the next save or grid selection change. SaveRecord
    /// reads it to choose Insert over Update.
    /// </summary>
    private bool NewRecord;

    #endregion

    #region Constructeur / Load / Resize


    public FrmUsers(IUsersService usersService, ICryptoPwdService cryptoPwdService, IZaltariaUserSession userSession, IReadWriteData readWriteData)
    {
        _userSession = userSession;
        _cryptoService = cryptoPwdService;
        _usersService = usersService;
        _readWriteData = readWriteData;
        // The services are assigned before InitializeComponent, so they are available when the
        // designer-wired events later run.
        InitializeComponent();

    }
    private void FrmTechniciens_Load(object sender, EventArgs e)
    {
        Text = "Utilisateurs" + GlobalVar.StringCompany;
        LblIdUser.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
        LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
        LblVersion.Text = GlobalVar.ApplicationVersion;

        //Vérification niveau d'accès
        if (!_readWriteData.CheckLevelAcces("Users", MyUser.Level))
        {
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
            Close();
            return;
        }
        SplitContainer1.SplitterDistance = 170;

        LoadDataTodataGrid();
    }

    /// <summary>
    /// Sauvegarde un nouvel enregistrement ou modifiaction
    /// </summary>
    private void SaveRecord()
    {
        // With an empty login nothing is saved, but the grid is still reloaded below.
        if (TxtLogin.Text.Trim() != "")
        {
            try
            {
                // The password is encrypted with the same crypto service that
                // DgUsers_SelectionChanged uses to decrypt it, so both must stay on the same
                // scheme. Convert.ToByte throws for a non-numeric level or one above 255 (TxtLevel
                // accepts up to "999"). The catch below logs and shows that error.
                if (NewRecord == true)
                {
                    _usersService.Insert(new UpsertUserCommand
                    {
                        UsrNom = TxtNomPrenom.Text.Trim().ToString(),
                        UsrLogin = TxtLogin.Text.Trim().ToString(),
                        UsrLevel = Convert.ToByte(TxtLevel.Text.Trim().ToString()),
                        UsrPassWord = _cryptoService.EncrypteString(TxtPassword.Text.Trim()).ToString(),
                        UsrTel = TxtTel.Text.Trim().ToString(),
                        UsrGsm = TxtGsm.Text.Trim().ToString(),
                        UsrEmail = TxtEMail.Text.Trim().ToString(),
                        UsrSiteOnly = ChkSiteOnly.Checked,
                        UsrProduction = ChkProduction.Checked,
                        UsrAutoriseChangementBonLivraisonHorsDate = ChkAutoriseChangementBonLivraisonHorsDate.Checked
                    });
                }
                else
                {
                    _usersService.Update(new UpsertUserCommand
                    {
                        UsrNom = TxtNomPrenom.Text.Trim().ToString(),
                        UsrLogin = TxtLogin.Text.Trim().ToString(),
                        UsrLevel = Convert.ToByte(TxtLevel.Text.Trim().ToString()),
                        UsrPassWord = _cryptoService.EncrypteString(TxtPassword.Text.Trim()).ToString(),
                        UsrTel = TxtTel.Text.Trim().ToString(),
                        UsrGsm = TxtGsm.Text.Trim().ToString(),
                        UsrEmail = TxtEMail.Text.Trim().ToString(),
                        UsrSiteOnly = ChkSiteOnly.Checked,
                        UsrProduction = ChkProduction.Checked,
                        UsrAutoriseChangementBonLivraisonHorsDate = ChkAutoriseChangementBonLivraisonHorsDate.Checked

                    },
                    int.Parse(LblIdUser.Text) // record to update
                    );
                }

                // Reset so that later saves of the same row are sent as updates.
                NewRecord = false;
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Detail User Record SUCCESS of " + LblIdUser.Text + " NewRecord is " + NewRecord.ToString(), Name);
            }
            catch (Exception ex)
            {
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Detail User Record FAULT of " + LblIdUser.Text + " NewRecord is " + NewRecord.ToString() + " - " + ex.Message.ToString(), Name);
                MessageBox.Show(ex.Message.ToString());

            }
        }
        // Reloading rebinds the grid and sets the current cell. This raises SelectionChanged,
        // which refreshes the fields and LblIdUser from the grid.
        LoadDataTodataGrid();
    }

    private void FrmUsers_Resize(object sender, EventArgs e)
    {
        SplitContainer1.SplitterDistance = 130;

        if (DgUsers.Rows.Count > 0)
        {
            // Decides whether rows overflow the grid. For example, 20 rows × 22 px = 440 > 408 px
            // of grid height, so a vertical scrollbar is shown.
            if (DgUsers.Rows.Count * DgUsers.Rows[0].Height > DgUsers.Height)
            {
                DgUsers.ScrollBars = ScrollBars.Vertical;
                // Nom takes the width left over by the fixed-width columns minus 19 px. With
                // widths 120, 30 and 100 on a 1118 px grid: 1118 − 250 − 19 = 849.
                DgUsers.Columns["Nom"].Width = DgUsers.Width - (DgUsers.Columns["Gsm"].Width + DgUsers.Columns["Level"].Width + DgUsers.Columns["Login"].Width) - 19;
            }
            else
            {
                DgUsers.ScrollBars = ScrollBars.None;
                DgUsers.Columns["Nom"].Width = DgUsers.Width - (DgUsers.Columns["Gsm"].Width + DgUsers.Columns["Level"].Width + DgUsers.Columns["Login"].Width) - 19;
            }
        }
    }
    #endregion

    #region Méthodes
    /// <summary>
    /// Charge les données dans le gridview
    /// </summary>
    private void LoadDataTodataGrid()
    {
        List<UserModel> users = _usersService.GetAll();

        // Binding a List<UserModel> creates one column per property. The column names used here,
        // in FrmUsers_Resize and in DgUsers_SelectionChanged must match those property names.
        DgUsers.DataSource = users;

        DgUsers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DgUsers.ScrollBars = ScrollBars.Vertical;

        DgUsers.RowHeadersVisible = false;
        DgUsers.ColumnHeadersVisible = true;

        // Password, Id and the flag columns stay in the bound data so SelectionChanged can read
        // them, but they are hidden from view.
        DgUsers.Columns["Password"].Visible = false;
        DgUsers.Columns["Gsm"].Width = 120;
        DgUsers.Columns["Level"].Width = 30;
        DgUsers.Columns["Login"].Width = 100;
        DgUsers.Columns["Id"].Visible = false;
        DgUsers.Columns["Email"].Visible = false;
        DgUsers.Columns["Tel"].Visible = false;
        DgUsers.Columns["SiteOnly"].Visible = false;
        DgUsers.Columns["Production"].Visible = false;
        DgUsers.Columns["AutoriseChangementBonLivraisonHorsDate"].Visible = false;

        if (DgUsers.Rows.Count > 0)
        {
            if (DgUsers.Rows.Count * DgUsers.Rows[0].Height > DgUsers.Height)
            {
                DgUsers.ScrollBars = ScrollBars.Vertical;
                DgUsers.Columns["Nom"].Width = DgUsers.Width - (DgUsers.Columns["Gsm"].Width + DgUsers.Columns["Level"].Width + DgUsers.Columns["Login"].Width) - 19;
            }
            else
            {

                DgUsers.ScrollBars = ScrollBars.None;
                DgUsers.Columns["Nom"].Width = DgUsers.Width - (DgUsers.Columns["Gsm"].Width + DgUsers.Columns["Level"].Width + DgUsers.Columns["Login"].Width) - 19;

            }
        }
        // Setting the current cell to the first displayed cell triggers SelectionChanged, so the
        // edit fields show that row right after loading.
        DgUsers.CurrentCell = DgUsers.FirstDisplayedCell;
        DgUsers.Focus();
    }

    #endregion

    #region Evènements

    private void DgUsers_SelectionChanged(object sender, EventArgs e)
    {
        // Selecting any row cancels a pending new entry, so a later save becomes an update.
        NewRecord = false;

        try
        {
            if (DgUsers.CurrentRow != null)
            {
                // Null cells become empty strings. Convert.ToBoolean of a null flag cell yields
                // false.
                TxtTel.Text = DgUsers.CurrentRow.Cells["Tel"].Value == null ? "" : DgUsers.CurrentRow.Cells["Tel"].Value.ToString().Trim();
                TxtGsm.Text = DgUsers.CurrentRow.Cells["Gsm"].Value == null ? "" : DgUsers.CurrentRow.Cells["Gsm"].Value.ToString().Trim();
                TxtLevel.Text = DgUsers.CurrentRow.Cells["Level"].Value == null ? "" : DgUsers.CurrentRow.Cells["Level"].Value.ToString().Trim();
                TxtLogin.Text = DgUsers.CurrentRow.Cells["Login"].Value == null ? "" : DgUsers.CurrentRow.Cells["Login"].Value.ToString().Trim();
                TxtNomPrenom.Text = DgUsers.CurrentRow.Cells["Nom"].Value == null ? "" : DgUsers.CurrentRow.Cells["Nom"].Value.ToString().Trim();
                TxtPassword.Text = DgUsers.CurrentRow.Cells["Password"].Value == null ? "" : _cryptoService.DecrypteString(DgUsers.CurrentRow.Cells["Password"].Value.ToString());
                // The Id cell is read without a null check. Any exception in this block sets
                // LblIdUser to "1".
                LblIdUser.Text = DgUsers.CurrentRow.Cells["Id"].Value.ToString().Trim();
                TxtEMail.Text = DgUsers.CurrentRow.Cells["Email"].Value == null ? "" : DgUsers.CurrentRow.Cells["Email"].Value.ToString().Trim();
                ChkSiteOnly.Checked = Convert.ToBoolean(DgUsers.CurrentRow.Cells["SiteOnly"].Value);
                ChkProduction.Checked = Convert.ToBoolean(DgUsers.CurrentRow.Cells["Production"].Value);
                ChkAutoriseChangementBonLivraisonHorsDate.Checked = Convert.ToBoolean(DgUsers.CurrentRow.Cells["AutoriseChangementBonLivraisonHorsDate"].Value);
            }
        }
        catch (Exception)
        {
            LblIdUser.Text = "1";
        }
    }

    private void BtnNew_Click(object sender, EventArgs e)
    {
        // The fields are cleared with defaults: level "0", site-only checked, and the other two
        // flags unchecked.
        NewRecord = true;

        TxtGsm.Text = "";
        TxtTel.Text = "";
        TxtLevel.Text = "0";
        TxtLogin.Text = "";
        TxtNomPrenom.Text = "";
        TxtPassword.Text = "";
        TxtEMail.Text = "";
        TxtNomPrenom.Focus();

        ChkSiteOnly.Checked = true;
        ChkProduction.Checked = false;
        ChkAutoriseChangementBonLivraisonHorsDate.Checked = false;
    }

    private void BtnValider_Click(object sender, EventArgs e)
    {
        // Lengths are checked on untrimmed text, while SaveRecord trims. Login needs at least 3
        // characters, name and password at least 5, and level must not be empty.
        if (TxtLevel.Text.Length == 0 || TxtLogin.Text.Length < 3 || TxtNomPrenom.Text.Length < 5 || TxtPassword.Text.Length < 5)
        {
            MessageBox.Show("Les champs sont obligatoires avec minimum 5 caractères dans le mot de passe...");
            return;
        }

        SaveRecord();
    }

    private void TimerLbl_Tick(object sender, EventArgs e)
    {
        // Runs every 1000 ms (TimerLbl.Interval). "F" is the current culture's full date and long
        // time pattern.
        LblTime.Text = DateTime.Now.ToString("F");
    }

    private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
    {
        // While Ctrl and Alt are held during a key press in the password box, the status bar shows
        // the typed password in place of the version.
        if (e.Control && e.Alt)
        {
            LblVersion.Text = TxtPassword.Text;
        }
    }
    private void TxtPassword_KeyUp(object sender, KeyEventArgs e)
    {
        // Any key release puts the application version back in the status bar.
        LblVersion.Text = GlobalVar.ApplicationVersion;
    }

    private void FrmUsers_Activated(object sender, EventArgs e)
    {
        // Runs every time the form regains focus, registering this form's Name under the customer
        // id and product name in the session.
        _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion
}
