/*
 * Drives the screen for recording a goods reception: a supplier, a supplier document number,
 * transport details and up to 99 product lines in a grid. The supplier lookup enables the
 * reception group, and leaving the document number enables the transport group and reloads a
 * matching saved reception into the fields and grid. LblIdTracInAdmin holds the saved header id,
 * with "0" meaning nothing is saved yet, and both saving and reloading read LblIdFournisseur as
 * the supplier id. Saving writes the header through the injected tracabilite service, then
 * rewrites every non-empty grid line under that header id.
 */
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;
using System.Data;
using ZENVETO.Interfaces;
using ZENVETO.Models;

namespace ZENVETO
{
    public partial class FrmTracabiliteLotsIn : Form
    {
        /// <summary>
        /// Set just before an insert and cleared after the journal entry, so it only changes the
        /// wording of the save journal lines.
        /// </summary>
        private bool NewRecord = false;

        /// <summary>
        /// Services passed in by the constructor: data helpers and journal, header and detail
        /// persistence, and module-usage tracking.
        /// </summary>
        private readonly IReadWriteData _readWriteData;
        private readonly ITracabiliteLotsInService _tracabiliteService;
        private readonly IZaltariaUserSession _userSession;

        /// <summary>
        /// Fields are assigned before InitializeComponent, so the designer-wired handlers never see
        /// them unset.
        /// </summary>
        public FrmTracabiliteLotsIn(IReadWriteData readWriteData, ITracabiliteLotsInService tracabiliteService, IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _tracabiliteService = tracabiliteService;
            _userSession = userSession;
            InitializeComponent();
        }

