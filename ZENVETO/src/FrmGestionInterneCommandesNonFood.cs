/*
 * Shows one weekday's non-food orders for every site side by side, and lets staff correct, save,
 * print, block and close them. Choosing a day in CbJour rebuilds both grids with InitDataGrid,
 * then fills them with ChargementDonnees, which also sets ImpressionAutorisee and the state of the
 * blocking button. The left grid holds one row per article. The right grid holds a quantity column
 * and a hidden orderer column for each site. The two grids are tied only by row index, which the
 * selection and scroll handlers keep in step. Save, print and closure all read back from these
 * grids.
 */
using TorviZa;
using TorviZa.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;
using System.Globalization;


namespace ZENVETO
{
    public partial class FrmGestionInterneCommandesNonFood : Form
    {
        #region Data      
        /// <summary>
        /// Resolved from the service provider when the form is built, then replaced on Load by the
        /// factory data read from SQL.
        /// </summary>
        private FrmFactory MyFact = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
        /// <summary>
        /// Page, drawing surface and document of the PDF being printed. CreatePage replaces mPage
        /// and Gfx at each page break, so every draw call lands on the newest page.
        /// </summary>
        private PdfSharp.Pdf.PdfPage mPage;
        private PdfSharp.Drawing.XGraphics Gfx;
        private PdfSharp.Pdf.PdfDocument _document;
        
        /// <summary>
        /// Becomes true only when InitDataGrid succeeds during Load. Until then both selection
        /// handlers do nothing, so grid setup cannot trigger row syncing.
        /// </summary>
        private bool ProgramLoaded;
        /// <summary>
        /// Vertical position in millimetres below the top margin of the current PDF page. Each
        /// article row adds 4, and every new page resets it through HeaderColonnes.
        /// </summary>
        private int Ligne;
        /// <summary>
        /// Page number printed in headers and footers. It starts at 1, grows at each break and is
        /// set back to 1 after saving, so the next print numbers from 1 again.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// Millimetre limit for Ligne on one page. Each print click sets it to 168 for landscape or
        /// 260 for portrait.
        /// </summary>
        private int NombreLignePageA4;
        /// <summary>
        /// Date shown in the print titles. It keeps DateTime.Now until ChargementDonnees finds
        /// order lines; each site with lines then overwrites it, so the last such site wins.
        /// </summary>
        private DateTime DateDeLaCommande = DateTime.Now;
        private DateTime DateModificationDeLaCommande;
        /// <summary>
        /// Gates printing. ChargementDonnees clears it and sets it again only if at least one site
        /// has lines for the chosen day.
        /// </summary>
        private bool ImpressionAutorisee;
        /// <summary>
        /// Group title drawn at the right of each page header. It starts as the first article's
        /// TitrePage and is replaced at every flagged page-break row during printing.
        /// </summary>
        private string TitreGroupe = "";
        private string TitreGroupeTmp = "";
        /// <summary>
        /// Mirrors the Tag of BtnBlockageCommandesMagasins and holds "OUI" or "NON".
        /// </summary>
        private string BlockageCommandesSites = "NON";
        /// <summary>
        /// Read once in the constructor. The blocking and closure handlers update its fields in
        /// memory as well as through the service, so ChargementDonnees sees the new state without
        /// reading it again.
        /// </summary>
        private readonly TorviZa.Models.ParamGenModel _parametreGeneraux;
        private readonly ICommandesNonFoodService _commandesService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        private readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;
        private readonly ZENVETO.Interfaces.IPDFGenerator _pdfGenerator;
        #endregion
        /// <summary>
        /// Dependencies are stored before InitializeComponent, and the general parameters are read
        /// after it. No grid data is loaded here; that happens when a day is chosen.
        /// </summary>
        public FrmGestionInterneCommandesNonFood(ICommandesNonFoodService commandesService, IZaltariaUserSession userSession, IParametreGenerauxService parametresGenerauxService, ZENVETO.Interfaces.IReadWriteData readWriteData, ZENVETO.Interfaces.IPDFGenerator pdfGenerator)
        {
            _parametresGenerauxService = parametresGenerauxService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            _commandesService = commandesService;
            _pdfGenerator = pdfGenerator;
            InitializeComponent();
            _parametreGeneraux = _parametresGenerauxService.Get();
        }

        /// <summary>
        /// CbJour has no selection at this point, so InitDataGrid only builds the empty structure.
        /// Orders appear once the user picks a day.
        /// </summary>
        private void FrmGestionInterneCommandesNonFood_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            Text = "Traitement des commandes non food" + GlobalVar.StringCompany;
            LblTotalCommande.Text = "0";
            DgStockCourantDetail.Dock = DockStyle.Fill;
            DgStockCourant.Dock = DockStyle.Fill;
            // On denied access the form closes before any grid is built, so ProgramLoaded stays
            // false.
            if (_readWriteData.CheckLevelAcces("TraitementCommandesSitesNonFood", TorviZa.Models.MyUser.Level) == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + TorviZa.Models.MyUser.Level);
                this.Close();
                return;
            }
            MyFact = MyFact.ReadDataFactoryFromSql();

