/*
 * Touch-screen form for entering non-food inventory or loss counts for one site and date, selected
 * through the static NomTache, IdSite and NomSite. Changing the date picker rebuilds the grid from
 * the service's article list. For the inventory task it then fills Valeur with totals already
 * stored for that site and date. The keypad, arrows and backspace act on the current cell, with
 * CellEnter tracking its position and CellClick enabling the keypad only in Valeur. Saving marks
 * the stored inventory for the date, inserts one command per non-empty row and then calls Delete;
 * printing writes the grid to a temporary A4 PDF and opens it.
 */
using Microsoft.Extensions.DependencyInjection;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.DataGridView;
using ZENVETO.Interfaces;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Commands;

namespace ZENVETO
{
    public partial class FrmInventairePertesNonFoodTactil : Form
    {
        /// <summary>
        /// Inventory / Loss tactile.
        /// It is used by InventaireNonFood and PertesNonFood
        /// </summary>
        /// 
        // Programme variable
        public static int IdSite = 0;
        public static string NomSite = "";
        /// <summary>
        /// Compared with "InventairesNF" and "PertesNf" in save and reload. The default "None"
        /// matches neither, so save inserts nothing and reload leaves a blank grid.
        /// </summary>
        public static string NomTache = "None";
        private readonly IGestionInventairesPertesNonFoodService _inventairesPertesService;
        private readonly IZaltariaUserSession _userSession;
        private readonly IReadWriteData _readWriteData;
        private readonly IPDFGenerator _pdfGenerator;

        // Program variables
        bool ProgramLoaded = false;
        /// <summary>
        /// Column and row of the last cell entered, set by CellEnter and read by the backspace
        /// button, which edits that cell rather than the active editor.
        /// </summary>
        private int Col = 0;
        private int Row = 0;

        // Document variables
        private int Page = 0;
        /// <summary>
        /// Vertical position, in millimetres below the A4 top margin, of the next printed row. Page
        /// counts page breaks and is passed to each footer.
        /// </summary>
        private int Ligne = 0;
        private string fileName = "";
        /// <summary>
        /// Page and drawing surface currently being written; CreatePage replaces both together.
        /// </summary>
        PdfPage mPage;
        XGraphics Gfx;

        /// <summary>
        /// A new document is created for each print, then saved and disposed at the end of
        /// BtnPrint_Click.
        /// </summary>
        private PdfDocument _document;

        /// <summary>
        /// The services come from the container. InitializeComponent then builds the controls and
        /// attaches the designer's handlers.
        /// </summary>
        public FrmInventairePertesNonFoodTactil(IGestionInventairesPertesNonFoodService inventairesPertesService, IZaltariaUserSession userSession, IReadWriteData readWriteData, IPDFGenerator pdfGenerator)
        {
            _inventairesPertesService = inventairesPertesService;
            _userSession = userSession;
            _readWriteData = readWriteData;
            _pdfGenerator = pdfGenerator;
            InitializeComponent();
        }

        private void FrmInventairePertesTactil_Load(object sender, EventArgs e)
        {
            // The access check runs before any control is filled. Without the required level the
            // form closes, and the return skips the rest of the setup.
            bool access = _readWriteData.CheckLevelAcces("PertesInventairesNonFood", MyUser.Level);
            if (access == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                Close();
                return;
            }

            // Init controls
            LblTitreForm.Text = NomTache + " magasin " + NomSite + " au";
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            Text = "Gestion tactile " + NomTache + GlobalVar.StringCompany;

            // Set date to actual date.
            // if autorisation you can change previous date 
            DtDate.Value = DateTime.Now;
            // Past dates can be chosen only when the global flag allows it; otherwise the user
            // cannot move off today. Assigning the value above raises ValueChanged when it changes
            // the picker, and that event is what loads the grid.
            if (GlobalVar.AutorisationShopChangeDatePerteInventaire == true)
                DtDate.Enabled = true;
            else
                DtDate.Enabled = false;


            // Attach ALL key to events
            BtnKey1.Click += new EventHandler(BtnKey_Click);
            // Key 0 is wired in the designer, the other digits and Enter here. BtnKey_Click
            // ignores Enter, whose designer handler BtnKeyEnter_Click commits the edit and moves
            // down.
            BtnKey2.Click += new EventHandler(BtnKey_Click);
            BtnKey3.Click += new EventHandler(BtnKey_Click);
            BtnKey4.Click += new EventHandler(BtnKey_Click);
            BtnKey5.Click += new EventHandler(BtnKey_Click);
            BtnKey6.Click += new EventHandler(BtnKey_Click);
            BtnKey7.Click += new EventHandler(BtnKey_Click);
            BtnKey8.Click += new EventHandler(BtnKey_Click);
            BtnKey9.Click += new EventHandler(BtnKey_Click);
            BtnKeyEnter.Click += new EventHandler(BtnKey_Click);

            // Arrow scroll
            BtnDown.Click += new EventHandler(BtnArrow_Click);
            // All four arrows share one handler that dispatches on the control's Name, so renaming
            // a button stops its action.
            BtnUp.Click += new EventHandler(BtnArrow_Click);
            BtnLeft.Click += new EventHandler(BtnArrow_Click);
            BtnRight.Click += new EventHandler(BtnArrow_Click);

        }

