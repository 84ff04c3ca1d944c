/*
 * Builds a two-grid report of inventory or loss quantities per product and per active site over a
 * date range, and can export it to Excel or render it as a landscape A4 PDF. The left grid holds
 * one row per product sheet with a running total, and the right grid gets one coloured column per
 * active site; the two grids share row indices, so scrolling and selection in one are mirrored in
 * the other. Closing either date picker clears and rebuilds both grids through LoadData. The PDF
 * path walks the left grid's rows and draws the matching right-grid cells, starting a new page
 * with header and footer when the vertical cursor reaches its limit.
 */
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using TorviZa;
using TorviZa.Interfaces;
using ZENVETO.Interfaces;
using TorviZa.Models;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ZENVETO
{
    public partial class FrmGestionInventairesPertes : Form
    {
        public static int IdSite = 0;
        public static string NomSite = "";
        /// <summary>
        /// Selects the data source in LoadData ("Inventaires" or "Pertes") and also forms the
        /// window title and the PDF file name; any other value yields site columns with no figures.
        /// </summary>
        public static string NomTache = "None";

        private readonly IReadWriteData _readWriteData;
        private readonly IGestionInventairesPertesService _inventairesPertesService;
        private readonly ISiteService _siteService;
        private readonly IZaltariaUserSession _userSession;
        private FrmFactory MyFact = SingleInstanceManagerWinForm.ServiceProvider
            .GetRequiredService<FrmFactory>();
        /// <summary>
        /// Stays false until Load has finished, so the picker and selection handlers do nothing
        /// while the grids are being built.
        /// </summary>
        private bool ProgramLoaded = false;
        /// <summary>
        /// Vertical cursor of the PDF in millimetres, turned into drawing units through MmToPixel.
        /// </summary>
        private int Ligne = 0;
        /// <summary>
        /// Index of the left-grid row being drawn into the PDF; the same index addresses the
        /// matching right-grid row.
        /// </summary>
        private int NumeroRecordLigne = 0;
        private int Page = 1;
        /// <summary>
        /// Replaced by a fresh document at the start of each PDF run, so pages from a previous run
        /// are not kept.
        /// </summary>
        private PdfDocument _document = new();
        public PdfPage mPage;
        public XGraphics Gfx;

        public FrmGestionInventairesPertes(IReadWriteData readWriteData,
            IGestionInventairesPertesService inventairesPertesService,
            ISiteService siteService,
            IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _inventairesPertesService = inventairesPertesService;
            _siteService = siteService;
            _userSession = userSession;

            InitializeComponent();
        }

        private void FrmGestionInventairesPertes_Load(object sender, EventArgs e)
        {
            Text = "Gestion " + NomTache + GlobalVar.StringCompany;

            SpMain.SplitterDistance = 60;
            DgStockCourant.Dock = DockStyle.Fill;
            DgData.Dock = DockStyle.Fill;

            // Without the required access level the whole application exits, not just this form,
            // and nothing below runs.
            if (_readWriteData.CheckLevelAcces("GestionInventairesPertes", MyUser.Level) == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                Application.Exit();
                return;
            }

            // The returned factory data supplies the logo for the PDF header and the company
            // details for its footer.
            MyFact = MyFact.ReadDataFactoryFromSql();

            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            // Both bounds start on the current day; the grids stay without site columns until a
            // picker is closed.
            DtDateDebut.Value = DateTime.Now;
            DtDateFin.Value = DateTime.Now;

            // Fills the product rows at startup; site columns only come from LoadData.
            InitDataGridArticles();
            ProgramLoaded = true;
        }

        private void DtDateDebut_ValueChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded == true)
            {
                LoadData();
            }
        }

        private void DtDateFin_ValueChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded == true)
            {
                LoadData();
            }
        }

        private void LoadData()
        {
            // InitDataGridArticles runs first so every TotalLigne cell is back to 0 before the
            // per-site sums are added again.
            if (InitDataGridArticles() != 0) { return; }

            var MyFrmLoad = new FrmMessage();
            // The message is set on a static field before Show, and Refresh paints the window at
            // once because the loading below holds the UI thread.
            FrmMessage._Message = "Chargement en cours...,\r\n Veuillez patienter quelques instants";
            MyFrmLoad.Show();
            MyFrmLoad.Refresh();

            // Dropping all columns removes the site columns of the previous load before one is
            // added per active site.
            DgData.ColumnCount = 0;
            DgData.ScrollBars = ScrollBars.Both;
            DgData.RowHeadersVisible = false;
            DgData.ColumnHeadersVisible = true;

            var sites = _siteService.GetAllActive();
            foreach (var mySite in sites)
            {
                // A site matching neither task name keeps this empty list and gets an empty
                // column.
                List<GestionInventairePerteModel> GestionInventairePerteCollection = new();

                if (NomTache == "Inventaires")
                {
                    GestionInventairePerteCollection = _inventairesPertesService
                        .GetInventaireBySiteIdAndDates(mySite.Id, DtDateDebut.Value, DtDateFin.Value).ToList();
                }
                if (NomTache == "Pertes")
                {
                    GestionInventairePerteCollection = _inventairesPertesService
                        .GetPerteBySiteIdAndDates(mySite.Id,DtDateDebut.Value, DtDateFin.Value).ToList();
                }

                DgData.Columns.Add(mySite.Nom, mySite.Nom);
                // The site colour is read as three 3-digit decimal fields, so "255128000" gives
                // red 255, green 128, blue 0; a shorter string makes Substring throw, and a field
                // above 255 makes FromArgb throw.
                Color MyColor = Color.FromArgb(
                    Convert.ToInt32(mySite.Color.Substring(0, 3)),
                    Convert.ToInt32(mySite.Color.Substring(3, 3)),
                    Convert.ToInt32(mySite.Color.Substring(6, 3)
                        )
                    );
                // Matching the left grid's row count keeps row ii of both grids on the same
                // product, which the scroll and selection handlers rely on.
                DgData.RowCount = DgStockCourant.Rows.Count;
                DgData.Columns[DgData.Columns.Count - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgData.Columns[DgData.Columns.Count - 1].DefaultCellStyle.BackColor = MyColor;
                DgData.Columns[DgData.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;

                if (GestionInventairePerteCollection.Count > 0)
                {
                    // Each product row is compared with every record of the site, so the cost
                    // grows with rows times records.
                    for (int ii = 0; ii < DgStockCourant.Rows.Count; ii++)
                    {
                        foreach (GestionInventairePerteModel GestionInventairePerteElement in GestionInventairePerteCollection)
                        {
                            if (Convert.ToInt32(DgStockCourant.Rows[ii].Cells["IdComposant"].Value) == GestionInventairePerteElement.IdArticle)
                            {
                                // Only positive totals are shown in the site cell, but every
                                // matching total, zero or negative included, is added to the row
                                // total.
                                if (GestionInventairePerteElement.Total > 0)
                                {
                                    DgData.Rows[ii].Cells[mySite.Nom].Value = GestionInventairePerteElement.Total;
                                }
                                // TotalLigne sums across all sites as the outer loop advances; for
                                // example 4 at one site and 6 at another leave 10.
                                DgStockCourant.Rows[ii].Cells["TotalLigne"].Value = Convert.ToInt32(DgStockCourant.Rows[ii].Cells["TotalLigne"].Value) + GestionInventairePerteElement.Total;
                            }
                        }
                    }
                }
            }
            MyFrmLoad.Close();
        }

        private int InitDataGridArticles()
        {

            List<FicheTechniqueGestionInventairePerteModel> ficheTechniqueCollection = _inventairesPertesService.GetFichesTechniques().ToList();

            // Seven columns are rebuilt on every call, so names, widths and styles below are set
            // again each time.
            DgStockCourant.ColumnCount = 7;
            // The edit in progress and the current cell are let go first: Mono keeps them on the
            // removed rows, and leaving them then fails.
            DgStockCourant.CancelEdit();
            DgStockCourant.CurrentCell = null;
            // Setting the count to 0 first discards every old row and its values before the new
            // rows are created.
            DgStockCourant.RowCount = 0;
            DgStockCourant.RowCount = ficheTechniqueCollection.Count;

            DgStockCourant.ScrollBars = ScrollBars.Horizontal;
            DgStockCourant.RowHeadersVisible = false;
            DgStockCourant.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgStockCourant.ColumnHeadersVisible = true;

            // The Id column stays hidden but is the key LoadData matches against each record's
            // IdArticle.
            DgStockCourant.Columns[0].Name = "IdComposant";
            DgStockCourant.Columns["IdComposant"].HeaderText = "Id";
            DgStockCourant.Columns["IdComposant"].Visible = false;
            DgStockCourant.Columns["IdComposant"].ReadOnly = true;

            DgStockCourant.Columns[1].Name = "Dlc";
            DgStockCourant.Columns["Dlc"].HeaderText = "Dlc";
            DgStockCourant.Columns["Dlc"].Width = 30;
            DgStockCourant.Columns["Dlc"].Visible = true;
            DgStockCourant.Columns["Dlc"].ReadOnly = true;

            DgStockCourant.Columns[2].Name = "IdGroupe";
            DgStockCourant.Columns["IdGroupe"].Visible = false;

            DgStockCourant.Columns[3].Name = "Groupe";
            DgStockCourant.Columns["Groupe"].HeaderText = "Groupe";
            DgStockCourant.Columns["Groupe"].Visible = true;
            DgStockCourant.Columns["Groupe"].ReadOnly = true;
            DgStockCourant.Columns["Groupe"].Width = 90;
            DgStockCourant.Columns["Groupe"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgStockCourant.Columns[4].Name = "Plu";
            DgStockCourant.Columns["Plu"].HeaderText = "Plu";
            DgStockCourant.Columns["Plu"].ReadOnly = true;
            DgStockCourant.Columns["Plu"].Width = 35;
            DgStockCourant.Columns["Plu"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgStockCourant.Columns[5].Name = "NomComposant";
            DgStockCourant.Columns["NomComposant"].HeaderText = "Articles";
            DgStockCourant.Columns["NomComposant"].ReadOnly = true;
            DgStockCourant.Columns["NomComposant"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgStockCourant.Columns[6].Name = "TotalLigne";
            DgStockCourant.Columns["TotalLigne"].HeaderText = "Total";
            DgStockCourant.Columns["TotalLigne"].ReadOnly = true;
            DgStockCourant.Columns["TotalLigne"].Width = 50;
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Font = new Font("ARIAL", 12, FontStyle.Regular);
            DgStockCourant.Columns["TotalLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgStockCourant.Columns["TotalLigne"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Rows are filled in the order the service returns the product sheets; that order is
            // the row order in both grids and in the PDF.
            int i = 0;
            foreach (var item in ficheTechniqueCollection)
            {
                DgStockCourant.Rows[i].Cells["IdComposant"].Value = item.Id;
                DgStockCourant.Rows[i].Cells["Dlc"].Value = item.Dlc;
                DgStockCourant.Rows[i].Cells["IdGroupe"].Value = item.IdGroupe;
                DgStockCourant.Rows[i].Cells["Groupe"].Value = item.LibelleGroupe;
                DgStockCourant.Rows[i].Cells["Plu"].Value = item.NumeroPlu;
                DgStockCourant.Rows[i].Cells["NomComposant"].Value = item.Nom;
                // Totals start at 0 here; LoadData adds to them per site.
                DgStockCourant.Rows[i].Cells["TotalLigne"].Value = 0;
                // Product colours use the same three 3-digit decimal fields as site colours,
                // painted only on the Groupe cell.
                DgStockCourant.Rows[i].Cells["Groupe"].Style.BackColor = Color.FromArgb(
                    Convert.ToInt32((item.Couleur.Substring(0, 3))),
                    Convert.ToInt32((item.Couleur.Substring(3, 3))),
                    Convert.ToInt32((item.Couleur.Substring(6, 3)))
                    );
                i++;
            }

            // The article column takes the width left over after the visible fixed columns; with a
            // grid 450 wide that is 450 − (30 + 90 + 50 + 35) = 245.
            DgStockCourant.Columns["NomComposant"].Width = DgStockCourant.Width - (DgStockCourant.Columns["Dlc"].Width + DgStockCourant.Columns["Groupe"].Width + DgStockCourant.Columns["TotalLigne"].Width + DgStockCourant.Columns["Plu"].Width);

            // Callers treat a nonzero result as a reason to stop; this method returns 0 whenever
            // it reaches its end.
            return 0;
        }

        private void DgData_Scroll(object sender, ScrollEventArgs e)
        {
            // The left grid has only a horizontal scroll bar, so its vertical position is driven
            // from the right grid's first visible row.
            DgStockCourant.FirstDisplayedScrollingRowIndex = DgData.FirstDisplayedScrollingRowIndex;
        }

        private void DgData_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded == true)
            {
                // Only the focused grid pushes its row to the other one; the echo event raised
                // there fails the Focused test, so the two handlers do not call each other back.
                if (DgStockCourant.Rows.Count > 0 & DgData.Rows.Count > 0 & DgData.Focused == true)
                {
                    // The left grid keeps its current column and only moves to the right grid's
                    // current row.
                    DgStockCourant.CurrentCell = DgStockCourant[DgStockCourant.CurrentCell.ColumnIndex, DgData.CurrentRow.Index];
                }
            }
        }

        private void DgStockCourant_SelectionChanged(object sender, EventArgs e)
        {
            if (ProgramLoaded == true)
            {
                if (DgStockCourant.Rows.Count > 0 & DgData.Rows.Count > 0 & DgStockCourant.Focused == true)
                {
                    // The right grid keeps its current column and only moves to the left grid's
                    // current row.
                    DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgStockCourant.CurrentRow.Index];
                }
            }
        }

        private void DgStockCourant_Resize(object sender, EventArgs e)
        {
            try
            {
                if (DgStockCourant.Rows.Count > 0)
                {
                    DgStockCourant.Columns["NomComposant"].Width = DgStockCourant.Width - (DgStockCourant.Columns["Dlc"].Width + DgStockCourant.Columns["Groupe"].Width + DgStockCourant.Columns["TotalLigne"].Width + DgStockCourant.Columns["Plu"].Width);
                }
            }
            catch
            {
            }
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // Refreshes the status bar clock in the current culture, to the minute.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        private void FrmGestionInventairesPertes_Resize(object sender, EventArgs e)
        {
            try
            {
                // The header band is forced back to 60 on each resize; an exception from the
                // setter, for instance when the form is too small, is swallowed.
                SpMain.SplitterDistance = 60;
            }
            catch
            {
            }
        }

        private void BtnExportationExcel_Click(object sender, EventArgs e)
        {
            // ActivatorUtilities builds Export and fills its constructor dependencies from the
            // application's service provider.
            var export = ActivatorUtilities.CreateInstance<Export>(SingleInstanceManagerWinForm.ServiceProvider);
            // Both grids are handed over together, since product data and site values sit in
            // separate grids with the same row order.
            export.ExportInventairePertes(DgStockCourant, DgData, NomTache, DtDateDebut.Value, DtDateFin.Value);
        }

        private void CreatePage()
        {
            // Gfx is replaced on each call, so every later drawing goes to the newest page.
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Landscape;
            /// Get an XGraphics object for drawing
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        private void BtnCreatePdf_Click(object sender, EventArgs e)
        {
            PrintReportPDF();
        }

        /// <summary>
        /// Draws the fixed column titles at millimetre offsets from the left margin, then one site
        /// title every 10 mm from offset 175, so the third site sits at 195; the row argument is
        /// returned unchanged.
        /// </summary>
        private int HeaderColonnes(int Ligne)
        {
            int ColonneDecallage = 0;

            Gfx.DrawString("Dlc", PrinterFont.xPFf10Bold, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Groupe", PrinterFont.xPFf10Bold, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 15), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Plu", PrinterFont.xPFf10Bold, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 65), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Article", PrinterFont.xPFf10Bold, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(Ligne));
            Gfx.DrawString("Total", PrinterFont.xPFf10Bold, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 155), _readWriteData.MmToPixel(Ligne));

            for (int ii = 0; ii < DgData.Columns.Count; ii++)
            {
                Gfx.DrawString(DgData.Columns[ii].HeaderText, PrinterFont.xPFf9Normal, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 175 + ColonneDecallage), _readWriteData.MmToPixel(Ligne));
                ColonneDecallage += 10;
            }

            return Ligne;
        }

        /// <summary>
        /// Paints a light cyan band 32 mm tall across the page at the given row, the logo inside it
        /// and the title at a fixed 50 mm by 20 mm, and always returns 32 as the next row.
        /// </summary>
        private int HeaderPage(int Ligne, string Titre)
        {
            // The logo is written to an in-memory PNG because XImage is built here from a stream
            // rather than from the bitmap.
            var stream = new MemoryStream();
            MyFact._Logo.Save(stream, ImageFormat.Png);
            var logo = XImage.FromStream(stream);

            Gfx.DrawRectangle(
                XBrushes.LightCyan,
                new XRect(1, _readWriteData.MmToPixel(Ligne), mPage.Width - 1, _readWriteData.MmToPixel(32))
                );

            Gfx.DrawImage(logo,
                _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 1),
                _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne + 1),
                _readWriteData.MmToPixel(40),
                _readWriteData.MmToPixel(31)
                );

            Gfx.DrawString(Titre, PrinterFont.xPFf18Bold, XBrushes.Black, _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(20));

            // The assignment only changes the parameter; the caller receives 32.
            return Ligne = 32;
        }

        private void PrintReportPDF()
        {
            string MyNomFichier = NomTache + ".Pdf";
            int ColonneDecallage = 0;

            // Counters and the document are reset so a second click starts again at page 1 and row
            // 0.
            _document = new PdfDocument();
            NumeroRecordLigne = 0;
            Page = 1;

            CreatePage();

            Ligne = HeaderPage(0,
                NomTache + " du " + DtDateDebut.Value.ToString("dd-MM-yyyy") +
                " au " + DtDateFin.Value.ToString("dd-MM-yyyy") + "- Page: " + Page.ToString());
            // On the first page the column titles sit at 32 + 6 = 38 mm and the first data row at
            // 43 mm.
            Ligne = HeaderColonnes(Ligne + 6);
            Ligne += 5;

            // Each loop draws one product row and advances the cursor by 5 mm, so row positions
            // follow 43, 48, 53 and so on.
            while ((NumeroRecordLigne < DgStockCourant.Rows.Count))
            {
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Dlc"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Groupe"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 15), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["Plu"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 65), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["NomComposant"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne));
                // Totals are right-aligned in a 15 mm box starting at offset 150, so their right
                // edge falls at 165 mm.
                Gfx.DrawString(DgStockCourant.Rows[NumeroRecordLigne].Cells["TotalLigne"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 150), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.TopRight);

                ColonneDecallage = 0;
                for (int ii = 0; ii < DgData.Columns.Count; ii++)
                {
                    // Each site cell is backed by its grid column colour; only red, green and blue
                    // are copied, so alpha is not carried over.
                    XBrush MyBrush = new XSolidBrush(XColor.FromArgb(
                        DgData.Columns[ii].DefaultCellStyle.BackColor.R,
                        DgData.Columns[ii].DefaultCellStyle.BackColor.G,
                        DgData.Columns[ii].DefaultCellStyle.BackColor.B));

                    Gfx.DrawRectangle(MyBrush,
                        new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 175 + ColonneDecallage),
                        _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(11),
                        _readWriteData.MmToPixel(5)));

                    if (DgData.Rows[NumeroRecordLigne].Cells[ii].Value != null)
                    {
                        // The value box starts at 167 + offset and is 15 mm wide, so right
                        // alignment ends the text at 182 + offset, inside the coloured block that
                        // spans 175 to 186 + offset.
                        Gfx.DrawString(DgData.Rows[NumeroRecordLigne].Cells[ii].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 167 + ColonneDecallage), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne - 2), _readWriteData.MmToPixel(15), _readWriteData.MmToPixel(2)), XStringFormats.TopRight);
                    }
                    ColonneDecallage += 10;
                }
                // The test comes after the row is drawn: on the first page rows at 43 through 183
                // fit, 29 rows, and the row at 183 triggers the break.
                if (Ligne >= 180)
                {
                    // The footer sits 40 and 20 units above the page bottom and is drawn only when
                    // this branch runs, so only on pages closed by a break.
                    Gfx.DrawString(MyFact._Nom + " - "
                                             + MyFact._Adresse + " - "
                                             + MyFact._Pays + " - "
                                             + MyFact._Tel + " - "
                                             + MyFact._Sitewww, PrinterFont.xPFf8Normal,
                                    XBrushes.Black,
                                    new XRect(0, mPage.Height - 40, mPage.Width, _readWriteData.MmToPixel(15)),
                                    XStringFormats.TopCenter);

                    Gfx.DrawString(MyFact._NumTva + " - "
                                                + MyFact._eMail, PrinterFont.xPFf8Normal,
                                    XBrushes.Black,
                                    new XRect(0, mPage.Height - 20, mPage.Width, _readWriteData.MmToPixel(15)),
                                    XStringFormats.TopCenter);
                    Page++;
                    Ligne = 0;
                    CreatePage();
                    Ligne = HeaderPage(0,
                    NomTache + " " + DtDateDebut.Value.ToString("dd-MM-yyyy") +
                    " au " + DtDateFin.Value.ToString("dd-MM-yyyy") +
                    "- Page: " + Page.ToString());
                    // Later pages put the column titles at 40 mm, so data resumes at 45 mm and 28
                    // rows fit before the cursor reaches 180.
                    Ligne = HeaderColonnes(40);

                }
                NumeroRecordLigne++;
                Ligne += 5;
            }

            // The file is named after the task and given as a relative path, so it lands in the
            // process's current directory.
            _document.Save(MyNomFichier);
            ProcessStartInfo ProcessInfo = new()
            {
                FileName = MyNomFichier,
                UseShellExecute = true
            };
            // With UseShellExecute the PDF opens in whatever program the system has associated
            // with the extension.
            Process.Start(ProcessInfo);
        }
    
        private void FrmGestionInventairesPertes_Activated(object sender, EventArgs e)
        {
            // Each time the form gains activation it reports this module as in use for the current
            // customer.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DateTimeInput_CloseUp(object sender, EventArgs e)
        {
            // Closing either date picker reloads all sites for the new range, but only once
            // startup has finished.
            if (ProgramLoaded == true)
            {
                LoadData();
            }
        }
    }
}
