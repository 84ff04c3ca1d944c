/*
 * Looks up archived order lines for a chosen order date, site and weekday and shows them in a
 * read-only grid, with an optional Excel export. The constructor keeps the injected data, search
 * and session services, which the event handlers use later. On load the status bar is filled and
 * the site list is bound from the data service. The search button queries the search service,
 * binds the result and then hides, renames and sizes columns by name. The export button is shown
 * or hidden after each search, and the export reuses the grid and the current filter values.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using ZENVETO.Interfaces;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace ZENVETO
{
    public partial class FrmRecherchesDansArchivesCommandes : Form
    {
        /// <summary>
        /// Set once in the constructor and read by the load, search and activation handlers.
        /// </summary>
        private readonly IReadWriteData _readWriteData;
        private readonly IRechercheCommandeService _rechercheService;
        private readonly IZaltariaUserSession _userSession;
        public FrmRecherchesDansArchivesCommandes(
            IReadWriteData readWriteData,
            IRechercheCommandeService rechercheCommandeService,
            IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _userSession = userSession;
            _rechercheService = rechercheCommandeService;

            InitializeComponent();
        }

        #region Code Acquisition

        private void FrmRecherchesDansArchivesCommandes_Load(object sender, EventArgs e)
        {
            Text = "Recherche archives" + GlobalVar.StringCompany;

            splitContainer1.SplitterDistance = 160;
            //------------------------------
            LblUserProgramme.Text = MyUser.Nom
                + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            var request = _readWriteData.PublishComboBoxSite();
            // If the list is empty, CbSite.Text stays empty and the Substring(0, 3) in the search
            // would throw.
            CbSite.DataSource = new BindingList<string>(request);
        }

        private void BtnGenerationRequete_Click(object sender, EventArgs e)
        {
            // The site id is read from the first three characters of CbSite's text, as
            // PublishComboBoxSite writes it; the weekday is passed as the displayed French name.
            IEnumerable<ArchiveRechercheModel> request = _rechercheService.GetArchive(DtDateCommande.Value, Convert.ToInt32(CbSite.Text.Substring(0, 3)), CbJour.Text);

            // Columns are looked up by name below, so each name must match a column produced by
            // binding ArchiveRechercheModel items.
            DgArchive.DataSource = request;

            #region Affection des colonnes
            // The seven fixed widths below add up to 150+50+35+60+60+60+80 = 495 pixels, and
            // NomArticle takes the rest less 19; at the designer width of 1513 that gives 1513 −
            // 495 − 19 = 999.
            DgArchive.ScrollBars = ScrollBars.Vertical;
            DgArchive.RowHeadersVisible = false;
            DgArchive.ColumnHeadersVisible = true;
            // These two fields stay bound but are not shown.
            DgArchive.Columns["IdArticle"].Visible = false;
            DgArchive.Columns["OrdreImpressionGroupe"].Visible = false;
            //------------------------------
            DgArchive.Columns["LibelleGroupe"].Width = 150;
            DgArchive.Columns["LibelleGroupe"].HeaderText = "Groupe";
            //------------------------------
            DgArchive.Columns["Plu"].Width = 50;
            DgArchive.Columns["Plu"].HeaderText = "Plu";
            //------------------------------
            DgArchive.Columns["Dlc"].Width = 35;
            DgArchive.Columns["Dlc"].HeaderText = "Dlc";
            //------------------------------
            DgArchive.Columns["StockDefaut"].Width = 60;
            DgArchive.Columns["StockDefaut"].HeaderText = "Stk def.";
            //------------------------------
            DgArchive.Columns["StockReel"].Width = 60;
            DgArchive.Columns["StockReel"].HeaderText = "Stk réel";
            //------------------------------
            DgArchive.Columns["Commande"].Width = 60;
            DgArchive.Columns["Commande"].HeaderText = "Commande";
            //------------------------------
            DgArchive.Columns["PrixVenteExterne"].Width = 80;
            DgArchive.Columns["PrixVenteExterne"].HeaderText = "Px. vente";
            // Prices are right-aligned so their digits line up.
            DgArchive.Columns["PrixVenteExterne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            //------------------------------
            DgArchive.Columns["NomArticle"].Width = DgArchive.Width
                - (DgArchive.Columns["LibelleGroupe"].Width
                + DgArchive.Columns["Plu"].Width
                + DgArchive.Columns["Dlc"].Width
                + DgArchive.Columns["StockDefaut"].Width
                + DgArchive.Columns["StockReel"].Width
                + DgArchive.Columns["Commande"].Width
                + DgArchive.Columns["PrixVenteExterne"].Width)
                - 19;
            #endregion

            //------------------------------
            if (DgArchive.Rows.Count > 0)
            {
                // Export is only offered when the search returned at least one row.
                BtnExportExcel.Visible = true;
            }
            else
            {
                BtnExportExcel.Visible = false;
            }

            // Pins the quit button to the grid's current right edge; at width 1513 with a 65-pixel
            // button it sits at x = 1448.
            BtnQuitter.Location = new Point(DgArchive.Width - BtnQuitter.Width, 2);
        }

        private void FrmRecherchesDansArchivesCommandes_Activated(object sender, EventArgs e)
        {
            // Runs each time the form gains focus, recording the customer, product and form name
            // as the module in use.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
        #endregion
        #region Code Action
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // The timer fires every 1000 ms, but the format stops at minutes, so the text changes
            // once a minute; the month name follows the current culture.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }
        #endregion
        private void BtnExportExcel_Click(object sender, EventArgs e)
        {
            // A new Export is built per click, with its constructor dependencies resolved from the
            // application's service provider.
            var exportClass = ActivatorUtilities.CreateInstance<Export>(SingleInstanceManagerWinForm.ServiceProvider);

            // Site, date and weekday are read from the controls at click time, so changing them
            // after a search changes the values passed with the grid's existing rows.
            exportClass.ExportArchivesToExcel(
                DgArchive
                , CbSite.Text
                , DtDateCommande.Value
                , CbJour.Text);
        }
    }
}
