/*
 * Shows the allergen list in a borderless, read-only grid with a status bar. The constructor keeps
 * the user session and allergen service. On Load the status labels and title are filled, and
 * InitDataGrid copies the allergens from the service into three columns. A one-second timer keeps
 * the date label current, and each activation reports the form to the user session.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using System;

namespace ZENVETO
{
    public partial class FrmShowAllergenesTactil : System.Windows.Forms.Form
    {
        private readonly TorviZa.Interfaces.IZaltariaUserSession _userSession;
        private readonly IAllergenService _allergenService;
        public FrmShowAllergenesTactil(
            IZaltariaUserSession userSession,
            IAllergenService allergenService)
        {
            _userSession = userSession;
            _allergenService = allergenService;
            InitializeComponent();
        }
        
        private void FrmShoAllergenesTactil_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            LblTitre.Text = "Liste des allergènes";

            InitDataGrid();
        }
        private void InitDataGrid()
        {
            var allergenes = _allergenService.GetAllergens();
            DgAllergenes.ColumnCount = 3;
            // Clears any rows so the grid holds only what the service returned.
            DgAllergenes.RowCount = 0;
            DgAllergenes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DgAllergenes.RowHeadersVisible = false;
            DgAllergenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgAllergenes.ColumnHeadersVisible = false;
            DgAllergenes.Columns[0].Name = "Id";
            DgAllergenes.Columns["Id"].Visible = true;
            DgAllergenes.Columns[1].Name = "CleRecherche";
            DgAllergenes.Columns["CleRecherche"].Visible = true;
            DgAllergenes.Columns["CleRecherche"].Width = 90;
            DgAllergenes.Columns[2].Name = "Allergene";
            DgAllergenes.Columns["Allergene"].Visible = true;
            DgAllergenes.Columns["Allergene"].Width = 90;
            // Gives the Allergene column the remaining width: with the grid 1001 pixels wide and
            // Id at the default 100, 1001 - (100 + 90) - 19 = 792.
            DgAllergenes.Columns["Allergene"].Width = DgAllergenes.Width - (DgAllergenes.Columns["Id"].Width + DgAllergenes.Columns["CleRecherche"].Width) - 19;
            foreach (var allergen in allergenes)
            {
                DgAllergenes.Rows.Add(allergen.Id, allergen.CleRecherche, allergen.Allergene);
            }
        }
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // Runs once a second from the designer timer, and the month name follows the current
            // culture.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Activated fires each time the form regains focus, so module use is recorded again each
        /// time, under the Name set by the designer.
        /// </summary>
        private void FrmShoAllergenesTactil_Activated(object sender, EventArgs e) => _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
    }
}