        private void FrmReceptionLots_Load(object sender, EventArgs e)
        {
            // Status bar shows the user name and level, for example "Name (3)", and this same text
            // is the user argument of the header save journal entries.
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            Text = "Reception Lots" + GlobalVar.StringCompany;

            // The receptionist list is bound before the access check; SaveDataAdmin treats index 0
            // of this list as "no receptionist chosen".
            var BindingListNomTable = new BindingList<string>(_readWriteData.PublishComboBoxUsers());
            CbAgentReception.DataSource = BindingListNomTable;

            // Without access to "ReceptionLots" the form closes right away, and the return skips
            // the rest of the setup.
            if (!_readWriteData.CheckLevelAcces("ReceptionLots", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Close();
                return;
            }

            // Both ids start at "0": a "0" header id makes the next save an insert, and a "0"
            // supplier id blocks saving.
            LblIdTracInAdmin.Text = "0";
            LblIdFournisseur.Text = "0";

            // Reception stays locked until a supplier lookup runs, and transport stays locked
            // until the document number box is left.
            GpReception.Enabled = false;
            GpTransport.Enabled = false;

            // Enter is handled by both KeyPress and KeyDown: KeyPress drops the Return character,
            // KeyDown sends a Tab to move on.
            TxtImmatriculation.KeyPress += Txt_KeyPress;
            TxtQueryFournisseur.KeyPress += Txt_KeyPress;
            TxtNumeroDocument.KeyPress += Txt_KeyPress;
            TxtNomChauffeur.KeyPress += Txt_KeyPress;
            TxtTransportVia.KeyPress += Txt_KeyPress;
            TxtTemperatureCamion.KeyPress += Txt_KeyPress;

            TxtImmatriculation.KeyDown += Txt_KeyDown;
            TxtNumeroDocument.KeyDown += Txt_KeyDown;
            TxtNomChauffeur.KeyDown += Txt_KeyDown;
            TxtTransportVia.KeyDown += Txt_KeyDown;
            TxtTemperatureCamion.KeyDown += Txt_KeyDown;

            // Builds the empty 99-line grid once the form is set up; it must run before any cell
            // is read by the save code.
            BuildDgReception();
        }

        private void TxtQueryFournisseur_Leave(object sender, EventArgs e)
        {
            // Id 0 selects the search-by-text path of QueryFournisseur.
            QueryFournisseur(0);
        }

        private void QueryFournisseur(int IdFournisseur)
        {
            // A fresh Fournisseurs is created from the service provider; the query methods return
            // the object that fills the labels.
            Fournisseurs fournisseur = ActivatorUtilities.CreateInstance<Fournisseurs>(SingleInstanceManagerWinForm.ServiceProvider);

            if (IdFournisseur == 0)
            {
                // An empty search box leaves all supplier labels and the reception group as they
                // are.
                if (TxtQueryFournisseur.Text.Length == 0) { return; }
                fournisseur = fournisseur.QueryFournisseur(TxtQueryFournisseur.Text.Trim());

                // No match gives _Id 0: focus goes back to the search box, but the labels below
                // are still filled from that result, so LblIdFournisseur becomes "0" and saving
                // stays blocked.
                if (fournisseur._Id == 0)
                {
                    TxtQueryFournisseur.Select();
                }
            }



            // A positive id skips the text search and reads the supplier directly.
            if (IdFournisseur > 0)
            {
                fournisseur = fournisseur.ReadDataFromId(IdFournisseur);
            }

            // Any supplier result, found or not, unlocks the reception group and replaces the
            // search text with the supplier name.
            GpReception.Enabled = true;
            TxtQueryFournisseur.Text = fournisseur._Nom;
            LblAdresse.Text = fournisseur._Adresse;
            LblCpVille.Text = fournisseur._Cp + " - " + fournisseur._Ville;
            LblTel.Text = fournisseur._Tel;
            LblGsm.Text = fournisseur._Gsm;
            // This label is the supplier id used by SaveDataAdmin and RechercheDocumentExistant.
            LblIdFournisseur.Text = fournisseur._Id.ToString();
        }

        /// <summary>
        /// Resets the grid to 99 blank lines with 12 named columns; it is also called to clear the
        /// grid before a saved reception is loaded.
        /// </summary>
        private void BuildDgReception()
        {
            DgDetailReceptionDetail.RowHeadersVisible = false;

            // Setting RowCount to 0 first drops any existing lines, so a rebuild never keeps old
            // values.
            DgDetailReceptionDetail.RowCount = 0;
            DgDetailReceptionDetail.ColumnCount = 12;
            DgDetailReceptionDetail.RowCount = 99;

            DgDetailReceptionDetail.ScrollBars = ScrollBars.Vertical;

            DgDetailReceptionDetail.Columns[0].Name = "NumeroProduit";
            DgDetailReceptionDetail.Columns[1].Name = "CodeBarre";
            DgDetailReceptionDetail.Columns[2].Name = "Description";
            DgDetailReceptionDetail.Columns[3].Name = "Unite";
            DgDetailReceptionDetail.Columns[4].Name = "Quantite";
            DgDetailReceptionDetail.Columns[5].Name = "QuantiteCalculeeEnGramme";
            DgDetailReceptionDetail.Columns[6].Name = "NumeroLot";
            DgDetailReceptionDetail.Columns[7].Name = "EtatGeneralProduit";
            DgDetailReceptionDetail.Columns[8].Name = "Dlc";
            DgDetailReceptionDetail.Columns[9].Name = "Temperature";
            DgDetailReceptionDetail.Columns[10].Name = "Provenance";
            DgDetailReceptionDetail.Columns[11].Name = "OrdreLigne";

            // OrdreLigne is hidden and only carries the line number sent to the service as
            // NumeroOrdreLigne.
            DgDetailReceptionDetail.Columns["OrdreLigne"].Visible = false;

            DgDetailReceptionDetail.Columns["NumeroProduit"].Width = 90;
            DgDetailReceptionDetail.Columns["CodeBarre"].Width = 90;
            DgDetailReceptionDetail.Columns["Description"].Width = 300;
            DgDetailReceptionDetail.Columns["Unite"].Width = 30;
            DgDetailReceptionDetail.Columns["Quantite"].Width = 50;
            DgDetailReceptionDetail.Columns["QuantiteCalculeeEnGramme"].Width = 70;
            DgDetailReceptionDetail.Columns["NumeroLot"].Width = 90;
            DgDetailReceptionDetail.Columns["Dlc"].Width = 30;
            DgDetailReceptionDetail.Columns["Temperature"].Width = 30;
            DgDetailReceptionDetail.Columns["Provenance"].Width = 150;

            // EtatGeneralProduit takes the remaining width: the other ten columns total 930, so a
            // grid 1596 wide gives 1596 - 930 - 19 = 647.
            DgDetailReceptionDetail.Columns["EtatGeneralProduit"].Width = DgDetailReceptionDetail.Width -
                (DgDetailReceptionDetail.Columns["NumeroProduit"].Width + DgDetailReceptionDetail.Columns["CodeBarre"].Width + DgDetailReceptionDetail.Columns["Description"].Width +
                DgDetailReceptionDetail.Columns["Unite"].Width + DgDetailReceptionDetail.Columns["Quantite"].Width + DgDetailReceptionDetail.Columns["QuantiteCalculeeEnGramme"].Width +
                DgDetailReceptionDetail.Columns["NumeroLot"].Width + DgDetailReceptionDetail.Columns["Dlc"].Width + DgDetailReceptionDetail.Columns["Temperature"].Width + DgDetailReceptionDetail.Columns["Provenance"].Width) - 19;

            // Unite is filled from the composant lookup and the gram value by CalculEnGrammes, so
            // neither is typed by hand.
            DgDetailReceptionDetail.Columns["QuantiteCalculeeEnGramme"].ReadOnly = true;
            DgDetailReceptionDetail.Columns["Unite"].ReadOnly = true;

            DgDetailReceptionDetail.Columns["Quantite"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DgDetailReceptionDetail.Columns["QuantiteCalculeeEnGramme"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DgDetailReceptionDetail.Columns["Dlc"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            DgDetailReceptionDetail.Columns["NumeroProduit"].HeaderText = "Num. prod.";
            DgDetailReceptionDetail.Columns["CodeBarre"].HeaderText = "Code barre";
            DgDetailReceptionDetail.Columns["Description"].HeaderText = "Description";
            DgDetailReceptionDetail.Columns["Unite"].HeaderText = "Un.";
            DgDetailReceptionDetail.Columns["Quantite"].HeaderText = "Qut.";
            DgDetailReceptionDetail.Columns["QuantiteCalculeeEnGramme"].HeaderText = "gramme";
            DgDetailReceptionDetail.Columns["Temperature"].HeaderText = "T°";
            DgDetailReceptionDetail.Columns["NumeroLot"].HeaderText = "Lot";
            DgDetailReceptionDetail.Columns["Dlc"].HeaderText = "Dlc";
            DgDetailReceptionDetail.Columns["Provenance"].HeaderText = "Provenance";
            DgDetailReceptionDetail.Columns["EtatGeneralProduit"].HeaderText = "Etat générale du produit";

            // Every cell starts as an empty string rather than null, because SaveDataDetail calls
            // Value.ToString() on the cells of every non-empty line.
            for (int i = 0; i < DgDetailReceptionDetail.Rows.Count; i++)
            {
                DgDetailReceptionDetail.Rows[i].Cells["NumeroProduit"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["CodeBarre"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["Description"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["Unite"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["Quantite"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["QuantiteCalculeeEnGramme"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["Temperature"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["NumeroLot"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["EtatGeneralProduit"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["Dlc"].Value = "";
                DgDetailReceptionDetail.Rows[i].Cells["Provenance"].Value = "";
                // OrdreLigne records the line's starting position; deleting a row does not
                // renumber the lines after it.
                DgDetailReceptionDetail.Rows[i].Cells["OrdreLigne"].Value = i;
            }
        }

        /// <summary>
        /// Input length limits are set again on each cell entry; for example Quantite accepts at
        /// most 9 characters and CodeBarre 13.
        /// </summary>
        private void DgDetailReceptionDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The casts assume text box columns; any exception is swallowed so entering a cell
            // never raises an error.
            try
            {
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["NumeroProduit"]).MaxInputLength = 35;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["CodeBarre"]).MaxInputLength = 13;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["Description"]).MaxInputLength = 65;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["Unite"]).MaxInputLength = 2;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["Temperature"]).MaxInputLength = 4;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["Quantite"]).MaxInputLength = 9;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["NumeroLot"]).MaxInputLength = 35;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["EtatGeneralProduit"]).MaxInputLength = 500;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["Dlc"]).MaxInputLength = 2;
                ((DataGridViewTextBoxColumn)DgDetailReceptionDetail.Columns["Provenance"]).MaxInputLength = 45;
            }

            catch (Exception)
            {
            }
        }

        private void DgDetailReceptionDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 in the grid saves the same way as the toolbar save button.
            if (e.KeyCode == Keys.F10)
            {
                SaveDataAdmin();
            }

            // Delete removes the whole current line from the grid, so that line is not written by
            // the next save.
            if (e.KeyCode == Keys.Delete)
            {
                DgDetailReceptionDetail.Rows.Remove(DgDetailReceptionDetail.CurrentRow);
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter before the Provenance column moves one cell right; on Provenance or the
                // hidden OrdreLigne it jumps to the first column of the next line.
                if (DgDetailReceptionDetail.CurrentCell.ColumnIndex < DgDetailReceptionDetail.CurrentRow.Cells["Provenance"].ColumnIndex)
                {
                    SendKeys.Send("{RIGHT}");
                }
                else
                {
                    DgDetailReceptionDetail.CurrentCell = DgDetailReceptionDetail[DgDetailReceptionDetail.CurrentRow.Cells["NumeroProduit"].ColumnIndex, DgDetailReceptionDetail.CurrentRow.Index + 1];
                }

                // Marking the key handled stops the grid's own Enter move to the next line.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Normalises the current line's quantity and derives the gram value from the unit code.
        /// </summary>
        private void CalculEnGrammes()
        {
            // Non-numeric input becomes 0, so "abc" is stored as 0 and Quantite always holds a
            // decimal afterwards.
            DgDetailReceptionDetail.CurrentRow.Cells["Quantite"].Value = decimal.TryParse(Convert.ToString(DgDetailReceptionDetail.CurrentRow.Cells["Quantite"].Value), out decimal QuantiteSaisie) ? QuantiteSaisie : 0m;

            // Kg and Lt multiply by 1000 (2 Kg gives 2000); Pc, Ml and Gr copy the quantity (3 Pc
            // gives 3); any other unit leaves the gram cell unchanged.
            switch (DgDetailReceptionDetail.CurrentRow.Cells["Unite"].Value as string)
            {
                case "Kg":
                case "Lt":
                    DgDetailReceptionDetail.CurrentRow.Cells["QuantiteCalculeeEnGramme"].Value = Convert.ToDecimal(DgDetailReceptionDetail.CurrentRow.Cells["Quantite"].Value) * 1000;
                    break;
                case "Pc":
                case "Ml":
                case "Gr":
                    DgDetailReceptionDetail.CurrentRow.Cells["QuantiteCalculeeEnGramme"].Value = DgDetailReceptionDetail.CurrentRow.Cells["Quantite"].Value;
                    break;
            }
        }

        /// <summary>
        /// Hooks decimal key handling onto the editing text box only for the Quantite and
        /// Temperature columns.
        /// </summary>
        private void DgDetailReceptionDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control across cells, so the handler is detached first;
            // without this it would pile up and stay active in other columns.
            e.Control.KeyPress -= Txt_Edition;

            // Prend le controle de la cellule en cours d'edition.
            TextBox Tbx = e.Control as TextBox;

            // Récupère le nom de colonne, en utilisant le collection des colonnes.
            var nomColonne = DgDetailReceptionDetail.Columns[DgDetailReceptionDetail.CurrentCell.ColumnIndex].Name;

            switch (nomColonne)
            {
                case "Quantite":
                case "Temperature":
                    if (Tbx != null)
                    {
                        Tbx.KeyPress += Txt_Edition;
                    }
                    break;

                default:
                    break;
            }
        }

        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            // Each key press in Quantite or Temperature passes through the shared comma/decimal
            // handler of the data helper.
            _readWriteData.TransformCommaInDecimal(sender, e);
        }

        /// <summary>
        /// Keeps the EtatGeneralProduit column filling the remaining width whenever the docked grid
        /// is resized.
        /// </summary>
        private void DgDetailReceptionDetail_SizeChanged(object sender, EventArgs e)
        {
            // The grid can be resized before BuildDgReception names the columns; the name lookups
            // then return null and the exception is ignored.
            try
            {
                DgDetailReceptionDetail.Columns["EtatGeneralProduit"].Width = DgDetailReceptionDetail.Width -
                (DgDetailReceptionDetail.Columns["NumeroProduit"].Width + DgDetailReceptionDetail.Columns["CodeBarre"].Width + DgDetailReceptionDetail.Columns["Description"].Width + DgDetailReceptionDetail.Columns["Unite"].Width +
                DgDetailReceptionDetail.Columns["Quantite"].Width + DgDetailReceptionDetail.Columns["QuantiteCalculeeEnGramme"].Width + DgDetailReceptionDetail.Columns["NumeroLot"].Width + DgDetailReceptionDetail.Columns["Dlc"].Width +
                DgDetailReceptionDetail.Columns["Temperature"].Width + DgDetailReceptionDetail.Columns["Provenance"].Width) - 19;
            }
            catch
            {

            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveDataAdmin();
        }

        /// <summary>
        /// Checks the required fields, saves or updates the header, then saves the lines.
        /// </summary>
        private void SaveDataAdmin()
        {
            string Message = "";
            int IdLastRecord = 0;

            // Each failed check overwrites Message, so only the last failing check is shown; with
            // every field empty the user sees the receptionist message.
            if (TxtImmatriculation.Text.Length == 0)
            {
                Message = "Immatriculation du véhicule manquant...";
            }

            if (TxtNomChauffeur.Text.Length == 0)
            {
                Message = "Nom du chauffeur manquant...";
            }

            if (TxtNumeroDocument.Text.Length == 0)
            {
                Message = "Numéro de document manquant...";
            }

            if (TxtQueryFournisseur.Text.Length == 0 || LblIdFournisseur.Text == "0")
            {
                Message = "Fournisseur manquant...";
            }

            // Index 0 of the receptionist list counts as no selection.
            if (CbAgentReception.SelectedIndex == 0)
            {
                Message = "Receptioniste manquant...";
            }

            if (Message != "")
            {
                MessageBox.Show(Message);
                return;
            }

            // The static message is set before the wait window is shown, and Refresh paints it
            // before the blocking save starts.
            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours...,\r\n Veuillez patienter quelques instants";
            frmMessage.Show();
            frmMessage.Refresh();

            try
            {
                // A "0" header id means no saved header is loaded, so a new one is inserted and
                // the returned id is kept in the label.
                if (LblIdTracInAdmin.Text == "0")
                {
                    NewRecord = true;
                    IdLastRecord = _tracabiliteService.Insert(new UpsertTacabiliteCommand
                    {
                        IdFournisseur = Convert.ToInt32(LblIdFournisseur.Text),
                        NumeroDocument = TxtNumeroDocument.Text.Trim(),
                        NomFournisseur = TxtQueryFournisseur.Text.Trim(),
                        DateDocument = DtDateDocument.Value,
                        DateReception = DtDateReception.Value,
                        HeureReception = LblHeureReception.Text,
                        EtatVehicule = TxtEtatVehicule.Text,
                        ImmatriculationVehicule = TxtImmatriculation.Text.ToUpper(),
                        NomChauffeur = TxtNomChauffeur.Text,
                        RemarqueReception = TxtRemarqueReception.Text,
                        TransportVia = TxtTransportVia.Text,
                        AgentReception = CbAgentReception.Text,
                        AgentReceptionId = CbAgentReception.SelectedIndex,
                        ComputerUser = Environment.UserName,
                        DateReceptionComputer = DateTime.Now,
                        ComputerName = Environment.MachineName,
                        TemperatureCamion = TxtTemperatureCamion.Text,
                        DateModificationMachine = DateTime.Now,
                        UserModification = MyUser.Nom,
                        ComputerModification = Environment.MachineName
                    });

                    // After this, the same form session updates this header instead of inserting
                    // again.
                    LblIdTracInAdmin.Text = IdLastRecord.ToString();
                }

                else
                {
                    // An existing header is updated under its id with the same field set as the
                    // insert, including fresh machine and date audit values.
                    _tracabiliteService.Update(Convert.ToInt32(LblIdTracInAdmin.Text), new UpsertTacabiliteCommand
                    {
                        IdFournisseur = Convert.ToInt32(LblIdFournisseur.Text),
                        NumeroDocument = TxtNumeroDocument.Text.Trim(),
                        NomFournisseur = TxtQueryFournisseur.Text.Trim(),
                        DateDocument = DtDateDocument.Value,
                        DateReception = DtDateReception.Value,
                        HeureReception = LblHeureReception.Text,
                        EtatVehicule = TxtEtatVehicule.Text,
                        ImmatriculationVehicule = TxtImmatriculation.Text.ToUpper(),
                        NomChauffeur = TxtNomChauffeur.Text,
                        RemarqueReception = TxtRemarqueReception.Text,
                        TransportVia = TxtTransportVia.Text,
                        AgentReception = CbAgentReception.Text,
                        AgentReceptionId = CbAgentReception.SelectedIndex,
                        ComputerUser = Environment.UserName,
                        DateReceptionComputer = DateTime.Now,
                        ComputerName = Environment.MachineName,
                        TemperatureCamion = TxtTemperatureCamion.Text,
                        DateModificationMachine = DateTime.Now,
                        UserModification = MyUser.Nom,
                        ComputerModification = Environment.MachineName
                    });
                }
                // The detail lines are saved only after the header insert or update succeeds, so a
                // valid header id is always available to them.
                _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.MachineName, "Save Record SUCCESS NewRecord is " + NewRecord + " - Id: " + LblIdTracInAdmin.Text, Name);
                NewRecord = false;
                SaveDataDetail();
            }

            catch (Exception ex)
            {
                // Errors from the header call or from the detail calls outside SaveDataDetail's
                // inner try end here; the wait window is closed after this block in both cases.
                _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.MachineName, "Save Record FAULT NewRecord is " + NewRecord + " Id: " + LblIdTracInAdmin.Text, Name);
                MessageBox.Show(ex.Message.ToString());
                NewRecord = false;
            }

            frmMessage.Close();
        }

        /// <summary>
        /// Rewrites all grid lines under the current header id and returns -1 on the first failed
        /// line insert, 0 otherwise.
        /// </summary>
        private int SaveDataDetail()
        {
            // Commits any cell still being edited so its value is included in the save.
            DgDetailReceptionDetail.EndEdit();

            // Runs on the header's detail before any line is inserted; DeleteDetail runs only
            // after every line has been inserted.
            _tracabiliteService.UpdateDetailForDeletion(Convert.ToInt32(LblIdTracInAdmin.Text));
            for (int i = 0; i < DgDetailReceptionDetail.Rows.Count; i++)
            {
                // Lines with an empty Description are skipped, so the blank lines of the 99 are
                // never sent.
                if (DgDetailReceptionDetail.Rows[i].Cells["Description"].Value.ToString() != "")
                {
                    // An empty quantity is reported, then set to 0 along with its gram value, so
                    // Convert.ToDecimal below gets a number.
                    if (DgDetailReceptionDetail.Rows[i].Cells["Quantite"].Value.ToString() == "")
                    {
                        MessageBox.Show("Une qunatité est vide, elle sera mise a 0 (zéro) -> " + DgDetailReceptionDetail.Rows[i].Cells["Description"].Value.ToString());
                        DgDetailReceptionDetail.Rows[i].Cells["Quantite"].Value = 0;
                        DgDetailReceptionDetail.Rows[i].Cells["QuantiteCalculeeEnGramme"].Value = 0;
                    }

                    try
                    {
                        // Only Quantite and the gram value are converted to decimal; the other
                        // cells are sent as text, trimmed except Dlc and Temperature.
                        _tracabiliteService.InsertDetail(new InsertDetailTracabiliteCommand
                        {
                            IdAdmin = Convert.ToInt32(LblIdTracInAdmin.Text),
                            NumeroProduit = DgDetailReceptionDetail.Rows[i].Cells["NumeroProduit"].Value.ToString().Trim(),
                            CodeBarre = DgDetailReceptionDetail.Rows[i].Cells["CodeBarre"].Value.ToString().Trim(),
                            Description = DgDetailReceptionDetail.Rows[i].Cells["Description"].Value.ToString().Trim(),
                            Unite = DgDetailReceptionDetail.Rows[i].Cells["Unite"].Value.ToString().Trim(),
                            Quantite = Convert.ToDecimal(DgDetailReceptionDetail.Rows[i].Cells["Quantite"].Value),
                            QuantiteCalculeeEnGramme = string.IsNullOrEmpty(Convert.ToString(DgDetailReceptionDetail.Rows[i].Cells["QuantiteCalculeeEnGramme"].Value)) ? 0m : Convert.ToDecimal(DgDetailReceptionDetail.Rows[i].Cells["QuantiteCalculeeEnGramme"].Value),
                            NumeroLot = DgDetailReceptionDetail.Rows[i].Cells["NumeroLot"].Value.ToString().Trim(),
                            EtatGeneralProduit = DgDetailReceptionDetail.Rows[i].Cells["EtatGeneralProduit"].Value.ToString().Trim(),
                            Dlc = DgDetailReceptionDetail.Rows[i].Cells["Dlc"].Value.ToString(),
                            Temperature = DgDetailReceptionDetail.Rows[i].Cells["Temperature"].Value.ToString(),
                            Provenance = DgDetailReceptionDetail.Rows[i].Cells["Provenance"].Value.ToString().Trim(),
                            NumeroOrdreLigne = Convert.ToInt32(DgDetailReceptionDetail.Rows[i].Cells["OrdreLigne"].Value),
                            ToBeDeleted = false
                        });
                        // One journal entry is written per saved line.
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save SUCCESS TRACEINDET - User: " + MyUser.Nom, Name);
                    }
                    catch (Exception ex)
                    {
                        // On a failing line the method returns at once: later lines are not
                        // inserted and DeleteDetail is not called.
                        _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save TRACEINDET FAULT - User: " + MyUser.Nom, Name);
                        MessageBox.Show(ex.ToString());
                        return -1;
                    }
                }
            }
            // Reached only when every non-empty line was inserted without error.
            _tracabiliteService.DeleteDetail(Convert.ToInt32(LblIdTracInAdmin.Text));
            return 0;
        }

        private void FrmTracabiliteLotsIn_Activated(object sender, EventArgs e)
        {
            // Runs on each activation of the form, not only the first.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // The timer fires every 1000 ms and also refreshes the reception hour label.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
            // SaveDataAdmin sends this label as HeureReception, so the saved hour is the clock
            // minute of the last tick, even after a reception was loaded.
            LblHeureReception.Text = DateTime.Now.ToString("HH:mm");
        }

        private void TxtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the supplier search box moves to the document number; leaving the
                // search box runs the supplier lookup.
                TxtNumeroDocument.Select();
            }
        }

