/*
 * Lets a user view and edit the non-food groups in a grid and write every row back through the
 * group service. On load, the user's level is checked for "GroupesNonFood". If access is refused,
 * the form closes; otherwise LoadDataToGridView builds eight columns and fills one row per group,
 * tinting each row from a nine-digit colour string. In the grid, the print-order cell accepts only
 * digits, Space toggles the three flag columns, and a double-click picks the row colour. Saving
 * updates every row by its hidden Id and journals each outcome, and adding a blank line inserts it
 * in the store before reloading the grid.
 */
namespace ZENVETO
{
    public partial class FrmGroupeNonFood : Form
    {
        readonly ZENVETO.Interfaces.IReadWriteData _readWriteData;
        private readonly TorviZa.Interfaces.IGroupeNonFoodService _groupeService;
        private readonly TorviZa.Interfaces.IZaltariaUserSession _userSession;
        /// <summary>
        /// The dependencies are stored before InitializeComponent, and the Load and Activated
        /// handlers use them only after the form is built.
        /// </summary>
        public FrmGroupeNonFood(ZENVETO.Interfaces.IReadWriteData readWriteData, TorviZa.Interfaces.IGroupeNonFoodService groupeService, TorviZa.Interfaces.IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _groupeService = groupeService;
            _userSession = userSession;
            InitializeComponent();
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // The designer sets this timer to fire every 1000 ms, and "F" gives the full date and
            // time pattern of the current culture.
            LblDateTime.Text = DateTime.Now.ToString("F");
        }
        private void FrmGroupeNonFood_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = TorviZa.Models.MyUser.Nom + " (" + TorviZa.Models.MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = TorviZa.GlobalVar.SqlDataBaseName;
            LblVersion.Text = TorviZa.GlobalVar.ApplicationVersion;
            this.Text = "Groupe non food" + TorviZa.GlobalVar.StringCompany;
            // If access is refused, the form shows a message and closes, and the return skips
            // loading the grid.
            Boolean _blnOptionDispo = _readWriteData.CheckLevelAcces("GroupesNonFood", TorviZa.Models.MyUser.Level);
            if (_blnOptionDispo == false)
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + TorviZa.Models.MyUser.Level.ToString());
                this.Close();
                return;
            }
            LoadDataToGridView();
        }
        private void LoadDataToGridView()
        {
            IEnumerable<TorviZa.Models.GroupeModel> _data = _groupeService.GetAll();
            // Setting RowCount to 0 clears the old rows, so a reload after an insert does not show
            // the groups twice.
            DgGroupes.RowCount = 0;
            // ColumnCount creates plain text box columns, and their order must match the
            // positional values passed to Rows.Add below.
            DgGroupes.ColumnCount = 8; DgGroupes.RowHeadersVisible = false; DgGroupes.ColumnHeadersVisible = true;
            DgGroupes.Columns[0].Name = "Id"; DgGroupes.Columns["Id"].Visible = false;
            DgGroupes.Columns[1].Name = "Groupe"; DgGroupes.Columns["Groupe"].HeaderText = "Groupe"; DgGroupes.Columns["Groupe"].ReadOnly = false;
            DgGroupes.Columns[2].Name = "OrdreImpression"; DgGroupes.Columns["OrdreImpression"].HeaderText = "Ordre Impr."; DgGroupes.Columns["OrdreImpression"].Width = 90;
            DgGroupes.Columns["OrdreImpression"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgGroupes.Columns[3].Name = "TitrePage"; DgGroupes.Columns["TitrePage"].HeaderText = "Titre de la page"; DgGroupes.Columns["TitrePage"].Width = 200;
            // SautPage, GroupeActif and GroupeStat are read-only and change only through the Space
            // key in DgGroupes_KeyDown.
            DgGroupes.Columns[4].Name = "SautPage"; DgGroupes.Columns["SautPage"].HeaderText = "Saut page"; DgGroupes.Columns["SautPage"].Width = 40; DgGroupes.Columns["SautPage"].ReadOnly = true;
            DgGroupes.Columns[5].Name = "Couleur"; DgGroupes.Columns["Couleur"].Visible = false;
            DgGroupes.Columns[6].Name = "GroupeActif"; DgGroupes.Columns["GroupeActif"].HeaderText = "Actif"; DgGroupes.Columns["GroupeActif"].Width = 90; DgGroupes.Columns["GroupeActif"].ReadOnly = true;
            DgGroupes.Columns[7].Name = "GroupeStat"; DgGroupes.Columns["GroupeStat"].HeaderText = "Stat."; DgGroupes.Columns["GroupeStat"].Width = 90; DgGroupes.Columns["GroupeStat"].ReadOnly = true;

            // Groupe takes the width the other visible columns leave, minus 19 pixels: for a 775
            // wide grid, 775 - (90+200+40+90+90) - 19 = 246.
            DgGroupes.Columns["Groupe"].Width = DgGroupes.Width - (DgGroupes.Columns["OrdreImpression"].Width + DgGroupes.Columns["TitrePage"].Width +
                DgGroupes.Columns["SautPage"].Width + DgGroupes.Columns["GroupeActif"].Width + DgGroupes.Columns["GroupeStat"].Width) - 19;
            //...un par un
            foreach (TorviZa.Models.GroupeModel _item in _data)
            {
                string col = _item.Couleur;
                DgGroupes.Rows.Add(_item.Id, _item.Libelle, _item.OrdreImpression, _item.TitrePage, _item.SautPageImpression, _item.Couleur, _item.Actif, _item.Statistique);
                // Couleur is read as three digits per channel, so "255128000" gives red 255, green
                // 128 and blue 0. A string shorter than nine characters or holding non-digits
                // throws here.
                DgGroupes.Rows[DgGroupes.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(col.Substring(0, 3)), Convert.ToInt32(col.Substring(3, 3)), Convert.ToInt32(col.Substring(6, 3)));
            }
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // SaveRecord catches failures row by row, so the form closes even if some rows failed.
            SaveRecord();
            this.Close();
        }
        private void SaveRecord()
        {
            // EndEdit commits the cell being typed in, so its value is included in the save.
            DgGroupes.EndEdit();
            FrmMessage _FrmMessage = new FrmMessage();
            // The message is set on the type before Show, and Refresh paints the window at once
            // because the save loop below runs on the UI thread.
            FrmMessage._Message = "Sauvegarde en cours... ";
            _FrmMessage.Show();
            _FrmMessage.Refresh();
            for (int i = 0; i < DgGroupes.Rows.Count; i++)
            {
                try
                {
                    // Each row is updated by its Id, and Libelle is stored in upper case. Null
                    // Groupe, TitrePage or GroupeStat cells become "", and a null OrdreImpression
                    // converts to 0. A null SautPage, Couleur or GroupeActif cell throws on
                    // ToString, and the catch below handles it.
                    _groupeService.Update(Convert.ToInt32(DgGroupes.Rows[i].Cells["Id"].Value), new TorviZa.Commands.UpsertGroupeCommand
                    {
                        Libelle = DgGroupes.Rows[i].Cells["Groupe"].Value == null ? "" : DgGroupes.Rows[i].Cells["Groupe"].Value.ToString().ToUpper(),
                        OrdreImpression = Convert.ToInt32(DgGroupes.Rows[i].Cells["OrdreImpression"].Value),
                        TitrePage = DgGroupes.Rows[i].Cells["TitrePage"].Value == null ? "" : DgGroupes.Rows[i].Cells["TitrePage"].Value.ToString(),
                        SautPageImpression = DgGroupes.Rows[i].Cells["SautPage"].Value.ToString()!,
                        Couleur = DgGroupes.Rows[i].Cells["Couleur"].Value.ToString()!,
                        Actif = DgGroupes.Rows[i].Cells["GroupeActif"].Value.ToString()!,
                        Statistique = DgGroupes.Rows[i].Cells["GroupeStat"].Value == null ? "" : DgGroupes.Rows[i].Cells["GroupeStat"].Value.ToString(),
                        DateModificationMachine = DateTime.Now,
                        UserModification = TorviZa.Models.MyUser.Nom,
                        ComputerModification = Environment.MachineName
                    });
                    // The try sits inside the loop, so a failed row is journaled and shown, and
                    // the remaining rows are still saved.
                    _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"),
                            "Save Record SUCCESS of " + DgGroupes.Rows[i].Cells["Id"].Value?.ToString() + " Groupes non food is " + DgGroupes.Rows[i].Cells["Groupe"].Value?.ToString(),Name);
                }
                catch (Exception ex)
                {
                    _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"),
                           "Save Groupes non food FAULT of " + DgGroupes.Rows[i].Cells["Id"].Value?.ToString(),Name);
                    MessageBox.Show(ex.ToString());
                }
            }
            _FrmMessage.Close();
        }
        private void DgGroupes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing TextBox, so the digit filter is removed first. This
            // keeps it from piling up or staying active on other columns.
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);
            TextBox tb = e.Control as TextBox;
            DataGridViewCell dc;
            dc = DgGroupes.CurrentCell;
            if (DgGroupes.Columns[dc.ColumnIndex].Name == "OrdreImpression")
            {
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Txt_Edition);
                }
            }
        }
        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through. With MaxInputLength 2,
            // this limits print order to 0–99.
            if (!char.IsControl(e.KeyChar)
        && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The maximum input lengths are applied on every cell entry, and any exception, such as
        /// one from a missing column, is ignored.
        /// </summary>
        private void DgGroupes_CellEnter(object sender, DataGridViewCellEventArgs e)//quand on passe de cell en cell
        {
            try
            {
                ((DataGridViewTextBoxColumn)DgGroupes.Columns["Groupe"]).MaxInputLength = 20;
                ((DataGridViewTextBoxColumn)DgGroupes.Columns["OrdreImpression"]).MaxInputLength = 2;
                ((DataGridViewTextBoxColumn)DgGroupes.Columns["TitrePage"]).MaxInputLength = 35;
            }
            catch
            {
            }
        }

        private void DgGroupes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell opens the colour dialog, and its colour is applied to the
            // current row.
            CDColor.ShowDialog();
            DgGroupes.CurrentRow.DefaultCellStyle.BackColor = CDColor.Color;
            // The colour is stored as three zero-padded digits per channel, for example 255, 128,
            // 0 gives "255128000", the same format LoadDataToGridView parses.
            DgGroupes.Rows[DgGroupes.CurrentCell.RowIndex].Cells["Couleur"].Value = CDColor.Color.R.ToString("000") + CDColor.Color.G.ToString("000") + CDColor.Color.B.ToString("000");
        }
        private void FrmGroupeNonFood_Resize(object sender, EventArgs e)
        {
            try
            {
                //...si le grid contient des données
                if (DgGroupes.Rows.Count > 0)
                {
                    // This is the same width rule as in LoadDataToGridView, recomputed only once
                    // rows exist, and any exception is ignored.
                    DgGroupes.Columns["Groupe"].Width = DgGroupes.Width - (DgGroupes.Columns["OrdreImpression"].Width + DgGroupes.Columns["TitrePage"].Width +
                        DgGroupes.Columns["SautPage"].Width + DgGroupes.Columns["GroupeActif"].Width + DgGroupes.Columns["GroupeStat"].Width) - 19;
                }
            }
            catch
            { }
        }
        private void DgGroupes_KeyDown(object sender, KeyEventArgs e)
        {
            // Without a current cell or row there is nothing to toggle.
            if (DgGroupes.CurrentCell == null || DgGroupes.CurrentRow == null) return;
            if (e.KeyCode == Keys.Space & DgGroupes.CurrentCell.ColumnIndex == DgGroupes.CurrentRow.Cells["SautPage"].ColumnIndex)
            {
                // A null cell is set to "" first so ToString is safe, and the cell then becomes
                // "OUI".
                if (DgGroupes.CurrentRow.Cells["SautPage"].Value == null) DgGroupes.CurrentRow.Cells["SautPage"].Value = "";
                // SautPage switches between "OUI" and an empty string, not "NON".
                if (DgGroupes.CurrentRow.Cells["SautPage"].Value.ToString() == "OUI")
                {
                    DgGroupes.CurrentRow.Cells["SautPage"].Value = "";
                }
                else
                {
                    DgGroupes.CurrentRow.Cells["SautPage"].Value = "OUI";
                }
            }
            if (e.KeyCode == Keys.Space & DgGroupes.CurrentCell.ColumnIndex == DgGroupes.CurrentRow.Cells["GroupeActif"].ColumnIndex)
            {
                if (DgGroupes.CurrentRow.Cells["GroupeActif"].Value == null) DgGroupes.CurrentRow.Cells["GroupeActif"].Value = "";
                // GroupeActif and GroupeStat switch between "OUI" and "NON". Any other value,
                // including "", becomes "OUI".
                if (DgGroupes.CurrentRow.Cells["GroupeActif"].Value.ToString() == "OUI")
                {
                    DgGroupes.CurrentRow.Cells["GroupeActif"].Value = "NON";
                }
                else
                {
                    DgGroupes.CurrentRow.Cells["GroupeActif"].Value = "OUI";
                }
            }
            if (e.KeyCode == Keys.Space & DgGroupes.CurrentCell.ColumnIndex == DgGroupes.CurrentRow.Cells["GroupeStat"].ColumnIndex)
            {
                if (DgGroupes.CurrentRow.Cells["GroupeStat"].Value == null) DgGroupes.CurrentRow.Cells["GroupeStat"].Value = "";
                if (DgGroupes.CurrentRow.Cells["GroupeStat"].Value.ToString() == "OUI")
                {
                    DgGroupes.CurrentRow.Cells["GroupeStat"].Value = "NON";
                }
                else
                {
                    DgGroupes.CurrentRow.Cells["GroupeStat"].Value = "OUI";
                }
            }
        }
        private void FrmGroupeNonFood_Activated(object sender, EventArgs e)
        {
            // The module is recorded as in use each time the form is activated, not only the first
            // time.
            _userSession.RecordModuleInUse(TorviZa.GlobalVar.IdCustomer, this.ProductName, this.Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnAjoutLigneVide_Click(object sender, EventArgs e)
        {
            try
            {
                // The blank group starts white ("255255255"), active and counted in statistics,
                // with print order 0.
                _groupeService.Insert(new TorviZa.Commands.UpsertGroupeCommand
                {
                    Libelle = "",
                    OrdreImpression = 0,
                    TitrePage = "",
                    SautPageImpression = "",
                    Couleur = "255255255",
                    Actif = "OUI",
                    Statistique = "OUI",
                    DateModificationMachine = DateTime.Now,
                    UserModification = TorviZa.Models.MyUser.Nom,
                    ComputerModification = Environment.MachineName
                });
                _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Add Record SUCCESS Of TABLE GROUPES NON FOOD", Name);

            }
            catch (Exception ex)
            {
                _readWriteData.WriteJnl(TorviZa.Models.MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Add Record FAULT Of TABLE GROUPES NON FOOD" + ex.ToString(), Name);
                MessageBox.Show(ex.ToString());
            }
            // The grid is reloaded from the store whether or not the insert worked, so the new row
            // appears and any unsaved edits in the grid are replaced.
            LoadDataToGridView();
        }

    }
}
