/*
 * Shows and edits one day's food orders for the active, visible sites. The left grid lists the
 * recipes allowed for ordering. The right grid has matching rows, with a quantity column and a
 * hidden orderer column for each site. Choosing a day rebuilds both grids (InitDataGrid) and fills
 * them from the order service (ChargementDonnees). Each loaded line is recorded in
 * CommandesChargees, which then decides what the save, the temporary-table refill and the final
 * processing write. The two grids are linked only by row index, and a site id is read back from
 * the name of its detail column. Printing and saving refresh the temporary order table from the
 * grid totals. The final processing archives the day's lines of every site, deletes them, unlocks
 * ordering and resets the shops' finished state.
 */
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;
using System.Globalization;


namespace ZENVETO
{
    /// <summary>
    /// Traitement interne des commandes food: pour un jour, les commandes de tous les sites
    /// (une ligne par fiche technique autorisée à la commande, deux colonnes par site), la
    /// modification et la sauvegarde des quantités et de l'ordre dans le groupe, le blocage des
    /// commandes des magasins, la feuille de production en PDF, l'état des commandes des sites
    /// et le traitement final (archivage puis suppression des commandes du jour).
    /// </summary>
    public partial class FrmGestionInterneCommandesSites : Form
    {
        #region Data
        /// <summary>
        /// Page currently being drawn. CreatePage replaces it and Gfx, which draws on it, at every
        /// page break.
        /// </summary>
        private PdfSharp.Pdf.PdfPage mPage;
        private PdfSharp.Drawing.XGraphics Gfx;
        /// <summary>
        /// Document for the current print only. A new one is created for each print before
        /// PrintReportPDF adds pages to it.
        /// </summary>
        private PdfSharp.Pdf.PdfDocument _document;

        /// <summary>
        /// Set only after the first InitDataGrid succeeds at load. Until then the selection
        /// handlers do nothing, so the grids' own selection changes while being built are not
        /// mirrored.
        /// </summary>
        private bool ProgramLoaded;
        /// <summary>
        /// Vertical position in millimetres below the top margin of the current PDF page.
        /// PrintReportPDF advances it by 4 per recipe and breaks the page when it reaches
        /// NombreLignePageA4.
        /// </summary>
        private int Ligne;
        /// <summary>
        /// Page number printed in the PDF headers. PrintReportPDF sets it to 1 before and after
        /// each print.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// Height limit for Ligne, set before each print: 168 in landscape and 260 in portrait.
        /// </summary>
        private int NombreLignePageA4;
        /// <summary>
        /// Date of the first line of the last shown site that has lines for the day. It gives the
        /// weekday and date in the PDF title. When no line is found it keeps its previous value,
        /// but printing is then disabled.
        /// </summary>
        private DateTime DateDeLaCommande = DateTime.Now;
        /// <summary>
        /// True once any shown site has at least one line for the day, even a line whose recipe has
        /// no row. It is the only gate on printing.
        /// </summary>
        private bool ImpressionAutorisee;
        /// <summary>
        /// Group title printed at the right of each PDF header. PrintReportPDF restores it from
        /// TitreGroupeTmp (the first recipe's title) and changes it at marked page breaks.
        /// </summary>
        private string TitreGroupe = "";
        private string TitreGroupeTmp = "";
        /// <summary>
        /// "OUI" or "NON" mirror of the displayed lock. Only AffichageBlocage writes it, and the
        /// blocking button copies it into the journal text.
        /// </summary>
        private string BlockageCommandesSites = "NON";
        /// <summary>
        /// Sites shown, in OrdreAffichage order; the detail grid holds one column pair per site in
        /// this same order.
        /// </summary>
        private List<SiteModel> Sites = new List<SiteModel>();
        /// <summary>
        /// Order lines loaded for the day, keyed by "IdSite-IdArticle". They keep the stock values
        /// the update command must send back unchanged.
        /// </summary>
        private Dictionary<string, CommandeModel> CommandesChargees = new Dictionary<string, CommandeModel>();
        /// <summary>
        /// General parameters, read once in the constructor. The lock fields are updated in memory
        /// together with each database write, so ChargementDonnees shows this form's latest lock
        /// without rereading.
        /// </summary>
        private readonly ParamGenModel _parametreGeneraux;
        private readonly ICommandeService _commandesService;
        private readonly IFicheTechniqueService _ficheTechniqueService;
        private readonly ISiteService _siteService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        private readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;
        private readonly ZENVETO.Interfaces.IPDFGenerator _pdfGenerator;
        #endregion
        /// <summary>
        /// Every dependency comes from the caller, in practice the DI container that also resolves
        /// FrmEtatCommandes. The parameters are read only after InitializeComponent, and later code
        /// in this form uses that copy.
        /// </summary>
        public FrmGestionInterneCommandesSites(ICommandeService commandesService, IFicheTechniqueService ficheTechniqueService, ISiteService siteService, IZaltariaUserSession userSession, IParametreGenerauxService parametresGenerauxService, ZENVETO.Interfaces.IReadWriteData readWriteData, ZENVETO.Interfaces.IPDFGenerator pdfGenerator)
        {
            _parametresGenerauxService = parametresGenerauxService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            _commandesService = commandesService;
            _ficheTechniqueService = ficheTechniqueService;
            _siteService = siteService;
            _pdfGenerator = pdfGenerator;
            InitializeComponent();
            _parametreGeneraux = _parametresGenerauxService.Get();
        }

        /// <summary>
        /// Fills the status labels, checks access and builds empty grids. No order is loaded until
        /// a day is picked in CbJour.
        /// </summary>
        private void FrmGestionInterneCommandesSites_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            Text = "Traitement des commandes" + GlobalVar.StringCompany;
            LblTotalCommande.Text = "0";
            LblTotalCommandeCheck.Text = "";
            DgStockCourantDetail.Dock = DockStyle.Fill;
            DgStockCourant.Dock = DockStyle.Fill;
            // The access check runs before any grid is built. Close alone would not stop the rest
            // of the handler, so the return is needed.
            if (_readWriteData.CheckLevelAcces("TraitementCommandesSites", MyUser.Level) == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                this.Close();
                return;
            }

            // InitDataGrid returns 1 only after it has closed the form, so ProgramLoaded stays
            // false and grid syncing remains off.
            if (InitDataGrid() == 0) ProgramLoaded = true;
        }

        /// <summary>
        /// Dictionary key of a loaded line, e.g. site 7 and article 123 give "7-123". Unlike the
        /// column names, it has no zero padding.
        /// </summary>
        private static string Cle(int idSite, int idArticle)
        {
            return idSite.ToString() + "-" + idArticle.ToString();
        }

        /// <summary>
        /// Colour stored as three 3-digit decimal fields (R, G, B), e.g. "255128000". A missing or
        /// malformed value gives the fallback colour instead of throwing.
        /// </summary>
        private static Color CouleurDepuisTexte(string couleur, Color defaut)
        {
            // Fewer than nine characters, or null, gives the fallback. Characters after the ninth
            // are ignored.
            if (string.IsNullOrEmpty(couleur) || couleur.Length < 9) return defaut;
            // Example: "255128000" parses as r=255, g=128, b=0. "300000000" fails the range check
            // and returns the fallback.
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
            // Example: "12" gives 12; "abc", "1.5" and an empty cell all give 0, so totals and
            // comparisons never throw on bad cell content.
            if (valeur == null || valeur == DBNull.Value) return 0;
            return int.TryParse(valeur.ToString(), out int resultat) ? resultat : 0;
        }

