/*
 * Shows non-food articles in a left grid and, in a right grid, one coloured column per active site
 * with that site's totals for the chosen date range. LoadData first rebuilds the article grid
 * through InitDataGridArticles, then adds the site columns with the same row count, so row N means
 * the same article in both grids. The scroll and selection handlers depend on that alignment when
 * they copy positions from one grid to the other. The date pickers reload only once Load has
 * finished. The Excel export and PrintReportPDF read whatever the grids hold at that moment; the
 * PDF is built page by page with PdfSharp and then opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using ZENVETO.Interfaces;
using ZENVETO.Properties;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Drawing.Imaging;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO
{
    public partial class FrmGestionInventairesPertesNonFood : Form
    {
        /// <summary>
        /// Set true only at the end of Load, so CloseUp and selection events raised while the grids
        /// are first filled neither reload nor try to sync.
        /// </summary>
        bool ProgramLoaded;
        /// <summary>
        /// These static fields are shared by every instance of the form; NomTache sets the title
        /// and the PDF file name, and picks whether LoadData queries data at all.
        /// </summary>
        public static int IdSite = 0;
        public static string NomSite = "";
        public static string NomTache = "None";

        /// <summary>
        /// Vertical position in millimetres while PrintReportPDF writes a page; it grows by 5 for
        /// each row.
        /// </summary>
        private int Ligne;
        /// <summary>
        /// Index of the row being printed, used both in DgStockCourant and in DgData.
        /// </summary>
        private int NumeroRecordLigne;
        /// <summary>
        /// CreatePage replaces mPage and Gfx, so HeaderPage and HeaderColonnes always draw on the
        /// newest page.
        /// </summary>
        public PdfPage mPage;
        public XGraphics Gfx;
        /// <summary>
        /// Replaced during Load by the result of ReadDataFactoryFromSql; its logo and contact
        /// fields are used in the PDF header and footer.
        /// </summary>
        private FrmFactory MyFact = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
        int Page = 1;
        /// <summary>
        /// PrintReportPDF replaces this document on every run, so pages never carry over between
        /// exports.
        /// </summary>
        PdfDocument _document = new PdfDocument();

        private readonly ISiteService _siteService;
        private readonly IGestionInventairesPertesNonFoodService _inventairesPertesService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;

        public FrmGestionInventairesPertesNonFood(ISiteService siteService, IGestionInventairesPertesNonFoodService inventairesPertesService, IZaltariaUserSession userSession, IReadWriteData readWriteData)
        {
            _siteService = siteService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            _inventairesPertesService = inventairesPertesService;

            InitializeComponent();
        }

        private void FrmGestionInventairesPertes_Load(object sender, EventArgs e)
        {
            // The title is built from the static NomTache, so it must be set before the form
            // loads.
            Text = "Gestion " + NomTache + GlobalVar.StringCompany;
            // Overrides the designer's 69-pixel splitter; the Resize handler applies the same 60
            // again.
            SpMain.SplitterDistance = 60;
            DgStockCourant.Dock = DockStyle.Fill;
            DgData.Dock = DockStyle.Fill;

            // Application.Exit only posts the shutdown, so the handler returns after the message.
            if (!_readWriteData.CheckLevelAcces("GestionInventairesPertesNonFood", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Application.Exit();
                return;
            }
            // Replaced only after the access check passes, so a refused user triggers no further
            // loading.
            MyFact = MyFact.ReadDataFactoryFromSql();
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            // Both pickers start on the current date and time, so the first load covers a single
            // day.
            DtDateDebut.Value = DateTime.Now;
            DtDateFin.Value = DateTime.Now;
            // LoadData runs before ProgramLoaded is set, which keeps the selection handlers idle
            // while rows are created.
            LoadData();
            ProgramLoaded = true;
        }

        private void DateTimeInput_CloseUp(object sender, EventArgs e)
        {
            // Closing either picker reloads both grids for the new range.
            if (ProgramLoaded) LoadData();
        }

        /// <summary>
        /// Fills DgData column by column, one per active site, and adds each matching record's
        /// total into the article row's TotalLigne, recomputing TotalInventaire from it.
        /// </summary>
        private void LoadData()
        {
            IEnumerable<SiteModel> Site;
            Color couleur;

            // The article grid is rebuilt first: it resets TotalLigne and TotalInventaire to 0, so
            // the sums below start again on every reload, and it fixes the row count that DgData
            // copies.
            if (InitDataGridArticles() != 0) return;

            // Shown modeless and refreshed at once so the message paints before the blocking
            // queries; it is closed after the last site.
            Form Msg = new FrmMessage();
            FrmMessage._Message = "Chargement en cours...,\r\n Veuillez patienter quelques instants";
            Msg.Show();
            Msg.Refresh();

            // Removing every column drops the previous load's site columns before new ones are
            // added.
            DgData.ColumnCount = 0;
            DgData.ScrollBars = ScrollBars.Both;
            DgData.RowHeadersVisible = false;
            DgData.ColumnHeadersVisible = true;
            Site = _siteService.GetAllActive();
            foreach (var site in Site)
            {
                var ListeData = new List<GestionInventairePerteModel>();
                // Only the "InventairesNF" task fetches records; for any other value each site
                // still gets an empty column.
                if (NomTache == "InventairesNF")
                {
                    ListeData = _inventairesPertesService.GetInventaireBySiteIdAndDates(site.Id, DtDateDebut.Value, DtDateFin.Value).ToList();
                }

                // Name and header are both the site name, and cells are addressed by that name
                // further down.
                DgData.Columns.Add(site.Nom, site.Nom);
                // The colour string is read as three 3-digit decimal fields: "255128000" gives
                // (255, 128, 0); it must hold at least nine digits or the conversion throws.
                couleur = Color.FromArgb(Convert.ToInt32(site.Color.Substring(0, 3)), Convert.ToInt32(site.Color.Substring(3, 3)), Convert.ToInt32(site.Color.Substring(6, 3)));
                // Set for each site but always to the article count, keeping DgData rows aligned
                // with DgStockCourant.
                DgData.RowCount = DgStockCourant.Rows.Count;
                DgData.Columns[DgData.Columns.Count - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgData.Columns[DgData.Columns.Count - 1].DefaultCellStyle.BackColor = couleur;
                DgData.Columns[DgData.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                if (ListeData.Count > 0)
                {
                    // Every article row is compared with every record, so several records for one
                    // article all add into the same row.
                    for (int Index = 0; Index < DgStockCourant.Rows.Count; Index++)
                    {
                        foreach (GestionInventairePerteModel Record in ListeData)
                        {
                            if (Convert.ToInt32(DgStockCourant.Rows[Index].Cells["IdArticleNF"].Value) == Record.IdArticle)
                            {
                                // Zero or negative totals leave the site cell blank, yet they
                                // still count in TotalLigne below.
                                if (Record.Total > 0)
                                {
                                    DgData.Rows[Index].Cells[site.Nom].Value = Record.Total;
                                }
                                // TotalLigne accumulates across all sites and records of the
                                // current load.
                                DgStockCourant.Rows[Index].Cells["TotalLigne"].Value = Convert.ToInt32(DgStockCourant.Rows[Index].Cells["TotalLigne"].Value) + Record.Total;
                                // Empty cells become "" so the ToString calls in the test below
                                // cannot hit null.
                                if (DgStockCourant.Rows[Index].Cells["Conditionnement"].Value == null) DgStockCourant.Rows[Index].Cells["Conditionnement"].Value = "";
                                if (DgStockCourant.Rows[Index].Cells["PrixUnitaire"].Value == null) DgStockCourant.Rows[Index].Cells["PrixUnitaire"].Value = "";
                                if (DgStockCourant.Rows[Index].Cells["Conditionnement"].Value.ToString() != "" & DgStockCourant.Rows[Index].Cells["PrixUnitaire"].Value.ToString() != "")
                                {
                                    // Recomputed at each match, so after the last site it reflects
                                    // the full sum: price 2.50, cond. 6, total 4 gives 60.00.
                                    // Articles with no match keep the 0 set during initialisation.
                                    DgStockCourant.Rows[Index].Cells["TotalInventaire"].Value = (Convert.ToDecimal(DgStockCourant.Rows[Index].Cells["PrixUnitaire"].Value)) * Convert.ToDecimal(DgStockCourant.Rows[Index].Cells["Conditionnement"].Value) * Convert.ToDecimal(DgStockCourant.Rows[Index].Cells["TotalLigne"].Value);
                                }
                            }
                        }
                    }
                }
            }
            Msg.Close();
        }
        /// <summary>
        /// Loads the article list and lays out nine columns, naming each by index first and then
        /// configuring it by name.
        /// </summary>
        private int InitDataGridArticles()
        {
            List<ArticleGestionInventairePerte> ListeArticles = _inventairesPertesService.GetArticles().ToList();
            DgStockCourant.ColumnCount = 9;
            // The edit in progress and the current cell are let go first: Mono keeps them on the
            // removed rows, and leaving them then fails.
            DgStockCourant.CancelEdit();
            DgStockCourant.CurrentCell = null;
            // Dropping to zero rows before setting the new count clears every value from the
            // previous load.
            DgStockCourant.RowCount = 0;
            DgStockCourant.RowCount = ListeArticles.Count;
            DgStockCourant.ScrollBars = ScrollBars.None;
            DgStockCourant.RowHeadersVisible = false;
            DgStockCourant.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStockCourant.ColumnHeadersVisible = true;
            DgStockCourant.Columns[0].Name = "IdArticleNF";
            DgStockCourant.Columns["IdArticleNF"].HeaderText = "Id";
            DgStockCourant.Columns["IdArticleNF"].Visible = false;
            DgStockCourant.Columns["IdArticleNF"].ReadOnly = true;
            DgStockCourant.Columns[1].Name = "IdGroupeNF";
            DgStockCourant.Columns["IdGroupeNF"].Visible = false;
            DgStockCourant.Columns[2].Name = "GroupeLibelle";
            DgStockCourant.Columns["GroupeLibelle"].HeaderText = "Groupe";
            DgStockCourant.Columns["GroupeLibelle"].Visible = true;
            DgStockCourant.Columns["GroupeLibelle"].ReadOnly = true;
            DgStockCourant.Columns["GroupeLibelle"].Width = 80;
            DgStockCourant.Columns["GroupeLibelle"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[3].Name = "CodeInterne";
            DgStockCourant.Columns["CodeInterne"].HeaderText = "CodeInterne";
            DgStockCourant.Columns["CodeInterne"].ReadOnly = true;
            DgStockCourant.Columns["CodeInterne"].Visible = false;
            DgStockCourant.Columns["CodeInterne"].Width = 25;
            DgStockCourant.Columns["CodeInterne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[4].Name = "Designation";
            DgStockCourant.Columns["Designation"].HeaderText = "Articles";
            DgStockCourant.Columns["Designation"].ReadOnly = true;
            DgStockCourant.Columns["Designation"].Visible = true;
            DgStockCourant.Columns["Designation"].SortMode = DataGridViewColumnSortMode.NotSortable; // permet d'eviter le bug du tri lors du changement de date
            DgStockCourant.Columns[5].Name = "PrixUnitaire";
            DgStockCourant.Columns["PrixUnitaire"].Width = 40;
            DgStockCourant.Columns["PrixUnitaire"].HeaderText = "Px.Unit.";
            DgStockCourant.Columns["PrixUnitaire"].ReadOnly = true;
            DgStockCourant.Columns["PrixUnitaire"].Visible = true;
            DgStockCourant.Columns["PrixUnitaire"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[6].Name = "Conditionnement";
            DgStockCourant.Columns["Conditionnement"].Width = 30;
            DgStockCourant.Columns["Conditionnement"].HeaderText = "Cond.";
            DgStockCourant.Columns["Conditionnement"].ReadOnly = true;
            DgStockCourant.Columns["Conditionnement"].Visible = true;
            DgStockCourant.Columns["Conditionnement"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[7].Name = "TotalInventaire";
            DgStockCourant.Columns["TotalInventaire"].Width = 50;
            DgStockCourant.Columns["TotalInventaire"].HeaderText = "Tot.Inv.";
            DgStockCourant.Columns["TotalInventaire"].ReadOnly = true;
            // Shows the inventory value with two decimals, as in 60.00.
            DgStockCourant.Columns["TotalInventaire"].DefaultCellStyle.Format = "0.00";
            DgStockCourant.Columns["TotalInventaire"].Visible = true;
            DgStockCourant.Columns["TotalInventaire"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgStockCourant.Columns[8].Name = "TotalLigne";
            DgStockCourant.Columns["TotalLigne"].HeaderText = "Total";
            DgStockCourant.Columns["TotalLigne"].ReadOnly = true;
            DgStockCourant.Columns["TotalLigne"].Visible = true;
            DgStockCourant.Columns["TotalLigne"].Width = 50;
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Font = new Font("ARIAL", 12.0f, FontStyle.Regular);
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgStockCourant.Columns["TotalLigne"].SortMode = DataGridViewColumnSortMode.NotSortable;
            int index = 0;
            // Rows are filled in the order the service returns the articles; that order becomes
            // the row order of both grids and of the PDF.
            foreach (ArticleGestionInventairePerte Record in ListeArticles)
            {
                DgStockCourant.Rows[index].Cells["IdArticleNF"].Value = Record.Id;
                DgStockCourant.Rows[index].Cells["IdGroupeNF"].Value = Record.GroupeId;
                DgStockCourant.Rows[index].Cells["GroupeLibelle"].Value = Record.GroupeLibelle;
                DgStockCourant.Rows[index].Cells["CodeInterne"].Value = Record.CodeInterne;
                DgStockCourant.Rows[index].Cells["Designation"].Value = Record.Designation;
                DgStockCourant.Rows[index].Cells["Conditionnement"].Value = Record.Conditionnement;
                DgStockCourant.Rows[index].Cells["PrixUnitaire"].Value = Record.PrixUnitaire;
                DgStockCourant.Rows[index].Cells["TotalInventaire"].Value = 0;
                DgStockCourant.Rows[index].Cells["TotalLigne"].Value = 0;
                // The group cell is coloured with the same 3+3+3 digit scheme as the site columns.
                DgStockCourant.Rows[index].Cells["GroupeLibelle"].Style.BackColor = Color.FromArgb(Convert.ToInt32(Record.Couleur.Substring(0, 3)), Convert.ToInt32(Record.Couleur.Substring(3, 3)), Convert.ToInt32(Record.Couleur.Substring(6, 3)));
                index++;
            }
            // Designation takes what the other columns leave, plus 30: for a 450-pixel grid, 450 −
            // (80+40+50+40+50+30) + 30 = 190.
            DgStockCourant.Columns["Designation"].Width = DgStockCourant.Width - (DgStockCourant.Columns["GroupeLibelle"].Width
                + DgStockCourant.Columns["PrixUnitaire"].Width + DgStockCourant.Columns["TotalLigne"].Width
                 + DgStockCourant.Columns["PrixUnitaire"].Width + DgStockCourant.Columns["TotalInventaire"].Width
                 + DgStockCourant.Columns["Conditionnement"].Width) + 30;
            return 0;
        }
        /// <summary>
        /// The article grid has no scrollbars, so DgData drives the scrolling of both grids through
        /// this handler.
        /// </summary>
        private void DgData_Scroll(object sender, ScrollEventArgs e)
        {
            DgStockCourant.FirstDisplayedScrollingRowIndex = DgData.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// Only the grid the user is working in pushes its row to the other; the Focused test stops
        /// the mirrored change from bouncing back. The other grid keeps its current column.
        /// </summary>
        private void DgData_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded & DgStockCourant.Rows.Count > 0 & DgData.Rows.Count > 0)
            {
                if (DgData.Focused)
                {
                    DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex, DgData.CurrentRow.Index];
                }
            }
        }
        /// <summary>
        /// Mirror of DgData_SelectionChanged in the other direction, keeping both grids on the same
        /// article row.
        /// </summary>
        private void DgStockCourant_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded & DgStockCourant.Rows.Count > 0 & DgData.Rows.Count > 0)
            {
                if (DgStockCourant.Focused)
                {
                    DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgStockCourant.CurrentRow.Index];
                }
            }
        }


        /// <summary>
        /// Applies the same width formula as InitDataGridArticles; any exception, for instance from
        /// missing columns, is ignored.
        /// </summary>
        private void DgStockCourant_Resize(object sender, EventArgs e)
        {
            try
            {
                if (DgStockCourant.Rows.Count > 0)
                {
                    DgStockCourant.Columns["Designation"].Width = DgStockCourant.Width - (DgStockCourant.Columns["GroupeLibelle"].Width
                        + DgStockCourant.Columns["PrixUnitaire"].Width + DgStockCourant.Columns["TotalLigne"].Width
                         + DgStockCourant.Columns["PrixUnitaire"].Width + DgStockCourant.Columns["TotalInventaire"].Width
                         + DgStockCourant.Columns["Conditionnement"].Width) + 30;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Driven by the timer enabled in the designer; the month name follows the current culture.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }
        /// <summary>
        /// Re-applies the 60-pixel top band; SplitterDistance can throw when it does not fit the
        /// current size, and the catch ignores that.
        /// </summary>
        private void FrmGestionInventairesPertes_Resize(object sender, EventArgs e)
        {
            try
            {
                SpMain.SplitterDistance = 60;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Export is created through the service provider so its constructor gets its dependencies;
        /// it receives both grids as they stand plus the task name and dates.
        /// </summary>
        private void BtnExportationExcel_Click(object sender, EventArgs e)
        {
            var _export = ActivatorUtilities.CreateInstance<Export>(SingleInstanceManagerWinForm.ServiceProvider);
            _export.ExportInventairePertesNF(DgStockCourant, DgData, NomTache, DtDateDebut.Value, DtDateFin.Value);
        }

        /************************************************
          Impression/visualisation                     *
         ************************************************/
        void CreatePage()
        {
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Landscape;
            Gfx = XGraphics.FromPdfPage(mPage);
        }
        private void BtnCreatePdf_Click(object sender, EventArgs e)
        {
            PrintReportPDF();
        }
        /// <summary>
        /// Column titles sit at fixed millimetre offsets; site headers start at 179 mm and step 10
        /// mm per column, so three sites land at 179, 189 and 199. Ligne comes back unchanged.
        /// </summary>
        int HeaderColonnes(int Ligne)
        {
            int Decalage = 0;

            Gfx.DrawString("Code", PrinterFont.xPFf10Bold, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), y: _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Groupe", PrinterFont.xPFf10Bold, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 15), y: _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Article", PrinterFont.xPFf10Bold, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 60), y: _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Cond.", PrinterFont.xPFf10Bold, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 120), y: _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Px.Unit.", PrinterFont.xPFf10Bold, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 135), y: _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("T.Inv", PrinterFont.xPFf10Bold, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 155), y: _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("T.Lign.", PrinterFont.xPFf10Bold, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 165), y: _readWriteData.MmToPixel(Ligne));
            for (int index = 0; index < DgData.Columns.Count; index++)
            {
                Gfx.DrawString(DgData.Columns[index].HeaderText.ToString(), PrinterFont.xPFf9Normal, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 179 + Decalage), y: _readWriteData.MmToPixel(Ligne));
                Decalage += 10;
            }
            return (Ligne);
        }
        /// <summary>
        /// The logo is saved to a PNG stream because XImage loads from a stream. The band is 32 mm
        /// tall from Ligne, but the title always sits at 50 mm across, 20 mm down, and 32 is always
        /// returned.
        /// </summary>
        private int HeaderPage(int Ligne, string Titre)
        {
            MemoryStream stream = new MemoryStream();
            MyFact._Logo.Save(stream, ImageFormat.Png);
            XImage Logo = XImage.FromStream(stream);
            Gfx.DrawRectangle(XBrushes.LightCyan, rect: new XRect(1, _readWriteData.MmToPixel(Ligne), mPage.Width - 1, _readWriteData.MmToPixel(32)));
            Gfx.DrawImage(Logo, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 1), y: _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 1), width: _readWriteData.MmToPixel(40), height: _readWriteData.MmToPixel(31));
            Gfx.DrawString(Titre, PrinterFont.xPFf18Bold, XBrushes.Black, x: _readWriteData.MmToPixel(50), y: _readWriteData.MmToPixel(20));
            Ligne = 32;
            return (Ligne);
        }
        /// <summary>
        /// Writes every article row with its site values, starting a new page when Ligne reaches
        /// 180, then saves and opens the file.
        /// </summary>
        private void PrintReportPDF()
        {
            // A relative name, so the file lands in the working directory and replaces any earlier
            // export of the same task.
            string filename = NomTache + ".Pdf";
            int d = 0;

            _document = new PdfDocument();
            Page = 1;
            NumeroRecordLigne = 0;
            CreatePage();
            Ligne = HeaderPage(0, NomTache + " du " + DtDateDebut.Value.ToString("dd-MM-yyyy") + " au " + DtDateFin.Value.ToString("dd-MM-yyyy") + "- Page: " + Page);
            // The header returns 32, the column titles go at 38, and the first row is drawn at 43
            // below the top margin.
            Ligne = HeaderColonnes(Ligne + 6);
            Ligne = Ligne + 5;
            while (NumeroRecordLigne < DgStockCourant.Rows.Count)
            {
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["CodeInterne"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), y: _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["GroupeLibelle"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 15), y: _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Designation"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 60), y: _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Conditionnement"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, x: _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 125), y: _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                // Numbers are right-aligned in 15 mm boxes; the unit price box runs from 125 to
                // 140 mm.
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["PrixUnitaire"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 125), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel((2))), XStringFormats.TopRight);
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["TotalInventaire"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 145), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel((2))), XStringFormats.TopRight);
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["TotalLigne"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 160), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel((2))), XStringFormats.TopRight);
                d = 0;
                for (int index = 0; index < DgData.Columns.Count; index++)
                {
                    // Each site cell gets an 11 × 5 mm box in its column colour; the value is
                    // right-aligned in a box ending at 185 + d mm.
                    XBrush myBrush = new XSolidBrush(XColor.FromArgb(DgData.Columns[index].DefaultCellStyle.BackColor.R, DgData.Columns[index].DefaultCellStyle.BackColor.G, DgData.Columns[index].DefaultCellStyle.BackColor.B));
                    Gfx.DrawRectangle(myBrush, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 177 + d), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(11), _readWriteData.MmToPixel(5)));
                    // Sites with no positive total leave the coloured box empty.
                    if (DgData.Rows[NumeroRecordLigne].Cells[index].Value != null)
                        Gfx.DrawString(DgData.Rows[NumeroRecordLigne].Cells[index].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 170 + d), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel((2))), XStringFormats.TopRight);
                    d = d + 10;
                }
                // The check follows the row, so rows at 43 to 183 fill the first page (29 rows);
                // later pages restart at 45 and take 28. The footer with company details goes 40
                // and 20 points above the page bottom before the break.
                if (Ligne >= 180)
                {
                    Gfx.DrawString(MyFact._Nom + " - " + MyFact._Adresse + " - " + MyFact._Pays + " - " + MyFact._Tel + " - " + MyFact._Sitewww, PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(0, mPage.Height - 40, mPage.Width, _readWriteData.MmToPixel(15)), XStringFormats.TopCenter);
                    Gfx.DrawString(MyFact._NumTva + " - " + MyFact._eMail, PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(0, mPage.Height - 20, mPage.Width, _readWriteData.MmToPixel(15)), XStringFormats.TopCenter);
                    Page++;
                    Ligne = 0;
                    CreatePage();
                    Ligne = HeaderPage(0, NomTache + " " + DtDateDebut.Value.ToString("dd-MM-yyyy") + " au " + DtDateFin.Value.ToString("dd-MM-yyyy") + "- Page: " + Page);
                    Ligne = HeaderColonnes(40);
                }
                NumeroRecordLigne++;
                Ligne = Ligne + 5;
            }

            _document.Save(filename);
            // Shell execution opens the PDF with the viewer the system associates with it.
            Process.Start(new ProcessStartInfo { FileName = filename, UseShellExecute = true });
        }
        private void FrmGestionInventairesPertes_Activated(object sender, EventArgs e)
        {
            // Records the module as in use each time the form is activated, not only when it is
            // first opened.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }
        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