        /// <summary>
        /// Leaving the document number unlocks transport; an empty number pulls focus back and
        /// skips the search.
        /// </summary>
        private void TxtNumeroDocument_Leave(object sender, EventArgs e)
        {
            GpTransport.Enabled = true;
            if (TxtNumeroDocument.Text == "") { TxtNumeroDocument.Select(); return; }

            RechercheDocumentExistant();
        }

        /// <summary>
        /// Looks up a saved reception by document number and supplier id, and loads it into the
        /// form when found.
        /// </summary>
        private void RechercheDocumentExistant()
        {
            var header = _tracabiliteService.GetByNumeroAndFournisseur(
                TxtNumeroDocument.Text.Trim(),
                Convert.ToInt32(LblIdFournisseur.Text));

            // Not found sets the id to "0", so the next save inserts; fields and grid lines
            // already on screen are kept.
            if (header is null) { LblIdTracInAdmin.Text = "0"; return; }

            /* petits reset */
            BuildDgReception();
            // The grid is cleared first, then the header fields are copied, which makes later
            // saves update this header.
            LblIdTracInAdmin.Text = header.Id.ToString();
            DtDateDocument.Value = header.DateDocument;
            DtDateReception.Value = header.DateReception;
            LblHeureReception.Text = header.HeureReception;
            TxtEtatVehicule.Text = header.EtatVehicule;
            TxtImmatriculation.Text = header.ImmatriculationVehicule;
            TxtNomChauffeur.Text = header.NomChauffeur;
            TxtRemarqueReception.Text = header.RemarqueReception;
            TxtTransportVia.Text = header.TransportVia;
            TxtTemperatureCamion.Text = header.TemperatureCamion;
            // The receptionist is restored by list position, matching the SelectedIndex stored as
            // AgentReceptionId at save time.
            CbAgentReception.SelectedIndex = header.AgentReceptionId;

            // remplir grille
            var lignes = _tracabiliteService.GetDetailByAdminId(header.Id).ToList();
            // Saved lines fill the grid from the top in the order returned; OrdreLigne keeps its
            // value from the rebuild.
            if (lignes.Count == 0) return;
            int idx = 0;
            foreach (var d in lignes)
            {
                DgDetailReceptionDetail.Rows[idx].Cells["NumeroProduit"].Value = d.NumeroProduit;
                DgDetailReceptionDetail.Rows[idx].Cells["CodeBarre"].Value = d.CodeBarre;
                DgDetailReceptionDetail.Rows[idx].Cells["Description"].Value = d.Description;
                DgDetailReceptionDetail.Rows[idx].Cells["Unite"].Value = d.Unite;
                DgDetailReceptionDetail.Rows[idx].Cells["Quantite"].Value = d.Quantite;
                DgDetailReceptionDetail.Rows[idx].Cells["QuantiteCalculeeEnGramme"].Value = d.QuantiteCalculeeEnGramme;
                DgDetailReceptionDetail.Rows[idx].Cells["NumeroLot"].Value = d.NumeroLot;
                DgDetailReceptionDetail.Rows[idx].Cells["EtatGeneralProduit"].Value = d.EtatGeneralProduit;
                DgDetailReceptionDetail.Rows[idx].Cells["Dlc"].Value = d.Dlc;
                DgDetailReceptionDetail.Rows[idx].Cells["Temperature"].Value = d.Temperature;
                DgDetailReceptionDetail.Rows[idx].Cells["Provenance"].Value = d.Provenance;
                idx++;
            }
            NewRecord = false;
        }