        /// <summary>
        /// Rebuilds the grid from scratch: seven columns named by position, then one row per
        /// article with Valeur blank and the group colour painted on the Designation cell. It
        /// always returns 0, which DtDate_ValueChanged takes to mean the grid is loaded.
        /// </summary>
        private int InitDataGrid()
        {
            // The article list is materialised once so that its Count can size the rows below.
            var data = _inventairesPertesService.GetArticles().ToList();

            // Init DataGridView Columns
            DgData.ColumnCount = 7;
            // The edit in progress and the current cell are let go first: Mono keeps them on the
            // removed rows, and the next touch on the grid then fails.
            DgData.CancelEdit();
            DgData.CurrentCell = null;
            DgData.RowCount = 0;

            // Only vertical scrolling is offered; Designation is sized to take up the remaining
            // width instead.
            DgData.ScrollBars = ScrollBars.Vertical;

            // Colonnnes visibles
            DgData.RowHeadersVisible = false;
            DgData.ColumnHeadersVisible = true;

            // Numéro article 
            DgData.Columns[0].Name = "IdArticleNF";
            // Columns are named by index here and addressed only by name elsewhere. The index
            // order fixes the arrow limits: Left stops at CodeInterne (1) and Right at Valeur (4).
            DgData.Columns["IdArticleNF"].HeaderText = "Id";
            DgData.Columns["IdArticleNF"].Visible = false;
            DgData.Columns["IdArticleNF"].ReadOnly = true;

            // Numéro article 
            DgData.Columns[1].Name = "CodeInterne";
            DgData.Columns["CodeInterne"].HeaderText = "CodeInterne";
            DgData.Columns["CodeInterne"].Width = 80;
            DgData.Columns["CodeInterne"].Visible = true;
            DgData.Columns["CodeInterne"].ReadOnly = true;

            // Groupe 
            DgData.Columns[2].Name = "Groupe";
            DgData.Columns["Groupe"].HeaderText = "Groupe";
            DgData.Columns["Groupe"].Visible = true;
            DgData.Columns["Groupe"].ReadOnly = true;
            DgData.Columns["Groupe"].Width = 100;
            DgData.Columns["Groupe"].DefaultCellStyle.BackColor = Color.AliceBlue;

            // Libellé article
            DgData.Columns[3].Name = "Designation";
            DgData.Columns["Designation"].HeaderText = "Articles";
            DgData.Columns["Designation"].ReadOnly = true;

            // Valeurs 
            DgData.Columns[4].Name = "Valeur";
            DgData.Columns["Valeur"].HeaderText = "Valeur";
            DgData.Columns["Valeur"].Width = 80;
            DgData.Columns["Valeur"].Visible = true;
            // Valeur is the only visible editable column; the keypad, backspace and save all work
            // on it.
            DgData.Columns["Valeur"].ReadOnly = false;
            DgData.Columns["Valeur"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgData.Columns["Valeur"].DefaultCellStyle.BackColor = Color.AliceBlue;

            // Couleur groupe
            DgData.Columns[5].Name = "CouleurGroupe";
            // The hidden columns hold the raw colour string and group id, used by the colour
            // parsing below and by save. They lie to the right of Valeur, so the Right arrow never
            // reaches them.
            DgData.Columns["CouleurGroupe"].Visible = false;

            // Groupe Id
            DgData.Columns[6].Name = "IdGroupe";
            DgData.Columns["IdGroupe"].Visible = false;

            // Setting the count to zero first discards every existing row, so no value or style
            // from the previous date carries over. The rows come after the columns are named: on
            // Mono the first row added begins an edit at once, and EditingControlShowing looks up
            // the Valeur column by name.
            DgData.RowCount = data.Count;

            // Chargement de la liste des groupes de produits
            int NoLigne = 0;
            foreach (var record in data)
            {
                DgData.Rows[NoLigne].Cells["IdArticleNF"].Value = record.Id;
                DgData.Rows[NoLigne].Cells["CodeInterne"].Value = record.CodeInterne;
                DgData.Rows[NoLigne].Cells["Designation"].Value = record.Designation;
                DgData.Rows[NoLigne].Cells["Groupe"].Value = record.GroupeLibelle;
                // Valeur starts as an empty string, not null. BtnKey_Click appends only to
                // non-null values, and save skips empty ones.
                DgData.Rows[NoLigne].Cells["Valeur"].Value = "";
                DgData.Rows[NoLigne].Cells["CouleurGroupe"].Value = record.Couleur;
                DgData.Rows[NoLigne].Cells["IdGroupe"].Value = record.GroupeId;

                // The colour string is read as three 3-digit decimal fields for red, green and
                // blue; for example "255192000" gives (255, 192, 0). A string shorter than nine
                // characters, or a field above 255, throws here.
                DgData.Rows[NoLigne].Cells["Designation"].Style.BackColor = Color.FromArgb(Convert.ToInt32(DgData.Rows[NoLigne].Cells["CouleurGroupe"].Value.ToString().Substring(0, 3)), Convert.ToInt32(DgData.Rows[NoLigne].Cells["CouleurGroupe"].Value.ToString().Substring(3, 3)), Convert.ToInt32(DgData.Rows[NoLigne].Cells["CouleurGroupe"].Value.ToString().Substring(6, 3)));
                NoLigne++;
            }

            // Designation takes the rest of the width minus 19 pixels. With a grid 1014 wide and
            // fixed widths 80 + 100 + 80, it becomes 1014 - 19 - 260 = 735.
            DgData.Columns["Designation"].Width = (DgData.Width - 19) - (DgData.Columns["Valeur"].Width + DgData.Columns["Groupe"].Width + DgData.Columns["CodeInterne"].Width);
            return 0;
        }

        /// <summary>
        /// Each keypad button carries its digit in its Text. The digit is appended as text to the
        /// current row's Valeur, whatever column is selected, so pressing 1 then 2 on an empty cell
        /// gives "12". Enter is excluded because it has its own handler.
        /// </summary>
        private void BtnKey_Click(object? sender, EventArgs e)
        {
            string KeyValue = (sender as Control).Text;
            if (KeyValue != "Enter" && DgData.CurrentRow.Cells["Valeur"].Value != null)
                DgData.CurrentRow.Cells["Valeur"].Value = DgData.CurrentRow.Cells["Valeur"].Value.ToString() + KeyValue;
        }

        /// <summary>
        /// Fires every second, but the format shows only minutes, so the text changes once a
        /// minute.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // Affichage status date/heure
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Repeats the width sum from InitDataGrid after a resize. It is skipped while no rows are
        /// loaded, since the columns may not be named yet, and any failure is swallowed.
        /// </summary>
        private void FrmInventairePertesTactil_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                if (DgData.Rows.Count > 0)
                    DgData.Columns["Designation"].Width = (DgData.Width - 19) - (DgData.Columns["Valeur"].Width + DgData.Columns["Groupe"].Width + DgData.Columns["CodeInterne"].Width);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns a DBNull in the current cell into an empty string, so the null and empty checks in
        /// the keypad and in save see a string.
        /// </summary>
        private void DgStockCourant_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (DgData.CurrentCell.Value == DBNull.Value)
                DgData.CurrentCell.Value = "";
        }

