/*
 * Lets a user enter per-article counts for an inventory or a loss on a touch screen, for one site
 * and one date, then save them through the inventory/loss service or print them to a PDF. Load
 * checks the user's access level. InitDataGrid then builds one row per record from
 * GetFichesTechniques, and VerificationPresenceDonnees fills the Valeur column with totals already
 * stored for the chosen date; changing the date reruns that reload. Entry goes through the
 * on-screen keypad, the arrow buttons and a digit-only edit filter, all acting on the grid's
 * current cell. NomTache chooses between the "Inventaires" and "Pertes" service calls; any other
 * value means reload and save call none of the service's read or write methods. Printing walks the
 * grid rows onto A4 pages held in shared PDF fields.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Diagnostics;
using System.IO;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmInventairePertesTactil : Form
    {
        #region Members

        /// <summary>
        /// The constructor supplies these services. The inventory/loss service does every read and
        /// write of entries; _readWriteData checks access, writes the journal and converts the
        /// millimetre positions used when printing.
        /// </summary>
        private readonly IGestionInventairesPertesService _inventairesPertesService;
        private readonly IReadWriteData _readWriteData;
        private readonly IZaltariaUserSession _userSession;
        /// <summary>
        /// Draws the page header and footer on the page and graphics held in mPage and Gfx.
        /// </summary>
        private readonly IPDFGenerator _pdfGenerator;

        //Form datas
        public static int IdSite = 0;
        /// <summary>
        /// Static, so every instance of the form shares these values, and they must be set before
        /// Load runs. NomSite only appears in the title and the PDF header. NomTache's default
        /// "None" matches neither task, so the grid then loads no stored values and save writes
        /// nothing through the service.
        /// </summary>
        public static string NomSite = "";
        public static string NomTache = "None";

        /// <summary>
        /// Set true at the end of a successful Load. CellEnter changes the Valeur column's input
        /// length only once it is true, because CellEnter can fire while the grid is still being
        /// built.
        /// </summary>
        bool ProgramLoaded = false;
        /// <summary>
        /// Column and row of the last cell entered. CellEnter records them and BtnBksp_Click reads
        /// them.
        /// </summary>
        Int32 Col;
        Int32 Row;
        /// <summary>
        /// Page is the number passed to each PDF footer. Ligne is the vertical position of the next
        /// line, in millimetres below the top margin. Only BtnPrint_Click reads and changes them.
        /// </summary>
        private int Page;
        private int Ligne;
        /// <summary>
        /// Path of the temporary PDF, built again from the current time on each print.
        /// </summary>
        private string fileName;

        /// <summary>
        /// The page being drawn and its graphics object. CreatePage replaces both, so every drawing
        /// call after it goes to the new page.
        /// </summary>
        private PdfPage mPage;
        private XGraphics Gfx;
        private PdfDocument _document;

        #endregion Members

        #region Form Mtéhodes
        /// <summary>
        /// Stores the services, then InitializeComponent builds the controls and hooks the
        /// designer-declared handlers such as Load, Activated and the grid events.
        /// </summary>
        public FrmInventairePertesTactil(IGestionInventairesPertesService inventairesPertesService, IReadWriteData readWriteData, IZaltariaUserSession userSession, IPDFGenerator pdfGenerator)
        {
            _inventairesPertesService = inventairesPertesService;
            _readWriteData = readWriteData;
            _userSession = userSession;
            _pdfGenerator = pdfGenerator;

            InitializeComponent();
        }

        /// <summary>
        /// Access to the "PertesInventaires" option is checked against MyUser.Level. On refusal the
        /// form shows the level and closes without building the grid or wiring the keypad. On
        /// success it fills the title and status labels, sets the date, loads the grid and attaches
        /// the keypad handlers.
        /// </summary>
        private void FrmInventairePertesTactil_Load(object sender, EventArgs e)
        {
            bool _result;

            // Get the level access of this subroutine
            _result = _readWriteData.CheckLevelAcces("PertesInventaires", MyUser.Level);
            // close application if not
            if (_result == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Close();
            }
            else
            {
                // The title ends with "au", which the date picker completes; the picker sits over
                // the toolbar at (716, 18).
                LblTitreForm.Text = NomTache + " magasin " + NomSite + " au";
                LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
                LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
                LblVersion.Text = GlobalVar.ApplicationVersion;
                this.Text = "Gestion tactile " + NomTache + GlobalVar.StringCompany;

                //date initiale
                DtDate.Value = DateTime.Now;
                //
                if (GlobalVar.AutorisationShopChangeDatePerteInventaire == true)
                {
                    // A global setting decides whether the date can be changed. When the picker is
                    // disabled it stays on today, so reload and save use the current date.
                    DtDate.Enabled = true;
                }
                else
                {
                    DtDate.Enabled = false;
                }


                #region initialisation dataGrid

                 // The grid is built here and again at the start of VerificationPresenceDonnees.
                 // The second build empties every value before the stored totals are written back.
                 InitDataGrid();

                // Fills Valeur from entries already stored for this site, task and picker date, if
                // there are any.
                VerificationPresenceDonnees();

                #endregion


                #region Subscription des clicks

                //Subscription clic touches
                BtnKey1.Click += new EventHandler(this.BtnKey_Click);
                // Key 0 is already wired in the designer, so it is not added here. These handlers
                // are attached in Load, so each key gets exactly one BtnKey_Click.
                BtnKey2.Click += new EventHandler(this.BtnKey_Click);
                BtnKey3.Click += new EventHandler(this.BtnKey_Click);
                BtnKey4.Click += new EventHandler(this.BtnKey_Click);
                BtnKey5.Click += new EventHandler(this.BtnKey_Click);
                BtnKey6.Click += new EventHandler(this.BtnKey_Click);
                BtnKey7.Click += new EventHandler(this.BtnKey_Click);
                BtnKey8.Click += new EventHandler(this.BtnKey_Click);
                BtnKey9.Click += new EventHandler(this.BtnKey_Click);
                // BtnKeyEnter already calls BtnKeyEnter_Click through the designer. BtnKey_Click
                // does nothing for its "Enter" text.
                BtnKeyEnter.Click += new EventHandler(this.BtnKey_Click);

                // All four arrows share one handler, which tells them apart by control Name.
                BtnDown.Click += new EventHandler(this.BtnArrow_Click);
                BtnUp.Click += new EventHandler(this.BtnArrow_Click);
                BtnLeft.Click += new EventHandler(this.BtnArrow_Click);
                BtnRight.Click += new EventHandler(this.BtnArrow_Click);

                #endregion

                // ProgramLoaded stays false when the access check closes the form. The grid is not
                // built again here: that would clear the values VerificationPresenceDonnees loaded.
                ProgramLoaded = true;
            }
        }

        /// <summary>
        /// Rebuilds the grid from GetFichesTechniques: seven columns and one row per record, in the
        /// order the service returns them, each with an empty Valeur. Each call queries the service
        /// again and discards any values shown on screen. It returns 0 on every run.
        /// </summary>
        private int InitDataGrid()
        {
            // Read into a list once, so its Count can size the rows below.
            List<FicheTechniqueGestionInventairePerteModel> fichesTechniques = _inventairesPertesService.GetFichesTechniques().ToList();
            #region dataGridViewAuto
            // The seven columns are IdComposant, Plu, Groupe, NomComposant, Valeur, CouleurGroupe
            // and IdGroupe. IdComposant, CouleurGroupe and IdGroupe are hidden, and Valeur is the
            // only visible column that can be edited.
            DgData.ColumnCount = 7;
            // The edit in progress and the current cell are let go first: Mono keeps them on the
            // removed rows, and the next touch on the grid then fails.
            DgData.CancelEdit();
            DgData.CurrentCell = null;
            DgData.RowCount = 0;
            DgData.ScrollBars = ScrollBars.Vertical;
            DgData.RowHeadersVisible = false;

            DgData.ColumnHeadersVisible = true;

            #region Column definition

            // Columns are named by index here and looked up by name everywhere else, so the rest
            // of the form depends on these names.
            DgData.Columns[0].Name = "IdComposant";
            DgData.Columns["IdComposant"].HeaderText = "Id";
            DgData.Columns["IdComposant"].Visible = false;
            DgData.Columns["IdComposant"].ReadOnly = true;

            DgData.Columns[1].Name = "Plu";
            DgData.Columns["Plu"].HeaderText = "Plu";

            DgData.Columns["Plu"].Width = 80;
            DgData.Columns["Plu"].Visible = true;
            DgData.Columns["Plu"].ReadOnly = true;

            DgData.Columns[2].Name = "Groupe";
            DgData.Columns["Groupe"].HeaderText = "Groupe";

            DgData.Columns["Groupe"].Visible = true;
            DgData.Columns["Groupe"].ReadOnly = true;
            DgData.Columns["Groupe"].Width = 100;
            DgData.Columns["Groupe"].DefaultCellStyle.BackColor = Color.AliceBlue;

            DgData.Columns[3].Name = "NomComposant";
            DgData.Columns["NomComposant"].HeaderText = "Articles";

            DgData.Columns["NomComposant"].ReadOnly = true;

            // Entry in this column is limited to digits in EditingControlShowing and to five
            // characters in CellEnter.
            DgData.Columns[4].Name = "Valeur";
            DgData.Columns["Valeur"].HeaderText = "Valeur";
            DgData.Columns["Valeur"].Width = 80;

            DgData.Columns["Valeur"].Visible = true;
            DgData.Columns["Valeur"].ReadOnly = false;
            DgData.Columns["Valeur"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgData.Columns["Valeur"].DefaultCellStyle.BackColor = Color.AliceBlue;

            // Holds the group colour as a digit string that is parsed below. It only sets the
            // background of the article cell.
            DgData.Columns[5].Name = "CouleurGroupe";
            DgData.Columns["CouleurGroupe"].Visible = false;

            // Hidden, but sent with each saved entry.
            DgData.Columns[6].Name = "IdGroupe";
            DgData.Columns["IdGroupe"].Visible = false;
            #endregion

            // Setting the row count to 0 first drops all existing rows. A rerun then rebuilds
            // every row with an empty value instead of keeping old cells. The rows come after the
            // columns are named: on Mono the first row added begins an edit at once, and
            // EditingControlShowing looks up the Valeur column by name.
            DgData.RowCount = fichesTechniques.Count;

            #region Charge donneés Dgv

            // i is the row that matches the current record, because the rows were created in the
            // same order just above.
            int i = 0;
            foreach (var model in fichesTechniques)
            {

                DgData.Rows[i].Cells["IdComposant"].Value = model.Id;
                DgData.Rows[i].Cells["Plu"].Value = model.NumeroPlu;
                DgData.Rows[i].Cells["NomComposant"].Value = model.Nom;

                //group
                DgData.Rows[i].Cells["Groupe"].Value = model.LibelleGroupe;
                // An empty string, not null. BtnKey_Click appends digits only to a non-null value,
                // and save skips rows whose Valeur is empty.
                DgData.Rows[i].Cells["Valeur"].Value = "";
                DgData.Rows[i].Cells["CouleurGroupe"].Value = model.Couleur;
                DgData.Rows[i].Cells["IdGroupe"].Value = model.IdGroupe;

                // CouleurGroupe is read as three 3-digit fields for red, green and blue; for
                // example "255128000" gives (255, 128, 0). A value shorter than nine characters, a
                // field that is not a number, or a field above 255 throws here.
                DgData.Rows[i].Cells["NomComposant"].Style.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(DgData.Rows[i].Cells["CouleurGroupe"].Value.ToString().Substring(0, 3)),
                                                                                        Convert.ToInt32(DgData.Rows[i].Cells["CouleurGroupe"].Value.ToString().Substring(3, 3)),
                                                                                        Convert.ToInt32(DgData.Rows[i].Cells["CouleurGroupe"].Value.ToString().Substring(6, 3)));

                i++;
            }

            #endregion

            //adaptation largeur column
            DgData.Columns["NomComposant"].Width = DgData.Width - (DgData.Columns["Valeur"].Width +
                                                                     DgData.Columns["Groupe"].Width +
                                                                     DgData.Columns["Plu"].Width) - 19;

            #endregion

            return 0;
        }

        /// <summary>
        /// Appends the pressed key's label to the Valeur of the current row, whichever cell of that
        /// row is current. For example, "12" followed by key 3 gives "123". A reloaded numeric
        /// total gets the digit appended as text, so 120 followed by key 5 gives "1205". A null
        /// Valeur, or the "Enter" label, leaves the cell unchanged.
        /// </summary>
        private void BtnKey_Click(object sender, EventArgs e)
        {
            string _key = (sender as Control).Text;
            if (_key != "Enter")
            {
                if (DgData.CurrentRow.Cells["Valeur"].Value == null)
                {
                }
                else
                {
                    DataGridViewCell cell = DgData.CurrentRow.Cells["Valeur"];
                    cell.Value += _key;
                }
            }
        }

        /// <summary>
        /// Refreshes the status bar clock every 1000 ms. The text is shown to the minute, with the
        /// month name in the current culture.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Gives NomComposant the width left after Valeur, Groupe and Plu, minus 19 pixels. At the
        /// designer width of 1014 that is 1014 - (80 + 100 + 80) - 19 = 735. Nothing happens on an
        /// empty grid, and any error is swallowed.
        /// </summary>
        private void FrmInventairePertesTactil_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                if (DgData.Rows.Count > 0)
                {
                    DgData.Columns["NomComposant"].Width = DgData.Width -
                        (DgData.Columns["Valeur"].Width +
                                                                            DgData.Columns["Groupe"].Width +
                                                                             DgData.Columns["Plu"].Width) - 19;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs as a cell is left. A DBNull in the current cell becomes an empty string, so later
        /// ToString calls and the empty test in save see "".
        /// </summary>
        private void DgStockCourant_CellValidating(object sender,
           DataGridViewCellValidatingEventArgs e)
        {
            // remove null value
            if (DgData.CurrentCell.Value == DBNull.Value)
            {
                DgData.CurrentCell.Value = "";
            }
        }

        /// <summary>
        /// The grid can reuse the same editing TextBox from one cell to the next, so the digit
        /// filter is detached first to avoid stacking it. It is attached again only when the cell
        /// being edited is in Valeur, so other columns stay unfiltered.
        /// </summary>
        private void DgStockCourant_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -=
                new KeyPressEventHandler(this.Txt_Edition);
            TextBox tb = e.Control as TextBox;

            // Check allow only digit
            if (DgData.CurrentCell.ColumnIndex ==
                DgData.CurrentRow.Cells["Valeur"].ColumnIndex &&
                tb != null)
            {
                tb.KeyPress +=
                new KeyPressEventHandler(this.Txt_Edition);
            }
        }

        /// <summary>
        /// Drops every key press that is not a digit, so Valeur can only be typed as 0 to 9.
        /// Backspace and minus are not digits, so they are dropped too.
        /// </summary>
        private void Txt_Edition(object sender,
            KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Records the entered cell for BtnBksp_Click. MaxInputLength applies to the whole Valeur
        /// column and caps typing at five digits, at most 99999. It is set again on every cell
        /// entry once Load has finished.
        /// </summary>
        private void DgStockCourant_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            Col = e.ColumnIndex;
            Row = e.RowIndex;

            // limit value to 5 characters
            if (ProgramLoaded == true)
            {
                ((DataGridViewTextBoxColumn)(DgData.Columns["Valeur"])).MaxInputLength = 5;
            }
        }

        private void BtnBksp_Click(object sender, EventArgs e)
        {
            if (!DgData.Columns[Col].ReadOnly && DgData.Rows[Row].Cells[Col].Value.ToString().Length > 0)
            {

                // Works on the text form, so a reloaded 120 becomes "12". It acts on the last
                // entered column when that column can be edited.
                DgData.Rows[Row].Cells[Col].Value = DgData.Rows[Row].Cells[Col].Value.ToString().Substring(0, DgData.Rows[Row].Cells[Col].Value.ToString().Length - 1);
            }
        }

        /// <summary>
        /// Enables the keypad and arrow panel when a Valeur cell is clicked and disables it for any
        /// other column. Moves made with the arrow buttons or the keyboard do not run this, so the
        /// panel keeps its last state.
        /// </summary>
        private void DgStockCourant_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Accept entry into the quantity field only
            DataGridViewCell dataGridViewCell = this.DgData.CurrentCell;
            if (this.DgData.Columns[dataGridViewCell.ColumnIndex].Name == "Valeur")
            {
                SpMain.Panel2.Enabled = true;
            }
            else
            {
                SpMain.Panel2.Enabled = false;
            }
        }

        /// <summary>
        /// Return moves to the Valeur cell of the next row, whatever column is current; on the last
        /// row it only commits the edit. With EditOnEnter set, the new cell opens for editing at
        /// once.
        /// </summary>
        private void DgStockCourant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (DgData.CurrentRow.Index >= DgData.Rows.Count - 1)
                {
                    DgData.EndEdit();
                }
                else
                {
                    DgData.CurrentCell = DgData[DgData.CurrentRow.Cells["Valeur"].ColumnIndex, DgData.CurrentRow.Index + 1];
                }
            }
        }

        /// <summary>
        /// Moves the current cell one step, kept within the rows from the first to the last and the
        /// columns from Plu to Valeur. The hidden IdComposant and the hidden columns after Valeur
        /// are never reached, and a press at a limit does nothing.
        /// </summary>
        private void BtnArrow_Click(object sender, EventArgs e)
        {


            switch ((sender as Control).Name)
            {
                case "BtnUp":
                    // Keyboard(Up) -> check if already on top row
                    if (DgData.CurrentRow.Index > 0)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgData.CurrentRow.Index - 1];
                    }
                    break;

                case "BtnDown":
                    // Keyboard(Down) -> check if already on the last row
                    if (DgData.CurrentRow.Index < DgData.Rows.Count - 1)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgData.CurrentRow.Index + 1];
                    }
                    break;
                case "BtnLeft":
                    // Keyboard(Left) -> check if already on the first column (Plu, as IdComposant is hidden)
                    if (DgData.CurrentCell.ColumnIndex > DgData.Columns["Plu"].Index)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex - 1, DgData.CurrentRow.Index];
                    }
                    break;

                case "BtnRight":
                    // Keyboard(Right) -> check if already on the columns to where you can enter info
                    if (DgData.CurrentCell.ColumnIndex < DgData.CurrentRow.Cells["Valeur"].ColumnIndex)
                    {
                        DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex + 1, DgData.CurrentRow.Index];
                    }
                    break;
            }
        }

        private void BtnKeyEnter_Click(object sender, EventArgs e)
        {
            // Commits the edit before the current cell changes, so the typed value is kept.
            DgData.EndEdit();
            // Commits, then moves down one row in the same column; on the last row it only commits.
            if (DgData.CurrentRow.Index + 1 < DgData.Rows.Count)
                DgData.CurrentCell = DgData[DgData.CurrentCell.ColumnIndex, DgData.CurrentRow.Index + 1];
        }

        /// <summary>
        /// Saves the grid for the current site, task and date in three service steps. First, stored
        /// entries for that site and date are flagged. Next, each non-empty Valeur is inserted as a
        /// new entry with ToBeDeleted false. Last, the delete call for the same site and date runs.
        /// A failed insert is logged as FAULT and shown, and the loop continues with the next row.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            string _time;
            // Shows a separate message form during the save. Refresh paints it at once, because
            // the work below runs on the UI thread.
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours...,\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();

            //after press save must update items ToBeDeleted
            switch (NomTache)
            {
                case "Inventaires":
                    _inventairesPertesService.UpdateInventairesToBeDeleted(IdSite, DtDate.Value);
                    break;
                case "Pertes":
                    _inventairesPertesService.UpdatePertesToBeDeleted(IdSite, DtDate.Value);
                    break;
            }

            // One HH:mm time is taken before the loop, so every row of this save has the same
            // Heure.
            _time = DateTime.Now.ToString("HH:mm");

            // Commits the cell still being edited, so a value typed but not yet confirmed is saved
            // too.
            DgData.EndEdit();

            for (int i = 0; i < DgData.Rows.Count; i++)
            {
                // Rows with no value are skipped, so a zero must be keyed as 0 to be saved.
                if (DgData.Rows[i].Cells["Valeur"].Value != null &
                    DgData.Rows[i].Cells["Valeur"].Value.ToString() != "")
                {
                    try
                    {
                        switch (NomTache)
                        {
                            case "Inventaires":
                                // Convert.ToInt32 throws on text that is not a whole number; the
                                // catch below turns that into a FAULT journal line.
                                _inventairesPertesService.InsertInventaires(new TorviZa.Commands.InsertInventairePerteCommand
                                {
                                    IdSite = IdSite,
                                    IdUser = MyUser.Id,
                                    Date = DtDate.Value,
                                    Heure = _time,
                                    IdArticle = Convert.ToInt32(DgData.Rows[i].Cells["IdComposant"].Value),
                                    IdGroupe = Convert.ToInt32(DgData.Rows[i].Cells["IdGroupe"].Value),
                                    Plu = Convert.ToInt32(DgData.Rows[i].Cells["Plu"].Value),
                                    NomArticle = DgData.Rows[i].Cells["NomComposant"].Value.ToString(),
                                    Valeur = Convert.ToInt32(DgData.Rows[i].Cells["Valeur"].Value.ToString()),
                                    DateModificationMachine = DateTime.Now,
                                    UserModification = MyUser.Nom,
                                    ComputerModification = Environment.MachineName,
                                    ToBeDeleted = false
                                });
                                break;
                            case "Pertes":
                                // Builds the same command as for inventories, but sends it to
                                // InsertPerte.
                                _inventairesPertesService.InsertPerte(new TorviZa.Commands.InsertInventairePerteCommand
                                {
                                    IdSite = IdSite,
                                    IdUser = MyUser.Id,
                                    Date = DtDate.Value,
                                    Heure = _time,
                                    IdArticle = Convert.ToInt32(DgData.Rows[i].Cells["IdComposant"].Value),
                                    IdGroupe = Convert.ToInt32(DgData.Rows[i].Cells["IdGroupe"].Value),
                                    Plu = Convert.ToInt32(DgData.Rows[i].Cells["Plu"].Value),
                                    NomArticle = DgData.Rows[i].Cells["NomComposant"].Value.ToString(),
                                    Valeur = Convert.ToInt32(DgData.Rows[i].Cells["Valeur"].Value.ToString()),
                                    DateModificationMachine = DateTime.Now,
                                    UserModification = MyUser.Nom,
                                    ComputerModification = Environment.MachineName,
                                    ToBeDeleted = false
                                });
                                break;
                        }

                        // Writes one journal line per saved row, not one per save.
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save " + NomTache + " SUCCESS IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom, this.Name);
                    }
                    catch (Exception ex)
                    {
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save " + NomTache + " FAULT IdSite: " + IdSite.ToString() + " User: " + MyUser.Nom, this.Name);
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            // after save Requet DELETE
            switch (NomTache)
            {
                case "Inventaires":
                    // Runs after every row has been tried, whatever the outcome of each insert.
                    _inventairesPertesService.DeleteInventaires(IdSite, DtDate.Value);
                    break;
                case "Pertes":
                    _inventairesPertesService.DeletePertes(IdSite, DtDate.Value);
                    break;
            }

            frmMessage.Close();
        }

        /// <summary>
        /// Writes every grid row, including rows with no value, to an A4 PDF in the temp folder and
        /// opens it. Each page gets the _pdfGenerator header with the factory logo, column titles
        /// at 45 mm, rows every 5 mm from 50 mm, and a footer. The header shows today's date, not
        /// the picker's.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            DgData.EndEdit();

            // Create a new PDF document
            _document = new PdfDocument();

            // The name includes the time to the second, so prints made in different seconds get
            // different files.
            fileName = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";

            // The factory record is read from SQL on every print and supplies the logo for each
            // page header.
            FrmFactory factory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            factory = factory.ReadDataFactoryFromSql();

            //page creation
            CreatePage();

            #region Entete
            _pdfGenerator.HeaderPage(0, mPage, Gfx, factory._Logo, NomTache + " du " + DateTime.Now.ToString("dd-MM-yyyy") + " site: " + NomSite);
            #endregion

            // Ligne is in millimetres below the top margin: the column titles go at 45 and the
            // first row at 50.
            Ligne = 45;


            #region Affichage Entete colonne
            // Columns start 5, 55, 75 and 185 mm from the left margin. Quantities below are
            // right-aligned in a 10 mm box that starts at 180 mm, so they end at 190 mm, under the
            // Qut title.
            Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Plu", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                    _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                    _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Qut", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 185), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                    _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Ligne = Ligne + 5;

            #endregion

            for (int i = 0; i < DgData.Rows.Count; i++)
            {
                #region impression du détail valeurs
                Gfx.DrawString(DgData.Rows[i].Cells["Groupe"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                    _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgData.Rows[i].Cells["Plu"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                    _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgData.Rows[i].Cells["NomComposant"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                    _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                Gfx.DrawString(DgData.Rows[i].Cells["Valeur"].Value.ToString(), PrinterFont.xPFf10Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                    _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                #endregion

                // A page break comes after the row drawn at 260 mm, so rows at 50, 55, ..., 260
                // give 43 rows per page. Page is raised before the footer of the finished page is
                // drawn.
                if (Ligne >= 260)
                {
                    Page = Page + 1;
                    Ligne = 00;
                    //pagination
                    _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                    //page creation
                    CreatePage();
                    #region Entete
                    _pdfGenerator.HeaderPage(0, mPage, Gfx, factory._Logo, NomTache +" du " + DateTime.Now.ToString("dd-MM-yyyy") + " site: " + NomSite);
                    #endregion

                    // The new page repeats the header and column titles, and the Ligne + 5 below
                    // puts its first row at 50 again.
                    Ligne = 45;

                    #region Affichage Entete colonne
                    Gfx.DrawString("Groupe", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                                _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Plu", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                            _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Article", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 75), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                            _readWriteData.MmToPixel(100), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                    Gfx.DrawString("Qut", PrinterFont.xPFf10BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 185), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + Ligne),
                            _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);

                    #endregion
                }
                Ligne = Ligne + 5;
            }
            //pagination
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");

            // Save the document...
            _document.Save(fileName);
            _document.Dispose();

            //View Pdf
            var p = new Process();
            // UseShellExecute lets the system open the .Pdf with its associated program. The file
            // stays in the temp folder.
            p.StartInfo = new ProcessStartInfo(fileName)
            {
                UseShellExecute = true
            };
            p.Start();
        }

        /// <summary>
        /// Adds an A4 portrait page to _document and points mPage and Gfx at it. _document must
        /// already exist, so CreatePage is only called from BtnPrint_Click after the document is
        /// created.
        /// </summary>
        private void CreatePage()
        {
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Portrait;
            // Create the "gfx" object... for this PDF page!
            Gfx = XGraphics.FromPdfPage(mPage);
        }


        private void BtnQuiter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any date change reloads the grid, which discards values typed but not saved for the
        /// previous date.
        /// </summary>
        private void DtDate_ValueChanged(object sender, EventArgs e)
        {
            VerificationPresenceDonnees();
        }

        /// <summary>
        /// Rebuilds the grid, then puts each stored entry's Total for IdSite and the picker date
        /// into the row whose IdComposant matches its IdArticle. Every row is compared with every
        /// entry, so when several entries share an article, the last one in the list wins. Rows
        /// without a match keep an empty value. An unknown NomTache, or no stored entries, leaves
        /// the whole grid empty.
        /// </summary>
        private void VerificationPresenceDonnees()
        {
            //reload to set 0 zero values
            InitDataGrid();

            List<GestionInventairePerteModel> inventaire = new List<GestionInventairePerteModel>();
            if (NomTache == "Inventaires")
            {
                inventaire = _inventairesPertesService.GetInventaireBySiteIdAndDate(IdSite, DtDate.Value).ToList();
            }
            if (NomTache == "Pertes")
            {
                inventaire = _inventairesPertesService.GetPerteBySiteIdAndDate(IdSite, DtDate.Value).ToList();
            }

            // no informations
            if (inventaire.Count == 0)
            {
                return;
            }

            // write values in cells Dgv
            for (int i = 0; i < DgData.Rows.Count; i++)
            {
                for (int j = 0; j < inventaire.Count; j++)
                {
                    if (Convert.ToInt32(DgData.Rows[i].Cells["IdComposant"].Value) == inventaire[j].IdArticle)
                    {
                        DgData.Rows[i].Cells["Valeur"].Value = inventaire[j].Total;
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the form gains focus and records this form as the module in use for the
        /// customer.
        /// </summary>
        private void FrmInventairePertesTactil_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, this.Name);
        }

        #endregion Form Methods
    }
}
