/*
 * Lets a user pick a shop and an order weekday, load that shop's order lines into the grid, enter
 * delivered quantities, save them as a numbered delivery note and print the note as a PDF.
 * BtnRecherche_Click drives the load: InitDataGrid fills the grid from the service, the delivery
 * date is set to the day after the order date and checked by CheckDate, and CheckIfBlExiste looks
 * up stored lines so LoadData can merge them by Plu. NewRecord and NumeroBl carry state from these
 * lookups to Save, which either takes the next counter value or reuses an existing number.
 * Changing the shop or weekday turns off saving, printing and the delivery box until a new search
 * runs.
 */
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENVETO.Interfaces;

namespace ZENVETO
{
    public partial class FrmLivraisons : Form
    {
        /// <summary>
        /// Data access used for the permission check, the shop list, the note counter, journal
        /// writes and the mm-to-pixel conversion of the printout.
        /// </summary>
        private readonly IReadWriteData _readWriteData;
        /// <summary>
        /// Reads orders, stored delivery lines and shop details, and writes, marks and deletes
        /// delivery lines.
        /// </summary>
        private readonly ILivraisonService _livraisonService;
        /// <summary>
        /// Used here only to record this module as in use whenever the form is activated.
        /// </summary>
        private readonly IZaltariaUserSession _userSession;
        /// <summary>
        /// Draws the page header and footer of the printed note.
        /// </summary>
        private readonly IPDFGenerator _pdfGenerator;

        /// <summary>
        /// True when Save must take a new note number from the CPT_Bl counter. The searches and
        /// date changes set it, CheckIfBlExiste clears it when stored lines exist, and LoadData and
        /// Save clear it.
        /// </summary>
        private bool NewRecord;
        /// <summary>
        /// Number of the note being edited. It stays 0 until a lookup or Save sets it, and Save
        /// refuses to write while it is 0.
        /// </summary>
        private int NumeroBl;

        /// <summary>
        /// PDF drawing state shared by CreatePage and PrintReportTransfertPDF. CreatePage replaces
        /// the page and its graphics, and the report draws on whatever they currently hold.
        /// </summary>
        private PdfPage mPage;
        private XGraphics Gfx;
        private PdfDocument _document;
        /// <summary>
        /// Vertical position of the next printed row, added to the top margin before MmToPixel. It
        /// starts at 45 on each page and grows by 5 per row.
        /// </summary>
        private int Ligne;
        /// <summary>
        /// Path of the temporary PDF, rebuilt on every print.
        /// </summary>
        private string fileName;
        private XPen mPen = new XPen(XColors.Black, 0.5);
        /// <summary>
        /// Page number passed to the footer, raised by one at each page break.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// Shop details filled by RechercheSite when the shop list closes; the full name goes into
        /// the title of the PDF header.
        /// </summary>
        private string SITE_NomComplet = "";
        private string SITE_Adresse = "";
        private string SITE_Cp = "";
        private string SITE_Ville = "";

        /// <summary>
        /// The dependencies are stored before InitializeComponent, so they are ready when the
        /// handlers wired there first fire.
        /// </summary>
        public FrmLivraisons(
            IReadWriteData readWriteData,
            ILivraisonService livraisonService,
            IZaltariaUserSession userSession,
            IPDFGenerator pdfGenerator)
        {
            _readWriteData = readWriteData;
            _livraisonService = livraisonService;
            _userSession = userSession;
            _pdfGenerator = pdfGenerator;
            InitializeComponent();
        }

        /// <summary>
        /// Fills the title and status bar, then closes the form when the user's level lacks
        /// GestionLivraisons access. Otherwise it binds the shop list and resets the note number
        /// label and the print button.
        /// </summary>
        private void FrmLivraisons_Load(object sender, EventArgs e)
        {
            this.Text = "Gestion des livraisons" + GlobalVar.StringCompany;
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            if (!_readWriteData.CheckLevelAcces("GestionLivraisons", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                this.Close(); return;
            }

            // Entry 0 of this list is treated elsewhere as no shop chosen. Every other entry is
            // read with Substring(0, 3) as the site id, so it must start with three digits: an
            // entry beginning "012" gives site 12.
            CbSite.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxSite());

            LblNumeroBl.Text = "0";
            BtnPrint.Enabled = false;
        }

