/*
 * Lets a user enter, review, save, delete and print one site's order for a chosen weekday, shown
 * as one grid row per article. Changing the site or the day rebuilds the grid from the site's
 * stock (InitDataGrid). VerificationPresenceCommandeDuJour then either loads the saved order lines
 * for that site and day or proposes a quantity of default stock minus real stock. A block flag
 * from the general parameters can lock the grid and the save button for one weekday. Saving and
 * printing both read straight from the grid cells, and printing keeps its page position in fields
 * across PrintPage calls. The site id is held in a static field, so every instance of the form
 * shares it.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmCommandesSite : Form
    {
        #region Constructeur
        /// <summary>
        /// All services come from dependency injection; the general parameters are read once here
        /// and kept for the life of the form.
        /// </summary>
        public FrmCommandesSite(
            ICommandeService commandesService,
            ISiteService siteService,
            IParametreGenerauxService parametresGenerauxService,
            IZaltariaUserSession userSession, IReadWriteData readWriteData)
        {
            // The services are stored before InitializeComponent runs, so any designer-wired
            // handler that fires during setup already finds them assigned.
            _commandesService = commandesService;
            _siteService = siteService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            _parametresGenerauxService = parametresGenerauxService;
            InitializeComponent();
            // This is the only call to the parameters service in this form; later reads of the
            // block flags reuse this snapshot.
            _parametreGeneraux = _parametresGenerauxService.Get();
        }
        #endregion
        #region Définitions
        /// <summary>
        /// The page number shown in the printed header; PrintReport_PrintPage increments it per
        /// page and resets it to 1 when the document ends.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// Stays false until Form_Load has finished setting up the combo boxes, so the
        /// SelectedIndexChanged handlers do not query orders while the form is still initialising.
        /// </summary>
        private bool ProgramLoaded;
        /// <summary>
        /// The vertical print position in millimetres on the current page, kept between PrintPage
        /// calls.
        /// </summary>
        private int Ligne;
        /// <summary>
        /// The index of the next grid row to print; it survives between PrintPage calls so a new
        /// page resumes where the last one stopped.
        /// </summary>
        private int NumeroRecordLigne;
        /// <summary>
        /// Compared with "OUI" exactly; any other value leaves orders editable.
        /// </summary>
        private string BlockageCommandesMagasins = "NON";
        /// <summary>
        /// The weekday name whose order is locked; it is compared with the day combo's text.
        /// </summary>
        private string BlockageCommandesMagasinsJour = "";
        private readonly ParamGenModel _parametreGeneraux;
        #endregion
        #region Variables publiques
        /// <summary>
        /// Static, so the value is shared by every instance of this form; 0 means no site is
        /// selected, which is the state of combo index 0.
        /// </summary>
        public static int IdSite = 0;
        /// <summary>
        /// Only read in this form, for the title label and the printed header.
        /// </summary>
        public static string NomSite = "";
        #endregion
        #region Injections
        private readonly ICommandeService _commandesService;
        private readonly ISiteService _siteService;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;
        #endregion
        /// <summary>
        /// Refreshes the clock in the status bar; the designer timer fires once per second, while
        /// the format shows only minutes.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }
        /// <summary>
        /// The order of the steps matters: the combos are filled and set before ProgramLoaded
        /// becomes true, so their change events skip the order lookup, then the block flags and the
        /// grid are loaded and the saved order is checked once.
        /// </summary>
        private void FrmCommandesSite_Load(object sender, EventArgs e)
        {
            CultureInfo ci = new("fr-Fr");
            Text = "Commandes sites" + GlobalVar.StringCompany;
            // The site list is wrapped in a BindingList so the combo box can bind to it as its
            // data source.
            BindingList<string> _localSource = new BindingList<string>(_readWriteData.PublishComboBoxSite());
            CbSite.ComboBox.DataSource = _localSource;
            LblTitreForm.Text = "Sites: " + NomSite;
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            LblTypeCommande.Text = "Nouvelle commande";
            
            // The access check runs after the labels are filled; when it fails, the form closes
            // and Load returns at once, so none of the data loading below happens.
            if (!_readWriteData.CheckLevelAcces("CommandesSites", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                Close();
                return;
            }
            // Preselects tomorrow's weekday name as the order day, using the French culture
            // created above.
            CbJour.Text = ci.DateTimeFormat.GetDayName(DateTime.Now.Date.AddDays(1).DayOfWeek);
            // Index 0 stands for no site; IdSite is reset to match, so the first grid is built for
            // site 0.
            CbSite.SelectedIndex = 0;
            IdSite = 0;
            ProgramLoaded = true;
            LectureParametresGeneraux();
            InitDataGrid();
            VerificationPresenceCommandeDuJour();
        }
        /// <summary>
        /// The grid is rebuilt on every selection change, but the site id is only parsed and the
        /// saved order checked after load and for an index above 0.
        /// </summary>
        private void CbSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitDataGrid();
            if (ProgramLoaded && CbSite.SelectedIndex > 0)
            {
                // The site id is read from the first three characters of the combo text, for
                // example "012 ..." gives 12; the entries are expected to start with a three-digit
                // number.
                IdSite = Convert.ToInt32(CbSite.Text.Substring(0, 3));
                VerificationPresenceCommandeDuJour();
            }
        }
        /// <summary>
        /// Rebuilds the grid, then fills the Commande column either from saved order lines or from
        /// the stock, and finally enables or disables editing according to the block flags.
        /// </summary>
        private void VerificationPresenceCommandeDuJour()
        {
            //Initialisation
            InitDataGrid();
            //Verification présence commande
            List<CommandeModel> _localSource = _commandesService.GetCommandeBySiteIdAndJour(IdSite, CbJour.Text).ToList();
            foreach (CommandeModel _localCommande in _localSource)
            {
                // Measures how long ago each saved line for this site and day was created; a gap
                // of more than one whole day means the same weekday holds lines from two different
                // dates.
                TimeSpan tempsEcoule = DateTime.Now.ToLocalTime() - _localCommande.DateCommande.ToLocalTime();
                if (tempsEcoule.Days > 1)
                {
                    // In that case the form resets to no site and an empty selection, and nothing
                    // is loaded, so no one edits a mixed order.
                    MessageBox.Show("ATTENTION: commande du même jour sur 2 dates différentes, veuillez contacter la personne en charge de la gestion des commandes");
                    CbSite.SelectedIndex = 0;
                    IdSite = 0;
                    InitDataGrid();
                    return;
                }
            }
            // Saved lines are matched to grid rows by IdArticle; an article with no saved line
            // keeps the stock values that InitDataGrid put in, and a saved article missing from
            // the grid is skipped.
            if (_localSource.Count > 0)
            {
                foreach (CommandeModel _cmdModel in _localSource)
                {
                    // This is a nested scan, so the cost is saved lines times grid rows.
                    for (int i = 0; i < DgStockCourant.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(DgStockCourant.Rows[i].Cells["IdArticle"].Value) == _cmdModel.IdArticle)
                        {
                            DgStockCourant.Rows[i].Cells["Commande"].Value = _cmdModel.Commande;
                            DgStockCourant.Rows[i].Cells["StockReel"].Value = _cmdModel.StockReel;
                            DgStockCourant.Rows[i].Cells["StockDefaut"].Value = _cmdModel.StockDefaut;
                            DgStockCourant.Rows[i].Cells["OrdreDansGroupe"].Value = _cmdModel.OrdreDansGroupe;
                        }
                    }
                }
                // The red label tells the user whether saving will replace an existing order or
                // create a new one.
                LblTypeCommande.Text = "Modification commande";
            }
            else
            {
                LblTypeCommande.Text = "Nouvelle commande";
                // For a new order the proposal is StockDefaut minus StockReel. StockReel is empty
                // after InitDataGrid and Convert.ToInt32 treats a null as 0, so the proposal is
                // the full default stock, for example 12 - 0 = 12.
                for (int i = 0; i < DgStockCourant.Rows.Count; i++)
                {
                    DgStockCourant.Rows[i].Cells["Commande"].Value =
                        Convert.ToInt32(DgStockCourant.Rows[i].Cells["StockDefaut"].Value) -
                        Convert.ToInt32(DgStockCourant.Rows[i].Cells["StockReel"].Value);
                }
            }
            // The lock only applies when the flag is "OUI" and the locked day is the selected day;
            // any other day stays editable.
            if (BlockageCommandesMagasins == "OUI" & BlockageCommandesMagasinsJour == CbJour.Text)
            {
                MessageBox.Show("La commande est en cours de traitement, la modification n'est plus possible...");
                DgStockCourant.Enabled = false;
                BtnSave.Enabled = false;
            }
            else
            {
                DgStockCourant.Enabled = true;
                BtnSave.Enabled = true;
            }
        }
        /// <summary>
        /// Copies the two block values from the parameter model loaded in the constructor; it does
        /// not call the service again.
        /// </summary>
        private void LectureParametresGeneraux()
        {
            BlockageCommandesMagasins = _parametreGeneraux.BlockageCommandesSites;
            BlockageCommandesMagasinsJour = _parametreGeneraux.BlockageCommandesSitesJour;
        }
        /// <summary>
        /// Builds the 12 columns and one row per stock record of the current site, with the default
        /// stock taken for the weekday index of the day combo.
        /// </summary>
        private void InitDataGrid()
        {
            // The stock is fetched before the day check, so with no day selected the method
            // returns here and leaves the grid as it was.
            List<StockSitesCourantCommandeModel> _report = _commandesService.GetStocksBySiteId(IdSite).ToList();
            if (CbJour.SelectedIndex < 0)
            {
                return;
            }
            // RowCount is set to 0 before the real count so that all old rows and values are
            // cleared, not just the count changed.
            DgStockCourant.ColumnCount = 12;
            DgStockCourant.RowCount = 0;
            DgStockCourant.RowCount = _report.Count;
            DgStockCourant.ScrollBars = ScrollBars.Vertical;
            DgStockCourant.RowHeadersVisible = false;
            DgStockCourant.ColumnHeadersVisible = true;
            // Each column is named first by index and then set up by name; other methods in this
            // form reach cells only by these names, so a renamed column breaks them.
            DgStockCourant.Columns[0].Name = "IdArticle";
            DgStockCourant.Columns["IdArticle"].HeaderText = "Id";
            DgStockCourant.Columns["IdArticle"].Visible = false;
            DgStockCourant.Columns["IdArticle"].ReadOnly = true;
            DgStockCourant.Columns[1].Name = "Groupe";
            DgStockCourant.Columns["Groupe"].HeaderText = "Groupe";
            DgStockCourant.Columns["Groupe"].Visible = true;
            DgStockCourant.Columns["Groupe"].Width = 100;
            DgStockCourant.Columns["Groupe"].ReadOnly = true;
            DgStockCourant.Columns[2].Name = "Plu";
            DgStockCourant.Columns["Plu"].HeaderText = "Plu";
            DgStockCourant.Columns["Plu"].Visible = true;
            DgStockCourant.Columns["Plu"].Width = 40;
            DgStockCourant.Columns["Plu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns["Plu"].ReadOnly = true;
            DgStockCourant.Columns[3].Name = "Dlc";
            DgStockCourant.Columns["Dlc"].HeaderText = "Dlc";
            DgStockCourant.Columns["Dlc"].Visible = true;
            DgStockCourant.Columns["Dlc"].Width = 30;
            DgStockCourant.Columns["Dlc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns["Dlc"].ReadOnly = true;
            DgStockCourant.Columns[4].Name = "NomArticle";
            DgStockCourant.Columns["NomArticle"].HeaderText = "Articles";
            DgStockCourant.Columns["NomArticle"].ReadOnly = true;
            DgStockCourant.Columns[5].Name = "StockDefaut";
            DgStockCourant.Columns["StockDefaut"].HeaderText = "Stk.Defaut";
            DgStockCourant.Columns["StockDefaut"].Width = 80;
            DgStockCourant.Columns["StockDefaut"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns["StockDefaut"].ReadOnly = true;
            DgStockCourant.Columns[6].Name = "StockReel";
            DgStockCourant.Columns["StockReel"].HeaderText = "Stk.Réel";
            DgStockCourant.Columns["StockReel"].Width = 80;
            DgStockCourant.Columns["StockReel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // StockReel and Commande are the only columns not made read-only here, apart from the
            // hidden IdGroupe, OrdreDansGroupe and CouleurGroupe.
            DgStockCourant.Columns[7].Name = "Commande";
            DgStockCourant.Columns["Commande"].HeaderText = "Commande";
            DgStockCourant.Columns["Commande"].Width = 80;
            DgStockCourant.Columns["Commande"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns[8].Name = "FormatEtiquette";
            DgStockCourant.Columns["FormatEtiquette"].HeaderText = "F.Etiq.";
            DgStockCourant.Columns["FormatEtiquette"].Width = 40;
            DgStockCourant.Columns["FormatEtiquette"].ReadOnly = true;
            DgStockCourant.Columns["FormatEtiquette"].Visible = false;
            DgStockCourant.Columns[9].Name = "IdGroupe";
            DgStockCourant.Columns["IdGroupe"].HeaderText = "IdGroupe";
            DgStockCourant.Columns["IdGroupe"].Visible = false;
            DgStockCourant.Columns[10].Name = "OrdreDansGroupe";
            DgStockCourant.Columns["OrdreDansGroupe"].Visible = false;
            DgStockCourant.Columns[11].Name = "CouleurGroupe";
            DgStockCourant.Columns["CouleurGroupe"].Visible = false;
            //Remplissage cellules
            int i = 0;
            foreach (StockSitesCourantCommandeModel _record in _report)
            {
                DgStockCourant.Rows[i].Cells["IdArticle"].Value = _record.IdArticle;
                DgStockCourant.Rows[i].Cells["NomArticle"].Value = _record.NomFicheTechnique;
                DgStockCourant.Rows[i].Cells["Groupe"].Value = _record.LibelleGroupe;
                DgStockCourant.Rows[i].Cells["IdGroupe"].Value = _record.GroupeId;
                DgStockCourant.Rows[i].Cells["OrdreDansGroupe"].Value = _record.OrdreDansGroupe;
                DgStockCourant.Rows[i].Cells["Dlc"].Value = _record.Dlc;
                DgStockCourant.Rows[i].Cells["Plu"].Value = _record.NumeroPlu;
                DgStockCourant.Rows[i].Cells["FormatEtiquette"].Value = _record.FormatEtiquette;
                // The default stock depends on the weekday: the service gets the record and the
                // day combo's index, 0 for Lundi through 6 for Dimanche.
                DgStockCourant.Rows[i].Cells["StockDefaut"].Value = _commandesService.GetStock(_record, CbJour.SelectedIndex);
                DgStockCourant.Rows[i].Cells["CouleurGroupe"].Value = _record.CouleurGroupe;
                // CouleurGroupe is read as three 3-digit fields for red, green and blue, for
                // example "255128000" gives (255, 128, 0); a shorter or non-numeric value throws
                // here.
                DgStockCourant.Rows[i].Cells["Groupe"].Style.BackColor = Color.FromArgb(
                    Convert.ToInt32(DgStockCourant.Rows[i].Cells["CouleurGroupe"].Value.ToString().Substring(0, 3)),
                    Convert.ToInt32(DgStockCourant.Rows[i].Cells["CouleurGroupe"].Value.ToString().Substring(3, 3)),
                    Convert.ToInt32(DgStockCourant.Rows[i].Cells["CouleurGroupe"].Value.ToString().Substring(6, 3)));
                i++;
            }
            // This runs before Commande is filled, so on a freshly built grid no cell is negative
            // yet and nothing changes.
            VerificationQuantites();
            // NomArticle takes the space left over by the fixed columns: 100 + 80 + 80 + 80 + 30 +
            // 40 = 410, so a 1279-pixel grid gives 1279 - 410 - 19 = 850.
            DgStockCourant.Columns["NomArticle"].Width = DgStockCourant.Width -
                                                         (DgStockCourant.Columns["Groupe"].Width +
                                                          DgStockCourant.Columns["StockDefaut"].Width +
                                                          DgStockCourant.Columns["StockReel"].Width +
                                                          DgStockCourant.Columns["Commande"].Width +
                                                          DgStockCourant.Columns["Dlc"].Width +
                                                          DgStockCourant.Columns["Plu"].Width) - 19;
        }
        /// <summary>
        /// Repeats the NomArticle width calculation when the form size changes; it is skipped while
        /// the grid is empty, and any error is ignored.
        /// </summary>
        private void FrmCommandesSite_Resize(object sender, EventArgs e)
        {
            try
            {
                if (DgStockCourant.Rows.Count > 0)
                {
                    DgStockCourant.Columns["NomArticle"].Width = DgStockCourant.Width -
                                                                 (DgStockCourant.Columns["Groupe"].Width +
                                                                  DgStockCourant.Columns["StockDefaut"].Width +
                                                                  DgStockCourant.Columns["StockReel"].Width +
                                                                  DgStockCourant.Columns["Commande"].Width +
                                                                  DgStockCourant.Columns["Dlc"].Width +
                                                                  DgStockCourant.Columns["Plu"].Width) - 19;
                }
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// A DBNull in the current cell is turned into an empty string, which the save loop later
        /// turns into "0".
        /// </summary>
        private void DgStockCourant_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (DgStockCourant.CurrentCell.Value == DBNull.Value)
            {
                DgStockCourant.CurrentCell.Value = "";
            }
        }
        /// <summary>
        /// The editing control can be reused from one cell to the next, so the key handler is
        /// always removed first so that it is never attached twice.
        /// </summary>
        private void DgStockCourant_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);
            TextBox textBox = e.Control as TextBox;
            // The key filter is only attached for columns after index 5, which among the visible
            // ones are StockReel (6) and Commande (7).
            if (DgStockCourant.CurrentCell.ColumnIndex > 5 && textBox != null)
            {
                textBox.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }
        /// <summary>
        /// Hands each keystroke in an edited stock or order cell to the shared routine that
        /// converts a comma into the decimal separator.
        /// </summary>
        private void Txt_Edition(object? sender, KeyPressEventArgs e)
        {
            _readWriteData.TransformCommaInDecimal(sender, e);
        }
        /// <summary>
        /// Limits typed input in the two editable columns to five characters, so at most 99999; if
        /// the cast to a text-box column fails, the error is ignored.
        /// </summary>
        private void DgStockCourant_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ((DataGridViewTextBoxColumn)DgStockCourant.Columns["StockReel"]).MaxInputLength = 5;
                ((DataGridViewTextBoxColumn)DgStockCourant.Columns["Commande"]).MaxInputLength = 5;
            }
            catch (Exception)
            {
                // ignored
            }
        }
        /// <summary>
        /// Only an edit of StockReel recalculates the order; a value typed into Commande is kept as
        /// it is.
        /// </summary>
        private void DgStockCourant_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell _oCell = DgStockCourant.CurrentCell;
            if (DgStockCourant.Columns[_oCell.ColumnIndex].Name == "StockReel")
            {
                // For example, StockDefaut 10 and StockReel 4 give Commande 6.
                DgStockCourant.Rows[e.RowIndex].Cells["Commande"].Value =
                    Convert.ToInt32(DgStockCourant.Rows[e.RowIndex].Cells["StockDefaut"].Value) -
                    Convert.ToInt32(DgStockCourant.Rows[e.RowIndex].Cells["StockReel"].Value);
                // A negative result has its leading minus sign removed, which leaves a string, for
                // example -3 becomes "3".
                if (Convert.ToInt32(DgStockCourant.Rows[e.RowIndex].Cells["Commande"].Value) < 0)
                {
                    DgStockCourant.Rows[e.RowIndex].Cells["Commande"].Value =
                        DgStockCourant.Rows[e.RowIndex].Cells["Commande"].Value.ToString()!.Substring(1);
                }
                // If the real stock is above the default stock, the order is set to 0, for example
                // 10 - 13 gives 0.
                if (Convert.ToInt32(DgStockCourant.Rows[e.RowIndex].Cells["StockReel"].Value) >
                    Convert.ToInt32(DgStockCourant.Rows[e.RowIndex].Cells["StockDefaut"].Value))
                {
                    DgStockCourant.Rows[e.RowIndex].Cells["Commande"].Value = 0;
                }
            }
        }
        /// <summary>
        /// Turns every negative Commande into its absolute value by dropping the first character of
        /// its text; the cell then holds a string, which Convert.ToInt32 still accepts later.
        /// </summary>
        private void VerificationQuantites()
        {
            for (int i = 0; i < DgStockCourant.Rows.Count; i++)
            {
                if (Convert.ToInt32(DgStockCourant.Rows[i].Cells["Commande"].Value) < 0)
                {
                    DgStockCourant.Rows[i].Cells["Commande"].Value =
                        DgStockCourant.Rows[i].Cells["Commande"].Value.ToString()!.Substring(1);
                }
            }
        }
        /// <summary>
        /// Saving re-reads the block values, asks whether the order is final, commits the pending
        /// edit, then writes one order line per grid row and finally calls DeleteCommande for the
        /// site and day.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Checks the lock again at save time so that a locked day cannot be saved even if the
            // grid was still enabled.
            LectureParametresGeneraux();
            //Vérification autorisation  enreg commande
            if (BlockageCommandesMagasins == "OUI" & BlockageCommandesMagasinsJour == CbJour.Text)
            {
                MessageBox.Show("La commande est en cours de traitement, la modification n'est plus possible...");
                DgStockCourant.Enabled = false;
                BtnSave.Enabled = false;
                return;
            }
            else
            {
                DgStockCourant.Enabled = true;
                BtnSave.Enabled = true;
            }
            if (MessageBox.Show("La commande est-elle définitive? ...", "INFORMATION", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The final-or-not answer is stored on the site before any order line is written,
                // and it is stored even if the insert loop fails later.
                _siteService.UpdateIsDefinitive(IdSite,true);
            }
            else
            {
                _siteService.UpdateIsDefinitive(IdSite, false);
            }
            // A small message form is shown and refreshed right away, since the loop below runs on
            // the UI thread and would otherwise keep it from painting.
            FrmMessage msg = new();
            FrmMessage._Message = "Sauvegarde en cours...,\r\n Veuillez patienter quelques instants";
            msg.Show();
            msg.Refresh();
            // EndEdit commits the cell still being typed in, so its value is part of the save.
            DgStockCourant.EndEdit();
            VerificationQuantites();
            // Mise à jour des commandes effacées par les magasins et devenues à 0
            _commandesService.UpdateCommandeToBeDeleted(CbJour.Text,IdSite);
            // Every row is saved, including those with a zero order; a row that fails is logged
            // and reported and the loop moves on, so a save can be partial.
            for (int i = 0; i < DgStockCourant.Rows.Count; i++)
            {
                //Vérification des données
                if (DgStockCourant.Rows[i].Cells["StockReel"].Value == null)
                {
                    // Null and empty stock and order cells are set to "0" in the grid itself, so
                    // Convert.ToInt32 below always gets a number.
                    DgStockCourant.Rows[i].Cells["StockReel"].Value = "0";
                }
                if (DgStockCourant.Rows[i].Cells["StockReel"].Value.ToString()!.Length == 0)
                {
                    DgStockCourant.Rows[i].Cells["StockReel"].Value = "0";
                }
                if (DgStockCourant.Rows[i].Cells["StockDefaut"].Value == null)
                {
                    DgStockCourant.Rows[i].Cells["StockDefaut"].Value = "0";
                }
                if (DgStockCourant.Rows[i].Cells["StockDefaut"].Value.ToString()!.Length == 0)
                {
                    DgStockCourant.Rows[i].Cells["StockDefaut"].Value = "0";
                }
                if (DgStockCourant.Rows[i].Cells["Commande"].Value == null)
                {
                    DgStockCourant.Rows[i].Cells["Commande"].Value = "0";
                }
                if (DgStockCourant.Rows[i].Cells["Commande"].Value.ToString()!.Length == 0)
                {
                    DgStockCourant.Rows[i].Cells["Commande"].Value = "0";
                }
                try
                {
                    _commandesService.InsertCommand(new CommandeModel
                                                    {
                                                        IdSite = IdSite,
                                                        IdUserCommande = MyUser.Id,
                                                        DateCommande = DateTime.Now,
                                                        DateModificationCommande = DateTime.Now,
                                                        IdArticle = Convert.ToInt32(DgStockCourant.Rows[i].Cells["IdArticle"].Value),
                                                        IdGroupe = Convert.ToInt32(DgStockCourant.Rows[i].Cells["IdGroupe"].Value),
                                                        OrdreDansGroupe = Convert.ToInt32(DgStockCourant.Rows[i].Cells["OrdreDansGroupe"].Value),
                                                        Plu = DgStockCourant.Rows[i].Cells["Plu"].Value.ToString(),
                                                        Dlc = Convert.ToInt32(DgStockCourant.Rows[i].Cells["Dlc"].Value),
                                                        NomArticle = DgStockCourant.Rows[i].Cells["NomArticle"].Value.ToString(),
                                                        StockDefaut = Convert.ToInt32(DgStockCourant.Rows[i].Cells["StockDefaut"].Value),
                                                        StockReel = Convert.ToInt32(DgStockCourant.Rows[i].Cells["StockReel"].Value),
                                                        Commande = Convert.ToInt32(DgStockCourant.Rows[i].Cells["Commande"].Value),
                                                        FormatEtiquette = Convert.ToInt32(DgStockCourant.Rows[i].Cells["FormatEtiquette"].Value),
                                                        CommandeJour = CbJour.Text,
                                                        DateModificationMachine = DateTime.Now,
                                                        UserModification = MyUser.Nom,
                                                        ComputerModification = Environment.MachineName,
                                                        ToBeDeleted = false
                    });
                }
                catch (Exception exception)
                {
                    // The journal entry gives the site and the user, and the full exception text
                    // is shown to the user as well.
                    _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save commande FAULT IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom, Name);
                    MessageBox.Show(exception.ToString());
                }
            }
            // Runs after all inserts, for the same site and day as UpdateCommandeToBeDeleted
            // above.
            _commandesService.DeleteCommande(IdSite, CbJour.Text);
            // The wait message closes only after the final delete call returns.
            msg.Close();
        }
        /// <summary>
        /// Asks for a printer and a preview choice, starting with the A4 default printer stored in
        /// the current user's registry, or "Missing" when none is stored.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            FrmPrinterChoice frmPrinterChoice = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmPrinterChoice>();
            FrmPrinterChoice._PrinterChoice = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "PrinterDefaultA4", "Missing")?.ToString() ?? "Missing";
            FrmPrinterChoice._AddPreview = true;
            frmPrinterChoice.ShowDialog();
            // The choice dialog returns "NoPrint" to cancel or "Preview" for a screen preview; any
            // other value is used as a printer name.
            if (FrmPrinterChoice._PrinterChoice == "NoPrint")
            {
                return;
            }
            if (FrmPrinterChoice._PrinterChoice == "Preview")
            {
                // The preview renders the same PrintReport document, so it uses the same PrintPage
                // handler and the same page state.
                PPreviewDocA4.Document = PrintReport;
                PPreviewDocA4.ShowDialog();
                return;
            }
            PrintReport.PrinterSettings.PrinterName = FrmPrinterChoice._PrinterChoice;
            PrintReport.Print();
        }
        /// <summary>
        /// Called once per page; it prints only rows with an order above 0 and keeps its place in
        /// NumeroRecordLigne, Ligne and Page between calls.
        /// </summary>
        private void PrintReport_PrintPage(object sender, PrintPageEventArgs e)
        {
            StringFormat _sformat = new(StringFormatFlags.NoClip);
            Rectangle rDim;
            // The company data and logo for the header are read again for each page.
            FrmFactory frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmFactory = frmFactory.ReadDataFactoryFromSql();
            LayoutPrinting lp = new();
            lp.HeaderPage(1, e, frmFactory._Logo, "Commande du " + DateTime.Now.ToString("dd-MM-yyyy") + " pour " + CbJour.Text + "\r\n"
                                                                                 + NomSite + "\r\n Page: " +
                                                                                 Page.ToString() + " (Site: " + CbSite.Text + ")");
            // The column headings sit at 40 mm and the first row at 45 mm; rows are 5 mm apart.
            Ligne = 40;
            e.Graphics.DrawString("Plu", PrinterFont.PF10Bold, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 5), lp.MmToP(Ligne));
            e.Graphics.DrawString("Dlc", PrinterFont.PF10Bold, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 25), lp.MmToP(Ligne));
            e.Graphics.DrawString("Article", PrinterFont.PF10Bold, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 35), lp.MmToP(Ligne));
            e.Graphics.DrawString("Stk.Defaut", PrinterFont.PF10Bold, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 125), lp.MmToP(Ligne));
            e.Graphics.DrawString("Stk.Réel", PrinterFont.PF10Bold, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 150), lp.MmToP(Ligne));
            e.Graphics.DrawString("Comm.", PrinterFont.PF10Bold, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 172), lp.MmToP(Ligne));
            Ligne += 5;
            _sformat.Alignment = StringAlignment.Far;
            while (NumeroRecordLigne < DgStockCourant.Rows.Count)
            {
                // Null cells are set to "0" in the grid itself before they are printed, so the
                // grid is changed by printing.
                if (DgStockCourant.Rows[NumeroRecordLigne].Cells["StockReel"].Value == null)
                {
                    DgStockCourant.Rows[NumeroRecordLigne].Cells["StockReel"].Value = "0";
                }
                if (DgStockCourant.Rows[NumeroRecordLigne].Cells["StockDefaut"].Value == null)
                {
                    DgStockCourant.Rows[NumeroRecordLigne].Cells["StockDefaut"].Value = "0";
                }
                if (DgStockCourant.Rows[NumeroRecordLigne].Cells["Commande"].Value == null)
                {
                    DgStockCourant.Rows[NumeroRecordLigne].Cells["Commande"].Value = "0";
                }
                if (Convert.ToInt32(DgStockCourant.Rows[NumeroRecordLigne].Cells["Commande"].Value) > 0)
                {
                    e.Graphics.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Plu"].Value.ToString(), PrinterFont.PF10Normal, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 5), lp.MmToP(Ligne));
                    // Dlc, the two stocks and the order are drawn right-aligned in fixed boxes
                    // (Far alignment) so that numbers line up.
                    rDim = new Rectangle(new Point(lp.MmToP(GlobalVar.MargeGaucheA4 + 20), lp.MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(lp.MmToP(10), lp.MmToP(5)));
                    e.Graphics.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Dlc"].Value.ToString(), PrinterFont.PF10Normal, Brushes.Black, rDim, _sformat);
                    e.Graphics.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["NomArticle"].Value.ToString(), PrinterFont.PF10Normal, Brushes.Black, lp.MmToP(GlobalVar.MargeGaucheA4 + 35), lp.MmToP(Ligne));
                    rDim = new Rectangle(new Point(lp.MmToP(GlobalVar.MargeGaucheA4 + 123), lp.MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(lp.MmToP(20), lp.MmToP(5)));
                    e.Graphics.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["StockDefaut"].Value.ToString(), PrinterFont.PF10Normal, Brushes.Black, rDim, _sformat);
                    rDim = new Rectangle(new Point(lp.MmToP(GlobalVar.MargeGaucheA4 + 145), lp.MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(lp.MmToP(20), lp.MmToP(5)));
                    e.Graphics.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["StockReel"].Value.ToString(), PrinterFont.PF10Normal, Brushes.Black, rDim, _sformat);
                    rDim = new Rectangle(new Point(lp.MmToP(GlobalVar.MargeGaucheA4 + 163), lp.MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(lp.MmToP(20), lp.MmToP(5)));
                    e.Graphics.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Commande"].Value.ToString(), PrinterFont.PF10Normal, Brushes.Black, rDim, _sformat);
                    // A page ends once a row is drawn at 280 mm or lower; from 45 mm in 5 mm
                    // steps, that is at most 48 rows per page.
                    if (Ligne >= 280)
                    {
                        e.HasMorePages = true;
                        Page++;
                        Ligne = 0;
                        lp.FactoryData(GlobalVar.LargeurPageA4Portrait, 290, e);
                        // The row just printed is counted before returning, so the next page
                        // starts with the following row.
                        NumeroRecordLigne++;
                        return;
                    }
                    Ligne += 5;
                }
                NumeroRecordLigne++;
            }
            // The footer is drawn on the last page as well as on each full page.
            lp.FactoryData(GlobalVar.LargeurPageA4Portrait, 290, e);
            e.HasMorePages = false;
            // The page state is reset at the end, so the next print or preview starts again at the
            // first row and page 1.
            NumeroRecordLigne = 0;
            Ligne = 0;
            Page = 1;
        }
        /// <summary>
        /// A day change rebuilds the grid with that weekday's default stock and reloads any saved
        /// order, but only after load and with a day selected.
        /// </summary>
        private void CbJour_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbJour.SelectedIndex > -1 & ProgramLoaded)
            {
                InitDataGrid();
                VerificationPresenceCommandeDuJour();
            }
        }
        /// <summary>
        /// Enter moves to the StockReel cell of the next row, so real stock can be typed down the
        /// list; on the last row it only commits the edit.
        /// </summary>
        private void DgStockCourant_KeyDown(object sender, KeyEventArgs e)
        {
            // ENTER
            if (e.KeyCode == Keys.Return)
            {
                if (DgStockCourant.CurrentRow!.Index < DgStockCourant.Rows.Count - 1)
                {
                    DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentRow.Cells["StockReel"].ColumnIndex, DgStockCourant.CurrentRow!.Index + 1];
                }
                else
                {
                    DgStockCourant.EndEdit();
                }
            }
        }
        /// <summary>
        /// The confirmation defaults to No; after deletion the grid is reloaded, so it shows a new
        /// proposed order, and the deletion is logged.
        /// </summary>
        private void BtnDeleteCommandeEnCours_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Etes-vous sûre de vouloir supprimer la commande du magasin " + CbSite.Text + " pour le " + CbJour.Text , "ATTENTION", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            _commandesService.DeleteCommandeEnCours(IdSite, CbJour.Text);
            VerificationPresenceCommandeDuJour();
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Suppression commande IdSite: " + IdSite.ToString() + " - Jour: " + CbJour.Text+ " -> User: " + MyUser.Nom, Name);
        }
        /// <summary>
        /// Each time the form gains focus, the current customer, product and form name are recorded
        /// as the module in use.
        /// </summary>
        private void FrmCommandesSite_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
        /// <summary>
        /// Closing is done only through this button, since the designer hides the control box.
        /// </summary>
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