        private void TxtNumeroDocument_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TxtImmatriculation.Select();
            }
        }

        /// <summary>
        /// Drops the Return character in single-line boxes; the Enter navigation itself is done in
        /// the KeyDown handlers.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter becomes a Tab key sent through SendKeys, moving focus to the next control
                // in tab order.
                SendKeys.Send("({TAB})");
            }
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            // Closing is the only way out, since the designer hides the control box.
            Close();
        }

        /// <summary>
        /// Runs when a grid cell edit ends: product number edits trigger a composant lookup,
        /// quantity edits recompute grams, and then the current cell is moved.
        /// </summary>
        private void DgDetailReceptionDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int IdRecord = 0;
            if (e.ColumnIndex == DgDetailReceptionDetail.CurrentRow.Cells["NumeroProduit"].ColumnIndex)
            {
                // A cell left null by the edit skips the lookup and all cell movement below.
                if (DgDetailReceptionDetail.CurrentRow.Cells["NumeroProduit"].Value == null) { return; }

                IdRecord = QueryComposantsByString(DgDetailReceptionDetail.CurrentRow.Cells["NumeroProduit"].Value.ToString()!);

                // No matching composant sends an Up key and returns, so the line is left unfilled.
                if (IdRecord == 0)
                {
                    SendKeys.Send("{UP}");
                    return;
                }

                if (IdRecord > 0)
                {
                    FindFullDetailComposantById(DgDetailReceptionDetail.CurrentRow.Index, IdRecord);
                }
            }

            // Runs CalculEnGrammes on the current line after each quantity edit.
            if (e.ColumnIndex == DgDetailReceptionDetail.CurrentRow.Cells["Quantite"].ColumnIndex)
            {
                CalculEnGrammes();
            }

            // Ending an edit before Provenance sends an Up key and jumps from product number to
            // Quantite or from Quantite to NumeroLot; ending it later moves to the next line's
            // product number.
            if (e.ColumnIndex < DgDetailReceptionDetail.CurrentRow.Cells["Provenance"].ColumnIndex)
            {
                SendKeys.Send("{UP}");
                if (e.ColumnIndex == DgDetailReceptionDetail.CurrentRow.Cells["NumeroProduit"].ColumnIndex)
                {
                    DgDetailReceptionDetail.CurrentCell = DgDetailReceptionDetail[DgDetailReceptionDetail.CurrentRow.Cells["Quantite"].ColumnIndex, DgDetailReceptionDetail.CurrentRow.Index];
                }
                if (e.ColumnIndex == DgDetailReceptionDetail.CurrentRow.Cells["Quantite"].ColumnIndex)
                {
                    DgDetailReceptionDetail.CurrentCell = DgDetailReceptionDetail[DgDetailReceptionDetail.CurrentRow.Cells["NumeroLot"].ColumnIndex, DgDetailReceptionDetail.CurrentRow.Index];
                }
            }
            else
            {
                DgDetailReceptionDetail.CurrentCell = DgDetailReceptionDetail[DgDetailReceptionDetail.CurrentRow.Cells["NumeroProduit"].ColumnIndex, DgDetailReceptionDetail.CurrentRow.Index + 1];
            }
        }

        /// <summary>
        /// Fills the given line from the composant with that id; the typed search text in
        /// NumeroProduit is replaced by the supplier reference.
        /// </summary>
        private void FindFullDetailComposantById(int Ligne, int IdRecord)
        {
            var dto = _tracabiliteService.GetByIdComposants(IdRecord);

            DgDetailReceptionDetail.Rows[Ligne].Cells["NumeroProduit"].Value = dto.ReferenceFournisseur;
            DgDetailReceptionDetail.Rows[Ligne].Cells["Description"].Value = dto.Nom;
            DgDetailReceptionDetail.Rows[Ligne].Cells["Unite"].Value = dto.UniteMesureEntree;
            DgDetailReceptionDetail.Rows[Ligne].Cells["CodeBarre"].Value = dto.BarreCode;
            DgDetailReceptionDetail.Rows[Ligne].Cells["Dlc"].Value = dto.Dlc;
        }

        /// <summary>
        /// Returns a composant id for the typed text: "*" lists all composants, any other text runs
        /// a query.
        /// </summary>
        public int QueryComposantsByString(string StringQuery)
        {
            var tracabiliteList = new List<ComposantTracabiliteModel>();
            if (StringQuery != "*") tracabiliteList = _tracabiliteService.GetComposantsByQuery(StringQuery).ToList();
            if (StringQuery == "*") tracabiliteList = _tracabiliteService.GetAllComposants().ToList();

            // No match returns 0, which CellEndEdit reads as "not found".
            if (tracabiliteList.Count == 0) { return 0; }

            // A single match is returned directly without asking the user.
            if (tracabiliteList.Count == 1)
            {
                return tracabiliteList[0].CompId;
            }

            if (tracabiliteList.Count > 1)
            {
                // Several matches open a modal chooser over a DataSet table named "Composants",
                // and the id picked there is returned.
                FrmChoixToColonnes FrmChoix = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmChoixToColonnes>();

                FrmChoix._MyDataSet = ConvertListToDataSet.ToDataSet(tracabiliteList, "Composants");
                FrmChoix._TableName = "Composants";

                FrmChoix._TableOrigine = "DS";

                FrmChoix.ShowDialog();

                return FrmChoix._IdRecord;
            }
            return 0;
        }
    }
}
