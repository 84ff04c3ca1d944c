/*
 * Shows, in a read-only grid, the components returned by one of seven queries on the injected
 * service, chosen from the combination of three checkboxes when the search button is pressed. On
 * load, the status bar is filled and the user's level is checked, and the form closes if access is
 * refused. LoadData binds the sorted list and lays out the columns. The resize handler keeps the
 * name column filling the remaining width. Double-clicking a row opens the component form for that
 * row's id.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENVETO.Frames;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmListingIngredientsIncomplets : Form
    {
        /// <summary>
        /// Held for LoadData, which picks one of its query methods according to which checkboxes
        /// are ticked.
        /// </summary>
        private readonly IComposantsIncompletsService _composantsIncompletsService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;
        /// <summary>
        /// The dependencies are stored before InitializeComponent runs, so they are set before any
        /// designer-wired event can fire.
        /// </summary>
        public FrmListingIngredientsIncomplets(IComposantsIncompletsService composantsIncompletsService, IZaltariaUserSession userSession, IReadWriteData readWriteData)
        {
            _composantsIncompletsService = composantsIncompletsService;
            _userSession = userSession;
            _readWriteData = readWriteData;

            InitializeComponent();
        }
        #region "Events"

        /// <summary>
        /// Every status-bar label is filled before the access check, so the form is already
        /// personalised when it closes after a refused check.
        /// </summary>
        private void FrmListingIngredientsIncomplets_Load(object sender, EventArgs e)
        {
            //Concerne les aspects de personnalisation de la fenêtre
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            this.Text = "Recherche d'ingrédients incomplets" + GlobalVar.StringCompany;

            //Gestion des niveaux d'acces
            if (_readWriteData.CheckLevelAcces("ListingIngredientsIncomplets", MyUser.Level) == false)
            {
                // The user's level is appended to the message so the refused level can be read
                // from the dialog itself.
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                this.Close();
                return;
            }
        }

        /// <summary>
        /// This does nothing if no row is current, for example before the first search binds any
        /// data.
        /// </summary>
        private void DgListing_DoubleClick(object sender, EventArgs e)
        {
            if (DgListing.CurrentRow == null)
            { return; }
            FrmComposants frm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmComposants>();
            frm.FormBorderStyle = FormBorderStyle.Sizable;
            // The id comes from the "Id" column, which LoadData hides but which stays in the bound
            // list. It is handed over through a static property that is set before Show.
            FrmComposants.IdComposant = Convert.ToInt32(DgListing.CurrentRow.Cells["Id"].Value);
            frm.Show();
        }

        /// <summary>
        /// This recomputes the Nom width with the same formula LoadData uses, but only once rows
        /// exist. Unlike LoadData, it has no Math.Max floor, so a result below the column's minimum
        /// width throws. The empty catch swallows that, and Nom keeps its previous width.
        /// </summary>
        private void DgListing_Resize(object sender, EventArgs e)
        {
            try
            {
                if (DgListing.Rows.Count > 0)
                {
                    DgListing.Columns["Nom"].Width = DgListing.Width - (DgListing.Columns["NomMarque"].Width + DgListing.Columns["NomFamille"].Width + DgListing.Columns["NomFournisseur"].Width + DgListing.Columns["DateCreation"].Width + DgListing.Columns["DateUpdateFiche"].Width);
                }
            }
            catch { }
        }

        /// <summary>
        /// The designer sets a 1000 ms interval, so the clock label keeps its placeholder text
        /// until the first tick.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Repaints the grid before LoadData rebinds it, so the previous results are redrawn until
        /// the new query returns.
        /// </summary>
        private void BtnRecherche_Click(object sender, EventArgs e)
        {
            DgListing.Refresh();
            LoadData();
        }

        /// <summary>
        /// Pins the top panel holding the checkboxes and buttons at 80 pixels, so any extra height
        /// from resizing goes to the grid.
        /// </summary>
        private void FrmListingIngredientsIncomplets_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 80;
        }

        private void FrmListingIngredientsIncomplets_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, not just the first, so module use is recorded each time
            // the form regains focus.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, this.ProductName, this.Name);
        }

        #endregion "Events"

        #region "Methods"

        /// <summary>
        /// The title set here replaces the one from Load on every search.
        /// </summary>
        private void LoadData()
        {
            var MyData = new DataSet();
            List<ComposantIncompletModel> MyListe = new List<ComposantIncompletModel>();
            this.Text = "Listing des Ingrédients de bases incomplets - " + GlobalVar.StringCompany;

            //Test si au moins un des checkbox est cochée
            if (ChkMarques.CheckState == CheckState.Unchecked & ChkNonUniqueSansComposistion.CheckState == CheckState.Unchecked & ChkFournisseurs.CheckState == CheckState.Unchecked)
            { return; };

            //S'il y a toutes les cases cochées
            if (ChkMarques.CheckState == CheckState.Checked & ChkNonUniqueSansComposistion.CheckState == CheckState.Checked & ChkFournisseurs.CheckState == CheckState.Checked)
            {
                // Every branch tests all three checkboxes, so at most one branch matches. The
                // Familles checkbox is never read. With no box ticked, the early return leaves the
                // grid as it was.
                MyListe = _composantsIncompletsService.GetByMarqueFournisseurComposition().OrderBy(c => c.Nom).ToList();
            }
            if (ChkMarques.CheckState == CheckState.Unchecked & ChkNonUniqueSansComposistion.CheckState == CheckState.Checked & ChkFournisseurs.CheckState == CheckState.Checked)
            {
                MyListe = _composantsIncompletsService.GetByFournisseurComposition().OrderBy(c => c.Nom).ToList();
            }
            if (ChkMarques.CheckState == CheckState.Checked & ChkNonUniqueSansComposistion.CheckState == CheckState.Unchecked & ChkFournisseurs.CheckState == CheckState.Checked)
            {
                MyListe = _composantsIncompletsService.GetByMarqueFournisseur().OrderBy(c => c.Nom).ToList();
            }
            if (ChkMarques.CheckState == CheckState.Checked & ChkNonUniqueSansComposistion.CheckState == CheckState.Checked & ChkFournisseurs.CheckState == CheckState.Unchecked)
            {
                MyListe = _composantsIncompletsService.GetByMarqueComposition().OrderBy(c => c.Nom).ToList();
            }
            //Recherche Fournisseur
            if (ChkMarques.CheckState == CheckState.Unchecked & ChkNonUniqueSansComposistion.CheckState == CheckState.Unchecked & ChkFournisseurs.CheckState == CheckState.Checked)
            { MyListe = _composantsIncompletsService.GetByFournisseur().OrderBy(c => c.Nom).ToList(); }
            //Recherche Marque
            if (ChkMarques.CheckState == CheckState.Checked & ChkNonUniqueSansComposistion.CheckState == CheckState.Unchecked & ChkFournisseurs.CheckState == CheckState.Unchecked)
            { MyListe = _composantsIncompletsService.GetByMarque().OrderBy(c => c.Nom).ToList(); }

            if (ChkMarques.CheckState == CheckState.Unchecked & ChkNonUniqueSansComposistion.CheckState == CheckState.Checked & ChkFournisseurs.CheckState == CheckState.Unchecked)
            {
                MyListe = _composantsIncompletsService.GetByComposition().OrderBy(c => c.Nom).ToList();
            }

            // The list is bound directly, so the grid's columns are generated from the model's
            // property names, which the lookups below rely on.
            DgListing.DataSource = MyListe;
            DgListing.ScrollBars = ScrollBars.Vertical;
            DgListing.RowHeadersVisible = false;
            DgListing.ColumnHeadersVisible = true;
            // Hides the generated columns before only the six wanted ones are made visible again.
            for (int i = 0; i < DgListing.Columns.Count - 1; i++)
            {
                DgListing.Columns[i].Visible = false;
            }
            DgListing.Columns["Nom"].Visible = true;
            DgListing.Columns["Nom"].HeaderText = "NOM";

            // These five fixed widths add up to 690, and the Nom width below is derived from that
            // total.
            DgListing.Columns["NomMarque"].Visible = true;
            DgListing.Columns["NomMarque"].Width = 150;
            DgListing.Columns["NomMarque"].HeaderText = "MARQUE";
            DgListing.Columns["NomFamille"].Visible = true;
            DgListing.Columns["NomFamille"].Width = 150;
            DgListing.Columns["NomFamille"].HeaderText = "FAMILLE";
            DgListing.Columns["NomFournisseur"].Visible = true;
            DgListing.Columns["NomFournisseur"].Width = 150;
            DgListing.Columns["NomFournisseur"].HeaderText = "FOURNISSEUR";

            DgListing.Columns["DateCreation"].Visible = true;
            DgListing.Columns["DateCreation"].Width = 120;
            DgListing.Columns["DateCreation"].HeaderText = "DATE CREATION";
            DgListing.Columns["DateCreation"].DefaultCellStyle.Format = "dd/MM/yyyy";
            DgListing.Columns["DateUpdateFiche"].Visible = true;
            DgListing.Columns["DateUpdateFiche"].Width = 120;
            DgListing.Columns["DateUpdateFiche"].HeaderText = "DATE MISE A JOUR";
            DgListing.Columns["DateUpdateFiche"].DefaultCellStyle.Format = "dd/MM/yyyy";

            // Nom takes whatever width the five fixed columns leave. For example, a 925-pixel grid
            // minus 150 × 3 + 120 × 2 = 690 leaves 235 pixels. If the grid is narrower than 690
            // the width is held at the column's minimum width.
            DgListing.Columns["Nom"].Width = Math.Max(DgListing.Columns["Nom"].MinimumWidth, DgListing.Width - (DgListing.Columns["NomMarque"].Width + DgListing.Columns["NomFamille"].Width + DgListing.Columns["NomFournisseur"].Width + DgListing.Columns["DateCreation"].Width + DgListing.Columns["DateUpdateFiche"].Width));
        }

        #endregion "Methods"

        /// <summary>
        /// The form has no control box, so this button is the only on-screen way to close it.
        /// </summary>
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
