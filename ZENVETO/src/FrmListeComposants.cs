using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    /// <summary>
    /// Liste de prix des composants (prix unitaire, variation, type et coefficient de traitement),
    /// opened from the ingredient list ("Édition multiple"). Read only: nothing here writes.
    /// </summary>
    public partial class FrmListeComposants : Form
    {
        private readonly IListeComposantService _listeComposantService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;

        public FrmListeComposants(IListeComposantService listeComposantService, IZaltariaUserSession userSession, IReadWriteData readWriteData)
        {
            _listeComposantService = listeComposantService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            InitializeComponent();
        }

        #region "Events"

        private void FrmListeComposants_Load(object sender, EventArgs e)
        {
            //Concerne les aspects de personnalisation de la fenêtre
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            this.Text = "Liste des composants" + GlobalVar.StringCompany;
            // The number formats come from the general parameters, like the other price grids.
            ColPrixUnitaire.DefaultCellStyle.Format = GlobalVar.FormatNombrePrixFicheComposant;
            ColVariation.DefaultCellStyle.Format = GlobalVar.FormatNombreGeneral;
            // No access level here: the ingredient list that opens this form has none either, and
            // CheckLevelAcces ends the program on a key missing from the Level table.
            LoadData();
        }

        private void FrmListeComposants_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, not only the first time the form opens.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, this.ProductName, this.Name);
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("F");
        }

        private void BtnActualiser_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DgListeComposants_Resize(object sender, EventArgs e)
        {
            ResizeColonneNom();
        }

        #endregion "Events"

        #region "Methods"

        private void LoadData()
        {
            List<ListeComposantModel> composants;
            try
            {
                composants = _listeComposantService.GetAll().OrderBy(c => c.Nom).ToList();
            }
            catch (Exception ex)
            {
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Load ListeComposants FAULT " + ex.Message, Name);
                MessageBox.Show("Impossible de charger la liste des composants.\r\n\r\n" + ex.Message);
                return;
            }

            // The rows are cleared first, so a refresh does not duplicate them.
            DgListeComposants.Rows.Clear();
            // Prices and coefficients are kept as decimals in the cells, so the column sort is
            // numeric and the display comes from each column's Format.
            foreach (ListeComposantModel composant in composants)
            {
                DgListeComposants.Rows.Add(
                    composant.Nom,
                    composant.NomFamille,
                    composant.NomMarque,
                    composant.NomFournisseur,
                    composant.PrixUnitaire,
                    composant.Variation,
                    composant.TypeTraitement,
                    composant.CoefficientTraitement,
                    composant.Dlc);
            }
            LblNombre.Text = composants.Count <= 1 ? $"{composants.Count} composant" : $"{composants.Count} composants";
            ResizeColonneNom();
        }

        /// <summary>
        /// The name column takes the width the other columns leave, with 19 pixels kept for the
        /// vertical scroll bar, and never less than 150.
        /// </summary>
        private void ResizeColonneNom()
        {
            int autres = 0;
            foreach (DataGridViewColumn colonne in DgListeComposants.Columns)
            {
                if (colonne.Visible && colonne != ColNom) autres += colonne.Width;
            }
            ColNom.Width = Math.Max(150, DgListeComposants.Width - autres - 19);
        }

        #endregion "Methods"
    }
}
