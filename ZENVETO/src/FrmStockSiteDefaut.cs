using System.ComponentModel;
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Win32;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    /// <summary>
    /// Stock par défaut d'un site, par jour de la semaine (Lundi à Dimanche), pour chaque fiche
    /// technique autorisée à la commande. Ce stock est la base proposée lors de l'encodage des
    /// commandes des magasins.
    /// Ouvert depuis le menu principal (_OrigineMenu = "MAIN"), le site est choisi dans la liste.
    /// Ouvert depuis le menu du magasin (_OrigineMenu = "SITE"), le site est celui des paramètres
    /// locaux (base de registre HKCU\Software\Zenveto, SiteId/SiteNom) et ne peut pas être changé.
    /// </summary>
    public partial class FrmStockSiteDefaut : Form
    {
        #region Variables publiques
        /// <summary>
        /// Static: set by the caller before Show. "MAIN" = main menu, "SITE" = shop menu.
        /// </summary>
        public static string _OrigineMenu = "MAIN";
        #endregion
        #region Définitions
        private bool ProgramLoaded;
        private int IdSite;
        private string NomSite = "";
        // Noms des colonnes des jours, dans l'ordre de la semaine (0 = Lundi ... 6 = Dimanche).
        private readonly string[] ColonnesJours = { "StkLundi", "StkMardi", "StkMercredi", "StkJeudi", "StkVendredi", "StkSamedi", "StkDimanche" };
        private readonly string[] TitresJours = { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" };
        #endregion
        #region Injections
        private readonly IStockSiteDefautService _stockSiteDefautService;
        private readonly IReadWriteData _readWriteData;
        private readonly IZaltariaUserSession _userSession;
        #endregion
        #region Constructeur
        public FrmStockSiteDefaut(IStockSiteDefautService stockSiteDefautService, IReadWriteData readWriteData, IZaltariaUserSession userSession)
        {
            _stockSiteDefautService = stockSiteDefautService;
            _readWriteData = readWriteData;
            _userSession = userSession;
            InitializeComponent();
        }
        #endregion

        private void FrmStockSiteDefaut_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            Text = "Stock par défaut" + GlobalVar.StringCompany;

            if (!_readWriteData.CheckLevelAcces("StockSiteDefaut", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                Close();
                return;
            }

            if (_OrigineMenu == "SITE")
            {
                // Menu du magasin: le site est celui des paramètres locaux, lu comme FrmMainSite le
                // lit. La liste ne contient que ce site et ne peut pas être changée.
                // A missing or non-numeric SiteId gives 0, which no site has.
                int.TryParse(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "SiteId", "0")?.ToString(), out IdSite);
                NomSite = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\", "SiteNom", "0")?.ToString() ?? "0";
                if (!SiteExiste(IdSite))
                {
                    MessageBox.Show("Le magasin des paramètres locaux (N° " + IdSite.ToString() + ") n'existe pas, veuillez contacter l'administrateur...");
                    Close();
                    return;
                }
                CbSite.ComboBox.DataSource = new BindingList<string>(new List<string> { IdSite.ToString("000") + " " + NomSite });
                CbSite.SelectedIndex = 0;
                CbSite.Enabled = false;
                LblTitreForm.Text = "Stock par défaut du magasin " + NomSite;
                ProgramLoaded = true;
                ChargementStock();
            }
            else
            {
                // Menu principal: tous les sites, l'index 0 est "--- Sites ---" (aucun site).
                CbSite.ComboBox.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxSite());
                CbSite.SelectedIndex = 0;
                CbSite.Enabled = true;
                IdSite = 0;
                LblTitreForm.Text = "Stock par défaut des sites";
                ProgramLoaded = true;
                InitDataGrid();
            }
        }

        /// <summary>
        /// The site must be one of the sites the stock service knows.
        /// </summary>
        private bool SiteExiste(int idSite)
        {
            return idSite > 0 && _stockSiteDefautService.GetSites().Contains(idSite);
        }

        private void CbSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ProgramLoaded || _OrigineMenu == "SITE") return;

            if (CbSite.SelectedIndex <= 0)
            {
                IdSite = 0;
                NomSite = "";
                LblTitreForm.Text = "Stock par défaut des sites";
                InitDataGrid();
                return;
            }
            // L'id du site est dans les trois premiers caractères ("007 Nom").
            IdSite = Convert.ToInt32(CbSite.Text.Substring(0, 3));
            NomSite = CbSite.Text.Length > 4 ? CbSite.Text.Substring(4) : "";
            if (!SiteExiste(IdSite))
            {
                MessageBox.Show("Site inconnu: " + CbSite.Text);
                IdSite = 0;
                InitDataGrid();
                return;
            }
            LblTitreForm.Text = "Stock par défaut du site " + NomSite;
            ChargementStock();
        }

        /// <summary>
        /// Builds the empty grid: one row per recipe comes later from ChargementStock.
        /// </summary>
        private void InitDataGrid()
        {
            DgStock.ColumnCount = 12;
            DgStock.RowCount = 0;
            DgStock.ScrollBars = ScrollBars.Vertical;
            DgStock.RowHeadersVisible = false;
            DgStock.ColumnHeadersVisible = true;
            DgStock.Columns[0].Name = "IdArticle";
            DgStock.Columns["IdArticle"].Visible = false;
            DgStock.Columns[1].Name = "CouleurGroupe";
            DgStock.Columns["CouleurGroupe"].Visible = false;
            DgStock.Columns[2].Name = "Groupe";
            DgStock.Columns["Groupe"].HeaderText = "Groupe";
            DgStock.Columns["Groupe"].Width = 120;
            DgStock.Columns["Groupe"].ReadOnly = true;
            DgStock.Columns["Groupe"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStock.Columns[3].Name = "Plu";
            DgStock.Columns["Plu"].HeaderText = "Plu";
            DgStock.Columns["Plu"].Width = 50;
            DgStock.Columns["Plu"].ReadOnly = true;
            DgStock.Columns["Plu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStock.Columns["Plu"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStock.Columns[4].Name = "NomArticle";
            DgStock.Columns["NomArticle"].HeaderText = "Articles";
            DgStock.Columns["NomArticle"].ReadOnly = true;
            DgStock.Columns["NomArticle"].SortMode = DataGridViewColumnSortMode.NotSortable;
            for (int j = 0; j < ColonnesJours.Length; j++)
            {
                DgStock.Columns[5 + j].Name = ColonnesJours[j];
                DgStock.Columns[ColonnesJours[j]].HeaderText = TitresJours[j];
                DgStock.Columns[ColonnesJours[j]].Width = 75;
                DgStock.Columns[ColonnesJours[j]].ReadOnly = false;
                DgStock.Columns[ColonnesJours[j]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgStock.Columns[ColonnesJours[j]].SortMode = DataGridViewColumnSortMode.NotSortable;
                ((DataGridViewTextBoxColumn)DgStock.Columns[ColonnesJours[j]]).MaxInputLength = 5;
            }
            // La colonne article prend la largeur restante (19 pour la barre de défilement).
            int largeur = DgStock.Columns["Groupe"].Width + DgStock.Columns["Plu"].Width + (ColonnesJours.Length * 75) + 19;
            DgStock.Columns["NomArticle"].Width = Math.Max(150, DgStock.Width - largeur);
            BtnSave.Enabled = false;
        }

        /// <summary>
        /// One row per recipe that sites may order, with the site's stored default stock per day;
        /// a recipe without a stored row shows 0 everywhere.
        /// </summary>
        private void ChargementStock()
        {
            InitDataGrid();
            if (IdSite == 0) return;

            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Chargement en cours... ";
            frmMessage.Show();
            frmMessage.Refresh();

            List<StockFicheTechniqueModel> fiches = _stockSiteDefautService.GetFichesTechnique().ToList();
            List<StockModel> stocks = _stockSiteDefautService.GetAllBySiteId(IdSite).ToList();

            DgStock.RowCount = fiches.Count;
            int i = 0;
            foreach (StockFicheTechniqueModel fiche in fiches)
            {
                StockModel stock = stocks.FirstOrDefault(s => s.IdArticle == fiche.Id);
                DgStock.Rows[i].Cells["IdArticle"].Value = fiche.Id;
                DgStock.Rows[i].Cells["CouleurGroupe"].Value = fiche.CouleurGroupe;
                DgStock.Rows[i].Cells["Groupe"].Value = fiche.LibelleGroupe;
                DgStock.Rows[i].Cells["Groupe"].Style.BackColor = CouleurDepuisTexte(fiche.CouleurGroupe, Color.White);
                DgStock.Rows[i].Cells["Plu"].Value = fiche.NumeroPlu;
                DgStock.Rows[i].Cells["NomArticle"].Value = fiche.Nom;
                DgStock.Rows[i].Cells["StkLundi"].Value = stock?.StkLundi ?? 0;
                DgStock.Rows[i].Cells["StkMardi"].Value = stock?.StkMardi ?? 0;
                DgStock.Rows[i].Cells["StkMercredi"].Value = stock?.StkMercredi ?? 0;
                DgStock.Rows[i].Cells["StkJeudi"].Value = stock?.StkJeudi ?? 0;
                DgStock.Rows[i].Cells["StkVendredi"].Value = stock?.StkVendredi ?? 0;
                DgStock.Rows[i].Cells["StkSamedi"].Value = stock?.StkSamedi ?? 0;
                DgStock.Rows[i].Cells["StkDimanche"].Value = stock?.StkDimanche ?? 0;
                i++;
            }
            BtnSave.Enabled = DgStock.Rows.Count > 0;
            frmMessage.Close();
        }

        /// <summary>
        /// Colour stored as three 3-digit decimal fields (R, G, B), e.g. "255128000". A missing or
        /// malformed value gives the fallback colour instead of throwing.
        /// </summary>
        private static Color CouleurDepuisTexte(string couleur, Color defaut)
        {
            if (string.IsNullOrEmpty(couleur) || couleur.Length < 9) return defaut;
            if (int.TryParse(couleur.Substring(0, 3), out int r) && int.TryParse(couleur.Substring(3, 3), out int g) && int.TryParse(couleur.Substring(6, 3), out int b)
                && r <= 255 && g <= 255 && b <= 255)
            {
                return Color.FromArgb(r, g, b);
            }
            return defaut;
        }

        /// <summary>
        /// An empty or non-numeric cell counts as 0.
        /// </summary>
        private static int ValeurEntiere(object valeur)
        {
            if (valeur == null || valeur == DBNull.Value) return 0;
            return int.TryParse(valeur.ToString(), out int resultat) ? resultat : 0;
        }

        /// <summary>
        /// Sauvegarde en deux temps: les lignes existantes du site sont marquées à supprimer, une
        /// ligne par article est insérée, puis les lignes marquées sont supprimées.
        /// </summary>
        private void SaveRecord()
        {
            if (IdSite == 0 || DgStock.Rows.Count == 0) return;

            DgStock.EndEdit();
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours...,\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();

            int erreurs = 0;
            _stockSiteDefautService.UpdateToBeDeleted(IdSite);
            for (int i = 0; i < DgStock.Rows.Count; i++)
            {
                try
                {
                    _stockSiteDefautService.InsertStock(new InsertStockSiteDefautCommand
                    {
                        IdSite = IdSite,
                        IdArticle = Convert.ToInt32(DgStock.Rows[i].Cells["IdArticle"].Value),
                        StkLundi = ValeurEntiere(DgStock.Rows[i].Cells["StkLundi"].Value),
                        StkMardi = ValeurEntiere(DgStock.Rows[i].Cells["StkMardi"].Value),
                        StkMercredi = ValeurEntiere(DgStock.Rows[i].Cells["StkMercredi"].Value),
                        StkJeudi = ValeurEntiere(DgStock.Rows[i].Cells["StkJeudi"].Value),
                        StkVendredi = ValeurEntiere(DgStock.Rows[i].Cells["StkVendredi"].Value),
                        StkSamedi = ValeurEntiere(DgStock.Rows[i].Cells["StkSamedi"].Value),
                        StkDimanche = ValeurEntiere(DgStock.Rows[i].Cells["StkDimanche"].Value),
                        DateModificationMachine = DateTime.Now,
                        UserModification = MyUser.Nom,
                        ComputerModification = Environment.MachineName,
                        ToBeDeleted = false
                    });
                }
                catch (Exception ex)
                {
                    erreurs++;
                    _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save stock par défaut FAULT IdSite: " + IdSite.ToString() + " - Article: " + DgStock.Rows[i].Cells["IdArticle"].Value?.ToString() + " User: " + MyUser.Nom, Name);
                    MessageBox.Show("ligne " + i.ToString() + " Erreur sauvegarde stock par défaut: " + ex.ToString());
                }
            }
            // Only the rows flagged above are removed, the rows just inserted stay.
            _stockSiteDefautService.Delete(IdSite);
            if (erreurs == 0)
            {
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save stock par défaut SUCCESS IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom, Name);
            }
            frmMessage.Close();
            ChargementStock();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        private void DgStock_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex < 0 || !ColonnesJours.Contains(DgStock.Columns[e.ColumnIndex].Name)) return;
            string texte = e.FormattedValue?.ToString() ?? "";
            if (texte.Length > 0 && !int.TryParse(texte, out _))
            {
                MessageBox.Show("Veuillez encoder un nombre entier...");
                e.Cancel = true;
            }
        }

        private void DgStock_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Une cellule vidée vaut 0.
            if (e.ColumnIndex >= 0 && ColonnesJours.Contains(DgStock.Columns[e.ColumnIndex].Name))
            {
                DgStock.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ValeurEntiere(DgStock.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
        }

        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            // Quantités entières uniquement.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void DgStock_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused between cells, so the handler is removed first.
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);
            TextBox tb = e.Control as TextBox;
            if (DgStock.CurrentCell != null && ColonnesJours.Contains(DgStock.Columns[DgStock.CurrentCell.ColumnIndex].Name) && tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        private void FrmStockSiteDefaut_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
