/*
 * Shows a read-only grid of active sites with whether each site's order is final, under a status
 * bar with user, database, version and a clock. On load it fills the labels and title, queries the
 * site service once and builds three sized columns. A one-second timer refreshes the clock,
 * activation records module use in the user session, and the toolbar button closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;

namespace ZENVETO;

public partial class FrmEtatCommandes : Form
{
    #region Atributs
    private readonly ISiteService _siteService;
    private readonly IZaltariaUserSession _userSession;
    #endregion

    #region constructorMethods
    public FrmEtatCommandes(ISiteService siteService, IZaltariaUserSession userSession)
    {
        _siteService = siteService;
        _userSession = userSession;
        InitializeComponent();
    }

    private void BtnQuiter_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion

    private void FrmEtatCommandes_Load(object sender, EventArgs e)
    {
        LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
        LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
        LblVersion.Text = GlobalVar.ApplicationVersion;

        Text = "Etat des Commandes" + GlobalVar.StringCompany;

        var rs = _siteService.GetAllActive().ToList();
        // With no active sites the grid gets no columns or rows, but the status labels are already
        // filled.
        if (!rs.Any()) return;

        DgData.ColumnCount = 3;
        DgData.RowCount = rs.Count;
        DgData.ScrollBars = ScrollBars.Vertical;
        DgData.RowHeadersVisible = false;
        DgData.ColumnHeadersVisible = true;
        DgData.Columns[0].Name = "NomCourt";
        DgData.Columns["NomCourt"].Width = 80;
        DgData.Columns["NomCourt"].HeaderText = "Nom court";
        DgData.Columns[1].Name = "NomLong";
        DgData.Columns["NomLong"].HeaderText = "Nom long";
        DgData.Columns[2].Name = "Etat";
        DgData.Columns["Etat"].HeaderText = "Commande. finie";
        DgData.Columns["Etat"].Width = 120;
        // The long-name column takes the remaining width: at a grid width of 439, 439 - (80 + 120)
        // = 239.
        DgData.Columns["NomLong"].Width = DgData.Width - (DgData.Columns["NomCourt"].Width + DgData.Columns["Etat"].Width);

        // RowCount already created the rows, so row i shows site rs[i] by index.
        for (var i = 0; i < rs.Count; i++)
        {
            DgData.Rows[i].Cells["NomCourt"].Value = rs[i].Nom;
            DgData.Rows[i].Cells["NomLong"].Value = rs[i].NomComplet; 
            if (rs[i].CommandeDefinitive)
                DgData.Rows[i].Cells["Etat"].Value = "OUI";
            else
                DgData.Rows[i].Cells["Etat"].Value = "NON"; 
        }
    }

    private void TDateTime_Tick(object sender, EventArgs e)
    {
        LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
    }

    private void FrmEtatCommandes_Activated(object sender, EventArgs e)
    {
        // Runs on every activation, not only the first, so each return to this form records it
        // again.
        _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
    }
}