            // A return of 1 means InitDataGrid has already shown a message and closed the form.
            if (InitDataGrid() == 0) ProgramLoaded = true;

        }

        /// <summary>
        /// Fills the detail grid for the day in CbJour. It relies on a fresh InitDataGrid call just
        /// before, because TotalLigne is added to and not reset. Sites are walked in GetAllSites
        /// order. The site at position n writes into quantity column 2n and orderer column 2n+1.
        /// For example, the third site uses columns 4 and 5. Each grid row is matched to its order
        /// line by IdArticles, not by position.
        /// </summary>
        private void ChargementDonnees()
        {
            // Calcul de validité des quantités dans le total en bas de page
            int ColonneDebut = 0;
            // Running totals: TotalQuantiteDetail adds each quantity as it is written, and
            // TotalTControl later re-reads the grid. The two are compared as a check.
            int ColonneQuantite = 0;
            int ColonneFinDebut = 0;
            int TotalQuantiteDetail = 0;
            int TotalTControl = 0;
            string ErreurMessage = "";
            ImpressionAutorisee = false;
            // The wait window is shown and refreshed before the long loop, so it paints while the
            // UI thread is busy.
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Chargement et calcul en cours... ";
            frmMessage.Show();
            frmMessage.Refresh();

            // Boucle à travers tous les sites (par id)
            foreach (TorviZa.Models.SiteNomModel drSite in _commandesService.GetAllSites())
            {
                // Load date et id user, 
                List<TorviZa.Models.CommandeJournaliereNonFoodModel> commandes = _commandesService.GetCommandeNonFoodBySiteIdAndJour(drSite.Id, CbJour.Text).OrderBy(c => c.IdGroupe).ToList();

                // A site without lines still advances the column pair below, so later sites keep
                // their columns.
                if (commandes.Count > 0)
                {
                    // La commande comporte des lignes pour ce site
                    ImpressionAutorisee = true;

                    // Date and modification date come from the first line after sorting by
                    // IdGroupe.
                    DateDeLaCommande = commandes.FirstOrDefault().DateCommande;
                    DateModificationDeLaCommande = commandes.FirstOrDefault().DateModificationCommande;

                    // Boucle à travers les lignes de la commande
                    for (int i = 0; i < DgStockCourant.Rows.Count; i++)
                    {
                        // Each row starts from this site's quantity column. The increment below
                        // moves to the orderer column of the same pair.
                        ColonneDebut = ColonneFinDebut;
                        foreach (TorviZa.Models.CommandeJournaliereNonFoodModel commandesJournalier in commandes)
                        {
                            // A null or empty IdArticles cell converts to 0 and so matches no
                            // order line.
                            if (Convert.ToInt32(DgStockCourant.Rows[i].Cells["IdArticles"].Value) == commandesJournalier.IdArticle)
                            {
                                try
                                {
                                    DgStockCourantDetail.Rows[i].Cells[ColonneDebut].Value = commandesJournalier.Commande;
                                    // Convert.ToInt32 of an empty TotalLigne cell gives 0, so the
                                    // first site's quantity starts the total. For example, 3 then
                                    // 5 gives 8.
                                    DgStockCourant.Rows[i].Cells["TotalLigne"].Value = Convert.ToInt32(DgStockCourant.Rows[i].Cells["TotalLigne"].Value) + Convert.ToInt32(DgStockCourantDetail.Rows[i].Cells[ColonneDebut].Value);
                                  
                                    ColonneDebut++;
                                    DgStockCourantDetail.Rows[i].Cells[ColonneDebut].Value = commandesJournalier.IdUserCommande;
                                    TotalQuantiteDetail += commandesJournalier.Commande;
                                }
                                catch (Exception Err)
                                {
                                    // Only the last failure's text is kept. It is shown once after
                                    // the loop instead of once per failing line.
                                    ErreurMessage = Err.ToString() + $"Un problème subsiste avec la commande du site {drSite.Nom} pour le Jour: {CbJour.Text} \n\r Solution: Allez dans le module des commandes pour ce site et validez celle-ci a nouveau";
                                }
                            }

                        }
                    }
                }
                // Every site consumes two columns whether or not it had lines.
                ColonneFinDebut += 2;
            }

            // Re-reads only the even, quantity columns of every row. Empty cells convert to 0, so
            // an untouched grid totals 0.
            for (int i = 0; i < DgStockCourant.Rows.Count; i++)
            {
                for (int c = 0; c < DgStockCourantDetail.Columns.Count; c += 2)
                {
                    TotalTControl += Convert.ToInt32(DgStockCourantDetail.Rows[i].Cells[c].Value);
                }
            }
            // Shown in the toolbar as, for example, "12" followed by " / 12". BtnSave and closure
            // read the first label back as a number.
            LblTotalCommande.Text = TotalQuantiteDetail.ToString();
            LblTotalCommandeCheck.Text = " / " + TotalTControl.ToString();
            // Any difference between the quantities written and the quantities found in the grid
            // is reported before the blocking state is set.
            if (TotalTControl != TotalQuantiteDetail)
            {
                MessageBox.Show("Divergeance dans le controle des quantités");
            }




            // Récupération en main de la variable d'état des blocages des commandes
            if ((CbJour.Text == _parametreGeneraux.BlockageCommandesNonFoodSitesJour) & (_parametreGeneraux.BlockageCommandesNonFoodSites == "OUI"))
            {
                // Blocked only when the stored day equals the chosen day and the flag is "OUI".
                // Choosing any other day shows the orders as unblocked.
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


            // Empty when nothing failed, so no message appears. The length check ignores very
            // short text.
            if (ErreurMessage.Length > 5) MessageBox.Show(ErreurMessage);


            frmMessage.Close();
        }
        /// <summary>
        /// This rebuilds both grids from scratch: the left grid holds one row per article, and the
        /// right grid holds per-site quantity pairs in matching rows. Rows are aligned by index, so
        /// both grids must always have the same RowCount. It returns 0, or 1 when the detail grid
        /// cannot be sized.
        /// </summary>
        private int InitDataGrid()
        {
            // Chargement de la liste des magasins
            List<TorviZa.Models.SiteNomModel> Site = _commandesService.GetAllSites().OrderBy(s => s.OrdreAffichage).ToList();

            // Row order here is the display and print order. ChargementDonnees matches rows by
            // IdArticles, so this order does not affect loading.
            List<TorviZa.Models.ArticlesNonFoodGestionModel> Articles = _commandesService.GetAllArticlesWithGroup().ToList();
            // Initialisez les colonnes (onglet Gestion) DataGridView
            DgStockCourant.ColumnCount = 11;
            // Setting RowCount to 0 first discards the previous day's rows, with their totals and
            // page-break flags, before empty rows are created.
            DgStockCourant.RowCount = 0;
            DgStockCourant.RowCount = Articles.Count;
            DgStockCourant.ScrollBars = ScrollBars.Horizontal;
            DgStockCourant.RowHeadersVisible = false;
            DgStockCourant.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStockCourant.ColumnHeadersVisible = true;
            // These column names are the keys used by ChargementDonnees, printing, Save and
            // CellEndEdit. Renaming one breaks those lookups.
            DgStockCourant.Columns[0].Name = "IdGroupe";
            DgStockCourant.Columns["IdGroupe"].Visible = false;
            DgStockCourant.Columns[1].Name = "GroupName";
            DgStockCourant.Columns["GroupName"].Visible = true;
            DgStockCourant.Columns["GroupName"].Width = 90;
            DgStockCourant.Columns[2].Name = "IdArticles";
            DgStockCourant.Columns["IdArticles"].HeaderText = "IdArticles";
            DgStockCourant.Columns["IdArticles"].Visible = false;
            DgStockCourant.Columns[3].Name = "CodeInterne";
            DgStockCourant.Columns["CodeInterne"].HeaderText = "Code";
            DgStockCourant.Columns["CodeInterne"].Visible = true;
            DgStockCourant.Columns["CodeInterne"].Width = 50;
            DgStockCourant.Columns["CodeInterne"].ReadOnly = true;
            DgStockCourant.Columns[4].Name = "Designation";
            DgStockCourant.Columns["Designation"].HeaderText = "Code Int.";
            DgStockCourant.Columns["Designation"].Visible = true;
            DgStockCourant.Columns["Designation"].Width = 100;
            DgStockCourant.Columns["Designation"].ReadOnly = true;
            DgStockCourant.Columns[5].Name = "Conditionnement";
            DgStockCourant.Columns["Conditionnement"].HeaderText = "cond.";
            DgStockCourant.Columns["Conditionnement"].Visible = true;
            DgStockCourant.Columns["Conditionnement"].Width = 50;
            DgStockCourant.Columns["Conditionnement"].ReadOnly = true;
            DgStockCourant.Columns[6].Name = "PrixUnitaire";
            DgStockCourant.Columns["PrixUnitaire"].HeaderText = "Px Unit.";
            DgStockCourant.Columns["PrixUnitaire"].Visible = true;
            DgStockCourant.Columns["PrixUnitaire"].ReadOnly = true;
            DgStockCourant.Columns["PrixUnitaire"].Width = 80;
            DgStockCourant.Columns["PrixUnitaire"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Holds the sum of the site quantities for the row. ChargementDonnees fills it on load
            // and CellEndEdit recomputes it after each edit.
            DgStockCourant.Columns[7].Name = "TotalLigne";
            DgStockCourant.Columns["TotalLigne"].HeaderText = "Total";
       
            DgStockCourant.Columns["TotalLigne"].ReadOnly = true;
            DgStockCourant.Columns["TotalLigne"].Width = 50;
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Font = new Font("ARIAL", 12, FontStyle.Regular);
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            DgStockCourant.Columns["TotalLigne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // "OUI" marks the first row of a new printed page. Printing overwrites it with "---",
            // and non-flagged rows hold "".
            DgStockCourant.Columns[8].Name = "SautPageImpression";
            DgStockCourant.Columns["SautPageImpression"].Visible = false;
            DgStockCourant.Columns[9].Name = "OrdreDansGroupe";
            DgStockCourant.Columns["OrdreDansGroupe"].Visible = false;
            // Title for the page that starts at this row, copied into TitreGroupe during printing.
            DgStockCourant.Columns[10].Name = "TitrePage";
            DgStockCourant.Columns["TitrePage"].Visible = false;

            // Clearing the detail rows first leaves the sync handlers with no detail rows, so the
            // changes below cannot move a detail cell.
            DgStockCourantDetail.Rows.Clear();
            // Mono makes a cell of the new article rows current before they are filled, then
            // replaces those rows when they are first read, and the next reload fails on the lost
            // cell. It is dropped here, while the detail grid is empty so that no row sync runs,
            // and a cell of the filled rows is made current below, which the row sync reads.
            DgStockCourant.CurrentCell = null;
            // Two columns per site. For example, 3 sites give 6 columns: 0, 2 and 4 are
            // quantities, and 1, 3 and 5 are hidden orderer ids.
            DgStockCourantDetail.ColumnCount = Site.Count * 2;
            // This throws when there are no sites, because the grid has no columns to hold rows.
            // The grid adds no new-user row: each article has its own row, and no article gives
            // an empty grid.
            try { DgStockCourantDetail.RowCount = Articles.Count; }
            catch (Exception err)
            {
                // The form is closed here and the 1 tells Load not to set ProgramLoaded.
                MessageBox.Show("Pour utiliser la gestion , vous devez avoir au moins un articles et un group attribué a l'article..." + err);
                Close();
                return 1;
            }

            DgStockCourantDetail.RowCount = Articles.Count;
            DgStockCourantDetail.ScrollBars = ScrollBars.Both;
            DgStockCourantDetail.ColumnHeadersVisible = true;
            DgStockCourantDetail.RowHeadersVisible = false;
            // Incremented before each use, so the first site takes column 0 and its orderer column
            // 1.
            int i = -1;
            foreach (TorviZa.Models.SiteNomModel colum in Site)
            {
                // Couleur is read as three 3-digit channels. For example, "255128000" gives
                // RGB(255, 128, 0). A value shorter than nine characters or containing non-digits
                // throws here.
                Color colorGroup = Color.FromArgb(Convert.ToInt32(colum.Couleur.Substring(0, 3)), Convert.ToInt32(colum.Couleur.Substring(3, 3)), Convert.ToInt32(colum.Couleur.Substring(6, 3)));
                i++;
                // The name starts with the site id padded to three digits, such as "007 - …".
                // BtnSave reads those three characters back as the site id, so ids must fit in
                // three digits.
                DgStockCourantDetail.Columns[i].Name = colum.Id.ToString("000") + " - " + colum.Nom;
                DgStockCourantDetail.Columns[i].Width = 200;
                DgStockCourantDetail.Columns[i].ReadOnly = false;
                DgStockCourantDetail.Columns[i].DefaultCellStyle.BackColor = colorGroup;
                DgStockCourantDetail.Columns[i].DefaultCellStyle.Font = new Font("ARIAL", 9, FontStyle.Bold);
                DgStockCourantDetail.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                i++;
                DgStockCourantDetail.Columns[i].Name = colum.Id.ToString("000") + " - " + "Commandeur";
                DgStockCourantDetail.Columns[i].Visible = false;
            }

            //Chargement des donnée dans le DataSource
            int ligne = 0;
            // Copies each article into the left grid row at the same index. The right grid's
            // matching row stays empty until ChargementDonnees runs.
            foreach (TorviZa.Models.ArticlesNonFoodGestionModel drRow in Articles)
            {
                DgStockCourant.Rows[ligne].Cells["SautPageImpression"].Value = "";
                // The first article's page title becomes the title of the first printed page,
                // which printing opens without a flag.
                if (ligne == 0)
                {
                    TitreGroupe = drRow.TitrePage;
                    TitreGroupeTmp = drRow.TitrePage;
                }
                if (ligne > 0)
                {
                    // A row is flagged only when its article asks for a break and its group
                    // differs from the previous row's. For example, groups A, A, B with B set to
                    // "OUI" flag only the third row. Row 0 is never flagged.
                    if ((drRow.SautPageImpression == "OUI") & (drRow.GroupeName != DgStockCourant.Rows[ligne - 1].Cells["GroupName"].Value.ToString()))
                    {
                        DgStockCourant.Rows[ligne].Cells["SautPageImpression"].Value = "OUI";
                        DgStockCourant.Rows[ligne].Cells["TitrePage"].Value = drRow.TitrePage;
                    }
                    else
                    {
                        DgStockCourant.Rows[ligne].Cells["SautPageImpression"].Value = "";
                    }
                }
                DgStockCourant.Rows[ligne].Cells["IdArticles"].Value = drRow.Id;
                DgStockCourant.Rows[ligne].Cells["CodeInterne"].Value = drRow.CodeInterne;
                DgStockCourant.Rows[ligne].Cells["Designation"].Value = drRow.Designation;
                DgStockCourant.Rows[ligne].Cells["Conditionnement"].Value = drRow.Conditionnement;
                DgStockCourant.Rows[ligne].Cells["PrixUnitaire"].Value = drRow.PrixUnitaire;
                DgStockCourant.Rows[ligne].Cells["IdGroupe"].Value = drRow.IdGroupe;
                DgStockCourant.Rows[ligne].Cells["OrdreDansGroupe"].Value = drRow.OrdreDansGroupe;
                DgStockCourant.Rows[ligne].Cells["GroupName"].Value = drRow.GroupeName;
                DgStockCourant.Rows[ligne].Cells["TitrePage"].Value = drRow.TitrePage;
                // The group colour is kept as the cell style and later drawn as the group band in
                // the PDF.
                DgStockCourant.Rows[ligne].Cells["GroupName"].Style.BackColor = Color.FromArgb(Convert.ToInt32(drRow.Couleur.Substring(0, 3)), Convert.ToInt32(drRow.Couleur.Substring(3, 3)), Convert.ToInt32(drRow.Couleur.Substring(6, 3)));
                ligne += 1;
            }
            // The first row is made current once it is filled. Designation is then widened to fill
            // the remaining width. For a grid 671 wide, that is 671 − (90 + 50 + 50 + 50 + 80) =
            // 351.
            if (ligne > 0) DgStockCourant.CurrentCell = DgStockCourant.Rows[0].Cells["GroupName"];
            // Ajustement de la colonne designation pour occuper toute la largeur restante
            DgStockCourant.Columns["Designation"].Width = DgStockCourant.Width - (DgStockCourant.Columns["GroupName"].Width + DgStockCourant.Columns["CodeInterne"].Width + DgStockCourant.Columns["Conditionnement"].Width + DgStockCourant.Columns["TotalLigne"].Width + DgStockCourant.Columns["PrixUnitaire"].Width);
            return 0;
        }
       

        /// <summary>
        /// Fires every 1000 ms. The format stops at minutes, so the visible text changes once a
        /// minute.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");

        }

        private void DgStockCourant_SelectionChanged(object sender, EventArgs e)
        {
            // Runs only while the left grid has focus, so the programmatic move in the other
            // grid's handler does not bounce back. It keeps the detail grid's current column and
            // moves it to the same row index.
            if (ProgramLoaded && DgStockCourant.Rows.Count > 0 && DgStockCourantDetail.Rows.Count > 0 && DgStockCourant.Focused == true)
            {
                DgStockCourantDetail.CurrentCell = DgStockCourantDetail[DgStockCourantDetail.CurrentCell.ColumnIndex, DgStockCourant.CurrentRow.Index];
            }
        }
    

        private void DgStockCourantDetail_Scroll(object sender, ScrollEventArgs e)
        {
            // The left grid has only a horizontal scroll bar, so it follows the detail grid's
            // first visible row to keep rows side by side.
            DgStockCourant.FirstDisplayedScrollingRowIndex = DgStockCourantDetail.FirstDisplayedScrollingRowIndex;
        }

        private void DgStockCourantDetail_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded && DgStockCourant.Rows.Count > 0 && DgStockCourantDetail.Rows.Count > 0 && DgStockCourantDetail.Focused == true && DgStockCourant.CurrentCell.RowIndex < DgStockCourant.RowCount - 1)
            {
                // Keeps the left grid's current column and moves it to the detail grid's row
                // index. CellEndEdit depends on this, because it writes the total into the left
                // grid's current row.
                DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex, DgStockCourantDetail.CurrentRow.Index];

            }
        }

        private void CbJour_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilding must come first, because ChargementDonnees adds into TotalLigne and
            // writes by column index. Without a fresh grid, totals would pile up across days.
            InitDataGrid();

            ChargementDonnees();
        }

        private void BtnBlockageCommandesMagasins_Click(object sender, EventArgs e)
        {
            // The Tag, not BlockageCommandesSites, decides the direction of the toggle.
            if (BtnBlockageCommandesMagasins.Tag.ToString() == "OUI")
            {
                BlockageCommandesSites = "NON";
                BtnBlockageCommandesMagasins.Tag = "NON";
                BtnBlockageCommandesMagasins.Text = "Commandes non bloquées";
                BtnBlockageCommandesMagasins.BackColor = Color.LightGreen;

                // Ecriture dans la bdd pour déblocage
                _parametreGeneraux.BlockageCommandesNonFoodSites = "NON";
                // Unblocking clears the stored day, so no day matches the check in
                // ChargementDonnees.
                _parametreGeneraux.BlockageCommandesNonFoodSitesJour = "";
                _commandesService.UpdateBloquageCommande("NON", "");
            }
            else
            {
                BlockageCommandesSites = "OUI";
                BtnBlockageCommandesMagasins.Tag = "OUI";
                BtnBlockageCommandesMagasins.Text = "Commandes du jour bloquées";
                BtnBlockageCommandesMagasins.BackColor = Color.Yellow;

                _parametreGeneraux.BlockageCommandesNonFoodSites = "OUI";
                // Blocking records the chosen day. With no day selected, CbJour.Text is empty and
                // an empty day is stored.
                _parametreGeneraux.BlockageCommandesNonFoodSitesJour = CbJour.Text;

                // Ecriture/mise à jour dans la bdd pour blocage
                _commandesService.UpdateBloquageCommande("OUI", CbJour.Text);
            }
        }

        private void BtnPrintCommandesWithPreview_Click(object sender, EventArgs e)
        {
            // Printing does nothing until a load has found at least one order line.
            if (ImpressionAutorisee == true)
            {
                if (GlobalVar.ImpressionDocumentsGestionInterneCommandeLandscape == true)
                {
                    // With the 20 mm taken by the header, 168 leaves room for 37 rows of 4 mm in
                    // landscape. The 260 below leaves room for 60 rows in portrait.
                    NombreLignePageA4 = 168;
                }
                else
                {
                    NombreLignePageA4 = 260;
                }

                // A new document per click, so pages from an earlier print are not carried over.
                _document = new PdfSharp.Pdf.PdfDocument();
                PrintReportPDF();
            }
        }


        /// <summary>
        /// Every page is A4, with the orientation taken from the same global flag that chose the
        /// line limit. Gfx is replaced, so later drawing goes to this page.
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
        /// The parameter Ligne hides the field of the same name. Draws the page title in a 15 mm
        /// band, with the group title right-aligned across the right two-thirds. It then moves down
        /// 15 mm for the column headings. Site headings come from the even, quantity columns,
        /// spaced 15 mm apart from 146 mm. Called with 0, it returns 15.
        /// </summary>
        private int HeaderColonnes(int Ligne, string Titre, string TitreDuGroupe)
        {
            int debutPos = 0;

            Gfx.DrawString(Titre, PrinterFont.xPFf10Bold, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), mPage.Width, _readWriteData.MmToPixel(15)), PdfSharp.Drawing.XStringFormats.Center);
            Gfx.DrawString(TitreDuGroupe, PrinterFont.xPFf10Bold, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(mPage.Width / 3, _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), mPage.Width - (mPage.Width / 3), _readWriteData.MmToPixel(15)), PdfSharp.Drawing.XStringFormats.CenterRight);

            Ligne += 15;
            Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Code", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+35), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Condit.", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+102), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
            Gfx.DrawString("Comm.", PrinterFont.xPFf10BoldU, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+124), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);

            for (int i = 0; i < DgStockCourantDetail.Columns.Count; i += 2)
            {
                Gfx.DrawString(DgStockCourantDetail.Columns[i].HeaderText, PrinterFont.xPFf9Normal, PdfSharp.Drawing.XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+146 + debutPos), _readWriteData.MmToPixel(Ligne + 5));
                debutPos += 15;
            }
            return Ligne;

        }

        /// <summary>
        /// Renders the left and right grids row by row into a PDF. Each row takes 4 mm. A new page
        /// starts at a flagged row or when Ligne reaches NombreLignePageA4. The file goes to the
        /// temp folder under a name stamped to the second, and is then opened with the shell's
        /// default viewer.
        /// </summary>
        private void PrintReportPDF()
        {
            //Impression Journalier global par groupe

            string RealTempFile = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
            // Horizontal offset of the current site column, in 15 mm steps, matching the heading
            // spacing in HeaderColonnes.
            int pos = 0;
            PdfSharp.Drawing.XPen xpen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5);
            //Recherche du jour de la semaine de la DateDeLaCommande
            CultureInfo frenchCultureInfo = new CultureInfo("fr-fr");
            // Weekday of DateDeLaCommande in French, used in every page title.
            string SaveJour = DateDeLaCommande.ToString("dddd", frenchCultureInfo);

            // The header returns 15 and 5 more is added, so the first article row sits at 20 mm.
            Ligne = 0;
            CreatePage();
            Ligne = HeaderColonnes(0, "Comm. non food du " + SaveJour + " " + DateDeLaCommande.ToString("dd-MM-yyyy") + " pour le " + CbJour.Text + " - Page: " + Page.ToString(), TitreGroupe);
            Ligne = Ligne + 5;
            for (int k = 0; k < DgStockCourant.Rows.Count; k++)
            {
                // Every row holds "OUI", "---" or "", because InitDataGrid sets this cell on each
                // row, so ToString cannot meet null here. After the break the flag becomes "---",
                // so it breaks only once per grid load until the day is reloaded.
                if (DgStockCourant.Rows[k].Cells["SautPageImpression"].Value.ToString() == "OUI")
                {
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    DgStockCourant.Rows[k].Cells["SautPageImpression"].Value = "---";
                    TitreGroupe = DgStockCourant.Rows[k].Cells["TitrePage"].Value.ToString();
                    Page = Page + 1;
                    Ligne = 0;
                    CreatePage();
                    Ligne = HeaderColonnes(0, "Commande du " + SaveJour + " " + DateDeLaCommande.ToString("dd-MM-yyyy") + " pour le " + CbJour.Text + " - Page: " + Page.ToString(), TitreGroupe);
                    Ligne = Ligne + 5;
                }

                // A coloured band with the group name is drawn at the first row of each group. Row
                // 0 gets one below, since it has no previous row.
                if (k > 0 && DgStockCourant.Rows[k].Cells["GroupName"].Value.ToString() != DgStockCourant.Rows[k - 1].Cells["GroupName"].Value.ToString())
                {
                    PdfSharp.Drawing.XBrush BrGroupLigne = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb((int)DgStockCourant.Rows[k].Cells["GroupName"].Style.BackColor.R, (int)DgStockCourant.Rows[k].Cells["GroupName"].Style.BackColor.G, (int)DgStockCourant.Rows[k].Cells["GroupName"].Style.BackColor.B));
                    Gfx.DrawRectangle(BrGroupLigne, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(GlobalVar.MargeHautA4+Ligne + 1), _readWriteData.MmToPixel(140), _readWriteData.MmToPixel(4)));
                    Gfx.DrawString(DgStockCourant.Rows[k].Cells["GroupName"].Value.ToString(), PrinterFont.xPFf8Normal, PdfSharp.Drawing.XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+6), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 4));
                }
                if (k == 0)
                {
                    PdfSharp.Drawing.XBrush BrGroupLigne = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb((int)DgStockCourant.Rows[0].Cells["GroupName"].Style.BackColor.R, (int)DgStockCourant.Rows[k].Cells["GroupName"].Style.BackColor.G, (int)DgStockCourant.Rows[0].Cells["GroupName"].Style.BackColor.B));
                    Gfx.DrawRectangle(BrGroupLigne, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 1), _readWriteData.MmToPixel(140), _readWriteData.MmToPixel(4)));
                    Gfx.DrawString(DgStockCourant.Rows[k].Cells["GroupName"].Value.ToString(), PrinterFont.xPFf8Normal, PdfSharp.Drawing.XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+6), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne+4));
                }

                Gfx.DrawString(DgStockCourant.Rows[k].Cells["CodeInterne"].Value.ToString(), PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+35), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 0.5), _readWriteData.MmToPixel(5), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
                Gfx.DrawString(DgStockCourant.Rows[k].Cells["Designation"].Value.ToString(), PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 0.5), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterLeft);
                Gfx.DrawString(DgStockCourant.Rows[k].Cells["Conditionnement"].Value.ToString(), PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+100), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 0.5), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.CenterRight);
                // TotalLigne stays empty for articles with no loaded order, and those print blank.
                if (DgStockCourant.Rows[k].Cells["TotalLigne"].Value != null)
                {
                    Gfx.DrawString(DgStockCourant.Rows[k].Cells["TotalLigne"].Value.ToString(), PrinterFont.xPFf7Bold, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+117), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.TopRight);
                }

                pos = 0;
                // Each site gets a box in its column colour, and its quantity is right-aligned
                // inside. Even indices only, so orderer ids are never printed.
                for (int col = 0; col < DgStockCourantDetail.Columns.Count; col += 2)
                {
                    PdfSharp.Drawing.XBrush BrGroupLigne = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb((int)DgStockCourantDetail.Columns[col].DefaultCellStyle.BackColor.R, (int)DgStockCourantDetail.Columns[col].DefaultCellStyle.BackColor.G, (int)DgStockCourantDetail.Columns[col].DefaultCellStyle.BackColor.B));
                    Gfx.DrawRectangle(BrGroupLigne, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+147 + pos), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 1), _readWriteData.MmToPixel(11), _readWriteData.MmToPixel(4)));
                    if (DgStockCourantDetail.Rows[k].Cells[col].Value != null)
                    {
                        Gfx.DrawString(DgStockCourantDetail.Rows[k].Cells[col].Value.ToString(), PrinterFont.xPFf7Normal, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+140 + pos), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(5)), PdfSharp.Drawing.XStringFormats.TopRight);
                    }
                    pos += 15;
                }

                // The separator line sits 3 mm above the new Ligne, which is 1 mm below the top of
                // the row just drawn.
                Ligne += 4;
                PdfSharp.Drawing.XPoint X1 = new PdfSharp.Drawing.XPoint(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4+5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3));
                PdfSharp.Drawing.XPoint X2 = new PdfSharp.Drawing.XPoint(mPage.Width, _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 3));
                Gfx.DrawLine(xpen, X1, X2);
                // In portrait, a header ending at 20 mm plus 60 rows of 4 mm reaches 260 and
                // triggers the break.
                if (Ligne >= NombreLignePageA4)
                {
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    Page = Page + 1;
                    Ligne = 0;
                    CreatePage();
                    Ligne = HeaderColonnes(0, "Feuille commande non food du " + SaveJour + " " + DateDeLaCommande.ToString("dd-MM-yyyy") + " pour le " + CbJour.Text + " - Page: " + Page.ToString(), TitreGroupe);
                    Ligne += 5;

                }
            }

            // The last page gets its footer here, because the loop only closes pages when it
            // breaks.
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
            Ligne = 0;
            Page = 1;
            _document.Save(RealTempFile);
            Process.Start(new ProcessStartInfo(RealTempFile) { UseShellExecute = true });
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A total label of "0" means nothing was loaded for the day, and nothing is written.
            if (Convert.ToInt32(LblTotalCommande.Text) == 0) return;
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde des commandes en cours...,\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();
            // EndEdit commits a cell still being typed, so its value is included in the save.
            DgStockCourant.EndEdit();
            DgStockCourantDetail.EndEdit();


            //Mise à jour Sql de la feuille de commande avec les modifications manuelles
            for (int i = 0; i < DgStockCourantDetail.Columns.Count; i += 2)
            {
                // Every site and article pair is written, including empty cells. Convert.ToInt32
                // turns null into 0. An empty string makes it throw, which lands in the catch
                // below.
                for (int j = 0; j < DgStockCourant.Rows.Count; j++)
                {
                    try
                    {
                        // The site id is the first three characters of the quantity column's name.
                        // For example, "007 - …" gives 7.
                        _commandesService.UpdateCommandeNonFood(Convert.ToInt32(DgStockCourantDetail.Columns[i].Name.Substring(0, 3)), Convert.ToInt32(DgStockCourant.Rows[j].Cells["IdArticles"].Value), CbJour.Text, new TorviZa.Commands.UpdateCommandeNonFoodGestionCommand(){DateModificationMachine = DateTime.Now, Commande = Convert.ToInt32(DgStockCourantDetail.Rows[j].Cells[i].Value) });
                    }
                    catch (Exception Err)
                    {
                        // Each failing cell is written to the journal and shown, and the loop
                        // carries on with the next cell.
                        _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Gestion commandes non food internes ERROR IdSite: " + DgStockCourantDetail.Columns[i].Name.Substring(0, 3) + " Jour: " + CbJour.Text + " - Article: " + DgStockCourant.Rows[j].Cells["IdArticles"].Value?.ToString() + " User: " + TorviZa.Models.MyUser.Nom, this.Name);
                        MessageBox.Show("ligne " + j.ToString() + " Error save commande non food journalière: " + Err.ToString());
                    }
                }
            }
            _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Gestion commandes non food internes SUCCESS Jour: " + CbJour.Text + " User: " + TorviZa.Models.MyUser.Nom, this.Name);

            frmMessage.Close();
            // Reloading restores totals and flags from the saved data.
            InitDataGrid();// On recharge pour avoir les couleurs des commandes cette semaine sinon ne change pas la première fois
            ChargementDonnees();
        }

        private void DgStockCourantDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A DBNull in the cell being left is replaced with an empty string.
            if (DgStockCourantDetail.CurrentCell.Value == DBNull.Value)
            {
                DgStockCourantDetail.CurrentCell.Value = "";
            }
        }

        void Txt_Edition(Object sender, KeyPressEventArgs e)
        {
            _readWriteData.TransformCommaInDecimal(sender, e);
        }
        /// <summary>
        /// The KeyPress handler is removed before it may be added, so the reused editing TextBox
        /// never holds it twice. Key presses are passed to TransformCommaInDecimal.
        /// </summary>
        private void DgStockCourantDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // remove an existing event-handler, if present, to avoid 
            // adding multiple handlers when the editing control is reused... 
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);

            TextBox tb = e.Control as TextBox;
            if (DgStockCourant.CurrentCell.ColumnIndex > 5 && tb is not null)
            {
                // add the event handler 
                tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }

        /// <summary>
        /// Sums the even, quantity columns of the edited row. TryParse makes empty or non-numeric
        /// cells count as 0, so 3, "" and 5 give 8. The result goes to the left grid's current row,
        /// which the selection handlers keep on the same index.
        /// </summary>
        private void DgStockCourantDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int calcul = 0;
            for (int j = 0; j < DgStockCourantDetail.Columns.Count; j += 2)
            {
                if (int.TryParse(Convert.ToString(DgStockCourantDetail.CurrentRow.Cells[j].Value), out int quantite)) calcul += quantite;
            }
            DgStockCourant.CurrentRow.Cells["TotalLigne"].Value = calcul;
        }

        private void BtnClotureCommande_Click(object sender, EventArgs e)
        {
            ClotureDefinitiveCommandeDuJour();
        }
        private void ClotureDefinitiveCommandeDuJour()
        {
            // Stops when no quantity was loaded for the day.
            if (Convert.ToInt32(LblTotalCommande.Text) == 0) return;

            // The second button, No, is the default, so pressing Enter cancels.
            DialogResult = MessageBox.Show($"ATTENTION: Archivage de la commande de ce jour....  Cette opération est définitive et irréversible, elle doit être effectuée APRES impression des étiquettes et édition des commandes. Continuer?", "ATTENTION...", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (DialogResult == DialogResult.No) return;

            //Mise à Jour Sql
            Form frmMessage = new FrmMessage();
            // From here the day's orders are deleted through the service and the blocking is
            // lifted.
            FrmMessage._Message = "Archivage et suppression commandes en cours ...,\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();

            DgStockCourant.EndEdit();
            DgStockCourantDetail.EndEdit();

            _commandesService.DeleteCommandeNonFoodAfterArchive(CbJour.Text);
            BlockageCommandesSites = "NON";
            BtnBlockageCommandesMagasins.Tag = "NON";
            BtnBlockageCommandesMagasins.Text = "Commandes non bloquées";
            BtnBlockageCommandesMagasins.BackColor = Color.LightGreen;

            // Ecriture dans la bdd pour déblocage
            _parametreGeneraux.BlockageCommandesNonFoodSites = "NON";
            // Unlike the button's unblock, which clears the day, the chosen day is stored here
            // with the flag set to "NON".
            _parametreGeneraux.BlockageCommandesNonFoodSitesJour = CbJour.Text;
            _commandesService.UpdateBloquageCommande("NON", CbJour.Text);

            _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Archive commande non food  SUCCESS User: " + TorviZa.Models.MyUser.Nom, this.Name);
            // Sets the IsDefinitive state to false through the service before the reload.
            _commandesService.UpdateAllIsDefinitive(false);

            // Reloads the same day, so the grids show whatever remains for it after the deletion.
            InitDataGrid();// On recharge pour avoir les couleurs des commandes cette semaine sinon ne change pas la première fois

            ChargementDonnees();
            frmMessage.Close();
        }

        private void BtnEtatDesCommandesSite_Click(object sender, EventArgs e)
        {
            // Resolved from the service provider and shown modally, so this form waits until it
            // closes.
            FrmEtatCommandes frmEtatCommandesLundi = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmEtatCommandes>();
            frmEtatCommandesLundi.ShowDialog();
        }
    
        private void FrmGestionInterneCommandesSites_Activated(object sender, EventArgs e)
        {
            // Called on every activation, so the module is recorded each time the form regains
            // focus.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, this.Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