        /// <summary>
        /// The editing TextBox is reused from cell to cell. The digit filter is therefore detached
        /// first and attached again only when the edited cell is in Valeur; without the removal it
        /// would remain on other columns or be attached twice.
        /// </summary>
        private void DgStockCourant_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);
            TextBox tb = e.Control as TextBox;
            if (DgData.CurrentCell.ColumnIndex == DgData.CurrentRow.Cells["Valeur"].ColumnIndex && tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }

        /// <summary>
        /// Swallows every character that is not a digit, control characters such as Backspace
        /// included, so typing can only add digits.
        /// </summary>
        private void Txt_Edition(object? sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void DgStockCourant_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            Col = e.ColumnIndex;
            Row = e.RowIndex;

            // Once the grid is loaded, typing in Valeur is limited to five characters; the limit
            // is set again on each cell entry.
            if (ProgramLoaded)
                (DgData.Columns["Valeur"] as DataGridViewTextBoxColumn).MaxInputLength = 5;

        }

        /// <summary>
        /// Acts on the cell recorded by CellEnter. Read-only columns and empty values are left
        /// unchanged; otherwise the last character is cut, so "120" becomes "12".
        /// </summary>
        private void BtnBksp_Click(object sender, EventArgs e)
        {
            // Recherche position précédente cellule + curseur editable 
            if (!DgData.Columns[Col].ReadOnly && DgData.Rows[Row].Cells[Col].Value.ToString().Length > 0)
                DgData.Rows[Row].Cells[Col].Value = DgData.Rows[Row].Cells[Col].Value.ToString().Substring(0, DgData.Rows[Row].Cells[Col].Value.ToString().Length - 1);
        }