        /// <summary>
        /// Site id of a detail column pair, read back from the "000 - Nom" column name.
        /// </summary>
        private int IdSiteColonne(int colonne)
        {
            // Example: "007 - Boulangerie" gives "007" and so 7. The hidden orderer column has the
            // same prefix, so either column of a pair gives the same site.
            return Convert.ToInt32(DgStockCourantDetail.Columns[colonne].Name.Substring(0, 3));
        }

        /// <summary>
        /// Expects InitDataGrid to have run just before, so the grids are empty and the quantity
        /// cells are read-only. It opens and fills only the cells of the lines it finds, sums them
        /// twice (while loading and again from the grid) and shows the lock state for the day.
        /// </summary>
        private void ChargementDonnees()
        {
            int TotalQuantiteDetail = 0;
            int TotalTControl = 0;
            int LignesHorsGrille = 0;
            string ErreurMessage = "";
            ImpressionAutorisee = false;
            // Cleared before the day check, so without a day nothing from a previous load can
            // still be saved or archived.
            CommandesChargees.Clear();
            // Returns before the wait window is shown, so there is no window to close.
            if (CbJour.SelectedIndex < 0) return;

            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            frmMessage.Show();
            frmMessage.Refresh();

            // Ligne de la grille de chaque article
            Dictionary<int, int> LigneArticle = new Dictionary<int, int>();
            // Maps each article id to its row index. Loaded lines are matched to rows through this
            // map, not by position.
            for (int i = 0; i < DgStockCourant.Rows.Count; i++)
            {
                LigneArticle[Convert.ToInt32(DgStockCourant.Rows[i].Cells["IdArticles"].Value)] = i;
            }

            // Boucle à travers tous les sites, dans l'ordre des colonnes (2 colonnes par site)
            int ColonneDebut = 0;
            // Goes through Sites in the same order InitDataGrid used, so the n-th site's pair is
            // at columns 2n and 2n+1.
            foreach (SiteModel drSite in Sites)
            {
                // Sites without lines keep their column pair empty and read-only.
                List<CommandeModel> commandes = _commandesService.GetCommandeBySiteIdAndJour(drSite.Id, CbJour.Text).ToList();
                if (commandes.Count > 0)
                {
                    // La commande comporte des lignes pour ce site
                    ImpressionAutorisee = true;
                    // Overwritten by each later site with lines, so the last such site's date is
                    // the one printed.
                    DateDeLaCommande = commandes.FirstOrDefault().DateCommande;

                    foreach (CommandeModel commandeJournaliere in commandes)
                    {
                        // Lines whose article has no row are not put into CommandesChargees, so
                        // the save never touches them. Only the final processing handles them.
                        if (!LigneArticle.TryGetValue(commandeJournaliere.IdArticle, out int i))
                        {
                            // Article no longer allowed for ordering: it has no row, but the line
                            // is still archived by the final processing.
                            LignesHorsGrille++;
                            continue;
                        }
                        // An error skips only the rest of this line. The message keeps only the
                        // last failure and is shown after the loop.
                        try
                        {
                            // Registering the line is what makes the cell editable and saveable.
                            // The save sends back this object's stock values.
                            CommandesChargees[Cle(drSite.Id, commandeJournaliere.IdArticle)] = commandeJournaliere;
                            DgStockCourantDetail.Rows[i].Cells[ColonneDebut].Value = commandeJournaliere.Commande;
                            // Only cells that have an existing line become editable, because the
                            // save can update lines but cannot create them.
                            DgStockCourantDetail.Rows[i].Cells[ColonneDebut].ReadOnly = false;
                            DgStockCourantDetail.Rows[i].Cells[ColonneDebut + 1].Value = commandeJournaliere.IdUserCommande;
                            // Adds across sites, e.g. site A orders 3 and site B orders 5, giving
                            // a row total of 8.
                            DgStockCourant.Rows[i].Cells["TotalLigne"].Value = ValeurEntiere(DgStockCourant.Rows[i].Cells["TotalLigne"].Value) + commandeJournaliere.Commande;
                            TotalQuantiteDetail += commandeJournaliere.Commande;
                        }
                        catch (Exception Err)
                        {
                            ErreurMessage = Err.ToString() + $"Un problème subsiste avec la commande du site {drSite.Nom} pour le Jour: {CbJour.Text} \n\r Solution: Allez dans le module des commandes pour ce site et validez celle-ci a nouveau";
                        }
                    }
                }
                // Advances even for a site without lines, so the column pairs stay aligned.
                ColonneDebut += 2;
            }

            // Control sum of the quantities actually shown. Example: two lines of the same site
            // and article with 3 and 4 add 7 to the first total, but the cell holds only 4, so the
            // totals differ.
            for (int i = 0; i < DgStockCourant.Rows.Count; i++)
            {
                for (int c = 0; c < DgStockCourantDetail.Columns.Count; c += 2)
                {
                    TotalTControl += ValeurEntiere(DgStockCourantDetail.Rows[i].Cells[c].Value);
                }
            }
            // Shown as "total / control", e.g. "12 / 12" when they match.
            LblTotalCommande.Text = TotalQuantiteDetail.ToString();
            LblTotalCommandeCheck.Text = " / " + TotalTControl.ToString();
            if (TotalTControl != TotalQuantiteDetail)
            {
                MessageBox.Show("Divergeance dans le controle des quantités");
            }

            // Récupération en main de la variable d'état des blocages des commandes
            AffichageBlocage((CbJour.Text == _parametreGeneraux.BlockageCommandesSitesJour) & (_parametreGeneraux.BlockageCommandesSites == "OUI"));

            // Lines skipped because their recipe has no row are reported once with their count.
            if (LignesHorsGrille > 0)
            {
                MessageBox.Show(LignesHorsGrille.ToString() + " ligne(s) de commande du " + CbJour.Text + " concernent des articles qui ne sont plus autorisés à la commande; elles ne sont pas affichées mais seront archivées lors du traitement final.");
            }
            // A non-empty message (longer than five characters) means at least one line failed
            // while filling the grid.
            if (ErreurMessage.Length > 5) MessageBox.Show(ErreurMessage);

            frmMessage.Close();
        }

