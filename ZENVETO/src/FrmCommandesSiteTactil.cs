/*
 * A touch-screen form for entering one site's order for a chosen weekday: it fills a grid with the
 * site's articles and each one's default stock for that day, lets the user type the counted stock
 * on an on-screen keypad, derives the quantity to order, then saves the rows through
 * ICommandeService or prints them to a PDF. Load checks access, preselects tomorrow's weekday,
 * then runs LectureParametresGeneraux, InitDataGrid and VerificationPresenceCommandeDuJour in that
 * order. VerificationPresenceCommandeDuJour refuses a day that already has a hold entry when saved
 * rows exist; otherwise it records its own hold entry for the site and day, which a day change or
 * Quitter removes. The keypad, arrow and Enter handlers share the Row and Col fields that
 * CellEnter keeps on the current cell.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmCommandesSiteTactil : Form
    {
        /// <summary>
        /// Static, so every instance and every Load read the same site; it has to hold the site
        /// before the form loads, since the grid query, the hold entry and each saved row use it.
        /// </summary>
        public static int IdSite = 0 ;
        /// <summary>
        /// Shown in the title and printed in each PDF page header; static like IdSite.
        /// </summary>
        public static string NomSite = "";
        /// <summary>
        /// Stays false until Load has set CbJour, so the SelectedIndexChanged raised while Load
        /// sets CbJour.Text neither releases a hold nor reloads the grid, and Resize skips column
        /// sizing before the grid has its columns.
        /// </summary>
        private bool ProgramLoaded;

        /// <summary>
        /// Column and row of the cell last entered, kept by DgStockCourant_CellEnter; the keypad,
        /// backspace and CalculLaLigneEnCours write to this cell rather than asking the grid for
        /// CurrentCell.
        /// </summary>
        private int Col;
        private int Row;
        /// <summary>
        /// Screen size read once when the form is built; Load sizes the form to it and picks the
        /// font and column width from the width.
        /// </summary>
        private int screenWidth = Screen.PrimaryScreen.Bounds.Width;
        private int screenHeight = Screen.PrimaryScreen.Bounds.Height;
        /// <summary>
        /// Width of the StockDefaut, StockReel and Commande columns: Load sets 40 below 1200 pixels
        /// of screen width, 60 otherwise.
        /// </summary>
        private int ColWidth = 60;
        /// <summary>
        /// French name of tomorrow's weekday; BtnSave_Click warns when the chosen day differs from
        /// it.
        /// </summary>
        private string Lendemain = "";
        private string Jour = "";
        /// <summary>
        /// With BlockageCommandesMagasinsJour, copied from the general parameters: when this is
        /// "OUI" and that day equals the chosen one, the grid and Save are disabled.
        /// </summary>
        private string BlockageCommandesMagasins = "NON";
        private string BlockageCommandesMagasinsJour = "";
        /// <summary>
        /// Day whose hold entry this form currently owns, so a day change can release the old day
        /// after CbJour.Text already names the new one.
        /// </summary>
        private string AncienJourCommande;

        /// <summary>
        /// PDF state shared by PrintReportPDF, CreatePage and BtnPrint_Click: Page is the footer
        /// page number, Ligne the vertical offset in millimetres below the top margin, mPage and
        /// Gfx the page being drawn.
        /// </summary>
        private int Page;
        private int Ligne;
        private string filename;
        private PdfPage mPage;
        private XGraphics Gfx;
        private PdfDocument _document;

        /// <summary>
        /// Fetched once in the constructor; LectureParametresGeneraux copies its two block settings
        /// from this object.
        /// </summary>
        private readonly ParamGenModel _parametreGeneraux;
        private readonly ICommandeService _commandeService;
        private readonly IParametreGenerauxService _parametresGenerauxService;
        private readonly IReadWriteData _readWriteData;
        private readonly IZaltariaUserSession _userSession;
        private readonly IPDFGenerator _pdfGenerator;

        /// <summary>
        /// Services come from the caller; InitializeComponent runs before the parameter fetch, and
        /// none of the grid or hold work happens until Load.
        /// </summary>
        public FrmCommandesSiteTactil(ICommandeService commandeService,
                                IParametreGenerauxService parametresGenerauxService,
                                IReadWriteData readWriteData,
                                IZaltariaUserSession userSession,
                                IPDFGenerator pdfGenerator)
        {
            _commandeService = commandeService;
            _parametresGenerauxService = parametresGenerauxService;
            _readWriteData = readWriteData;
            _userSession = userSession;
            _pdfGenerator = pdfGenerator;
            
            InitializeComponent();
            _parametreGeneraux = _parametresGenerauxService.Get();
        }

        /// <summary>
        /// The timer ticks every 1000 ms, but the format shows minutes only, so the visible text
        /// changes once a minute.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        private void FrmCommandesSite_Load(object sender, EventArgs e)
        {
            // French culture, so the day names it yields can be compared with the French weekday
            // items of CbJour.
            CultureInfo frFr = new("fr-Fr");
            this.Size = new Size(screenWidth, screenHeight);
            this.Location = new Point(0, 0);

            // Leaves room for the keypad: with keys 99 pixels wide this takes 3 × 99 − 15 = 282
            // pixels from the form width, so a 1920-pixel screen gives a 1638-pixel grid.
            DgStockCourant.Width = this.Width - ((BtnKey1.Width * 3) - 15);
            // Screens under 1200 pixels wide get 12-point cells and 40-pixel number columns; wider
            // ones get 16-point cells and 60-pixel columns.
            if (this.screenWidth < 1200)
            {
                this.DgStockCourant.DefaultCellStyle.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point);
                this.DgStockCourant.AlternatingRowsDefaultCellStyle.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point);
                this.ColWidth = 40;
            }
            else
            {
                this.DgStockCourant.DefaultCellStyle.Font = new Font("Verdana", 16F, FontStyle.Regular, GraphicsUnit.Point);
                this.DgStockCourant.AlternatingRowsDefaultCellStyle.Font = new Font("Verdana", 16F, FontStyle.Regular, GraphicsUnit.Point);
                this.ColWidth = 60;
            }

            Lendemain = frFr.DateTimeFormat.GetDayName(DateTime.Now.AddDays(1).DayOfWeek).ToString();
            Jour = frFr.DateTimeFormat.GetDayName(DateTime.Now.AddDays(0).DayOfWeek).ToString();

            this.LblTitreForm.Text = Jour + " Magasin: " + NomSite + "- Livraison du ";
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            this.Text = "Commandes sites tactil" + GlobalVar.StringCompany;
            this.LblTypeCommande.Text = "Nouvelle commande";

            // A level without access to this screen ends the whole application, not just this
            // form, and the return stops the rest of Load.
            if (!_readWriteData.CheckLevelAcces("CommandesSiteTactil", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                Application.Exit();
                return;
            }

            // Preselects tomorrow as the order day and remembers it as the day this form will
            // hold; ProgramLoaded is still false, so any SelectedIndexChanged raised here returns
            // at once.
            CbJour.Text = frFr.DateTimeFormat.GetDayName(DateTime.Now.Date.AddDays(1).DayOfWeek);
            AncienJourCommande = CbJour.Text;

            ProgramLoaded = true;

            // Order matters: the block settings must be read before
            // VerificationPresenceCommandeDuJour tests them, and that method rebuilds the grid
            // itself before merging saved rows.
            LectureParametresGeneraux();
            InitDataGrid();
            VerificationPresenceCommandeDuJour();

            // BtnKey0 and BtnKeyEnter already have designer handlers; BtnKeyEnter gets
            // BtnKey_Click here as a second handler, so a press first commits the edit through
            // BtnKeyEnter_Click and then recalculates and moves down.
            this.BtnKey1.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey2.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey3.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey4.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey5.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey6.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey7.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey8.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKey9.Click += new System.EventHandler(this.BtnKey_Click);
            this.BtnKeyEnter.Click += new System.EventHandler(this.BtnKey_Click);

            // All four arrow buttons share one handler, which tells them apart by control Name.
            this.BtnDown.Click += new System.EventHandler(this.BtnArrow_Click);
            this.BtnUp.Click += new System.EventHandler(this.BtnArrow_Click);
            this.BtnLeft.Click += new System.EventHandler(this.BtnArrow_Click);
            this.BtnRight.Click += new System.EventHandler(this.BtnArrow_Click);
        }

        /// <summary>
        /// Rebuilds the grid for CbJour's day and merges any saved order. With saved rows and an
        /// existing hold entry, the grid and Save are disabled and nothing is loaded or held;
        /// otherwise the user chooses whether to start from defaults, the quantities are filled in,
        /// and this form records its own hold entry.
        /// </summary>
        private void VerificationPresenceCommandeDuJour()
        {
            InitDataGrid();
            int qte = 0;

            // Saved order rows for this site and day; an empty list means a new order.
            List<CommandeModel> _ListCommandeExistante = _commandeService.GetCommandeBySiteIdAndJour(IdSite, CbJour.Text).ToList();

            if (_ListCommandeExistante.Count > 0)
            {
                DataSet ds = new();

                // Only checked when saved rows exist, so a day with no saved order is never
                // refused here.
                List<FollowingCommandeModel> _ListFollowingCommande = _commandeService.GetFollowingBySiteIdAndJour(IdSite, CbJour.Text).ToList();
                if (_ListFollowingCommande.Count > 0)
                {
                    // commande en cour d'utilisation
                    MessageBox.Show("Commande en cours d'utilisation par " + _ListFollowingCommande[0].CommandeUseBy + " sur " + _ListFollowingCommande[0].CommandeUseOnMachine + ". Chargement impossible.");
                    // Returns before this form records its own hold entry for the day.
                    this.DgStockCourant.Enabled = false;
                    this.BtnSave.Enabled = false;
                    return;
                }
            }

            if (_ListCommandeExistante.Count > 0)
            {
                // No is the default button, so pressing Enter keeps the saved quantities.
                DialogResult dialogResult = MessageBox.Show("Charger les valeurs par défaut de la commande? ", "Commandes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                this.LblTypeCommande.Text = "Modification commande";
                // Matches saved rows to grid rows by IdArticle; a saved article no longer in the
                // stock list is skipped, and a grid row with no saved row keeps the values
                // InitDataGrid gave it.
                foreach (CommandeModel c in _ListCommandeExistante)
                {
                    for (int TmpRow = 0; TmpRow < this.DgStockCourant.Rows.Count; TmpRow++)
                    {
                        if (Convert.ToInt32(this.DgStockCourant.Rows[TmpRow].Cells["IdArticle"].Value) == c.IdArticle)
                        {
                            this.DgStockCourant.Rows[TmpRow].Cells["Commande"].Value = c.Commande;
                            this.DgStockCourant.Rows[TmpRow].Cells["StockReel"].Value = c.StockReel;
                            this.DgStockCourant.Rows[TmpRow].Cells["StockDefaut"].Value = c.StockDefaut;
                            this.DgStockCourant.Rows[TmpRow].Cells["OrdreDansGroupe"].Value = c.OrdreDansGroupe;
                            // With Yes, a saved order of 0 is replaced by StockDefaut − StockReel
                            // floored at 0 (default 12, real 5 gives 7; real 15 gives 0), while a
                            // non-zero saved order is kept.
                            if (dialogResult == DialogResult.Yes)
                            {
                                if (Convert.ToInt32(DgStockCourant.Rows[TmpRow].Cells["Commande"].Value) == 0)
                                {
                                    qte = Convert.ToInt32(DgStockCourant.Rows[TmpRow].Cells["StockDefaut"].Value) - Convert.ToInt32(DgStockCourant.Rows[TmpRow].Cells["StockReel"].Value);
                                    if (qte < 0)
                                    {
                                        qte = 0;
                                    }
                                }
                                else
                                {
                                    qte = Convert.ToInt32(DgStockCourant.Rows[TmpRow].Cells["Commande"].Value);
                                }
                            }
                            else
                            {
                                // With No, the saved quantity stays as it was.
                                qte = Convert.ToInt32(this.DgStockCourant.Rows[TmpRow].Cells["Commande"].Value);
                            }
                            this.DgStockCourant.Rows[TmpRow].Cells["Commande"].Value = qte;
                        }
                    }
                }
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("Charger les valeurs par défaut de la commande? ", "Commandes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                this.LblTypeCommande.Text = "Nouvelle commande";
                // New order: Yes orders default minus real stock, and since StockReel is still
                // empty after InitDataGrid it converts to 0, so Commande equals StockDefaut; No
                // starts every row at 0.
                for (int TmpRow = 0; TmpRow < this.DgStockCourant.Rows.Count; TmpRow++)
                {
                    if (dialogResult == DialogResult.Yes)
                    {
                        qte = Convert.ToInt32(this.DgStockCourant.Rows[TmpRow].Cells["StockDefaut"].Value) - Convert.ToInt32(this.DgStockCourant.Rows[TmpRow].Cells["StockReel"].Value);
                    }
                    else
                    {
                        qte = 0;
                    }
                    this.DgStockCourant.Rows[TmpRow].Cells["Commande"].Value = qte;
                }
            }
            // This screen now holds the day's order (the entry that Quitter and a change of day
            // release), so another user or machine cannot load it meanwhile.
            _commandeService.InsertFollowingCommande(new FollowingCommandeModel { IdSite = Convert.ToInt16(IdSite), JourCommande = CbJour.Text, CommandeUseBy = MyUser.Nom, CommandeUseOnMachine = System.Environment.GetEnvironmentVariable("COMPUTERNAME"), DateRecording = DateTime.Now });
            // Runs after the hold entry is recorded, so a blocked day is still held by this form
            // until Quitter or a day change; the else branch re-enables a grid and Save that an
            // earlier day may have disabled.
            if (BlockageCommandesMagasins == "OUI" & BlockageCommandesMagasinsJour == CbJour.Text)
            {
                MessageBox.Show("La commande est en cours de traitement, la modification n'est plus possible...");
                this.LblTypeCommande.Text = "Modification commande impossible";
                this.DgStockCourant.Enabled = false;
                this.BtnSave.Enabled = false;
            }
            else
            {
                this.DgStockCourant.Enabled = true;
                this.BtnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the two block settings from the parameters fetched in the constructor.
        /// </summary>
        private void LectureParametresGeneraux()
        {
            this.BlockageCommandesMagasins = _parametreGeneraux.BlockageCommandesSites;
            this.BlockageCommandesMagasinsJour = _parametreGeneraux.BlockageCommandesSitesJour;
        }

        /// <summary>
        /// Rebuilds the grid from the site's stock list: 13 columns, rows cleared then resized to
        /// the list, columns named by index, one row per article, then NomArticle sized to the
        /// width left over.
        /// </summary>
        private void InitDataGrid()
        {
            string CondStock = "";

            #region Affectation des ordre
            // Maps the chosen day to a stock column name; any text outside the seven day names
            // leaves CondStock empty and stops the rebuild below with a message.
            if (CbJour.Text == "Lundi")
            {
                CondStock = "SITSTK_StkLundi";
            }
            if (CbJour.Text == "Mardi")
            {
                CondStock = "SITSTK_StkMardi";
            }
            if (CbJour.Text == "Mercredi")
            {
                CondStock = "SITSTK_StkMercredi";
            }
            if (CbJour.Text == "Jeudi")
            {
                CondStock = "SITSTK_StkJeudi";
            }
            if (CbJour.Text == "Vendredi")
            {
                CondStock = "SITSTK_StkVendredi";
            }
            if (CbJour.Text == "Samedi")
            {
                CondStock = "SITSTK_StkSamedi";
            }
            if (CbJour.Text == "Dimanche")
            {
                CondStock = "SITSTK_StkDimanche";
            }
            #endregion

            if (CondStock == "")
            {
                MessageBox.Show("Paramètres manquants - Stock/site");
                return;
            }

            // One entry per article of the site; the row count below follows the list size.
            List<StockSitesCourantCommandeModel> _ListCommande = _commandeService.GetStocksBySiteId(IdSite).ToList();

            // Column names are set by index below while every later access goes by name, so adding
            // a column means updating both the count and the indexes.
            this.DgStockCourant.ColumnCount = 13;
            // Setting RowCount to 0 first removes the old rows, so the refill starts from empty
            // rows. The edit in progress and the current cell are let go first: Mono keeps them
            // on the removed rows, and the next touch on the grid then fails.
            this.DgStockCourant.CancelEdit();
            this.DgStockCourant.CurrentCell = null;
            this.DgStockCourant.RowCount = 0;
            this.DgStockCourant.RowCount = _ListCommande.Count;
            this.DgStockCourant.ScrollBars = ScrollBars.Vertical;
            this.DgStockCourant.RowHeadersVisible = false;
            this.DgStockCourant.ColumnHeadersVisible = true;

            // IdArticle, Plu, FormatEtiquette, IdGroupe, OrdreDansGroupe and CouleurGroupe are
            // hidden but carry values that BtnSave_Click and the PDF read.
            this.DgStockCourant.Columns[0].Name = "IdArticle";
            this.DgStockCourant.Columns["IdArticle"].HeaderText = "Id";
            this.DgStockCourant.Columns["IdArticle"].Visible = false;
            this.DgStockCourant.Columns["IdArticle"].ReadOnly = true;

            this.DgStockCourant.Columns[1].Name = "Groupe";
            this.DgStockCourant.Columns["Groupe"].HeaderText = "Groupe";
            this.DgStockCourant.Columns["Groupe"].Visible = true;
            this.DgStockCourant.Columns["Groupe"].Width = 150;
            this.DgStockCourant.Columns["Groupe"].ReadOnly = true;

            this.DgStockCourant.Columns[2].Name = "Plu";
            this.DgStockCourant.Columns["Plu"].HeaderText = "Plu";
            this.DgStockCourant.Columns["Plu"].Visible = false;
            this.DgStockCourant.Columns["Plu"].Width = 90;
            this.DgStockCourant.Columns["Plu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DgStockCourant.Columns["Plu"].ReadOnly = true;

            this.DgStockCourant.Columns[3].Name = "Allergene";
            this.DgStockCourant.Columns["Allergene"].HeaderText = "Allergene";
            this.DgStockCourant.Columns["Allergene"].Visible = true;
            this.DgStockCourant.Columns["Allergene"].Width = 190;
            this.DgStockCourant.Columns["Allergene"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DgStockCourant.Columns["Allergene"].ReadOnly = true;

            this.DgStockCourant.Columns[4].Name = "Dlc";
            this.DgStockCourant.Columns["Dlc"].HeaderText = "Dlc";
            this.DgStockCourant.Columns["Dlc"].Visible = true;
            this.DgStockCourant.Columns["Dlc"].Width = 60;
            this.DgStockCourant.Columns["Dlc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DgStockCourant.Columns["Dlc"].ReadOnly = true;

            this.DgStockCourant.Columns[5].Name = "NomArticle";
            this.DgStockCourant.Columns["NomArticle"].HeaderText = "Articles";
            this.DgStockCourant.Columns["NomArticle"].ReadOnly = true;

            this.DgStockCourant.Columns[6].Name = "StockDefaut";
            this.DgStockCourant.Columns["StockDefaut"].HeaderText = "Stk.Defaut";
            this.DgStockCourant.Columns["StockDefaut"].Width = ColWidth;
            this.DgStockCourant.Columns["StockDefaut"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DgStockCourant.Columns["StockDefaut"].ReadOnly = true;

            // StockReel and Commande are the only visible columns left editable; they are what the
            // keypad and the keyboard fill.
            this.DgStockCourant.Columns[7].Name = "StockReel";
            this.DgStockCourant.Columns["StockReel"].HeaderText = "Stk.Réel";
            this.DgStockCourant.Columns["StockReel"].Width = ColWidth;
            this.DgStockCourant.Columns["StockReel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.DgStockCourant.Columns[8].Name = "Commande";
            this.DgStockCourant.Columns["Commande"].HeaderText = "Commande";
            this.DgStockCourant.Columns["Commande"].Width = ColWidth;
            this.DgStockCourant.Columns["Commande"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.DgStockCourant.Columns[9].Name = "FormatEtiquette";
            this.DgStockCourant.Columns["FormatEtiquette"].HeaderText = "F.Etiq.";
            this.DgStockCourant.Columns["FormatEtiquette"].Width = 40;
            this.DgStockCourant.Columns["FormatEtiquette"].ReadOnly = true;
            this.DgStockCourant.Columns["FormatEtiquette"].Visible = false;

            this.DgStockCourant.Columns[10].Name = "IdGroupe";
            this.DgStockCourant.Columns["IdGroupe"].HeaderText = "IdGroupe";
            this.DgStockCourant.Columns["IdGroupe"].Visible = false;

            this.DgStockCourant.Columns[11].Name = "OrdreDansGroupe";
            this.DgStockCourant.Columns["OrdreDansGroupe"].Visible = false;

            this.DgStockCourant.Columns[12].Name = "CouleurGroupe";
            this.DgStockCourant.Columns["CouleurGroupe"].Visible = false;

            int icpt = 0;

            foreach (StockSitesCourantCommandeModel c in _ListCommande)
            {
                this.DgStockCourant.Rows[icpt].Cells["IdArticle"].Value = c.IdArticle;
                this.DgStockCourant.Rows[icpt].Cells["NomArticle"].Value = c.NomFicheTechnique;
                this.DgStockCourant.Rows[icpt].Cells["Groupe"].Value = c.LibelleGroupe;
                this.DgStockCourant.Rows[icpt].Cells["IdGroupe"].Value = c.GroupeId;
                this.DgStockCourant.Rows[icpt].Cells["OrdreDansGroupe"].Value = c.OrdreDansGroupe;
                this.DgStockCourant.Rows[icpt].Cells["Dlc"].Value = c.Dlc;
                this.DgStockCourant.Rows[icpt].Cells["Plu"].Value = c.NumeroPlu;
                this.DgStockCourant.Rows[icpt].Cells["FormatEtiquette"].Value = c.FormatEtiquette;
                // Default stock for the selected day: SelectedIndex 0 is Lundi through 6 for
                // Dimanche, following the order of CbJour's items.
                this.DgStockCourant.Rows[icpt].Cells["StockDefaut"].Value = _commandeService.GetStock(c, CbJour.SelectedIndex);
                this.DgStockCourant.Rows[icpt].Cells["CouleurGroupe"].Value = c.CouleurGroupe;
                // CouleurGroupe is read as three 3-digit fields for red, green and blue:
                // "255128000" gives RGB(255, 128, 0). A string shorter than nine characters makes
                // Substring throw.
                this.DgStockCourant.Rows[icpt].Cells["Groupe"].Style.BackColor = Color.FromArgb(Convert.ToInt32(this.DgStockCourant.Rows[icpt].Cells["CouleurGroupe"].Value.ToString().Substring(0, 3)),
                                                                                                Convert.ToInt32(this.DgStockCourant.Rows[icpt].Cells["CouleurGroupe"].Value.ToString().Substring(3, 3)),
                                                                                                Convert.ToInt32(this.DgStockCourant.Rows[icpt].Cells["CouleurGroupe"].Value.ToString().Substring(6, 3)));
                icpt++;
            }

            // Sets negative Commande values to 0; empty cells convert to 0 and are left empty.
            CalculQuantites();

            // NomArticle takes what the six fixed visible columns leave, minus 19 pixels: 1169 −
            // (150 + 60 + 60 + 60 + 60 + 190) − 19 = 570 on a 1169-pixel grid.
            this.DgStockCourant.Columns["NomArticle"].Width = this.DgStockCourant.Width - (this.DgStockCourant.Columns["Groupe"].Width +
                                                              this.DgStockCourant.Columns["StockDefaut"].Width +
                                                              this.DgStockCourant.Columns["StockReel"].Width +
                                                              this.DgStockCourant.Columns["Commande"].Width +
                                                              this.DgStockCourant.Columns["Dlc"].Width +
                                                              this.DgStockCourant.Columns["Allergene"].Width) - 19;
        }

        /// <summary>
        /// Repeats the NomArticle sizing from InitDataGrid on each resize; before Load ends or
        /// while the grid is empty it does nothing, and any exception from the column lookups is
        /// ignored.
        /// </summary>
        private void FrmCommandesSite_Resize(object sender, EventArgs e)
        {
            if (ProgramLoaded)
            {
                try
                {
                    if (this.DgStockCourant.Rows.Count > 0)
                    {
                        this.DgStockCourant.Columns["NomArticle"].Width = this.DgStockCourant.Width - (this.DgStockCourant.Columns["Groupe"].Width +
                                                                          this.DgStockCourant.Columns["StockDefaut"].Width +
                                                                          this.DgStockCourant.Columns["StockReel"].Width +
                                                                          this.DgStockCourant.Columns["Commande"].Width +
                                                                          this.DgStockCourant.Columns["Dlc"].Width +
                                                                          this.DgStockCourant.Columns["Allergene"].Width) - 19;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Turns a DBNull current value into an empty string before the cell is validated.
        /// </summary>
        private void DgStockCourant_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.DgStockCourant.CurrentCell.Value == System.DBNull.Value)
            {
                this.DgStockCourant.CurrentCell.Value = "";
            }
        }

        /// <summary>
        /// The editing TextBox is reused from cell to cell, so the handler is removed before it may
        /// be added, keeping a single Txt_Edition call per key press; only columns after
        /// NomArticle, index 5, get it.
        /// </summary>
        private void DgStockCourant_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);
            TextBox txt = e.Control as TextBox;
            if (this.DgStockCourant.CurrentCell.ColumnIndex > 5)
            {
                if (txt != null)
                {
                    txt.KeyPress += new KeyPressEventHandler(Txt_Edition);
                }
            }
        }

        /// <summary>
        /// The key handling itself is left to IReadWriteData.TransformCommaInDecimal.
        /// </summary>
        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            _readWriteData.TransformCommaInDecimal(sender, e);
        }

        /// <summary>
        /// Records the entered cell for the keypad; the 5-character limit applies to keyboard
        /// typing in StockReel and Commande, so up to 99999.
        /// </summary>
        private void DgStockCourant_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.Col = e.ColumnIndex;
            this.Row = e.RowIndex;
            try
            {
                if (this.DgStockCourant.Rows.Count > 0)
                {
                    ((DataGridViewTextBoxColumn)this.DgStockCourant.Columns["StockReel"]).MaxInputLength = 5;
                    ((DataGridViewTextBoxColumn)this.DgStockCourant.Columns["Commande"]).MaxInputLength = 5;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recalculates the row each time a keyboard edit ends.
        /// </summary>
        private void DgStockCourant_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculLaLigneEnCours();
        }

        /// <summary>
        /// Only StockReel changes anything: Commande becomes StockDefaut − StockReel when it
        /// already has a value, a negative result loses its minus sign, and a real stock above the
        /// default sets the order to 0. Default 10, real 4 gives 6; real 12 gives −2, then "2",
        /// then 0. An empty real stock counts as 0.
        /// </summary>
        private void CalculLaLigneEnCours()
        {
            DataGridViewCell oCell;
            oCell = this.DgStockCourant.CurrentCell;

            if (DgStockCourant.Columns[oCell.ColumnIndex].Name == "StockReel")
            {
                // Mono ends an edit left untouched by writing "" into the cell, where .NET keeps its
                // value: no real stock has been typed yet.
                if (Convert.ToString(this.DgStockCourant.Rows[Row].Cells["StockReel"].Value) == "")
                {
                    this.DgStockCourant.Rows[Row].Cells["StockReel"].Value = null;
                }
                // A null Commande is left untouched here.
                if (this.DgStockCourant.Rows[Row].Cells["Commande"].Value != null)
                {
                    this.DgStockCourant.Rows[Row].Cells["Commande"].Value = Convert.ToInt32(this.DgStockCourant.Rows[Row].Cells["StockDefaut"].Value) - Convert.ToInt32(this.DgStockCourant.Rows[Row].Cells["StockReel"].Value);
                }
                if (Convert.ToInt32(this.DgStockCourant.Rows[Row].Cells["Commande"].Value) < 0)
                {
                    // Strips the leading minus sign: "-3" becomes "3".
                    this.DgStockCourant.Rows[Row].Cells["Commande"].Value = this.DgStockCourant.Rows[Row].Cells["Commande"].Value.ToString().Substring(1);
                }
                if (Convert.ToInt32(this.DgStockCourant.Rows[Row].Cells["StockReel"].Value) > Convert.ToInt32(this.DgStockCourant.Rows[Row].Cells["StockDefaut"].Value))
                {
                    this.DgStockCourant.Rows[Row].Cells["Commande"].Value = 0;
                }
            }
        }

        /// <summary>
        /// Sets every negative order to 0: -3 becomes 0.
        /// </summary>
        private void CalculQuantites()
        {
            for (int i = 0; i < DgStockCourant.Rows.Count; i++)
            {
                if (Convert.ToInt32(DgStockCourant.Rows[i].Cells["Commande"].Value) < 0)
                {
                    DgStockCourant.Rows[i].Cells["Commande"].Value = 0;
                }
            }
        }

        /// <summary>
        /// Saves the grid as the order for CbJour's day. The day check and the block check can stop
        /// before anything is written; from the definitive question on, the save runs to the end.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Compares ignoring case and surrounding spaces, so a French day name that differs
            // from the combo item only in capitals still counts as tomorrow; a different day is
            // journaled before the user is asked.
            if (Lendemain.Trim().ToUpper() != CbJour.Text.Trim().ToUpper())
            {
                _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level.ToString() + ")", System.Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save commande in progress with question next day. Site: " + IdSite.ToString() + " User: " + MyUser.Nom + " (" + MyUser.Level.ToString() + ") - ComboBox Jour commande= " + CbJour.Text + "Calcul jour lendemain: " + Lendemain, this.Name);
                if (MessageBox.Show("Vous allez enregister une commande qui n'est pas pour le lendemain, continuer ?...", "ATTENTION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            // Same block test as at load; a blocked day stops the save here and locks the grid.
            if (BlockageCommandesMagasins == "OUI" & BlockageCommandesMagasinsJour == CbJour.Text)
            {
                MessageBox.Show("La commande est en cours de traitement, la modification n'est plus possible...");
                this.DgStockCourant.Enabled = false;
                this.BtnSave.Enabled = false;
                return;
            }
            else
            {
                this.DgStockCourant.Enabled = true;
                this.BtnSave.Enabled = true;
            }

            // Yes is the default; the answer reaches UpdateSite for this site as true or false.
            if (MessageBox.Show("La commande est-elle définitive? ...", "INFORMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                _commandeService.UpdateSite(IdSite, true);
            }
            else
            {
                _commandeService.UpdateSite(IdSite, false);
            }

            // Progress message shown without blocking; Refresh paints it before the long save
            // loop, and it is closed at the end.
            FrmMessage form = new();
            FrmMessage._Message = "Sauvegarde en cours...,\r\n Veuillez patienter quelques instants";
            form.Show();
            form.Refresh();

            // Commits a value still being typed so it is part of the save.
            DgStockCourant.EndEdit();
            
            CalculQuantites();

            // Write order: UpdateCommandeToBeDeleted for the site and day, one InsertCommand per
            // grid row with ToBeDeleted false, then DeleteCommande for the same site and day after
            // the loop.
            _commandeService.UpdateCommandeToBeDeleted(CbJour.Text, IdSite);

            // Enregistrement de la commande
            for (int Index = 0; Index < DgStockCourant.Rows.Count; Index++)
            {
                #region Controles
                // Null or empty stock and order cells become "0" so the Convert.ToInt32 calls
                // below get a number.
                if (DgStockCourant.Rows[Index].Cells["StockReel"].Value == null)
                {
                    DgStockCourant.Rows[Index].Cells["StockReel"].Value = "0";
                }
                if (DgStockCourant.Rows[Index].Cells["StockReel"].Value.ToString().Length == 0)
                {
                    DgStockCourant.Rows[Index].Cells["StockReel"].Value = "0";
                }
                if (DgStockCourant.Rows[Index].Cells["StockDefaut"].Value == null)
                {
                    DgStockCourant.Rows[Index].Cells["StockDefaut"].Value = "0";
                }
                if (DgStockCourant.Rows[Index].Cells["StockDefaut"].Value.ToString().Length == 0)
                {
                    DgStockCourant.Rows[Index].Cells["StockDefaut"].Value = "0";
                }
                if (DgStockCourant.Rows[Index].Cells["Commande"].Value == null)
                {
                    DgStockCourant.Rows[Index].Cells["Commande"].Value = "0";
                }
                if (DgStockCourant.Rows[Index].Cells["Commande"].Value.ToString().Length == 0)
                {
                    DgStockCourant.Rows[Index].Cells["Commande"].Value = "0";
                }
                #endregion

                // A failing row is journaled and shown, then the loop goes on with the next row;
                // the SUCCESS journal entry is written after the loop either way.
                try
                {
                    CommandeModel commande = new()
                    {
                        IdSite = IdSite,
                        IdUserCommande = MyUser.Id,
                        DateCommande = DateTime.Now,
                        DateModificationCommande = DateTime.Now,
                        IdArticle = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["IdArticle"].Value),
                        IdGroupe = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["IdGroupe"].Value),
                        OrdreDansGroupe = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["OrdreDansGroupe"].Value),
                        Plu = DgStockCourant.Rows[Index].Cells["Plu"].Value.ToString(),
                        Dlc = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["Dlc"].Value),
                        NomArticle = DgStockCourant.Rows[Index].Cells["NomArticle"].Value.ToString(),
                        StockDefaut = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["StockDefaut"].Value),
                        StockReel = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["StockReel"].Value),
                        Commande = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["Commande"].Value),
                        FormatEtiquette = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["FormatEtiquette"].Value),
                        CommandeJour = CbJour.Text,
                        DateModificationMachine = DateTime.Now,
                        UserModification = MyUser.Nom,
                        ComputerModification = System.Environment.MachineName,
                        ToBeDeleted = false
                    };

                    _commandeService.InsertCommand(commande);
                }
                catch (Exception ex)
                {
                    _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level.ToString() + ")", System.Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save commande FAULT IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom + " (" + MyUser.Level.ToString() + ") - Jour commande: " + CbJour.Text, this.Name);
                    MessageBox.Show(ex.ToString());
                }
            }

            _commandeService.DeleteCommande(IdSite, CbJour.Text);

            _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level.ToString() + ")", System.Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save commande SUCCESS IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom + " (" + MyUser.Level.ToString() + ") - Jour commande: " + CbJour.Text, this.Name);

            form.Close();
        }

        /// <summary>
        /// Prints the grid as it stands, saved or not, to a PDF in the temp folder named with a
        /// to-the-second timestamp, then opens it with the shell's handler for PDF files.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            DgStockCourant.EndEdit();

            this._document = new PdfDocument();

            filename = System.IO.Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
            PrintReportPDF();

            // Closes the last page with its footer before saving.
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
            _document.Save(filename);
            _document.Dispose();

            // View the document ( will be opened in default Pdf viewer )
            Process.Start(new ProcessStartInfo { FileName = filename, UseShellExecute = true });
        }

        /// <summary>
        /// Adds an A4 portrait page and points Gfx at it; anything drawn afterwards lands on the
        /// new page.
        /// </summary>
        private void CreatePage()
        {
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Portrait;
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        /// <summary>
        /// Ligne is in millimetres below the top margin: column titles at 45, rows every 5 from 50,
        /// and a row drawn at 260 or more starts a new page. Rows at 50, 55 … 260 make 43 rows per
        /// page.
        /// </summary>
        private void PrintReportPDF()
        {
            // The company record resolved from the service provider supplies the logo for every
            // page header.
            var _frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            _frmFactory = _frmFactory.ReadDataFactoryFromSql();

            CreatePage();

            _pdfGenerator.HeaderPage(0, mPage, Gfx, _frmFactory._Logo, "Commande du " + DateTime.Now.ToString("dd-MM-yyyy") + " pour " + CbJour.Text + " - Site: " + NomSite);

            Ligne = 45;

            Gfx.DrawString("Plu", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Dlc", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 20), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 35), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Stk.Defaut", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 125), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Stk.Réel", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 150), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Comm.", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 172), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Ligne = Ligne + 5;

            for (int Index = 0; Index < DgStockCourant.Rows.Count; Index++)
            {
                Gfx.DrawString(DgStockCourant.Rows[Index].Cells["Plu"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgStockCourant.Rows[Index].Cells["Dlc"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 20), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(5), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                Gfx.DrawString(DgStockCourant.Rows[Index].Cells["NomArticle"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 30), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgStockCourant.Rows[Index].Cells["StockDefaut"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 125), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                // An empty real stock prints nothing, while the other columns need a value to
                // print.
                if (DgStockCourant.Rows[Index].Cells["StockReel"].Value != null)
                {
                    Gfx.DrawString(DgStockCourant.Rows[Index].Cells["StockReel"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 150), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                }
                Gfx.DrawString(DgStockCourant.Rows[Index].Cells["Commande"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 168), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                // After a row at 260 or more, the footer closes the page, Page goes up, and a
                // fresh page gets the header and column titles again at 45.
                if (Ligne >= 260)
                {
                    Page = Page + 1;
                    Ligne = 0;
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    CreatePage();

                    _pdfGenerator.HeaderPage(0, mPage, Gfx, _frmFactory._Logo, "Commande du " + DateTime.Now.ToString("dd-MM-yyyy") + " pour " + CbJour.Text + " - Site: " + NomSite);
                    Ligne = 45;

                    Gfx.DrawString("Plu", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Dlc", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 20), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 35), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Stk.Defaut", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 125), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Stk.Réel", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 150), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Comm.", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 172), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                }
                Ligne = Ligne + 5;
            }
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
        }

        #region "Clavier virtuel"
        /// <summary>
        /// Handles digits and Enter. Enter recalculates the row and moves to the same column one
        /// row down unless already on the last row. Digits append to the cell at Row and Col when
        /// its column is editable; a lone "0" is cleared first, so pressing 5 on "0" gives "5", not
        /// "05".
        /// </summary>
        private void BtnKey_Click(object sender, EventArgs e)
        {
            string txt;

            txt = (sender as Button).Text;
            if (txt == "Enter")
            {
                CalculLaLigneEnCours();
                if (DgStockCourant.CurrentCell.RowIndex < DgStockCourant.Rows.Count - 1)
                {
                    // Uses the Row field from CellEnter, which follows the current cell as the
                    // grid moves.
                    DgStockCourant.CurrentCell = DgStockCourant.Rows[this.Row + 1].Cells[DgStockCourant.CurrentCell.ColumnIndex];
                }
            }
            if (txt != "Enter" && !DgStockCourant.Columns[Col].ReadOnly)
            {
                if (DgStockCourant.Rows[Row].Cells[Col].Value != null)
                {
                    if (DgStockCourant.Rows[Row].Cells[Col].Value.ToString().Length == 1 & DgStockCourant.Rows[Row].Cells[Col].Value.ToString() == "0")
                    {
                        DgStockCourant.Rows[Row].Cells[Col].Value = "";
                    }
                }
                DataGridViewCell oCell = DgStockCourant.Rows[Row].Cells[Col];
                // Values join as strings: "1" then "2" gives "12"; a null cell takes the digit
                // alone.
                oCell.Value += txt;
            }
        }

        /// <summary>
        /// Removes the last character of the Row/Col cell when its column is editable and it holds
        /// text: "125" becomes "12", and "" stays "".
        /// </summary>
        private void BtnBksp_Click(object sender, EventArgs e)
        {
            if (DgStockCourant.Rows[Row].Cells[Col].Value != null && !DgStockCourant.Columns[Col].ReadOnly)
            {
                if (DgStockCourant.Rows[Row].Cells[Col].Value.ToString().Length > 0)
                {
                    DgStockCourant.Rows[Row].Cells[Col].Value = DgStockCourant.Rows[Row].Cells[Col].Value.ToString().Substring(0, DgStockCourant.Rows[Row].Cells[Col].Value.ToString().Length - 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the hold on the previous day, records the new one and reloads; Lendemain is
        /// recomputed so a form left open past midnight compares with the right day. Ignored when
        /// nothing is selected or before Load finishes.
        /// </summary>
        private void CbJour_SelectedIndexChanged(object sender, EventArgs e)
        {
            CultureInfo frFr = new("fr-Fr");

            if (CbJour.SelectedIndex > -1 & ProgramLoaded)
            {
                Lendemain = frFr.DateTimeFormat.GetDayName(DateTime.Now.AddDays(1).DayOfWeek).ToString();
                _commandeService.DeleteFollowingCommande(IdSite, AncienJourCommande);
                AncienJourCommande = CbJour.Text;

                InitDataGrid();
                VerificationPresenceCommandeDuJour();
            }
        }

        /// <summary>
        /// Releases this site's hold on the shown day before closing.
        /// </summary>
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            _commandeService.DeleteFollowingCommande(IdSite, CbJour.Text);
            this.Close();
        }

        /// <summary>
        /// Disables the keypad panel, with its digits, Enter, backspace and arrows, while a
        /// StockDefaut cell is clicked, and enables it for any other column.
        /// </summary>
        private void DgStockCourant_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell;
            cell = this.DgStockCourant.CurrentCell;
            if (DgStockCourant.Columns[cell.ColumnIndex].Name == "StockDefaut")
            {
                this.SpMain.Panel2.Enabled = false;
            }
            else
            {
                this.SpMain.Panel2.Enabled = true;
            }
        }

        /// <summary>
        /// Designer handler of the Enter button; it commits the edit before BtnKey_Click, added in
        /// Load, recalculates and moves.
        /// </summary>
        private void BtnKeyEnter_Click(object sender, EventArgs e)
        {
            DgStockCourant.EndEdit();
        }

        /// <summary>
        /// A physical Enter jumps to the StockReel cell of the next row whatever the current
        /// column; on the last row it only commits the edit.
        /// </summary>
        private void DgStockCourant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (DgStockCourant.CurrentRow.Index < DgStockCourant.Rows.Count - 1)
                {
                    DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentRow.Cells["StockReel"].ColumnIndex, DgStockCourant.CurrentRow.Index + 1];
                }
                else
                {
                    DgStockCourant.EndEdit();
                }
            }
        }

        /// <summary>
        /// Moves the current cell one step: left stops at Groupe and right at Commande, up and down
        /// at the first and last row.
        /// </summary>
        private void BtnArrow_Click(object sender, EventArgs e)
        {
            string direction = (sender as Control).Name;
            switch (direction)
            {
                case "BtnUp":
                    if (DgStockCourant.CurrentRow.Index > 0)
                    {
                        DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex, DgStockCourant.CurrentRow.Index - 1];
                    }
                    break;
                case "BtnDown":
                    if (DgStockCourant.CurrentRow.Index < DgStockCourant.Rows.Count - 1)
                    {
                        DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex, DgStockCourant.CurrentRow.Index + 1];
                    }
                    break;
                case "BtnLeft":
                    if (DgStockCourant.CurrentCell.ColumnIndex > DgStockCourant.Columns["Groupe"].Index)
                    {
                        DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex - 1, DgStockCourant.CurrentRow.Index];
                    }
                    break;
                case "BtnRight":
                    if (DgStockCourant.CurrentCell.ColumnIndex < DgStockCourant.Columns["Commande"].Index)
                    {
                        DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex + 1, DgStockCourant.CurrentRow.Index];
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reports this module as in use, with the customer, product and form name, each time the
        /// form is activated.
        /// </summary>
        private void FrmCommandesSiteTactil_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
    }
}