        private void BtnRecherche_Click(object sender, EventArgs e)
        {
            // Index 0 of the shop list means no shop, and an empty weekday means none was picked;
            // either way nothing is loaded.
            if (CbSite.SelectedIndex == 0) return;
            if (CbJourCommande.Text == "") return;

            BtnPrint.Enabled = false;
            GbLivraison.Enabled = true;

            InitDataGrid();

            // With no order lines, InitDataGrid has already turned off save and print, and there
            // is no order date to derive a delivery date from.
            if (DgCommande.Rows.Count == 0) return;

            // Check de la date de livraison
            DtpLivraison.Value = Convert.ToDateTime(DgCommande.Rows[0].Cells["DateCommande"].Value).AddDays(1);
            // The proposed delivery date is the first row's order date plus one day, so an order
            // made on a Monday gives a Tuesday. If CheckDate rejects it, save and print stay off.
            if (!CheckDate())
            {
                BtnValider.Enabled = false;
                BtnPrint.Enabled = false;
                NewRecord = false;
            }
            else
            {
                BtnValider.Enabled = true;
            }

            //Check Si le BL éxiste

            DialogResult btnresponce = DialogResult.Cancel;
            // The lookup uses the shop and the proposed delivery date. CheckIfBlExiste already
            // sets NewRecord to false when lines are found.
            List<LivraisonModel> livraisons = CheckIfBlExiste();
            // With no stored lines, Save will draw a fresh number from the counter.
            if (livraisons.Count == 0)
            {
                NewRecord = true;
                BtnPrint.Enabled = false;
                return;
            }
            else if (livraisons.Count > 0)
            {
                // The count shown is the number of stored delivery lines, not of notes, and No is
                // the default button.
                btnresponce = MessageBox.Show(livraisons.Count.ToString() + " - Un BL existe déjà pour ses références! chargement?", "ATTENTION",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                NewRecord = false;
            }
            // Answering No leaves the grid with order quantities only, while NewRecord stays false
            // from the lookup. Saving after that reuses the number of the existing note.
            if (btnresponce == DialogResult.No)
            {
                NumeroBl = (int)livraisons[0].Numero;
                LblNumeroBl.Text = NumeroBl.ToString();
                return;
            }
            // Yes merges the stored quantities, number and billing flag into the grid by Plu.
            if (btnresponce == DialogResult.Yes)
            {
                LoadData(livraisons);
            }
        }

        /// <summary>
        /// Copies stored delivery lines onto grid rows with the same Plu, then takes the first
        /// stored line's number as the note number and enables printing. Every row is compared with
        /// every line, so with duplicate Plu values the last matching line wins, and unmatched rows
        /// keep an empty delivery cell. Both callers pass only a non-empty list, which the [0]
        /// access needs.
        /// </summary>
        private void LoadData(List<LivraisonModel> livraisons)
        {
            for (int i = 0; i < DgCommande.Rows.Count; i++)
            {
                for (int j = 0; j < livraisons.Count; j++)
                {
                    if (Convert.ToInt32(DgCommande.Rows[i].Cells["Plu"].Value) == livraisons[j].Plu)
                    {
                        DgCommande.Rows[i].Cells["Livraison"].Value = livraisons[j].QuantiteLivre;
                        DgCommande.Rows[i].Cells["Numero"].Value = livraisons[j].Numero;
                        DgCommande.Rows[i].Cells["Facturation"].Value = livraisons[j].Facturation;
                    }
                }
            }
            NumeroBl = (int)livraisons[0].Numero;
            LblNumeroBl.Text = NumeroBl.ToString();
            BtnPrint.Enabled = true;
            NewRecord = false;
        }

        /// <summary>
        /// Checks the picker's date against the loaded orders. The first rule that fails shows its
        /// message and returns false; the weekday label is refreshed before any rule, so Save and
        /// the weekday test both use it.
        /// </summary>
        private bool CheckDate()
        {
            if (DgCommande.Rows.Count == 0) return false;

            // The long weekday name follows the current culture, so the comparison with
            // CbJourCommande's French names further down only succeeds when the culture produces
            // those names.
            LblJourlivraison.Text = DtpLivraison.Value.ToString("dddd");

            // Only a strictly later order date, time included, fails here; an equal value passes.
            if (Convert.ToDateTime(DgCommande.Rows[0].Cells["DateCommande"].Value) > DtpLivraison.Value)
            {
                MessageBox.Show("Date de commande suppérieur ou égale a la date de livraison...");
                return false;
            }

            // Past delivery dates are refused unless the user has the out-of-date permission. The
            // comparison is made on the date only, so today is accepted.
            if (!MyUser.AutoriseChangementBonLivraisonHorsDate && DtpLivraison.Value.Date < DateTime.Now.Date)
            {
                MessageBox.Show("Date de livraison inférieur a la date du jour...");
                return false;
            }

            // For example, a Lundi order list with a delivery date that falls on a Tuesday fails
            // here.
            if (LblJourlivraison.Text.ToUpper() != CbJourCommande.Text.ToUpper())
            {
                MessageBox.Show("Le jour de livraison ne correspond pas a celui de la commande....");
                return false;
            }

            // This lock also applies to users allowed to edit past dates. A delivery date six days
            // back gives diff.Days = 6 and passes, seven days back gives 7 and fails, and future
            // dates give a negative value and pass.
            TimeSpan diff = DateTime.Now.Date - DtpLivraison.Value.Date;
            if (diff.Days >= 7)
            {
                MessageBox.Show("Le Bon de livraison n'est plus modifiable....");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Re-runs the checks after the user picks a delivery date, then looks up stored lines for
        /// the new date. Here a valid date also turns printing on straight away.
        /// </summary>
        private void DtpLivraison_CloseUp(object sender, EventArgs e)
        {
            DialogResult btnresponce = DialogResult.Cancel;

            // Check de la date de livraison
            if (!CheckDate())
            {
                BtnValider.Enabled = false;
                BtnPrint.Enabled = false;
            }
            else
            {
                BtnValider.Enabled = true;
                BtnPrint.Enabled = true;
            }

            // Vérifie si le BL existe pour le jour choisi

            NewRecord = true;

            // NewRecord was just set to true and CheckIfBlExiste clears it when lines exist. A
            // date with no stored note therefore makes Save take a new number, even if NumeroBl
            // still holds an earlier value.
            List<LivraisonModel> livraisons = CheckIfBlExiste();
            if (livraisons.Count > 0)
            {
                if (livraisons.Count > 0)
                {
                    btnresponce = MessageBox.Show(livraisons.Count.ToString() + " - Un BL existe déjà pour ses références! chargement?", "ATTENTION",
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }
                // No keeps the grid as it is but adopts the existing number, so a later Save
                // writes under that number instead of a new one.
                if (btnresponce == DialogResult.No)
                {
                    NumeroBl = (int)livraisons[0].Numero;
                    LblNumeroBl.Text = NumeroBl.ToString();
                    return;
                }
                if (btnresponce == DialogResult.Yes)
                {
                    LoadData(livraisons);
                }
            }
        }

        /// <summary>
        /// Fetches the stored delivery lines for the shop id, taken from the first three characters
        /// of the combo text, and for the picker's date. As a side effect it sets NewRecord to
        /// false when any lines are found; it never sets it to true.
        /// </summary>
        private List<LivraisonModel> CheckIfBlExiste()
        {
            List<LivraisonModel> livraisons = _livraisonService.GetBySiteIdAndDateLivraison(Convert.ToInt32(CbSite.Text.Substring(0, 3)), DtpLivraison.Value).ToList();
            if (livraisons.Count > 0) NewRecord = false;
            return livraisons;
        }

        /// <summary>
        /// Writes every grid row as a delivery line under one note number, with a progress window
        /// shown during the work.
        /// </summary>
        private void Save()
        {
            // Commits any cell still being edited so its value is included in the save.
            DgCommande.EndEdit();

            // A new note takes the stored counter plus one, so a counter at 41 gives note 42. The
            // counter is written back inside the loop below.
            if (NewRecord) NumeroBl = _readWriteData.LectureCompteurs("CPT_Bl") + 1;

            // 0 is the field's starting value before any lookup or counter read sets it, and with
            // it nothing is written.
            if (NumeroBl == 0)
            {
                MessageBox.Show("Problème avec le numéro de BL=" + NumeroBl + " - Pas de sauvegarde.... NewRecord=" + NewRecord);
                return;
            }

            // The message is set on the FrmMessage class before the window is shown, and Refresh
            // paints it before the blocking work starts.
            var f = new FrmMessage();
            FrmMessage._Message = "Save in progress... ";
            f.Show();
            f.Refresh();


            // The site id and the first row's order date are computed once and used both to mark
            // the earlier lines and to delete them afterwards.
            int siteId = Convert.ToInt32(CbSite.Text.Substring(0, 3));
            DateTime dateCommande = Convert.ToDateTime(DgCommande.Rows[0].Cells["DateCommande"].Value);

            // Marquer les anciens enregistrements à supprimer
            _livraisonService.UpdateToBeDeleted(siteId, DtpLivraison.Value, dateCommande);

            // Every row is inserted, including those with nothing delivered, so the saved note
            // lists each ordered article, with 0 where nothing was delivered.
            for (int i = 0; i < DgCommande.Rows.Count; i++)
            {
                // A null, empty or "0" delivery cell is set to "0" so that Convert.ToInt32 below
                // always receives a number.
                if (DgCommande.Rows[i].Cells["Livraison"].Value == null || DgCommande.Rows[i].Cells["Livraison"].Value.ToString() == "0" || DgCommande.Rows[i].Cells["Livraison"].Value.ToString() == "")
                {
                    DgCommande.Rows[i].Cells["Livraison"].Value = "0";
                }

                // A failing row is written to the journal with its Plu and site and shown to the
                // user, and the loop goes on with the next row.
                try
                {
                    // Every line is written with Facturation false and ToBeDeleted false, whatever
                    // billing flag LoadData put in the grid. JourCommande takes the weekday label
                    // that CheckDate computed from the delivery date.
                    var command = new InsertLivraisonCommand
                    {
                        Numero = NumeroBl,
                        Facturation = false,
                        IdSite = siteId,
                        IdGroup = Convert.ToInt32(DgCommande.Rows[i].Cells["IdGroup"].Value),
                        DateCommandeShop = dateCommande,
                        DateLivraison = Convert.ToDateTime(DtpLivraison.Value),
                        JourCommande = LblJourlivraison.Text,
                        IdArticle = Convert.ToInt32(DgCommande.Rows[i].Cells["IdArticle"].Value),
                        QuantiteLivre = Convert.ToInt32(DgCommande.Rows[i].Cells["Livraison"].Value),
                        Plu = Convert.ToInt32(DgCommande.Rows[i].Cells["Plu"].Value),
                        NomArticle = DgCommande.Rows[i].Cells["NomArticle"].Value.ToString(),
                        DateFinPicking = DateTime.Now,
                        ToBeDeleted = false
                    };

                    _livraisonService.Insert(command);
                }
                catch (Exception ex)
                {
                    _readWriteData.WriteJnl(MyUser.Nom + " (" + MyUser.Level.ToString() + ")", Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Livraison FAULT Plu " + DgCommande.Rows[i].Cells["Plu"].Value?.ToString() + " Site No " + CbSite.Text.Substring(0, 3), this.Name);
                    MessageBox.Show("Livraison - " + ex.ToString());
                }
                // Supprimer les anciens enregistrements
                _livraisonService.Delete(siteId, DtpLivraison.Value, dateCommande);
                _readWriteData.SauvegardeCompteur("CPT_Bl", NumeroBl);
                LblNumeroBl.Text = NumeroBl.ToString();
                NewRecord = false;

                f.Close();
            }
        }

        /// <summary>
        /// Rebuilds the grid with twelve named columns and fills it with the orders for the chosen
        /// shop and weekday, showing a loading window during the work. Rows are added by position,
        /// so the column order here must match the object arrays below.
        /// </summary>
        private void InitDataGrid()
        {
            var f = new FrmMessage();
            FrmMessage._Message = "Chargement... ";
            f.Show();
            f.Refresh();

            // Setting ColumnCount creates text-box columns as needed, which the cast in
            // DgCommande_CellEnter relies on. RowCount 0 clears the rows of a previous search
            // before refilling.
            DgCommande.ColumnCount = 12;
            DgCommande.RowCount = 0;
            DgCommande.ScrollBars = ScrollBars.Vertical;
            DgCommande.RowHeadersVisible = false;
            DgCommande.SelectionMode = DataGridViewSelectionMode.CellSelect;
            DgCommande.ColumnHeadersVisible = true;

            DgCommande.DefaultCellStyle.Font = new Font("ARIAL", 10, FontStyle.Regular);

            DgCommande.Columns[0].Name = "GrpLibelle";
            DgCommande.Columns["GrpLibelle"].HeaderText = "Groupe";
            DgCommande.Columns["GrpLibelle"].Visible = true;
            DgCommande.Columns["GrpLibelle"].Width = 100;
            DgCommande.Columns["GrpLibelle"].DefaultCellStyle.Format = "dd-MM-yyyy";

            DgCommande.Columns[1].Name = "DateCommande";
            DgCommande.Columns["DateCommande"].HeaderText = "DateCommande";
            DgCommande.Columns["DateCommande"].Visible = true;
            DgCommande.Columns["DateCommande"].Width = 100;
            DgCommande.Columns["DateCommande"].DefaultCellStyle.Format = "dd-MM-yyyy";

            DgCommande.Columns[2].Name = "CommandeJour";
            DgCommande.Columns["CommandeJour"].HeaderText = "CommandeJour";
            DgCommande.Columns["CommandeJour"].Visible = false;

            DgCommande.Columns[3].Name = "Plu";
            DgCommande.Columns["Plu"].HeaderText = "Plu";
            DgCommande.Columns["Plu"].Visible = true;
            DgCommande.Columns["Plu"].ReadOnly = true;
            DgCommande.Columns["Plu"].Width = 60;
            DgCommande.Columns["Plu"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgCommande.Columns[4].Name = "NomArticle";
            DgCommande.Columns["NomArticle"].HeaderText = "Article";
            DgCommande.Columns["NomArticle"].Visible = true;
            DgCommande.Columns["NomArticle"].ReadOnly = true;
            DgCommande.Columns["NomArticle"].SortMode = DataGridViewColumnSortMode.NotSortable;

            DgCommande.Columns[5].Name = "Commande";
            DgCommande.Columns["Commande"].HeaderText = "Commande";
            DgCommande.Columns["Commande"].Visible = true;
            DgCommande.Columns["Commande"].ReadOnly = true;
            DgCommande.Columns["Commande"].Width = 100;
            DgCommande.Columns["Commande"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgCommande.Columns["Commande"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Livraison starts empty on each row and receives typed quantities, quantities copied
            // from Commande, or quantities loaded from a stored note.
            DgCommande.Columns[6].Name = "Livraison";
            DgCommande.Columns["Livraison"].HeaderText = "Livraison";
            DgCommande.Columns["Livraison"].Visible = true;
            DgCommande.Columns["Livraison"].ReadOnly = false;
            DgCommande.Columns["Livraison"].Width = 100;
            DgCommande.Columns["Livraison"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgCommande.Columns["Livraison"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The hidden columns carry the ids, the stored note number, the group colour and the
            // billing flag that Save, LoadData and the colouring loop read.
            DgCommande.Columns[7].Name = "IdArticle";
            DgCommande.Columns["IdArticle"].HeaderText = "IdArticle";
            DgCommande.Columns["IdArticle"].Visible = false;

            DgCommande.Columns[8].Name = "IdGroup";
            DgCommande.Columns["IdGroup"].HeaderText = "IdGroup";
            DgCommande.Columns["IdGroup"].Visible = false;

            DgCommande.Columns[9].Name = "Numero";
            DgCommande.Columns["Numero"].HeaderText = "Numero";
            DgCommande.Columns["Numero"].Visible = false;

            DgCommande.Columns[10].Name = "Couleur";
            DgCommande.Columns["Couleur"].HeaderText = "Couleur";
            DgCommande.Columns["Couleur"].Visible = false;

            DgCommande.Columns[11].Name = "Facturation";
            DgCommande.Columns["Facturation"].HeaderText = "Facturation";
            DgCommande.Columns["Facturation"].Visible = false;

            //Adapte la largeur colonne libelle a la taille de la datagrid
            DgCommande.Columns["NomArticle"].Width = DgCommande.Width - (DgCommande.Columns["GrpLibelle"].Width + DgCommande.Columns["DateCommande"].Width + DgCommande.Columns["Plu"].Width + DgCommande.Columns["Commande"].Width + DgCommande.Columns["Livraison"].Width) - 19;
            // The service receives the site id from the combo text, as the other site reads here
            // do, and the order-day text.
            foreach (var commande in _livraisonService.GetCommandes(Convert.ToInt32(CbSite.Text.Substring(0, 3)), CbJourCommande.Text))
            {
                // Values follow column positions. The delivery and number cells start as empty
                // strings, and billing starts false.
                DgCommande.Rows.Add(new object[]
                {
                    commande.LibelleGroupe,
                    commande.DateCommande,
                    commande.CommandeJour,
                    commande.Plu,
                    commande.NomArticle,
                    commande.Commande,
                    "",
                    commande.IdArticle,
                    commande.IdGroupe,
                    "",
                    commande.CouleurGroupe,
                    false
                });
            }

            // An empty result turns off save and print and closes the loading window before
            // returning.
            if (DgCommande.Rows.Count == 0)
            {
                BtnValider.Enabled = false;
                BtnPrint.Enabled = false;
                f.Close();
                return;
            }

            // The group colour string holds three 3-digit components: a value starting "255128000"
            // gives red 255, green 128 and blue 0 for the group cell background. Each component
            // must lie between 0 and 255, or Color.FromArgb throws.
            for (int i = 0; i < DgCommande.Rows.Count; i++)
            {
                DgCommande.Rows[i].Cells["GrpLibelle"].Style.BackColor =
                    Color.FromArgb(
                    Convert.ToInt32(DgCommande.Rows[i].Cells["Couleur"].Value.ToString().Substring(0, 3)),
                    Convert.ToInt32(DgCommande.Rows[i].Cells["Couleur"].Value.ToString().Substring(3, 3)),
                    Convert.ToInt32(DgCommande.Rows[i].Cells["Couleur"].Value.ToString().Substring(6, 3))
                    );
            }
            f.Close();
        }

        /// <summary>
        /// Updates the status-bar clock on each tick of the one-second TDateTime timer.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        /// <summary>
        /// Records the module as in use each time the form gains focus.
        /// </summary>
        private void FrmLivraisons_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, this.ProductName, this.Name);
        }

        /// <summary>
        /// Key filter attached to the text box that edits the delivery columns. The shared helper
        /// runs first, then the comma check.
        /// </summary>
        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            _readWriteData.TransformCommaInDecimal(sender, e);
            // The delivered quantity is stored as a whole number, so no decimal separator is taken.
            if (e.KeyChar == ',') e.Handled = true;
        }
        /// <summary>
        /// The grid reuses its editing control from cell to cell. The handler is therefore removed
        /// first, so it cannot be attached twice, and added back only for columns after index 5,
        /// which are Livraison and the hidden columns.
        /// </summary>
        private void DgCommande_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);
            TextBox tb = e.Control as TextBox;

            if (DgCommande.CurrentCell.ColumnIndex > 5 && tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }

        /// <summary>
        /// Replaces a DBNull value in the current cell with an empty string during validation.
        /// </summary>
        private void DgCommande_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (DgCommande.CurrentCell.Value == System.DBNull.Value)
            {
                DgCommande.CurrentCell.Value = "";
            }
        }

        /// <summary>
        /// Limits typed delivery quantities to five characters. The cast depends on InitDataGrid's
        /// text-box columns, and any failure, such as before the columns exist, is ignored.
        /// </summary>
        private void DgCommande_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ((DataGridViewTextBoxColumn)DgCommande.Columns["Livraison"]).MaxInputLength = 5;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Enter moves to the Livraison cell of the next row, whichever column is current, so
        /// quantities can be typed row after row. On the last row it only commits the edit.
        /// </summary>
        private void DgCommande_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (DgCommande.CurrentRow.Index < DgCommande.Rows.Count - 1)
                {
                    DgCommande.CurrentCell = DgCommande[DgCommande.CurrentRow.Cells["Livraison"].ColumnIndex, DgCommande.CurrentRow.Index + 1];
                }
                else
                {
                    DgCommande.EndEdit();
                }
            }
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Print is enabled before saving, so it stays on even when Save stops early on a zero note
        /// number.
        /// </summary>
        private void BtnValider_Click(object sender, EventArgs e)
        {
            BtnPrint.Enabled = true;
            Save();
        }

        /// <summary>
        /// Copies each row's ordered quantity into its delivery cell, overwriting typed or loaded
        /// values.
        /// </summary>
        private void BtnTransfertQuantiteCommandeToLivraison_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DgCommande.Rows.Count; i++)
            {
                DgCommande.Rows[i].Cells["Livraison"].Value = DgCommande.Rows[i].Cells["Commande"].Value;
            }
        }

        /// <summary>
        /// Changing the shop makes the loaded grid stale, so saving, printing and the delivery box
        /// stay off until the next search.
        /// </summary>
        private void CbSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            BtnValider.Enabled = false;
            BtnPrint.Enabled = false;
            GbLivraison.Enabled = false;
        }

        /// <summary>
        /// Loads the shop details only when the list closes, not on every selection change.
        /// </summary>
        private void CbSite_DropDownClosed(object sender, EventArgs e)
        {
            RechercheSite();
        }

        /// <summary>
        /// Same reset as for a shop change, since the grid depends on the weekday too.
        /// </summary>
        private void CbJourCommande_SelectedIndexChanged(object sender, EventArgs e)
        {
            BtnValider.Enabled = false;
            BtnPrint.Enabled = false;
            GbLivraison.Enabled = false;
        }

        /// <summary>
        /// Recomputes the article column width on resize, but only once rows exist; any error is
        /// ignored.
        /// </summary>
        private void FrmLivraisons_Resize(object sender, EventArgs e)
        {
            try
            {
                if (DgCommande.Rows.Count > 0)
                {
                    //Adapte la largeur colonne libelle a la taille de la datagrid
                    DgCommande.Columns["NomArticle"].Width = DgCommande.Width - (DgCommande.Columns["GrpLibelle"].Width + DgCommande.Columns["DateCommande"].Width + DgCommande.Columns["Plu"].Width + DgCommande.Columns["Commande"].Width + DgCommande.Columns["Livraison"].Width) - 19;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the note as a new PDF in the temp folder under a name stamped to the second,
        /// saves and disposes it, then opens the file through the shell's default handler.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            DgCommande.EndEdit();
            _document = new PdfDocument();
            fileName = Path.GetTempPath() + "\\ZENVETOTmp" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".Pdf";
            PrintReportTransfertPDF();
            _document.Save(fileName);
            _document.Dispose();
            Process.Start(new ProcessStartInfo
            {
                FileName = fileName,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Adds an A4 portrait page and replaces the shared graphics object, so everything drawn
        /// after a call lands on the new page.
        /// </summary>
        private void CreatePage()
        {
            // Create a new page
            mPage = _document.AddPage();
            mPage.Size = PdfSharp.PageSize.A4;
            mPage.Orientation = PdfSharp.PageOrientation.Portrait;

            // Get an XGraphics object for drawing
            Gfx = XGraphics.FromPdfPage(mPage);
        }

        /// <summary>
        /// Draws a header, one line per row with a positive delivered quantity, and a totals row.
        /// Rows with nothing delivered are left out of both the listing and the totals, and a new
        /// page with its own header starts once Ligne reaches 240.
        /// </summary>
        private void PrintReportTransfertPDF()
        {
            XPen mPen = new XPen(XColors.Black, 0.5);
            decimal totalQteCommande = 0;
            decimal totalQteLivraison = 0;

            // The company data, including the logo used in each header, is read through the
            // factory form taken from the service provider.
            var factory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            factory = factory.ReadDataFactoryFromSql();

            CreatePage();

            _pdfGenerator.HeaderPage(0, mPage, Gfx, factory._Logo, "Livraison: " + DtpLivraison.Value.ToString("dd-MM-yyyy") + " - Site: " + SITE_NomComplet);
            // Column titles sit 45 below the top margin, under the page header, and rows start 5
            // lower.
            Ligne = 45;
            Gfx.DrawString("Groupe", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(60), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Article", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(98), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Commande", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 160), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString("Livraison", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Ligne += 5;
            for (int i = 0; i < DgCommande.Rows.Count; i++)
            {
                // Rows with a null delivery cell are skipped. Empty delivery or order cells are
                // set to "0" in the grid itself before conversion.
                if (DgCommande.Rows[i].Cells["Livraison"].Value != null)
                {
                    if (DgCommande.Rows[i].Cells["Livraison"].Value.ToString() == "")
                    {
                        DgCommande.Rows[i].Cells["Livraison"].Value = "0";
                    }
                    if (DgCommande.Rows[i].Cells["Commande"].Value.ToString() == "")
                    {
                        DgCommande.Rows[i].Cells["Commande"].Value = "0";
                    }

                    // Only positive deliveries count: with two rows delivering 3 and 0, the
                    // delivery total gains 3 and the order total gains only the first row's order.
                    if (Convert.ToInt32(DgCommande.Rows[i].Cells["Livraison"].Value) > 0)
                    {
                        Gfx.DrawString(DgCommande.Rows[i].Cells["GrpLibelle"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(50), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                        Gfx.DrawString(DgCommande.Rows[i].Cells["NomArticle"].Value.ToString(), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(150), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                        Gfx.DrawString(Convert.ToDecimal(DgCommande.Rows[i].Cells["Commande"].Value).ToString("0.00"), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 160), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                        Gfx.DrawString(Convert.ToDecimal(DgCommande.Rows[i].Cells["Livraison"].Value).ToString("0.00"), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
                        totalQteCommande += Convert.ToDecimal(DgCommande.Rows[i].Cells["Commande"].Value);
                        totalQteLivraison += Convert.ToDecimal(DgCommande.Rows[i].Cells["Livraison"].Value);
                        Gfx.DrawLine(mPen, GlobalVar.MargeGaucheA4 + 3, _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(200), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne));
                        // When the row just drawn is at 240 or below it, the footer closes this
                        // page, and a fresh page gets the header and titles at 45. The += 5 that
                        // follows then puts the next row at 50.
                        if (Ligne >= 240)
                        {
                            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");
                            Page += 1;
                            CreatePage();
                            _pdfGenerator.HeaderPage(0, mPage, Gfx, factory._Logo, "Livraison: " + DtpLivraison.Value.ToString("dd-MM-yyyy") + " - Site: " + SITE_NomComplet);
                            Ligne = 45;
                            Gfx.DrawString("Groupe", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 5), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(60), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                            Gfx.DrawString("Article", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 55), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(98), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                            Gfx.DrawString("Commande", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 160), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                            Gfx.DrawString("Livraison", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
                        }
                        Ligne += 5;
                    }
                }
            }

            // One extra step of 5 separates the last row from the totals.
            Ligne += 5;
            Gfx.DrawString("TOTAL", PrinterFont.xPFf8BoldU, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 135), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(20), _readWriteData.MmToPixel(5)), XStringFormats.CenterLeft);
            Gfx.DrawString(totalQteCommande.ToString("0.00"), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 160), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);
            Gfx.DrawString(totalQteLivraison.ToString("0.00"), PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 180), _readWriteData.MmToPixel((GlobalVar.MargeHautA4) + Ligne), _readWriteData.MmToPixel(10), _readWriteData.MmToPixel(5)), XStringFormats.CenterRight);

            // pied de page
            _pdfGenerator.PageBas(mPage, Gfx, Page, "INT");

        }

        /// <summary>
        /// Stores the chosen shop's name and address for the printout and shows EXT or INT
        /// depending on the shop's Externe flag. With index 0 selected it warns the user and clears
        /// the stored fields instead.
        /// </summary>
        private void RechercheSite()
        {
            if (CbSite.SelectedIndex == 0)
            {
                MessageBox.Show("Veuillez choisir un site...");
                SITE_NomComplet = "";
                SITE_Adresse = "";
                SITE_Cp = "";
                SITE_Ville = "";
                return;
            }
            var site = _livraisonService.GetSiteById(Convert.ToInt32(CbSite.Text.Substring(0, 3)));
            SITE_NomComplet = site.NomComplet;
            SITE_Adresse = site.Adresse;
            if (site.Externe == true) LblSiteInterneExterne.Text = "EXT";
            else LblSiteInterneExterne.Text = "INT";

        }
    }
}
