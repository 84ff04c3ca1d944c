/*
 * Shows the invoices whose dates fall in a chosen range in a read-only grid, sorted by shop and
 * then by invoice date. On load the range defaults to the past seven days and the status strip is
 * filled. Double-clicking a row stores that invoice's number in a static field and closes the
 * form, so the number can be read after the form closes.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZENVETO
{
    public partial class FrmListeFactureVentes : Form
    {
        private readonly IFactureService _factureService;
        private readonly IZaltariaUserSession _userSession;
        /// <summary>
        /// Static, so it keeps its value across form instances; it is written only on double-click,
        /// so closing the form any other way leaves the previous number.
        /// </summary>
        public static int _NumeroFacture;

        public FrmListeFactureVentes(IFactureService factureService, IZaltariaUserSession userSession)
        {
            _factureService = factureService;
            _userSession = userSession;
            InitializeComponent();
        }
        private void BtnRecherche_Click(object sender, EventArgs e)
        {
            // The column setup below looks up Id, IdShop, Numero, DateFacture, Reference and
            // NomSite by name, so the returned type must expose those properties.
            var ListeFacture = _factureService.GetByDates(DtpDebutRechercheCommandes.Value, DtpFinRechercheCommandes.Value).OrderBy(f => f.IdShop).ThenBy(f => f.DateFacture).ToList();

            DgListeFactures.DataSource = ListeFacture;

            DgListeFactures.RowHeadersVisible = false;

            DgListeFactures.Columns["Id"].Visible = false;
            DgListeFactures.Columns["IdShop"].Visible = false;

            DgListeFactures.Columns["Numero"].Width = 40;
            DgListeFactures.Columns["Numero"].HeaderText = "Num.";

            DgListeFactures.Columns["DateFacture"].Width = 70;
            DgListeFactures.Columns["DateFacture"].HeaderText = "Date";

            DgListeFactures.Columns["Reference"].Width = 200;
            DgListeFactures.Columns["Reference"].HeaderText = "Référence";

            // NomSite takes the width left over: 1031 − (40 + 200 + 70) = 721 pixels. Hiding the
            // row headers above keeps that width from overflowing.
            DgListeFactures.Columns["NomSite"].Width = (DgListeFactures.Width - (DgListeFactures.Columns["Numero"].Width + DgListeFactures.Columns["Reference"].Width + DgListeFactures.Columns["DateFacture"].Width));
            DgListeFactures.Columns["NomSite"].HeaderText = "Shop";
        }

        private void FrmLiteFactureVentes_Load(object sender, EventArgs e)
        {
            DtpDebutRechercheCommandes.Value = DateTime.Now.AddDays(-7);
            DtpFinRechercheCommandes.Value = DateTime.Now;

            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            this.Text = "Liste des factures" + GlobalVar.StringCompany;
        }

        private void DgListeFactures_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void FrmLiteFactureVentes_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void DgListeFactures_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Convert.ToInt32 turns a null cell value into 0.
            _NumeroFacture = Convert.ToInt32(DgListeFactures.CurrentRow.Cells["Numero"].Value);
            Close();
        }
    }
}