        /// <summary>
        /// The keypad panel, arrows included, is enabled only while the selected cell is in Valeur.
        /// Clicking any other column disables the whole panel.
        /// </summary>
        private void DgStockCourant_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell sendingCell = DgData.CurrentCell;

            if (DgData.Columns[sendingCell.ColumnIndex].Name == "Valeur")
                SpMain.Panel2.Enabled = true;
            else
                SpMain.Panel2.Enabled = false;

        }

        /// <summary>
        /// Return on the keyboard jumps to the Valeur cell of the next row, whatever column is
        /// current. On the last row it only commits the edit.
        /// </summary>
        private void DgStockCourant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (DgData.CurrentRow.Index + 1 < DgData.Rows.Count)
                {
                    DgData.CurrentCell = DgData[DgData.CurrentRow.Cells["Valeur"].ColumnIndex, (DgData.CurrentRow.Index) + 1];
                }
                else
                    DgData.EndEdit();
            }
        }

        private void BtnArrow_Click(object sender, EventArgs e)
        {
            string button = (sender as Control).Name;

            switch (button)
            {
                // Up and Down keep the current column and stop at the first and last row.
                case "BtnUp":
                    if (DgData.CurrentRow.Index > 0)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgData.CurrentRow.Index - 1];
                    }
                    break;
                case "BtnDown":
                    if (DgData.CurrentRow.Index + 1 < DgData.Rows.Count)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgData.CurrentRow.Index + 1];
                    }
                    break;
                case "BtnLeft":
                    // Left stops at the first displayed column, CodeInterne. The hidden Id column is
                    // never reached this way.
                    if (DgData.CurrentCell.ColumnIndex > DgData.Columns["CodeInterne"].Index)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex - 1, DgData.CurrentRow.Index];

                    }
                    break;
                case "BtnRight":
                    // Right stops at Valeur, so the hidden colour and group columns after it are
                    // never selected.
                    if (DgData.CurrentCell.ColumnIndex < DgData.CurrentRow.Cells["Valeur"].ColumnIndex)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex + 1, DgData.CurrentRow.Index];
                    }
                    break;
            }
        }

        /// <summary>
        /// Commits first so the typed text lands in the cell, then moves down in the same column.
        /// On the last row it only commits.
        /// </summary>
        private void BtnKeyEnter_Click(object sender, EventArgs e)
        {
            DgData.EndEdit();
            if (DgData.CurrentRow.Index + 1 < DgData.Rows.Count)
            {
                DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgData.CurrentRow.Index + 1];
            }
        }

        /// <summary>
        /// Shows a wait message. For the inventory task it then marks the stored entries for this
        /// site and date, inserts one command per row with a non-empty Valeur, and finally calls
        /// Delete for the same site and date. Other tasks insert nothing and only journal each
        /// non-empty row.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours...,\r\n Veuillez patienter quelques instants";
            // Shown non-modally and refreshed at once, so the message is painted before the save
            // below occupies the UI thread.
            frm.Show();
            frm.Refresh();

            if (NomTache == "InventairesNF")
                _inventairesPertesService.UpdateInventairesToBeDeleted(IdSite, DtDate.Value);

            // A single time of day is taken for the whole save, so every inserted row shares the
            // same Heure.
            string sbpHeure = DateTime.Now.ToString("HH:mm");

            // Ends the edit so that a value still in the editor is counted.
            DgData.EndEdit();

            for (int i = 0; i < DgData.Rows.Count; i++)
            {
                // Null and empty Valeur cells are skipped; they are not saved as zero.
                if (DgData.Rows[i].Cells["Valeur"].Value != null && DgData.Rows[i].Cells["Valeur"].Value.ToString() != "")
                {
                    try
                    {
                        // Valeur is parsed with Convert.ToInt32. A parse or service failure on one
                        // row is shown and journalled as FAULT, and the loop continues with the
                        // next row.
                        if (NomTache == "InventairesNF")
                        {
                            _inventairesPertesService.InsertInventaires(new InsertInventaireNonFoodCommand
                            {
                                IdSite = IdSite,
                                IdUser = MyUser.Id,
                                Date = DtDate.Value,
                                Heure = sbpHeure,
                                IdArticleNf = Convert.ToInt32(DgData.Rows[i].Cells["IdArticleNF"].Value),
                                IdGroupeNf = Convert.ToInt32(DgData.Rows[i].Cells["IdGroupe"].Value),
                                CodeInterne = Convert.ToInt32(DgData.Rows[i].Cells["CodeInterne"].Value),
                                NomArticle = DgData.Rows[i].Cells["Designation"].Value.ToString(),
                                Valeur = Convert.ToInt32(DgData.Rows[i].Cells["Valeur"].Value.ToString()),
                                DateModificationMachine = DateTime.Now,
                                UserModification = MyUser.Nom,
                                ComputerModification = Environment.MachineName,
                                ToBeDeleted = false
                            });
                        }
                        // Writes one journal entry per non-empty row, SUCCESS here or FAULT in the
                        // catch.
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save " + NomTache + " SUCCESS IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom, Name);
                    }
                    catch (Exception ex)
                    {
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save " + NomTache + " FAULT IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom, Name);
                        MessageBox.Show(ex.ToString());
                    }
                }
            }

            // Delete runs after every row has been attempted, including rows whose insert failed.
            if (NomTache == "InventairesNF")
                _inventairesPertesService.Delete(IdSite, DtDate.Value);

            frm.Close();
        }

        /// <summary>
        /// Prints every grid row, filled or not, to a timestamped PDF in the temp folder, then
        /// opens it with the shell's default viewer.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            DgData.EndEdit();

            // Create the output document
            _document = new PdfDocument();

            // Full file name 
            fileName = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";

            // The company record read from SQL supplies the logo for each page header.
            FrmFactory frmF = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmF = frmF.ReadDataFactoryFromSql();

            // Initialisation création page
            CreatePage();

            // Create header page
            _pdfGenerator.HeaderPage(0, mPage, Gfx, frmF._Logo, NomTache + " du " + DateTime.Now.ToString("dd-MM-yyyy") + " site: " + NomSite);

            // Column headers sit 45 mm below the top margin, and rows follow in 5 mm steps.
            Ligne = 45;

            // En-têtes de colonnes
            Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, XBrushes.Black,
                new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

            Gfx.DrawString("Code Int.", PrinterFont.xPFf10BoldU, XBrushes.Black,
                new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

            Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black,
                new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

            Gfx.DrawString("Qut", PrinterFont.xPFf10BoldU, XBrushes.Black,
                new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 185), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Ligne = Ligne + 5;

            for (int i = 0; i < DgData.Rows.Count; i++)
            {
                Gfx.DrawString(DgData.Rows[i].Cells["Groupe"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                Gfx.DrawString(DgData.Rows[i].Cells["CodeInterne"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                Gfx.DrawString(DgData.Rows[i].Cells["Designation"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black,
                    new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                // The quantity is right-aligned in a 10 mm box that ends 190 mm past the left
                // margin, under the "Qut" header placed at 185.
                Gfx.DrawString(DgData.Rows[i].Cells["Valeur"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black,
                   new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);

                // The break test runs after a row is drawn. Rows go at 50, 55 … 260 mm, so every
                // page holds 43 rows before its footer and a fresh page with headers.
                if (Ligne >= 260)
                {
                    // Page is raised before PageBas is called. The final footer after the loop
                    // reuses the last value without raising it.
                    Page = Page + 1;
                    Ligne = 0;

                    // Bas de page 
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");

                    // Initialisation  page
                    CreatePage();

                    // Impression entête de page
                    _pdfGenerator.HeaderPage(0, mPage, Gfx, frmF._Logo, NomTache + " du " + DateTime.Now.ToString("dd-MM-yyyy") + " site: " + NomSite);

                    Ligne = 45;

                    // En-têtes de colonnes
                    Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, XBrushes.Black,
                        new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                    Gfx.DrawString("CodeInterne", PrinterFont.xPFf10BoldU, XBrushes.Black,
                        new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                    Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black,
                        new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                    Gfx.DrawString("Qut", PrinterFont.xPFf10BoldU, XBrushes.Black,
                        new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 185), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                }
                Ligne = Ligne + 5;
            }

            // Bas de page 
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");

            // Save the document...

            _document.Save(fileName);
            // The document is disposed once saved, before the viewer starts on the file.
            _document.Dispose();

            // ...and start a viewer.
            Process.Start(new ProcessStartInfo { FileName = fileName, UseShellExecute = true });
        }

        /// <summary>
        /// Adds an A4 portrait page to _document and replaces mPage and Gfx, so later drawing goes
        /// to the new page. _document must already exist.
        /// </summary>
        private void CreatePage()
        {
            // Create an empty page
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Portrait;

            // Get an XGraphics object for drawing
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        private void BtnQuiter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DtDate_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the grid for the new date. InitDataGrid runs here twice and once more
            // inside VerificationPresenceDonnees, each call discarding the previous rows;
            // ProgramLoaded is set from the second call's result.
            InitDataGrid();

            if (InitDataGrid() == 0)
                ProgramLoaded = true;
            VerificationPresenceDonnees();
        }

        /// <summary>
        /// Reloads the grid, then, for the inventory task, copies the stored totals for this site
        /// and date into Valeur by matching IdArticle.
        /// </summary>
        private void VerificationPresenceDonnees()
        {
            InitDataGrid();

            var inventaire = new List<GestionInventairePerteModel>();
            if (NomTache == "InventairesNF")
                inventaire = _inventairesPertesService.GetInventaireBySiteIdAndDate(IdSite, DtDate.Value).ToList();

            // The loss check comes after the query, so for the loss task the grid stays as
            // InitDataGrid built it.
            if (NomTache == "PertesNf")
                return;

            if (inventaire.Count == 0)
                return;

            for (int i = 0; i < DgData.Rows.Count; i++)
            {
                for (int j = 0; j < inventaire.Count; j++)
                {
                    // Every grid row is compared with every stored record. If two records share an
                    // article, the later one in the list wins.
                    if (Convert.ToInt32(DgData.Rows[i].Cells["IdArticleNF"].Value) == inventaire[j].IdArticle)
                    {
                        DgData.Rows[i].Cells["Valeur"].Value = inventaire[j].Total;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on each activation, so module use is recorded again whenever the form regains
        /// focus.
        /// </summary>
        private void FrmInventairePertesTactil_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, this.ProductName, this.Name);
        }
    }
}