        /// <summary>
        /// Only the display and BlockageCommandesSites change here; callers write to the database.
        /// The button's Tag chooses the branch of the next click. When loading a day, the lock
        /// shows as set only when the stored lock day equals the selected day and the flag is
        /// "OUI". A lock stored for another day shows as not locked.
        /// </summary>
        private void AffichageBlocage(bool bloque)
        {
            if (bloque)
            {
                BlockageCommandesSites = "OUI";
                BtnBlockageCommandesMagasins.Tag = "OUI";
                BtnBlockageCommandesMagasins.Text = "Commandes du jour bloquées";
                BtnBlockageCommandesMagasins.BackColor = Color.Yellow;
            }
            else
            {
                BlockageCommandesSites = "NON";
                BtnBlockageCommandesMagasins.Tag = "NON";
                BtnBlockageCommandesMagasins.Text = "Commandes non bloquées";
                BtnBlockageCommandesMagasins.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// This rebuilds both grids from scratch: the left grid holds one row per recipe, and the
        /// right grid holds per-site quantity pairs in matching rows. Rows are aligned by index, so
        /// both grids must always have the same RowCount. It always returns 0.
        /// </summary>
        private int InitDataGrid()
        {
            // Chargement de la liste des magasins
            Sites = _siteService.GetAllActiveAndVisible().OrderBy(s => s.OrdreAffichage ?? 0).ToList();

            // Rows keep the order the service returns. Group bands and page breaks compare each
            // row with the one before it, so a group forms a single block only where its recipes
            // are consecutive.
            List<CommandeFicheTechnique> Articles = _ficheTechniqueService.GetByCommandeAutorisee().ToList();
            // Initialisez les colonnes (onglet Gestion) DataGridView
            DgStockCourant.ColumnCount = 13;
            // Setting the count to 0 first drops the previous day's rows and values before the new
            // rows are created.
            DgStockCourant.RowCount = 0;
            DgStockCourant.RowCount = Articles.Count;
            // Mono makes a cell of the new rows current before they are filled, then replaces
            // those rows when they are first read, and the next reload fails on the lost cell.
            DgStockCourant.CurrentCell = null;
            // Only horizontal scrolling here; vertical position follows the detail grid through
            // DgStockCourantDetail_Scroll.
            DgStockCourant.ScrollBars = ScrollBars.Horizontal;
            DgStockCourant.RowHeadersVisible = false;
            DgStockCourant.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStockCourant.ColumnHeadersVisible = true;
            DgStockCourant.Columns[0].Name = "IdGroupe";
            DgStockCourant.Columns["IdGroupe"].Visible = false;
            DgStockCourant.Columns[1].Name = "GroupName";
            DgStockCourant.Columns["GroupName"].HeaderText = "Groupe";
            DgStockCourant.Columns["GroupName"].Visible = true;
            DgStockCourant.Columns["GroupName"].Width = 90;
            DgStockCourant.Columns["GroupName"].ReadOnly = true;
            DgStockCourant.Columns["GroupName"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[2].Name = "IdArticles";
            DgStockCourant.Columns["IdArticles"].HeaderText = "IdArticles";
            DgStockCourant.Columns["IdArticles"].Visible = false;
            DgStockCourant.Columns[3].Name = "Plu";
            DgStockCourant.Columns["Plu"].HeaderText = "Plu";
            DgStockCourant.Columns["Plu"].Visible = true;
            DgStockCourant.Columns["Plu"].Width = 45;
            DgStockCourant.Columns["Plu"].ReadOnly = true;
            DgStockCourant.Columns["Plu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns["Plu"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[4].Name = "NomArticle";
            DgStockCourant.Columns["NomArticle"].HeaderText = "Article";
            DgStockCourant.Columns["NomArticle"].Visible = true;
            DgStockCourant.Columns["NomArticle"].Width = 100;
            DgStockCourant.Columns["NomArticle"].ReadOnly = true;
            DgStockCourant.Columns["NomArticle"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[5].Name = "Dlc";
            DgStockCourant.Columns["Dlc"].HeaderText = "Dlc";
            DgStockCourant.Columns["Dlc"].Visible = true;
            DgStockCourant.Columns["Dlc"].Width = 35;
            DgStockCourant.Columns["Dlc"].ReadOnly = true;
            DgStockCourant.Columns["Dlc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns["Dlc"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Position of the recipe inside its group; the only editable column of this grid.
            DgStockCourant.Columns[6].Name = "OrdreDansGroupe";
            DgStockCourant.Columns["OrdreDansGroupe"].HeaderText = "Ordre";
            DgStockCourant.Columns["OrdreDansGroupe"].Visible = true;
            DgStockCourant.Columns["OrdreDansGroupe"].Width = 45;
            DgStockCourant.Columns["OrdreDansGroupe"].ReadOnly = false;
            DgStockCourant.Columns["OrdreDansGroupe"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns["OrdreDansGroupe"].SortMode = DataGridViewColumnSortMode.NotSortable;
            ((DataGridViewTextBoxColumn)DgStockCourant.Columns["OrdreDansGroupe"]).MaxInputLength = 4;
            DgStockCourant.Columns[7].Name = "TotalLigne";
            DgStockCourant.Columns["TotalLigne"].HeaderText = "Total";
            DgStockCourant.Columns["TotalLigne"].ReadOnly = true;
            DgStockCourant.Columns["TotalLigne"].Width = 50;
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Font = new Font("ARIAL", 12, FontStyle.Regular);
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            DgStockCourant.Columns["TotalLigne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[8].Name = "SautPageImpression";
            DgStockCourant.Columns["SautPageImpression"].Visible = false;
            DgStockCourant.Columns[9].Name = "OrdreDuGroupe";
            DgStockCourant.Columns["OrdreDuGroupe"].Visible = false;
            DgStockCourant.Columns[10].Name = "TitrePage";
            DgStockCourant.Columns["TitrePage"].Visible = false;
            DgStockCourant.Columns[11].Name = "FormatEtiquette";
            DgStockCourant.Columns["FormatEtiquette"].Visible = false;
            // Order in the group as loaded, to find the rows whose order was changed.
            DgStockCourant.Columns[12].Name = "OrdreDansGroupeOrigine";
            DgStockCourant.Columns["OrdreDansGroupeOrigine"].Visible = false;

            DgStockCourantDetail.Rows.Clear();
            // Two columns per site. For example, three sites give six columns: 0, 2 and 4 hold
            // quantities, and 1, 3 and 5 hold the hidden orderer ids.
            DgStockCourantDetail.ColumnCount = Sites.Count * 2;
            // This throws when there are recipes but no sites, because the grid has no columns
            // to hold rows. The grid adds no new-user row, so each recipe has its own row.
            try { DgStockCourantDetail.RowCount = Articles.Count; }
            catch (Exception err)
            {
                MessageBox.Show("Pour utiliser la gestion, vous devez avoir au moins un site visible dans la gestion des commandes et une fiche technique autorisée à la commande..." + err);
                // Returning 1 tells the callers to stop, since the form is closing.
                Close();
                return 1;
            }

            DgStockCourantDetail.ScrollBars = ScrollBars.Both;
            DgStockCourantDetail.ColumnHeadersVisible = true;
            DgStockCourantDetail.RowHeadersVisible = false;
            // Starts at -1 and is incremented twice per site, so site n's quantity column is 2n
            // and its orderer column is 2n+1.
            int i = -1;
            foreach (SiteModel colum in Sites)
            {
                // The site's stored colour tints its quantity column. The PDF reads it back from
                // this style for the site boxes.
                Color colorGroup = CouleurDepuisTexte(colum.Color, Color.White);
                i++;
                // The name starts with the site Id as three digits ("007 - Nom"). The save and the
                // final processing read the Id back with Substring(0, 3), so this prefix format
                // must not change.
                DgStockCourantDetail.Columns[i].Name = colum.Id.ToString("000") + " - " + colum.Nom;
                DgStockCourantDetail.Columns[i].HeaderText = colum.Nom;
                DgStockCourantDetail.Columns[i].Width = 80;
                DgStockCourantDetail.Columns[i].ReadOnly = false;
                DgStockCourantDetail.Columns[i].DefaultCellStyle.BackColor = colorGroup;
                DgStockCourantDetail.Columns[i].DefaultCellStyle.Font = new Font("ARIAL", 9, FontStyle.Bold);
                DgStockCourantDetail.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                ((DataGridViewTextBoxColumn)DgStockCourantDetail.Columns[i]).MaxInputLength = 5;
                i++;
                // Same three-digit prefix as the quantity column, so IdSiteColonne works on either
                // column of the pair.
                DgStockCourantDetail.Columns[i].Name = colum.Id.ToString("000") + " - " + "Commandeur";
                DgStockCourantDetail.Columns[i].Visible = false;
            }

            // Every quantity cell starts read-only; ChargementDonnees opens the cells of the
            // existing order lines, the only ones the save can update.
            for (int c = 0; c < DgStockCourantDetail.Columns.Count; c += 2)
            {
                // The loop visits only even columns, the quantity ones. Orderer columns are hidden
                // and never edited.
                for (int r = 0; r < DgStockCourantDetail.Rows.Count; r++)
                {
                    DgStockCourantDetail.Rows[r].Cells[c].ReadOnly = true;
                }
            }

            //Chargement des donnée dans le DataSource
            int ligne = 0;
            foreach (CommandeFicheTechnique drRow in Articles)
            {
                // Every row gets an empty mark first; only the rows below receive "OUI".
                DgStockCourant.Rows[ligne].Cells["SautPageImpression"].Value = "";
                // The first recipe's page title becomes the title of page 1 of the PDF.
                if (ligne == 0)
                {
                    // TitreGroupeTmp keeps this first title so that every print can start from it
                    // again.
                    TitreGroupe = drRow.TitrePage ?? "";
                    TitreGroupeTmp = drRow.TitrePage ?? "";
                }
                // The first row never gets a break mark, because page 1 is created before the rows
                // are drawn.
                if (ligne > 0)
                {
                    // A page break is marked only on the first recipe of a new group whose group
                    // asks for one. Recipes within the same group never trigger a break.
                    if ((drRow.SautPageImpression == "OUI") & ((drRow.Libelle ?? "") != DgStockCourant.Rows[ligne - 1].Cells["GroupName"].Value.ToString()))
                    {
                        // Example: group A rows followed by a group B whose SautPageImpression is
                        // "OUI". Only the first B row is marked, and the PDF starts a new page
                        // with B's page title.
                        DgStockCourant.Rows[ligne].Cells["SautPageImpression"].Value = "OUI";
                    }
                }
                DgStockCourant.Rows[ligne].Cells["IdArticles"].Value = drRow.Id;
                DgStockCourant.Rows[ligne].Cells["Plu"].Value = drRow.NumeroPlu ?? "";
                DgStockCourant.Rows[ligne].Cells["NomArticle"].Value = drRow.Nom ?? "";
                DgStockCourant.Rows[ligne].Cells["Dlc"].Value = drRow.Dlc;
                DgStockCourant.Rows[ligne].Cells["IdGroupe"].Value = drRow.GroupeId;
                // The editable copy; the save compares it with OrdreDansGroupeOrigine to find the
                // recipes whose order changed.
                DgStockCourant.Rows[ligne].Cells["OrdreDansGroupe"].Value = drRow.OrdreDansGroupe;
                DgStockCourant.Rows[ligne].Cells["OrdreDansGroupeOrigine"].Value = drRow.OrdreDansGroupe;
                // Kept hidden; it is sent to the temporary table and to the archive as the group's
                // print order.
                DgStockCourant.Rows[ligne].Cells["OrdreDuGroupe"].Value = drRow.OrdreImpression;
                DgStockCourant.Rows[ligne].Cells["GroupName"].Value = drRow.Libelle ?? "";
                DgStockCourant.Rows[ligne].Cells["TitrePage"].Value = drRow.TitrePage ?? "";
                DgStockCourant.Rows[ligne].Cells["FormatEtiquette"].Value = drRow.FormatEtiquette;
                // This cell colour is also the colour of the group band in the PDF.
                DgStockCourant.Rows[ligne].Cells["GroupName"].Style.BackColor = CouleurDepuisTexte(drRow.Couleur, Color.White);
                // A recipe out of stock ("rupture") can no longer be ordered by the shops.
                if (drRow.Rupture == "OUI")
                {
                    // Such recipes stay listed and printed; only the name colour marks them.
                    DgStockCourant.Rows[ligne].Cells["NomArticle"].Style.ForeColor = Color.Red;
                }
                ligne += 1;
            }
            // Ajustement de la colonne article pour occuper toute la largeur restante
            DgStockCourant.Columns["NomArticle"].Width = Math.Max(100, DgStockCourant.Width - (DgStockCourant.Columns["GroupName"].Width + DgStockCourant.Columns["Plu"].Width + DgStockCourant.Columns["Dlc"].Width + DgStockCourant.Columns["OrdreDansGroupe"].Width + DgStockCourant.Columns["TotalLigne"].Width) - 3);
            // The totals are reset here because ChargementDonnees recomputes them after every
            // rebuild.
            LblTotalCommande.Text = "0";
            LblTotalCommandeCheck.Text = "";
            return 0;
        }


        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // Refreshes the on-screen clock in long date form, e.g. "5 mars 2024 14:30" under a
            // French culture.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        private void DgStockCourant_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the detail grid on the same row and column when the user moves in the left
            // grid. Only the focused grid drives the sync: the other grid is not focused when its
            // current cell is set from here, so its own handler does not echo back.
            if (ProgramLoaded && DgStockCourant.Rows.Count > 0 && DgStockCourantDetail.Rows.Count > 0 && DgStockCourant.Focused == true
                && DgStockCourant.CurrentRow != null && DgStockCourantDetail.CurrentCell != null)
            {
                DgStockCourantDetail.CurrentCell = DgStockCourantDetail[DgStockCourantDetail.CurrentCell.ColumnIndex, DgStockCourant.CurrentRow.Index];
            }
        }


        private void DgStockCourantDetail_Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling is driven only from the detail grid; the left grid follows it row
            // for row.
            if (DgStockCourant.Rows.Count > 0 && DgStockCourantDetail.FirstDisplayedScrollingRowIndex >= 0)
            {
                DgStockCourant.FirstDisplayedScrollingRowIndex = DgStockCourantDetail.FirstDisplayedScrollingRowIndex;
            }
        }

        private void DgStockCourantDetail_SelectionChanged(object sender, EventArgs e)
        {
            // Same sync in the other direction, keeping the left grid's current column.
            if (ProgramLoaded && DgStockCourant.Rows.Count > 0 && DgStockCourantDetail.Rows.Count > 0 && DgStockCourantDetail.Focused == true
                && DgStockCourant.CurrentCell != null && DgStockCourantDetail.CurrentRow != null)
            {
                DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex, DgStockCourantDetail.CurrentRow.Index];
            }
        }

        /// <summary>
        /// Changing the day discards any unsaved edits, because the grids are rebuilt and reloaded
        /// from the services.
        /// </summary>
        private void CbJour_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A failed rebuild has already closed the form, so no loading is attempted.
            if (InitDataGrid() != 0) return;

            ChargementDonnees();
        }

        private void BtnBlockageCommandesMagasins_Click(object sender, EventArgs e)
        {
            // The Tag is "OUI" after the last AffichageBlocage(true). A null Tag counts as not
            // locked, so the click locks.
            if (BtnBlockageCommandesMagasins.Tag?.ToString() == "OUI")
            {
                AffichageBlocage(false);

                // Ecriture dans la bdd pour déblocage
                _parametreGeneraux.BlockageCommandesSites = "NON";
                // Unlocking clears the stored day both in memory and in the database.
                _parametreGeneraux.BlockageCommandesSitesJour = "";
                _commandesService.UpdateBloquageCommande("NON", "");
            }
            else
            {
                // A lock is always for one day.
                if (CbJour.SelectedIndex < 0)
                {
                    // Without a day there is nothing to lock; neither the display nor the database
                    // changes.
                    MessageBox.Show("Veuillez choisir le jour des commandes à bloquer...");
                    return;
                }
                AffichageBlocage(true);

                // The in-memory copy is updated too, so the next day load shows this lock.
                _parametreGeneraux.BlockageCommandesSites = "OUI";
                _parametreGeneraux.BlockageCommandesSitesJour = CbJour.Text;

                // Ecriture/mise à jour dans la bdd pour blocage
                _commandesService.UpdateBloquageCommande("OUI", CbJour.Text);
            }
            // Both branches reach this journal entry, and by now BlockageCommandesSites already
            // holds the new state.
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Blocage commandes sites: " + BlockageCommandesSites + " Jour: " + CbJour.Text + " User: " + MyUser.Nom, this.Name);
        }

        private void BtnPrintCommandesWithPreview_Click(object sender, EventArgs e)
        {
            // Nothing happens for a day without loaded lines.
            if (ImpressionAutorisee == true)
            {
                // Ending edits first commits a cell still being typed into, so the totals and the
                // PDF include it.
                DgStockCourant.EndEdit();
                DgStockCourantDetail.EndEdit();
                if (GlobalVar.ImpressionDocumentsGestionInterneCommandeLandscape == true)
                {
                    // Usable page height in millimetres for the rows: 168 in landscape and 260 in
                    // portrait.
                    NombreLignePageA4 = 168;
                }
                else
                {
                    NombreLignePageA4 = 260;
                }

                // Les totaux du jour imprimés sont aussi ceux de la table temporaire.
                RemplissageCommandesTemporaires();
                // A fresh document is needed for every print, because PrintReportPDF only adds
                // pages.
                _document = new PdfSharp.Pdf.PdfDocument();
                PrintReportPDF();
            }
        }

        /// <summary>
        /// Rebuilds the temporary order table from the day's totals: it is emptied, then gets one
        /// line per recipe ordered (total above 0) with its PLU, group and print orders.
        /// </summary>
        private void RemplissageCommandesTemporaires()
        {
            try
            {
                // The table is emptied before any insert. If an insert throws, the table keeps
                // only the lines inserted before it, and the error is journaled and shown.
                _commandesService.DeleteAllFromCommandeTemporaire();
                for (int k = 0; k < DgStockCourant.Rows.Count; k++)
                {
                    int total = 0;
                    // Sums the quantity columns of the row, e.g. 3 + 0 + 5 = 8 is inserted, while
                    // a total of 0 or less is skipped.
                    for (int c = 0; c < DgStockCourantDetail.Columns.Count; c += 2)
                    {
                        total += ValeurEntiere(DgStockCourantDetail.Rows[k].Cells[c].Value);
                    }
                    if (total <= 0) continue;
                    // The values come from the grid as displayed, including unsaved edits and the
                    // edited order in the group.
                    _commandesService.InsertCommandeTemporaire(new InsertCommandeTmpCommand
                    {
                        Plu = DgStockCourant.Rows[k].Cells["Plu"].Value?.ToString() ?? "",
                        Groupe = DgStockCourant.Rows[k].Cells["GroupName"].Value?.ToString() ?? "",
                        Total = total,
                        Jour = CbJour.Text,
                        OrdreDansGroupeImp = ValeurEntiere(DgStockCourant.Rows[k].Cells["OrdreDansGroupe"].Value),
                        OrdreDuGroupe = ValeurEntiere(DgStockCourant.Rows[k].Cells["OrdreDuGroupe"].Value)
                    });
                }
            }
            catch (Exception Err)
            {
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Commandes temporaires ERROR Jour: " + CbJour.Text + " User: " + MyUser.Nom, this.Name);
                MessageBox.Show("Erreur lors de la mise à jour des commandes temporaires: " + Err.ToString());
            }
        }


        /// <summary>
        /// Adds an A4 page in the orientation chosen by the global setting, and points mPage and
        /// Gfx at it. All following drawing goes to this page.
        /// </summary>
        private void CreatePage()
        {
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            if (GlobalVar.ImpressionDocumentsGestionInterneCommandeLandscape == true)
            {
                mPage.Orientation = PdfSharp.PageOrientation.Landscape;
            }
            else
            {
                mPage.Orientation = PdfSharp.PageOrientation.Portrait;
            }
            Gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(mPage);
        }
        /// <summary>
        /// Draws the title line and the column headings starting Ligne millimetres below the top
        /// margin, and returns Ligne + 15, the row of the headings.
        /// </summary>
        private int HeaderColonnes(int Ligne, string Titre, string TitreDuGroupe)
        {
            int debutPos = 0;

            // The title is centred across the page width. The group title is right-aligned in the
            // right two thirds of the page.
            Gfx.DrawString(Titre, PrinterFont.xPFf10Bold, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), mPage.Width, _readWriteData.MmToPixel(15)), PdfSharp.Drawing.XStringFormats.Center);
            Gfx.DrawString(TitreDuGroupe, PrinterFont.xPFf10Bold, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(mPage.Width / 3, _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), mPage.Width - (mPage.Width / 3), _readWriteData.MmToPixel(15)), PdfSharp.Drawing.XStringFormats.CenterRight);

            Ligne += 15;
            Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Plu", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 35), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 50), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Dlc", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 108), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Comm.", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 124), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);

            // One site name every 15 mm starting 146 mm from the left margin, e.g. the third site
            // at 176 mm. PrintReportPDF puts each site's boxes at the same 15 mm spacing.
            for (int i = 0; i < DgStockCourantDetail.Columns.Count; i += 2)
            {
                Gfx.DrawString(DgStockCourantDetail.Columns[i].HeaderText, PrinterFont.xPFf9Normal, PdfSharp.Drawing.XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 146 + debutPos), _readWriteData.MmToPixel(Ligne + 5));
                debutPos += 15;
            }
            return Ligne;

        }

        /// <summary>
        /// Production sheet: one row per recipe, breaking pages on group marks or on height. The
        /// PDF goes to a timestamped temp file that is opened with the shell's default viewer.
        /// </summary>
        private void PrintReportPDF()
        {
            //Impression Journalier global par groupe

            string RealTempFile = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
            // Horizontal offset of the current site box, reset for every row.
            int pos = 0;
            PdfSharp.Drawing.XPen xpen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5);
            //Recherche du jour de la semaine de la DateDeLaCommande
            CultureInfo frenchCultureInfo = new CultureInfo("fr-fr");
            // French weekday name, e.g. "lundi", used in every page title.
            string SaveJour = DateDeLaCommande.ToString("dddd", frenchCultureInfo);
            // Restores the first recipe's title, because a previous print may have left the title
            // of its last group.
            TitreGroupe = TitreGroupeTmp;
            Page = 1;

            Ligne = 0;
            CreatePage();
            Ligne = HeaderColonnes(0, "Commande du " + SaveJour + " " + DateDeLaCommande.ToString("dd-MM-yyyy") + " pour le " + CbJour.Text + " - Page: " + Page.ToString(), TitreGroupe);
            Ligne = Ligne + 5;
            // Walks the left grid's rows in order, reading each row's quantities from the matching
            // row of the detail grid.
            for (int k = 0; k < DgStockCourant.Rows.Count; k++)
            {
                // A marked row closes the current page with its footer, then opens a new page
                // whose header shows that row's page title.
                if (DgStockCourant.Rows[k].Cells["SautPageImpression"].Value?.ToString() == "OUI")
                {
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    TitreGroupe = DgStockCourant.Rows[k].Cells["TitrePage"].Value?.ToString() ?? "";
                    Page = Page + 1;
                    Ligne = 0;
                    CreatePage();
                    Ligne = HeaderColonnes(0, "Commande du " + SaveJour + " " + DateDeLaCommande.ToString("dd-MM-yyyy") + " pour le " + CbJour.Text + " - Page: " + Page.ToString(), TitreGroupe);
                    Ligne = Ligne + 5;
                }

                // A group band is drawn on the first row and on every change of group.
                if (k == 0 || DgStockCourant.Rows[k].Cells["GroupName"].Value?.ToString() != DgStockCourant.Rows[k - 1].Cells["GroupName"].Value?.ToString())
                {
                    // The band colour comes from the GroupName cell style that InitDataGrid set
                    // from the group's stored colour.
                    Color couleurGroupe = DgStockCourant.Rows[k].Cells["GroupName"].Style.BackColor;
                    PdfSharp.Drawing.XBrush BrGroupLigne = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb((int)couleurGroupe.R, (int)couleurGroupe.G, (int)couleurGroupe.B));
                    Gfx.DrawRectangle(BrGroupLigne, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 1), _readWriteData.MmToPixel(140), _readWriteData.MmToPixel(4)));
                    Gfx.DrawString(DgStockCourant.Rows[k].Cells["GroupName"].Value?.ToString() ?? "", PrinterFont.xPFf8Normal, PdfSharp.Drawing.XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 6), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 4));
                }

                // PLU, name and DLC are printed from the grid, so they match what the screen
                // shows.
                Gfx.DrawString(DgStockCourant.Rows[k].Cells["Plu"].Value?.ToString() ?? "", PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 35), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 0.5), _readWriteData.MmToPixel(5), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
                Gfx.DrawString(DgStockCourant.Rows[k].Cells["NomArticle"].Value?.ToString() ?? "", PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 50), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 0.5), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
                Gfx.DrawString(DgStockCourant.Rows[k].Cells["Dlc"].Value?.ToString() ?? "", PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 104), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 0.5), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterRight);
                // Rows that no one ordered and that were never edited have no total value, so no
                // total is printed for them.
                if (DgStockCourant.Rows[k].Cells["TotalLigne"].Value != null)
                {
                    Gfx.DrawString(DgStockCourant.Rows[k].Cells["TotalLigne"].Value.ToString(), PrinterFont.xPFf7Bold, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 117), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.TopRight);
                }

                pos = 0;
                // Each site gets an 11 mm box in its column colour at 147 + pos mm. The value is
                // right-aligned in a 15 mm box starting at 140 + pos mm, so it ends inside the
                // coloured box.
                for (int col = 0; col < DgStockCourantDetail.Columns.Count; col += 2)
                {
                    Color couleurSite = DgStockCourantDetail.Columns[col].DefaultCellStyle.BackColor;
                    PdfSharp.Drawing.XBrush BrGroupLigne = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb((int)couleurSite.R, (int)couleurSite.G, (int)couleurSite.B));
                    Gfx.DrawRectangle(BrGroupLigne, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 147 + pos), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 1), _readWriteData.MmToPixel(11), _readWriteData.MmToPixel(4)));
                    // A site with no value prints only its coloured box.
                    if (DgStockCourantDetail.Rows[k].Cells[col].Value != null)
                    {
                        Gfx.DrawString(DgStockCourantDetail.Rows[k].Cells[col].Value.ToString(), PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 140 + pos), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    pos += 15;
                }

                // Each recipe row takes 4 mm. The separator line is drawn 3 mm above the new
                // Ligne.
                Ligne += 4;
                // The separator runs from 5 mm inside the left margin to the right edge of the
                // page.
                PdfSharp.Drawing.XPoint X1 = new PdfSharp.Drawing.XPoint(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3));
                PdfSharp.Drawing.XPoint X2 = new PdfSharp.Drawing.XPoint(mPage.Width, _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3));
                Gfx.DrawLine(xpen, X1, X2);
                // Height break. In portrait the header leaves Ligne at 20, each row adds 4, so
                // after 60 rows Ligne reaches 260 and a new page starts. TitreGroupe is kept for
                // the continuation page.
                if (Ligne >= NombreLignePageA4)
                {
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    Page = Page + 1;
                    Ligne = 0;
                    CreatePage();
                    Ligne = HeaderColonnes(0, "Feuille commande du " + SaveJour + " " + DateDeLaCommande.ToString("dd-MM-yyyy") + " pour le " + CbJour.Text + " - Page: " + Page.ToString(), TitreGroupe);
                    Ligne += 5;

                }
            }

            // The last page also needs its footer. Ligne and Page are then reset for the next
            // print.
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
            Ligne = 0;
            Page = 1;
            // Saved under a name stamped to the second in the temp folder, so each print produces
            // its own file.
            _document.Save(RealTempFile);
            // UseShellExecute is needed for a document path to open in the default PDF
            // application, since .NET Core does not use the shell by default.
            Process.Start(new ProcessStartInfo(RealTempFile) { UseShellExecute = true });
        }

        /// <summary>
        /// Runs two passes: recipe orders that changed are written to the fiche technique, then
        /// changed per-site lines are written. The temporary table is then refreshed and everything
        /// reloaded. An error stops only its own row or line; it is counted, journaled and shown.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (CbJour.SelectedIndex < 0) return;
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde des commandes en cours...,\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();
            // Commits a cell still in edit mode, so the comparisons below see the typed value.
            DgStockCourant.EndEdit();
            DgStockCourantDetail.EndEdit();
            int erreurs = 0;

            // Ordre dans le groupe: il est porté par la fiche technique, donc pour tous les sites.
            for (int j = 0; j < DgStockCourant.Rows.Count; j++)
            {
                int ordre = ValeurEntiere(DgStockCourant.Rows[j].Cells["OrdreDansGroupe"].Value);
                // Example: loaded with order 3 and still 3 means no call; changed to 5, the fiche
                // technique of that recipe is updated to 5.
                if (ordre == ValeurEntiere(DgStockCourant.Rows[j].Cells["OrdreDansGroupeOrigine"].Value)) continue;
                try
                {
                    _commandesService.UpdateOrdreDansFicheTechnique(ordre, Convert.ToInt32(DgStockCourant.Rows[j].Cells["IdArticles"].Value));
                }
                catch (Exception Err)
                {
                    erreurs++;
                    _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save ordre dans groupe ERROR Article: " + DgStockCourant.Rows[j].Cells["IdArticles"].Value?.ToString() + " User: " + MyUser.Nom, this.Name);
                    MessageBox.Show("ligne " + j.ToString() + " Error save ordre dans le groupe: " + Err.ToString());
                }
            }

            //Mise à jour Sql de la feuille de commande avec les modifications manuelles
            for (int i = 0; i < DgStockCourantDetail.Columns.Count; i += 2)
            {
                // The site of this column pair, read from the column name; the loop visits only
                // quantity columns.
                int idSite = IdSiteColonne(i);
                for (int j = 0; j < DgStockCourant.Rows.Count; j++)
                {
                    int idArticle = Convert.ToInt32(DgStockCourant.Rows[j].Cells["IdArticles"].Value);
                    // Only existing order lines are updated (the other cells are read-only), and
                    // only when the quantity or the order in the group changed.
                    if (!CommandesChargees.TryGetValue(Cle(idSite, idArticle), out CommandeModel commande)) continue;
                    // An empty cell saves as 0.
                    int quantite = ValeurEntiere(DgStockCourantDetail.Rows[j].Cells[i].Value);
                    int ordre = ValeurEntiere(DgStockCourant.Rows[j].Cells["OrdreDansGroupe"].Value);
                    // Example: loaded quantity 4 and cell still 4 with an unchanged order means no
                    // call. Changing only a recipe's order updates that recipe's lines for every
                    // site with a loaded line.
                    if (quantite == commande.Commande && ordre == commande.OrdreDansGroupe) continue;
                    try
                    {
                        // The stock values are sent back as loaded, the command writes them too.
                        _commandesService.UpdateCommandeJournaliere(idArticle, idSite, CbJour.Text, new UpdateCommandesJournalieresFrmGestionCommand()
                        {
                            OrdreDansGroupe = ordre,
                            StockDefaut = commande.StockDefaut,
                            StockReel = commande.StockReel,
                            Commande = quantite,
                            DateModificationCommande = DateTime.Now
                        });
                    }
                    catch (Exception Err)
                    {
                        erreurs++;
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Gestion commandes internes ERROR IdSite: " + idSite.ToString() + " Jour: " + CbJour.Text + " - Article: " + idArticle.ToString() + " User: " + MyUser.Nom, this.Name);
                        MessageBox.Show("ligne " + j.ToString() + " Error save commande journalière: " + Err.ToString());
                    }
                }
            }
            // The success entry is written only when no write failed; each failure already has its
            // own journal entry.
            if (erreurs == 0)
            {
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Gestion commandes internes SUCCESS Jour: " + CbJour.Text + " User: " + MyUser.Nom, this.Name);
            }
            // Les totaux sauvegardés deviennent ceux de la table temporaire (pas pour un jour sans
            // commande, qui la viderait).
            if (CommandesChargees.Count > 0) RemplissageCommandesTemporaires();

            // The wait window closes before the reload, which clears any unsaved state in both
            // grids.
            frmMessage.Close();
            InitDataGrid();// On recharge pour avoir l'ordre et les couleurs à jour
            // The reload also rebuilds CommandesChargees from the database, so the next save
            // compares against what was just saved.
            ChargementDonnees();
        }

        private void DgStockCourantDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // An empty cell is accepted and read as 0 by ValeurEntiere. Text that is not an
            // integer keeps the user in the cell.
            string texte = e.FormattedValue?.ToString() ?? "";
            if (texte.Length > 0 && !int.TryParse(texte, out _))
            {
                MessageBox.Show("Veuillez encoder un nombre entier...");
                e.Cancel = true;
            }
        }

        private void DgStockCourant_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the order column is checked; the other columns of this grid are read-only.
            if (e.ColumnIndex < 0 || DgStockCourant.Columns[e.ColumnIndex].Name != "OrdreDansGroupe") return;
            string texte = e.FormattedValue?.ToString() ?? "";
            if (texte.Length > 0 && !int.TryParse(texte, out _))
            {
                MessageBox.Show("Veuillez encoder un nombre entier...");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Attached to the grids' editing TextBox. Control characters such as Backspace pass, so
        /// editing still works, while letters, signs and separators are dropped.
        /// </summary>
        void Txt_Edition(Object sender, KeyPressEventArgs e)
        {
            // Quantités et ordres entiers uniquement.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void DgStockCourantDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // remove an existing event-handler, if present, to avoid 
            // adding multiple handlers when the editing control is reused... 
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);

            // Editing controls that are not a TextBox get no key filter.
            TextBox tb = e.Control as TextBox;
            if (tb is not null)
            {
                // add the event handler 
                tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }

        private void DgStockCourant_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control across columns, so the filter is removed first
            // and added back only for the order column.
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);

            TextBox tb = e.Control as TextBox;
            if (DgStockCourant.CurrentCell != null && DgStockCourant.Columns[DgStockCourant.CurrentCell.ColumnIndex].Name == "OrdreDansGroupe" && tb is not null)
            {
                tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }

        private void DgStockCourantDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the row total from every quantity column after any edit. For example, 2,
            // empty and 5 give 7. The row index is the same in the left grid.
            int calcul = 0;
            for (int j = 0; j < DgStockCourantDetail.Columns.Count; j += 2)
            {
                calcul += ValeurEntiere(DgStockCourantDetail.Rows[e.RowIndex].Cells[j].Value);
            }
            DgStockCourant.Rows[e.RowIndex].Cells["TotalLigne"].Value = calcul;
        }

        private void BtnClotureCommande_Click(object sender, EventArgs e)
        {
            // Everything is done in ClotureDefinitiveCommandeDuJour, which asks for confirmation
            // itself.
            ClotureDefinitiveCommandeDuJour();
        }
        /// <summary>
        /// This archives and deletes the selected day's orders of every site, then unlocks site
        /// ordering and resets the shops' "order finished" state. It does nothing when no order
        /// line is loaded or when the user declines. It cannot be undone.
        /// </summary>
        private void ClotureDefinitiveCommandeDuJour()
        {
            if (CbJour.SelectedIndex < 0) return;
            // CommandesChargees counts only lines of shown sites whose recipe has a row. When only
            // hidden sites or recipes without a row have lines, nothing is archived or deleted.
            if (CommandesChargees.Count == 0) return;

            // The default button is No, so pressing Enter cancels.
            DialogResult reponse = MessageBox.Show($"ATTENTION: Archivage de la commande de ce jour....  Cette opération est définitive et irréversible, elle doit être effectuée APRES impression des étiquettes et édition des commandes. Continuer?", "ATTENTION...", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (reponse == DialogResult.No) return;

            //Mise à Jour Sql
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Archivage et suppression commandes en cours ...,\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();

            // Commits a pending cell edit, so the archive uses the value being typed.
            DgStockCourant.EndEdit();
            DgStockCourantDetail.EndEdit();

            // Position of each recipe and of each shown site, to archive the quantities and
            // orders as displayed.
            Dictionary<int, int> LigneArticle = new Dictionary<int, int>();
            // Row of each recipe, used to read the displayed order and quantity.
            for (int i = 0; i < DgStockCourant.Rows.Count; i++)
            {
                LigneArticle[Convert.ToInt32(DgStockCourant.Rows[i].Cells["IdArticles"].Value)] = i;
            }
            // Quantity column of each shown site, keyed by site id.
            Dictionary<int, int> ColonneSite = new Dictionary<int, int>();
            for (int c = 0; c < DgStockCourantDetail.Columns.Count; c += 2)
            {
                ColonneSite[IdSiteColonne(c)] = c;
            }

            // Week numbers use the French calendar with weeks starting on Monday; week 1 is the
            // first week with at least four days in the year.
            Calendar calendrier = new CultureInfo("fr-FR").Calendar;
            // One timestamp for the whole run, so all archived lines share the same archive date
            // and time.
            DateTime dateArchivage = DateTime.Now;
            // Counts failed archive inserts; any failure cancels the delete.
            int erreurs = 0;
            // Every site is archived, shown or not: the delete below removes the day's lines of
            // all sites.
            foreach (SiteModel site in _siteService.GetAll())
            {
                // Lines are read again from the database, not from CommandesChargees, so hidden
                // sites and recipes without a row are archived too.
                foreach (CommandeModel commande in _commandesService.GetCommandeBySiteIdAndJour(site.Id, CbJour.Text).ToList())
                {
                    // Database values are the defaults, replaced below by the displayed ones where
                    // the grid has them.
                    int quantite = commande.Commande;
                    int ordre = commande.OrdreDansGroupe;
                    int ordreDuGroupe = 0;
                    // When the recipe has a row, the displayed order and group order are archived,
                    // even for a hidden site. A recipe without a row keeps its stored order and
                    // gets group order 0.
                    if (LigneArticle.TryGetValue(commande.IdArticle, out int ligne))
                    {
                        ordre = ValeurEntiere(DgStockCourant.Rows[ligne].Cells["OrdreDansGroupe"].Value);
                        ordreDuGroupe = ValeurEntiere(DgStockCourant.Rows[ligne].Cells["OrdreDuGroupe"].Value);
                        // The quantity comes from the grid only when the site has a column and the
                        // line was loaded. Example: a hidden site's line of a shown recipe
                        // archives its stored quantity.
                        if (ColonneSite.TryGetValue(site.Id, out int colonne) && CommandesChargees.ContainsKey(Cle(site.Id, commande.IdArticle)))
                        {
                            quantite = ValeurEntiere(DgStockCourantDetail.Rows[ligne].Cells[colonne].Value);
                        }
                    }
                    try
                    {
                        // A PLU that is not numeric is archived as 0.
                        _commandesService.InsertArchive(new InsertArchiveCommandeCommand
                        {
                            IdSite = commande.IdSite,
                            IdUserCommande = commande.IdUserCommande,
                            // The archive search compares the order date without its time.
                            DateCommande = commande.DateCommande.Date,
                            DateModificationCommande = commande.DateModificationCommande,
                            IdArticle = commande.IdArticle,
                            IdGroupe = commande.IdGroupe,
                            OrdreDansGroupe = ordre,
                            OrdreDuGroupe = ordreDuGroupe,
                            Plu = int.TryParse(commande.Plu, out int plu) ? plu : 0,
                            Dlc = commande.Dlc,
                            NomArticle = commande.NomArticle,
                            StockDefaut = commande.StockDefaut,
                            StockReel = commande.StockReel,
                            Commande = quantite,
                            FormatEtiquette = commande.FormatEtiquette,
                            CommandeJour = commande.CommandeJour,
                            NumeroSemaine = calendrier.GetWeekOfYear(commande.DateCommande, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday),
                            DateArchivage = dateArchivage.Date,
                            HeureArchivage = dateArchivage.ToString("HH:mm"),
                            DateModificationMachine = dateArchivage,
                            UserModification = MyUser.Nom,
                            ComputerModification = Environment.MachineName
                        });
                    }
                    catch (Exception Err)
                    {
                        erreurs++;
                        // Every failed line is journaled.
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Archive commande ERROR IdSite: " + site.Id.ToString() + " Jour: " + CbJour.Text + " - Article: " + commande.IdArticle.ToString() + " User: " + MyUser.Nom, this.Name);
                        // Only the first failure opens a message box, so a large failure does not
                        // open one window per line.
                        if (erreurs == 1) MessageBox.Show("Error archive commande journalière: " + Err.ToString());
                    }
                }
            }

            if (erreurs > 0)
            {
                // Nothing is deleted when a line could not be archived.
                frmMessage.Close();
                // The wait window is already closed, the lock is unchanged and the grids keep
                // their data, so the user can retry.
                MessageBox.Show(erreurs.ToString() + " ligne(s) de commande n'ont pas pu être archivées: les commandes du " + CbJour.Text + " ne sont pas supprimées.");
                return;
            }

            // The delete removes the day's lines of every site, which is why every site was
            // archived first.
            _commandesService.DeleteCommandeArchivee(CbJour.Text);
            // Unlike the unlock button, this keeps the processed day as the stored lock day while
            // setting the flag to "NON".
            AffichageBlocage(false);

            // Ecriture dans la bdd pour déblocage
            _parametreGeneraux.BlockageCommandesSites = "NON";
            _parametreGeneraux.BlockageCommandesSitesJour = CbJour.Text;
            _commandesService.UpdateBloquageCommande("NON", CbJour.Text);

            // Journaled only after the delete and the unlock.
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Archive commande SUCCESS Jour: " + CbJour.Text + " User: " + MyUser.Nom, this.Name);
            // The shops start the next order as not finished.
            _siteService.UpdateAllIsDefinitive(false);

            // The reload now finds no lines for the day, so CommandesChargees is empty and a
            // second final processing does nothing.
            InitDataGrid();

            ChargementDonnees();
            frmMessage.Close();
        }

        private void BtnEtatDesCommandesSite_Click(object sender, EventArgs e)
        {
            // Resolved from the DI container and shown as a modal dialog, so this form waits until
            // it closes.
            FrmEtatCommandes frmEtatCommandes = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmEtatCommandes>();
            frmEtatCommandes.ShowDialog();
        }

        private void FrmGestionInterneCommandesSites_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so the module stays recorded as in use each time the user
            // returns to this window.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, this.Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            // Closing drops any unsaved edits; nothing is written.
            Close();
        }
    }
}
