/*
 * Shows the access levels from the level service in an editable grid so that a permitted user can
 * change the minimum level of each module and save every row back. On load it fills the status
 * labels and checks the current user's level against the "LevelAccess" entry, closing at once if
 * refused. Otherwise it builds the grid. Saving commits any pending edit, updates every row
 * through the level service and writes a journal entry per row. Edit handlers limit the Level
 * column to digits, two characters at most.
 */
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Services;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENVETO.Interfaces;
using static TorviZa.Services.LevelService;

namespace ZENVETO
{
    public partial class FrmLevelAccess : Form
    {
        /// <summary>
        /// The data service does the access check and the journal, the level service reads and
        /// updates levels, and the session records module use.
        /// </summary>
        private readonly IReadWriteData _readWriteData;
        private readonly ILevelService _levelService;
        private readonly IZaltariaUserSession _userSession;
        public FrmLevelAccess(IReadWriteData readWriteData, ILevelService levelService, IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _levelService = levelService;
            _userSession = userSession;
            InitializeComponent();
        }
        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms; "F" is the culture's full date and long time pattern.
            LblDateTime.Text = DateTime.Now.ToString("F");
        }

        private void FrmLevelAccess_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level.ToString() + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            Text = "Niveaux d'acces" + GlobalVar.StringCompany;
            // Checked before the grid is filled; the return after Close keeps a refused user from
            // loading any data.
            if (!_readWriteData.CheckLevelAcces("LevelAccess", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
                Close();
                return;
            }
            LoadDatatoGridView();
        }

        private void LoadDatatoGridView()
        {
            var levels = _levelService.GetAll(); 
            // Clearing rows first keeps a reload from duplicating entries; Id stays as a hidden
            // column because Save uses it as the update key.
            DgLevel.RowCount = 0;
            DgLevel.ColumnCount = 3;
            DgLevel.Columns[0].Name = "Id";
            DgLevel.Columns[1].Name = "ModuleTexte";
            DgLevel.Columns[2].Name = "Level";
            DgLevel.RowHeadersVisible = false;
            DgLevel.ColumnHeadersVisible = false;

            DgLevel.Columns["Id"].Visible = false;

            DgLevel.Columns["Level"].Width = 70;
            // The text column takes the rest of the grid width, e.g. 384 - 70 = 314 at the
            // designer size.
            DgLevel.Columns["ModuleTexte"].Width = DgLevel.Width - DgLevel.Columns["Level"].Width;

            DgLevel.Columns["ModuleTexte"].ReadOnly = true;

            foreach (var item in levels)
            {
                // Value order must match the column order Id, ModuleTexte, Level.
                DgLevel.Rows.Add(new object[]
                {
                            item.LevId,
                            item.LevTexteComplet,
                            item.LevMinimumLevel,
                });
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveRecord();
            Close();
        }

        private void SaveRecord()
        {
            // Commits the cell being edited so that its typed value is read below.
            DgLevel.EndEdit();
            // The message is set on a static member before Show; Refresh paints the form because
            // the loop below blocks the UI thread.
            Form F = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours... ";
            F.Show();
            F.Refresh();
            // Each row is updated on its own, so a failing row is journalled and shown while the
            // remaining rows still save.
            for (int i = 0; i < DgLevel.Rows.Count; i++)
            {
                try
                {
                    // Level becomes a byte; two digits keep it within 0–99. A value that does not
                    // convert throws and lands in the catch.
                    _levelService.Update(new InsertLevelCommand { LevMinimumLevel = Convert.ToByte(DgLevel.Rows[i].Cells["Level"].Value),
                                                            LevDateModificationMachine = DateTime.Now,
                                                            LevUserModification = MyUser.Nom,
                                                            LevComputerModification = Environment.MachineName
                    },
                                                            Convert.ToInt16(DgLevel.Rows[i].Cells["Id"].Value));
                            _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record SUCCESS of " + DgLevel.Rows[i].Cells["Id"].Value + " new Level is " + DgLevel.Rows[i].Cells["Level"].Value, Name);
                }
                catch (Exception ex)
                {
                    _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record FAULT of " + DgLevel.Rows[i].Cells["Id"].Value,Name);
                    MessageBox.Show(ex.ToString());
                }
            }
            // Closed only after all rows are done; the Save click then closes this form too.
            F.Close();
        }

        /// <summary>
        /// The editing control is reused across cells, so the digit filter is removed first and
        /// re-added only for Level. This stops handlers from stacking up and keeps the filter off
        /// other columns.
        /// </summary>
        private void DgLevel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //referencie l'evenement
            e.Control.KeyPress -= new KeyPressEventHandler(Txt_Edition);
            TextBox Txt_Quantite = e.Control as TextBox;
            DataGridViewCell cell = DgLevel.CurrentCell;
            if (DgLevel.Columns[cell.ColumnIndex].Name == "Level" && Txt_Quantite != null)
            {
                Txt_Quantite.KeyPress += new KeyPressEventHandler(Txt_Edition);
            }
        }

        /// <summary>
        /// Control characters pass so Backspace still works; any other non-digit key is swallowed.
        /// </summary>
        private void Txt_Edition(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the two-character limit each time a cell is entered.
        /// </summary>
        private void DgLevel_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ((DataGridViewTextBoxColumn)DgLevel.Columns["Level"]).MaxInputLength = 2;
            }
            catch {}
        }

        private void FrmLevelAccess_Activated(object sender, EventArgs e)
        {
            
            // Runs on every activation, not only the first.
            _userSession.RecordModuleInUse(CustomerId:GlobalVar.IdCustomer,NameSpaceApplication: ProductName, Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            // Closes without saving any edits.
            Close();
        }
    }
}
