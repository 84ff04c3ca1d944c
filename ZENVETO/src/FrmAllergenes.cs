/*
 * Shows allergen entries (search keywords plus allergen text) in a grid and lets the user edit and
 * save them. On load it fills the status labels, checks the user's access level for "Allergenes",
 * and closes the form if access is refused. Otherwise it binds the allergen list from the service
 * to the grid. Selecting a row copies its keywords, text and Id into the edit fields and the Id
 * status label. Saving reads that label back as the record id, sends an upsert command, writes a
 * journal entry and reloads the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO;

public partial class FrmAllergenes : Form
{
    private readonly IReadWriteData _readWriteData;
    private readonly IAllergenService _allergenService;
    private readonly IZaltariaUserSession _userSession;
    /// <summary>
    /// Appears only in journal messages and is reset to false after every save attempt, whether it
    /// succeeded or failed.
    /// </summary>
    private bool NewRecord;
    //======================================================================
    public FrmAllergenes(IReadWriteData readWriteData, IAllergenService allergenService, IZaltariaUserSession userSession)
    {
        _readWriteData = readWriteData;
        _userSession = userSession;
        _allergenService = allergenService;
        InitializeComponent();
    }
    //==================================================================
    private void LoadDataToDgView()
    {
        // The grid generates its columns from the item properties, which is why the lines below
        // look columns up by property name.
        var allergenList = _allergenService.GetAllergens().ToList();
        DgAllergenes.RowHeadersVisible = false;
        DgAllergenes.ColumnHeadersVisible = false;
        DgAllergenes.ScrollBars = ScrollBars.Vertical;
        DgAllergenes.DataSource = allergenList;
        DgAllergenes.Columns["Id"].Visible = false;
        DgAllergenes.Columns["DateModificationMachine"].Visible = false;
        DgAllergenes.Columns["UserModification"].Visible = false;
        DgAllergenes.Columns["ComputerModification"].Visible = false;
        DgAllergenes.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        DgAllergenes.RowTemplate.Height = 90;
        // Each visible column gets half the grid width minus 9 pixels. For example, with the
        // designed width of 1254 each column is 627 - 9 = 618 pixels.
        DgAllergenes.Columns["CleRecherche"]!.Width = (DgAllergenes.Width / 2) - 9;
        DgAllergenes.Columns["Allergene"]!.Width = (DgAllergenes.Width / 2) - 9;
    }
    private void FmAllergenes_Load(object sender, EventArgs e)
    {
        LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
        LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
        LblVersion.Text = GlobalVar.ApplicationVersion;
        Text = "Allergènes" + GlobalVar.StringCompany;

        // Access is checked before any data is loaded; the return stops the grid from loading once
        // Close has been requested.
        if (_readWriteData.CheckLevelAcces("Allergenes", MyUser.Level) == false)
        {
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
            Close();
            return;
        }

        LoadDataToDgView();
        DgAllergenes.Select();
        // Makes the first visible cell current, so a row is selected as soon as the form opens.
        DgAllergenes.CurrentCell = DgAllergenes.FirstDisplayedCell;
    }
    private void BtnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }
    //=====================================================================================
    private int SaveData()
    {
        var errMsg = "";
        // The second check overwrites the first message, so when both fields are empty only the
        // missing-text message appears. A return of -1 means failure and 0 means success.
        if (TxtMotsCles.Text.Length == 0)
            errMsg = "Mots clés manquants";
        if (TxtTexte.Text.Length == 0)
            errMsg = "Texte allergène manquant";
        if (errMsg.Length > 0)
        {
            MessageBox.Show(errMsg);
            return -1;
        }

        var f1 = new FrmMessage();
        FrmMessage._Message = "Sauvegarde en cours... ";
        f1.Show();
        f1.Refresh();

        try
        {
            //Met en majuscule les mots clés et enlève la dernière virgule s'il y en a une.
            var strMotsCles = TxtMotsCles.Text.Trim().ToUpper();
            // Only one trailing comma is removed, after trimming. For example, " lait, oeuf,"
            // becomes "LAIT, OEUF".
            if (strMotsCles.EndsWith(","))
                strMotsCles = strMotsCles.Substring(0, strMotsCles.Length - 1);

            var command = new UpsertAllergenCommand
            {
                CleRecherche = strMotsCles,
                Allergene = TxtTexte.Text.Trim(),
                DateModificationMachine = DateTime.Now,
                UserModification = MyUser.Nom,
                ComputerModification = Environment.MachineName
            };
            // The id comes from the label set by DgAllergenes_SelectionChanged. If the label text
            // is not a number, Convert throws, and the catch block below journals the error and
            // shows it.
            var id = Convert.ToInt32(LblIdAllergene.Text);
            _allergenService.Update(command, id);

            // The message form is closed on both the success path and the error path.
            _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record SUCCESS of " + LblIdAllergene.Text + " NewRecord is " + NewRecord.ToString(), Name);
            NewRecord = false;
            LoadDataToDgView();
            f1.Close();
            return 0;
        }
        catch (Exception ex)
        {
            _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record FAULT of " + LblIdAllergene.Text + "( NewRecord is " + NewRecord.ToString() + " Msg: " + ex.Message, Name);
            f1.Close();
            MessageBox.Show(ex.ToString());
            NewRecord = false;
            return -1;
        }
    }

    private void TxtMotsCles_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Swallowing the Enter key keeps line breaks out of the keyword field.
        if (e.KeyChar == '\r')
            e.Handled = true;
    }
    private void TxtTexte_KeyPress(object sender, KeyPressEventArgs e)
    {
        // The text box is multi-line, yet Enter is swallowed here too, so the saved text stays on
        // one line.
        if (e.KeyChar == '\r')
            e.Handled = true;
    }

    private void DgAllergenes_SelectionChanged(object sender, EventArgs e)
    {
        // CurrentRow is null when the grid has no rows.
        if (DgAllergenes.CurrentRow == null)
            return;
        TxtMotsCles.Text = DgAllergenes.CurrentRow.Cells["CleRecherche"].Value.ToString();
        TxtTexte.Text = DgAllergenes.CurrentRow.Cells["Allergene"].Value.ToString();
        LblIdAllergene.Text = DgAllergenes.CurrentRow.Cells["Id"].Value.ToString();
    }

    private void TimerLblDateHeure_Tick(object sender, EventArgs e)
    {
        // The "F" format gives the full date and long time in the current culture; the timer is
        // enabled by the designer.
        LblDateTime.Text = DateTime.Now.ToString("F");
    }

    private void FrmAllergenes_Activated(object sender, EventArgs e)
    {
        // Runs on every activation, not only when the form is first shown.
        _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }
}
