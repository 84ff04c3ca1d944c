/*
 * Touch-screen form for entering one site's daily non-food order. It loads every non-food article
 * into a grid, fills in the quantities already stored for the chosen delivery day, and lets the
 * user change them with an on-screen keypad and arrow buttons. Load checks access, selects
 * tomorrow's day, then calls InitDataGrid and VerificationPresenceCommandeDuJour. That check
 * closes the form when stored lines for the day are held by another user or are too old, and
 * otherwise records a following entry naming this user and machine, which changing the day or
 * quitting removes again. BtnSave_Click writes one order line per grid row through the order
 * service, and BtnPrint_Click draws the grid into an A4 PDF that the shell opens.
 */
using TorviZa.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorviZa.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmCommandesNonFoodSiteTactil : Form
    {
        /// <summary>
        /// Used only in the Activated handler, to record that this module is in use.
        /// </summary>
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;
        private readonly ICommandesNonFoodService _commandeService;
        private readonly IArticlesService _articlesService;
        private readonly ISiteService _siteService;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        private readonly IPDFGenerator _pdfGenerator;
        /// <summary>
        /// General parameters fetched once in the constructor; LectureParametresGeneraux copies the
        /// blocking settings out of this object.
        /// </summary>
        private readonly ParamGenModel _parametreGeneraux;

        /// <summary>
        /// The dependencies are stored and the general parameters fetched before
        /// InitializeComponent, so they are ready when the Load handler reads them.
        /// </summary>
        public FrmCommandesNonFoodSiteTactil(IZaltariaUserSession userSession, IReadWriteData readWriteData, ICommandesNonFoodService commandeService, IArticlesService articlesService, ISiteService siteService, IParametreGenerauxService parametresGenerauxService, IPDFGenerator pdfGenerator)
        {
            _userSession = userSession;
            _readWriteData = readWriteData;
            _commandeService = commandeService;
            _articlesService = articlesService;
            _siteService = siteService;
            _parametresGenerauxService = parametresGenerauxService;
            _pdfGenerator = pdfGenerator;
            _parametreGeneraux = _parametresGenerauxService.Get();
            InitializeComponent();
        }

        #region Variables
        /// <summary>
        /// Static site context read by every instance of this form: IdSite keys every service call
        /// and NomSite appears in the title and PDF headers. Both must be set before the form
        /// loads, otherwise site 0 and an empty name are used.
        /// </summary>
        public static int IdSite = 0;
        public static string NomSite = "";
        /// <summary>
        /// Stays false until Load has set the day. This lets CbJour_SelectedIndexChanged and the
        /// Resize handler ignore events raised while the form is still being built.
        /// </summary>
        bool ProgramLoaded;
        /// <summary>
        /// Column and row of the last cell entered, kept by DgArticles_CellEnter. BtnKey_Click and
        /// BtnBksp_Click edit this cell instead of reading CurrentCell.
        /// </summary>
        int Col = 0;
        int Row = 0;
        /// <summary>
        /// Primary screen size read when the form is constructed; Load uses it to cover the whole
        /// screen.
        /// </summary>
        int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
        int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
        /// <summary>
        /// Machine name stored in the following entry, so another user is told where the order is
        /// open.
        /// </summary>
        string MonOrdi = System.Environment.GetEnvironmentVariable("COMPUTERNAME");
        /// <summary>
        /// Day whose following entry this form currently holds; CbJour_SelectedIndexChanged deletes
        /// that entry before switching days.
        /// </summary>
        string AncienJourCommande;
        /// <summary>
        /// Blocking settings copied from the general parameters. The order is locked only when the
        /// flag is exactly "OUI" and the day matches CbJour.Text.
        /// </summary>
        string BlockageCommandesNonFoodSites = "NON";
        string BlockageCommandesNonFoodSitesJour = "";
        /// <summary>
        /// Page counter passed to the footer, and the current vertical position in millimetres
        /// below the top A4 margin.
        /// </summary>
        int Page = 0;
        int Ligne = 0;
        string filename = null;
        /// <summary>
        /// Page and drawing surface currently being written by PrintReportPDF; CreatePage replaces
        /// both.
        /// </summary>
        PdfPage mPage;
        XGraphics Gfx;
        /// <summary>
        /// French name of tomorrow's weekday. BtnSave_Click compares it with the selected day to
        /// warn before saving an order for another day.
        /// </summary>
        string Lendemain = "";
        PdfDocument _document;
        #endregion


        /// <summary>
        /// Runs every 1000 ms because the timer is enabled in the designer; the format gives text
        /// such as "5 mars 2024 14:07" under the thread's current culture.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // Affiche la date et l'heure dans une étiquette.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Startup sequence. The form is sized and labelled, access is checked, tomorrow is
        /// selected, and then the grid is built and filled for that day.
        /// </summary>
        private void FrmCommandesSite_Load(object sender, EventArgs e)
        {
            CultureInfo ci = new CultureInfo("fr-Fr");
            // Covers the whole primary screen from the top-left corner; the designer removes the
            // border.
            Size = new Size(screenWidth, screenHeight);
            Location = new Point(0, 0);
            // Leaves room for about three keypad columns. With BtnKey1 at 99 px the reserve is
            // 99*3-15 = 282, so a 1920 px wide form gets a 1638 px grid.
            DgArticles.Width = Width - ((BtnKey1.Width * 3) - 15);
            // Below 1200 px of screen width, a 12 pt font keeps rows readable; otherwise the grid
            // uses 18 pt.
            if (screenWidth < 1200)
            {
                DgArticles.DefaultCellStyle.Font = new Font("Verdana", 12, FontStyle.Regular);
                DgArticles.AlternatingRowsDefaultCellStyle.Font = new Font("Verdana", 12, FontStyle.Regular);
            }
            else
            {
                DgArticles.DefaultCellStyle.Font = new Font("Verdana", 18, FontStyle.Regular);
                DgArticles.AlternatingRowsDefaultCellStyle.Font = new Font("Verdana", 18, FontStyle.Regular);
            }

            // GetDayName uses the fr-FR names, so tomorrow after a Thursday gives "vendredi". The
            // comparison in BtnSave_Click ignores case.
            Lendemain = ci.DateTimeFormat.GetDayName(DateTime.Now.AddDays(1).DayOfWeek).ToString();

            // Only the prefix is set here; the day itself is shown by the combo box that follows
            // the label in the tool strip.
            LblTitreForm.Text = "Site: " + NomSite + "- Livraison du ";

            LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
            LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;
            Text = "Commandes sites articles non-food tactil" + TorviZa.GlobalVar.StringCompany;
            LblTypeCommande.Text = "Nouvelle commande";

            // Contrôle des autorisations.
            if (!_readWriteData.CheckLevelAcces("CommandesNonFoodSiteTactil", MyUser.Level))
            {
                // Without the level for this module the whole application exits and nothing else
                // in Load runs.
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                System.Windows.Forms.Application.Exit();
                return;
            }

            // Set before ProgramLoaded becomes true, so any SelectedIndexChanged raised here is
            // skipped by the guard in CbJour_SelectedIndexChanged and the grid is loaded once,
            // below.
            CbJour.Text = ci.DateTimeFormat.GetDayName(DateTime.Now.Date.AddDays(1).DayOfWeek);
            AncienJourCommande = CbJour.Text;
            ProgramLoaded = true;
            // Must run before VerificationPresenceCommandeDuJour, which reads the blocking fields
            // to decide whether the grid and Save stay enabled.
            LectureParametresGeneraux();
            InitDataGrid();
            VerificationPresenceCommandeDuJour();

            // Enregistrer tous les gestionnaires d'événements Click des touches du clavier => BtnKey_Click
            // Enregistrer tous les gestionnaires d'événements Click des flèches          => BtnArrow_Click
            BtnKey1.Click += new EventHandler(BtnKey_Click);
            BtnKey2.Click += new EventHandler(BtnKey_Click);
            BtnKey3.Click += new EventHandler(BtnKey_Click);
            BtnKey4.Click += new EventHandler(BtnKey_Click);
            BtnKey5.Click += new EventHandler(BtnKey_Click);
            BtnKey6.Click += new EventHandler(BtnKey_Click);
            BtnKey7.Click += new EventHandler(BtnKey_Click);
            BtnKey8.Click += new EventHandler(BtnKey_Click);
            BtnKey9.Click += new EventHandler(BtnKey_Click);
            // BtnKey0 and BtnUp are wired in the designer instead of here. BtnKeyEnter also has
            // BtnKeyEnter_Click from the designer, and handlers run in subscription order, so a
            // tap first ends the edit and then moves down one row.
            BtnKeyEnter.Click += new EventHandler(BtnKey_Click);

            BtnDown.Click += new EventHandler(BtnArrow_Click);
            BtnLeft.Click += new EventHandler(BtnArrow_Click);
            BtnRight.Click += new EventHandler(BtnArrow_Click);
        }

        #region Fonctions

        /// <summary>
        /// Loads the stored lines for IdSite and the selected day into a freshly built grid, claims
        /// the order for this user, and then applies the blocking rule. The two refusal paths close
        /// the form before any following entry is written.
        /// </summary>
        private void VerificationPresenceCommandeDuJour()
        {
            // Rebuilds the grid so that quantities from a previously selected day do not remain in
            // the Commande cells.
            InitDataGrid();

            List<CommandeJournaliereNonFoodModel> _cj = _commandeService.GetCommandeNonFoodBySiteIdAndJour(IdSite, CbJour.Text).ToList();
            if (_cj.Count > 0)
            {
                // The lock held by another user is checked only when stored lines already exist; a
                // day with no lines is opened without looking at following entries.
                List<FollowingCommandeModel> _flwc = _commandeService.GetFollowingNonFoodBySiteIdAndJour(IdSite, CbJour.Text).ToList();
                if (_flwc.Count > 0)
                {
                    MessageBox.Show($"Commande en cours d'utilisation par {_flwc[0].CommandeUseBy}  sur {_flwc[0].CommandeUseOnMachine}.  Le chargement est impossible.");
                    Close();
                    return;
                }
            }

            foreach (CommandeJournaliereNonFoodModel cj in _cj)
            {
                // Refuses lines older than one whole day. A line from yesterday 10:00 read today
                // at 15:00 gives Days = 1 and passes; a line from three days ago gives Days = 3
                // and closes the form.
                TimeSpan diff = System.DateTime.Now.ToLocalTime() - Convert.ToDateTime(cj.DateCommande).ToLocalTime();

                if (diff.Days > 1)
                {
                    MessageBox.Show("ATTENTION: commande du même jour sur 2 dates différentes, veuillez contacter la personne en charge de la gestion des commandes");
                    Close();
                    return;
                }
            }

            if (_cj.Count > 0)
            {
                LblTypeCommande.Text = "Modification commande";
                // Each stored line is matched to its grid row by IdArticle; lines whose article is
                // not in the grid are ignored. Grid rows without a stored line keep an empty
                // Commande cell, which BtnSave_Click turns into 0 and reports.
                foreach (CommandeJournaliereNonFoodModel cj in _cj)
                {

                    for (int i = 0; i < DgArticles.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(DgArticles.Rows[i].Cells["IdArticle"].Value) == cj.IdArticle)
                        {
                            DgArticles.Rows[i].Cells["Commande"].Value = cj.Commande;
                        }
                    }
                }

                // Records this user and machine as working on the order, so a second session
                // opening the same day is refused.
                SaveFLWCommandes(TorviZa.Models.MyUser.Nom, MonOrdi, IdSite, CbJour.Text, System.DateTime.Now);


            }
            else
            {
                LblTypeCommande.Text = "Nouvelle commande";

                // A new order starts with every quantity at "0", and BtnKey_Click replaces that
                // zero on the first digit typed.
                for (int _i = 0; _i < DgArticles.Rows.Count; _i++)
                {
                    DgArticles.Rows[_i].Cells["Commande"].Value = "0";
                }
                SaveFLWCommandes(TorviZa.Models.MyUser.Nom, MonOrdi, IdSite, CbJour.Text, System.DateTime.Now);

            }

            // The blocking check runs after loading, so a locked day is still displayed but the
            // grid and Save button are disabled; an unlocked day re-enables them after a previous
            // lock.
            if (BlockageCommandesNonFoodSites == "OUI" & BlockageCommandesNonFoodSitesJour == CbJour.Text)
            {
                MessageBox.Show("La commande est en cours de traitement, la modification n'est plus possible...");
                LblTypeCommande.Text = "Modification commande impossible";
                DgArticles.Enabled = false;
                BtnSave.Enabled = false;
                return;
            }
            else
            {
                DgArticles.Enabled = true;
                BtnSave.Enabled = true;
            }
        }

        /// <summary>
        /// On inscrit qui commence à travailler dans cette commande
        /// </summary>
        /// <param name="commandeUseBy"></param>
        /// <param name="commandeUseOnMachine"></param>
        /// <param name="site"></param>
        /// <param name="jourCommande"></param>
        /// <param name="dateRecording"></param>
        private void SaveFLWCommandes(string commandeUseBy, string commandeUseOnMachine, int site, string jourCommande, DateTime dateRecording)
        {
            // A failure while registering the entry is logged and shown, and the form stays open
            // with the order loaded.
            try
            {
                // Convert.ToInt16 throws for a site id above 32767; the exception goes to the
                // catch below like any insert failure.
                _commandeService.InsertFollowingCommandeNonFood(new FollowingCommandeModel
                {
                    CommandeUseBy = commandeUseBy,
                    CommandeUseOnMachine = commandeUseOnMachine,
                    DateRecording = dateRecording,
                    IdSite = Convert.ToInt16(site),
                    JourCommande = jourCommande
                });

            }
            catch (Exception e)
            {
                // The journal line is written before the message box, so the failure is recorded
                // even if the user closes the box without reading it.
                _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ")", System.Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save FolowingCommandesNonFood FAULT IdSite: " + site.ToString() + " User: " + TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ") - Jour commande: " + CbJour.Text, Name);
                MessageBox.Show(e.ToString());

            }
        }

        /// <summary>
        /// Copies the blocking settings from the parameter object fetched in the constructor; no
        /// new read is made here.
        /// </summary>
        private void LectureParametresGeneraux()
        {
            BlockageCommandesNonFoodSites = _parametreGeneraux.BlockageCommandesNonFoodSites;
            BlockageCommandesNonFoodSitesJour = _parametreGeneraux.BlockageCommandesNonFoodSitesJour;
        }

        #region Affichage de la liste des articles
        /// <summary>
        /// Builds a ten-column unbound grid with one row per non-food article and leaves the
        /// Commande cells empty. An unknown day text stops the method before the grid is touched.
        /// </summary>
        private void InitDataGrid()
        {
            #region DataGrid

            string _stkJournalier = "";
            // Only the seven exact list entries are recognised; any other text, such as an empty
            // CbJour, leaves the value empty.
            switch (CbJour.Text)
            {
                case "Lundi": _stkJournalier = "SITSTK_StkLundi"; break;
                case "Mardi": _stkJournalier = "SITSTK_StkMardi"; break;
                case "Mercredi": _stkJournalier = "SITSTK_StkMercredi"; break;
                case "Jeudi": _stkJournalier = "SITSTK_StkJeudi"; break;
                case "Vendredi": _stkJournalier = "SITSTK_StkVendredi"; break;
                case "Samedi": _stkJournalier = "SITSTK_StkSamedi"; break;
                case "Dimanche": _stkJournalier = "SITSTK_StkDimanche"; break;
            }

            if (_stkJournalier == "")
            {
                MessageBox.Show("Paramètres manquants - Stock/site");
                return;
            }

            // Rows follow the articles' OrdreImpression, and PrintReportPDF prints them in the
            // same order.
            List<ArticleNonFoodModel> _articles = _articlesService.GetAllNonFood().OrderBy(x => x.OrdreImpression).ToList();

            // The column count is set on every call; existing columns are kept and renamed below,
            // so the names are always at fixed indexes 0 to 9.
            DgArticles.ColumnCount = 10;
            // Resetting RowCount to 0 first discards the rows of a previously selected day before
            // the new count is applied. The edit in progress and the current cell are let go
            // first: Mono keeps them on the removed rows, and the next touch on the grid then fails.
            DgArticles.CancelEdit();
            DgArticles.CurrentCell = null;
            DgArticles.RowCount = 0;
            DgArticles.RowCount = _articles.Count;
            DgArticles.ScrollBars = ScrollBars.Vertical;

            // Aucune en-tête sur les lignes.
            DgArticles.RowHeadersVisible = false;

            // Afficher les en-têtes de colonnes.
            DgArticles.ColumnHeadersVisible = true;

            // All other methods read cells by these names, so the order and spelling here must
            // match their use in saving, printing and navigation.
            DgArticles.Columns[0].Name = "IdArticle";
            DgArticles.Columns["IdArticle"].HeaderText = "Id";
            DgArticles.Columns["IdArticle"].Visible = false;
            DgArticles.Columns["IdArticle"].ReadOnly = true;

            DgArticles.Columns[1].Name = "IdGroupe";
            DgArticles.Columns["IdGroupe"].HeaderText = "Id";
            DgArticles.Columns["IdGroupe"].Visible = false;

            DgArticles.Columns[2].Name = "GroupeName";
            DgArticles.Columns["GroupeName"].HeaderText = "IdGroupe";
            DgArticles.Columns["GroupeName"].Width = 150;
            DgArticles.Columns["GroupeName"].Visible = true;
            DgArticles.Columns["GroupeName"].ReadOnly = true;

            DgArticles.Columns[3].Name = "CodeInterne";
            DgArticles.Columns["CodeInterne"].HeaderText = "Code Interne";
            DgArticles.Columns["CodeInterne"].Visible = true;
            DgArticles.Columns["CodeInterne"].Width = 80;
            DgArticles.Columns["CodeInterne"].ReadOnly = true;

            DgArticles.Columns[4].Name = "Designation";
            DgArticles.Columns["Designation"].HeaderText = "Designation";
            DgArticles.Columns["Designation"].Visible = true;
            DgArticles.Columns["Designation"].Width = 170;
            DgArticles.Columns["Designation"].ReadOnly = true;

            DgArticles.Columns[5].Name = "Conditionnement";
            DgArticles.Columns["Conditionnement"].HeaderText = "Conditionnement";
            DgArticles.Columns["Conditionnement"].Visible = true;
            DgArticles.Columns["Conditionnement"].Width = 80;
            DgArticles.Columns["Conditionnement"].ReadOnly = true;

            DgArticles.Columns[6].Name = "Commande";
            DgArticles.Columns["Commande"].HeaderText = "Commande";
            DgArticles.Columns["Commande"].Visible = true;
            DgArticles.Columns["Commande"].Width = 80;
            DgArticles.Columns["Commande"].ReadOnly = false;

            DgArticles.Columns[7].Name = "CodeFournisseur";
            DgArticles.Columns["CodeFournisseur"].Visible = false;

            DgArticles.Columns[8].Name = "PrixUnitaire";
            DgArticles.Columns["PrixUnitaire"].Visible = false;

            DgArticles.Columns[9].Name = "OrdreDansGroupe";
            // This column is visible and not read-only, so keypad input lands in it when it is the
            // last cell entered.
            DgArticles.Columns["OrdreDansGroupe"].Visible = true;

            // Row index and list index advance together, which relies on RowCount having been set
            // to the article count above.
            int intRow = 0;
            foreach (ArticleNonFoodModel a in _articles)
            {
                DgArticles.Rows[intRow].Cells["IdArticle"].Value = a.Id;
                DgArticles.Rows[intRow].Cells["IdGroupe"].Value = a.IdGroupe;
                DgArticles.Rows[intRow].Cells["GroupeName"].Value = a.GroupeName;
                DgArticles.Rows[intRow].Cells["CodeInterne"].Value = a.CodeInterne;
                DgArticles.Rows[intRow].Cells["Designation"].Value = a.Designation;
                DgArticles.Rows[intRow].Cells["Conditionnement"].Value = a.Conditionnement;
                DgArticles.Rows[intRow].Cells["CodeFournisseur"].Value = a.CodeFournisseur;
                DgArticles.Rows[intRow].Cells["PrixUnitaire"].Value = a.PrixUnitaire;
                DgArticles.Rows[intRow].Cells["OrdreDansGroupe"].Value = a.OrdreDansGroupe;
                intRow++;
            }

            // Designation takes the width left by the other four visible columns: with a 1638 px
            // grid, 1638 - (80+80+150+80) = 1248 px.
            DgArticles.Columns["Designation"].Width = DgArticles.Width - (DgArticles.Columns["CodeInterne"].Width + DgArticles.Columns["Conditionnement"].Width + DgArticles.Columns["GroupeName"].Width + DgArticles.Columns["Commande"].Width);
            #endregion DataGrid
        }
        #endregion

        #endregion
        /// <summary>
        /// Recomputes the Designation width after resizing. The guard and the empty catch cover
        /// resizes before the columns exist.
        /// </summary>
        private void FrmCommandesSite_Resize(object sender, EventArgs e)
        {
            if (ProgramLoaded)
            {
                try
                {
                    if (DgArticles.Rows.Count > 0)
                    {
                        DgArticles.Columns["Designation"].Width = DgArticles.Width - (DgArticles.Columns["CodeInterne"].Width + DgArticles.Columns["Conditionnement"].Width + DgArticles.Columns["GroupeName"].Width + DgArticles.Columns["Commande"].Width);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Replaces a DBNull value in the current cell with an empty string before validation
        /// completes.
        /// </summary>
        private void DgArticles_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (DgArticles.CurrentCell.Value == DBNull.Value)
            {
                DgArticles.CurrentCell.Value = "";
            }
        }

        private void DgArticles_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Supprimer un ancien gestionnaire d'événement s'il en existe déjà un.
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);

            // Si la colonne gérée se trouve après la colonne index 5, réaffecter le gestionnaire 
            // d'événement KeyPress à l'événement e.Control.
            TextBox tb = e.Control as TextBox;
            // The editing control is reused between cells, so the handler is removed first and
            // added again only for columns after index 5 (Commande and later). This prevents it
            // from being attached twice.
            if (DgArticles.CurrentCell.ColumnIndex > 5)
            {
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
                }
            }
        }

        /// <summary>
        /// Delegates every key press in those cells to the shared comma-to-decimal transformation.
        /// </summary>
        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            _readWriteData.TransformCommaInDecimal(sender, e);
        }

        /// <summary>
        /// Stores the entered cell for the keypad handlers and limits typed quantities in Commande
        /// to five characters.
        /// </summary>
        private void DgArticles_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            Col = e.ColumnIndex;
            Row = e.RowIndex;
            try
            {
                if (DgArticles.Columns["Commande"] is not null)
                    ((DataGridViewTextBoxColumn)DgArticles.Columns["Commande"]!).MaxInputLength = 5;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves the whole grid as the order for the selected day. It asks about the day, applies
        /// the blocking rule, records whether the order is final, then rewrites every row through
        /// the order service.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            bool _ValInfToZero = false;

            // Trapper jour ouvrable suivant
            if (Lendemain.Trim().ToUpper() != CbJour.Text.Trim().ToUpper())
            {
                // The journal records every save made for a day other than tomorrow, even one that
                // is then cancelled.
                _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ")", System.Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save commande non food in progress with question next day. Site: " + IdSite.ToString() + " User: " + TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ") - ComboBox Jour commande= " + CbJour.Text + "Calcul jour lendemain: " + Lendemain, Name);
                // The default button is No, so pressing Enter on this prompt cancels the save.
                if (MessageBox.Show("Vous allez enregister une commande qui n'est pas pour le lendemain, continuer ?...", "ATTENTION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
            }
            // Re-checks the block at save time with the settings read in the constructor.
            if (BlockageCommandesNonFoodSites == "OUI" & BlockageCommandesNonFoodSitesJour == CbJour.Text)
            {
                MessageBox.Show("La commande est en cours de traitement, la modification n'est plus possible...");
                DgArticles.Enabled = false;
                BtnSave.Enabled = false;
                return;
            }
            else
            {
                DgArticles.Enabled = true;
                BtnSave.Enabled = true;
            }

            // The final/not-final flag is written before any line is saved and whatever the loop
            // below does.
            if (MessageBox.Show("La commande est-elle définitive ?", "INFORMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                _siteService.UpdateIsDefinitive(IdSite, true);
            else
                _siteService.UpdateIsDefinitive(IdSite, false);

            // Fenêtre de sauvegarde en cours
            Form frmMessage = new FrmMessage();
            // The static message is set before Show; Refresh paints the window at once, because
            // the loop below blocks the UI thread.
            FrmMessage._Message = "Sauvegarde en cours.\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();

            // Commits any edit in progress so that its text is in the cell Value read below.
            DgArticles.EndEdit();
            // Runs before the inserts, and DeleteCommandeNonFood runs after them, so the new lines
            // (inserted with ToBeDeleted false) are written between the two calls.
            _commandeService.UpdateCommandeNonFoodToBeDelete(CbJour.Text, IdSite);

            for (int i = 0; i < DgArticles.Rows.Count; i++)
            {
                // S'assurer que la quantité n'est pas vide
                if (DgArticles.Rows[i].Cells["Commande"].Value == null)
                {
                    _ValInfToZero = true;
                    DgArticles.Rows[i].Cells["Commande"].Value = "0";
                }

                // An empty string is treated like null: it is saved as 0 and the warning at the
                // end is raised.
                if (DgArticles.Rows[i].Cells["Commande"].Value.ToString().Length == 0)
                {
                    _ValInfToZero = true;
                    DgArticles.Rows[i].Cells["Commande"].Value = "0";
                }

                // Enregistrement des commandes
                try
                {
                    // A quantity that Convert.ToInt32 cannot parse, for example "1,5", throws
                    // here. That row is logged and shown, and the loop continues with the next
                    // row.
                    _commandeService.InsertCommandeNonFood(new CommandeJournaliereNonFoodModel
                    {
                        IdSite = IdSite,
                        IdUserCommande = MyUser.Id,
                        DateCommande = System.DateTime.Now,
                        DateModificationCommande = System.DateTime.Now,
                        IdArticle = Convert.ToInt32(DgArticles.Rows[i].Cells["IdArticle"].Value),
                        CodeInterne = DgArticles.Rows[i].Cells["CodeInterne"].Value.ToString().Trim(),
                        IdGroupe = Convert.ToInt32(DgArticles.Rows[i].Cells["IdGroupe"].Value),
                        CodeFournisseur = DgArticles.Rows[i].Cells["CodeFournisseur"].Value != null ? DgArticles.Rows[i].Cells["CodeFournisseur"].Value.ToString() : "",
                        Designation = DgArticles.Rows[i].Cells["Designation"].Value.ToString(),
                        Conditionnement = DgArticles.Rows[i].Cells["Conditionnement"].Value.ToString(),
                        PrixUnitaire = Convert.ToDecimal(DgArticles.Rows[i].Cells["PrixUnitaire"].Value),
                        Commande = Convert.ToInt32(DgArticles.Rows[i].Cells["Commande"].Value),
                        CommandeJour = CbJour.Text,
                        DateModificationMachine = System.DateTime.Now,
                        UserModification = TorviZa.Models.MyUser.Nom,
                        ComputerModification = System.Environment.MachineName,
                        ToBeDeleted = false
                    });
                }
                catch (Exception ex)
                {
                    _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ")", System.Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save commande non food FAULT IdSite: " + IdSite.ToString() + " User: " + TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ") - Jour commande: " + CbJour.Text, Name);
                    MessageBox.Show(ex.ToString());
                }
            }
            
            // Called after every row has been tried, whether or not some inserts failed.
            _commandeService.DeleteCommandeNonFood(IdSite, CbJour.Text);

            // Log
            _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ")", System.Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save commande non food SUCCESS IdSite: " + IdSite.ToString() + " User: " + TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ") - Jour commande: " + CbJour.Text, Name);

            frmMessage.Close();

            // Shown after the wait window has closed, and only when at least one empty quantity
            // was replaced by 0.
            if (_ValInfToZero)
            {
                MessageBox.Show("Vous avez au moins une valeur anormale. Celle-ci a été mise a zero (0). Veuillez verifier votre commande...");
            }
        }

        /// <summary>
        /// Writes the current grid to a timestamped PDF in the temp folder and opens it with the
        /// program associated with PDF files.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Commits the edit in progress so the quantity being typed is printed.
            DgArticles.EndEdit();
            _document = new PdfDocument();
            // The timestamp has second resolution, so each print made in a different second gets
            // its own file.
            filename = System.IO.Path.GetTempPath() + @"\ZENVETOTmp" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";

            PrintReportPDF();

            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
            _document.Save(filename);
            _document.Dispose();
            // Ouverture du fichier PDF
            Process.Start(new ProcessStartInfo { FileName = filename, UseShellExecute = true });
        }

        /// <summary>
        /// Adds a portrait A4 page to _document and points Gfx at it; every later DrawString goes
        /// to this newest page.
        /// </summary>
        private void CreatePage()
        {
            mPage = _document.AddPage();
            mPage.Size = PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Portrait;
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        /// <summary>
        /// Impression des données à imprimer
        /// </summary>
        private void PrintReportPDF()
        {
            // Reads the factory data from the database so that its logo can go into each page
            // header.
            var frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmFactory = frmFactory.ReadDataFactoryFromSql();

            CreatePage();
            _pdfGenerator.HeaderPage(0, mPage, Gfx, frmFactory._Logo, "Comm. non food du " + DateTime.Now.ToString("dd-MM-yyyy") + " pour " + CbJour.Text + " - Site: " + NomSite);
            // Ligne is in millimetres below the top margin: the column titles are drawn at 45 and
            // the first article at 50.
            Ligne = 45;
            //Ecriture de la ligne d'entete des données
            Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Code", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 45), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 65), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Condit.", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 150), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Commande", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Ligne += 5;
            // After drawing a row, the page breaks once Ligne has reached 260. Rows go at 50, 55 …
            // 260, so each page holds 43 articles before a new page restarts at 45 with the
            // titles.
            for (int _i = 0; _i < DgArticles.Rows.Count; _i++)
            {
                Gfx.DrawString(DgArticles.Rows[_i].Cells["GroupeName"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgArticles.Rows[_i].Cells["CodeInterne"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 45), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(5), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgArticles.Rows[_i].Cells["Designation"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 65), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgArticles.Rows[_i].Cells["Conditionnement"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 150), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                // Only the quantity is null-tolerant and prints empty; the other printed columns
                // are always filled by InitDataGrid.
                Gfx.DrawString(DgArticles.Rows[_i].Cells["Commande"].Value?.ToString() ?? "", PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);

                if (Ligne >= 260)
                {
                    Page = Page + 1;
                    Ligne = 0;
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    CreatePage();
                    _pdfGenerator.HeaderPage(0, mPage, Gfx, frmFactory._Logo, "Commande du " + DateTime.Now.ToString("dd-MM-yyyy") + " pour " + CbJour.Text + " - Site: " + NomSite);
                    Ligne = 45;
                    //Ecriture de la ligne d'entete des données
                    Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Code", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 45), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 65), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Condit.", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 150), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Commande", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(TorviZa.GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel(TorviZa.GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                }
                Ligne += 5;
            }

            //Impression des pied de pages
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
        }

        /// <summary>
        /// Handles the digit keys and the Enter key by the button text. A digit is appended to the
        /// last cell entered unless its column is read-only.
        /// </summary>
        private void BtnKey_Click(object sender, EventArgs e)
        {
            string strButton = (sender as Control).Text;

            if (strButton == "Enter")
            {
                // Enter moves the current cell one row down in the same column and does nothing on
                // the last row.
                if (DgArticles.CurrentCell.RowIndex < (DgArticles.Rows.Count - 1))
                    DgArticles.CurrentCell = DgArticles.Rows[Row + 1].Cells[DgArticles.CurrentCell.ColumnIndex];
            }
            else if (!DgArticles.Columns[Col].ReadOnly)
            {
                // A lone "0" is cleared before appending, so tapping 5 on "0" gives "5", while
                // tapping 2 on "1" gives "12".
                if (DgArticles.Rows[Row].Cells[Col].Value != null)
                    if ((DgArticles.Rows[Row].Cells[Col].Value.ToString().Length == 1) & (DgArticles.Rows[Row].Cells[Col].Value.ToString() == "0"))
                        DgArticles.Rows[Row].Cells[Col].Value = "";
                // On a null Value, object-plus-string concatenation treats null as empty, so the
                // first tap simply stores the digit.
                DgArticles.Rows[Row].Cells[Col].Value += strButton;
            }
        }

        /// <summary>
        /// Example: "125" becomes "12", and a second tap gives "1".
        /// </summary>
        private void BtnBksp_Click(object sender, EventArgs e)
        {
            // Removes the last character. An empty or null cell, or a read-only one, is left as it is.
            if (DgArticles.Rows[Row].Cells[Col].Value != null && !DgArticles.Columns[Col].ReadOnly)
                if (DgArticles.Rows[Row].Cells[Col].Value.ToString().Length > 0)
                    DgArticles.Rows[Row].Cells[Col].Value = DgArticles.Rows[Row].Cells[Col].Value.ToString().Substring(0, DgArticles.Rows[Row].Cells[Col].Value.ToString().Length - 1);
        }

        /// <summary>
        /// Switching days releases the following entry of the day left, then reloads the grid and
        /// claims the new day. During Load the ProgramLoaded guard skips all of this.
        /// </summary>
        private void CbJour_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbJour.SelectedIndex > -1 & ProgramLoaded)
            {
                CultureInfo ci = new CultureInfo("fr-Fr");
                // Recomputed so that a form left open past midnight compares against the new
                // tomorrow.
                Lendemain = ci.DateTimeFormat.GetDayName(DateTime.Now.AddDays(1).DayOfWeek).ToString();
                // Must use AncienJourCommande, because CbJour.Text already holds the newly
                // selected day.
                _commandeService.DeleteFollowingCommandeNonFood(IdSite, AncienJourCommande);
                AncienJourCommande = CbJour.Text;
                InitDataGrid();
                VerificationPresenceCommandeDuJour();
            }
        }

        /// <summary>
        /// Releases this user's following entry for the displayed day before closing, so the order
        /// can be opened elsewhere.
        /// </summary>
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            _commandeService.DeleteFollowingCommandeNonFood(IdSite, CbJour.Text);
            Close();
        }

        /// <summary>
        /// Commits the pending edit; BtnKey_Click, attached to the same button in Load, then moves
        /// to the next row.
        /// </summary>
        private void BtnKeyEnter_Click(object sender, EventArgs e)
        {
            DgArticles.EndEdit();
        }

        /// <summary>
        /// Fonction implémentée pour passer à la ligne suivante lorsque l'on appuie sur Entrée.
        /// </summary>
        private void DgArticles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (DgArticles.CurrentRow!.Index < (DgArticles.Rows.Count - 1))
                {
                    // From a physical Enter the cursor always jumps to the Commande column of the
                    // next row, whatever column it was in; on the last row the edit is only
                    // committed.
                    DgArticles.CurrentCell = DgArticles[DgArticles.CurrentRow.Cells["Commande"].ColumnIndex, DgArticles.CurrentRow.Index + 1];
                }
                else
                {
                    // Valider la cellule en cours.
                    DgArticles.EndEdit();
                }
            }
        }

        /// <summary>
        /// One handler for the four arrow buttons, chosen by control name. Each move stays inside
        /// the grid and inside the visible columns from GroupeName to Commande.
        /// </summary>
        private void BtnArrow_Click(object sender, EventArgs e)
        {
            string btnName = "";

            // Récupérer le nom du contrôle (bouton Arrow) déclenché.
            btnName = (sender as Control).Name;

            // Accès direct à la cellule immédiatement AU DESSUS de la cellule active.
            if (btnName == "BtnUp")
            {
                if (DgArticles.CurrentRow!.Index > 0)
                {
                    DgArticles.CurrentCell = DgArticles[DgArticles.CurrentCell.ColumnIndex, DgArticles.CurrentRow.Index - 1];
                }
            }

            // Accès direct à la cellule immédiatement SOUS la cellule active.
            if (btnName == "BtnDown")
            {
                if (DgArticles.CurrentRow!.Index < (DgArticles.Rows.Count - 1))
                {
                    DgArticles.CurrentCell = DgArticles[DgArticles.CurrentCell.ColumnIndex, DgArticles.CurrentRow.Index + 1];
                }
            }

            // Accès direct à la cellule immédiatement à GAUCHE de la cellule active.
            if (btnName == "BtnLeft")
            {
                // GroupeName (index 2) is the leftmost stop, so the hidden IdArticle and IdGroupe
                // columns are never selected.
                if (DgArticles.CurrentCell.ColumnIndex > DgArticles.Columns["GroupeName"].Index)
                {
                    DgArticles.CurrentCell = DgArticles[DgArticles.CurrentCell.ColumnIndex - 1, DgArticles.CurrentRow.Index];
                }
            }

            // Accès direct à la cellule immédiatement à DROITE de la cellule active.
            if (btnName == "BtnRight")
            {
                // Commande (index 6) is the rightmost stop; the arrows never reach
                // OrdreDansGroupe.
                if (DgArticles.CurrentCell.ColumnIndex < DgArticles.Columns["Commande"].Index)
                {
                    DgArticles.CurrentCell = DgArticles[DgArticles.CurrentCell.ColumnIndex + 1, DgArticles.CurrentRow.Index];
                }
            }
        }

        /// <summary>
        /// Runs on every activation, including each return to this window from another one.
        /// </summary>
        private void FrmCommandesSiteTactil_Activated(object sender, EventArgs e)
        {
            // Enregistrer (obligatoirement en dernier) l'utilisation du module en cours
            _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer, ProductName, Name);
        }
    }
}
