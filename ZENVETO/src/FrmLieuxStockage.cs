/*
 * Lets a user view and edit storage locations, each with a name and a temperature, in a grid. Load
 * fills the status bar, checks the user's access level, and only then fills the grid from the
 * service. Saving writes every grid row back through the service one row at a time and journals
 * each row's success or failure. Adding inserts a blank record and then rebuilds the grid, so the
 * new row appears with its stored Id. Each activation records the module as in use for the
 * session.
 */
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;
using ZENVETO.Properties;

using TorviZa.Commands;

namespace ZENVETO
{
    public partial class FrmLieuxStockage : Form
    {
        private readonly IReadWriteData _readWriteData;
        private readonly ILieuxStockageService _lieuxStockageService;
        private readonly IZaltariaUserSession _userSession;

        public FrmLieuxStockage(IReadWriteData readWriteData, ILieuxStockageService lieuxStockageService, IZaltariaUserSession userSession)
        {
            _readWriteData = readWriteData;
            _userSession = userSession;

            _lieuxStockageService = lieuxStockageService;

            InitializeComponent();
        }

        private void FrmLieuxStockage_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            Text = "Lieux de stockage" + GlobalVar.StringCompany;

            // When access is refused, the form closes from inside Load and returns, so the grid is
            // never filled.
            if (!_readWriteData.CheckLevelAcces("LieuxStockage", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Close();
                return;
            }

            LoadDatatoGridView();
        }

        private void TimerLblDateHeure_Tick(object sender, EventArgs e) => LblDateTime.Text = DateTime.Now.ToString("F");

        /// <summary>
        /// Load 
        /// </summary>
        private void LoadDatatoGridView()
        {
            var query = _lieuxStockageService.GetAll();


            // Setting RowCount to 0 clears earlier rows so a reload does not duplicate them; the
            // column names set here are the keys SaveRecord reads.
            DgLieuxStockage.RowCount = 0;
            DgLieuxStockage.ColumnCount = 3;
            DgLieuxStockage.Columns[0].Name = "Id";
            DgLieuxStockage.Columns[1].Name = "Nom";
            DgLieuxStockage.Columns[2].Name = "Temperature";

            DgLieuxStockage.RowHeadersVisible = false;
            DgLieuxStockage.ColumnHeadersVisible = false;

            // The hidden Id column still holds each record's key, which SaveRecord uses to target
            // its update.
            DgLieuxStockage.Columns["Id"].Visible = false;
            DgLieuxStockage.Columns["Temperature"].Width = 70;
            // Nom takes whatever width Temperature leaves: a grid 414 pixels wide gives Nom 414 -
            // 70 = 344.
            DgLieuxStockage.Columns["Nom"].Width = DgLieuxStockage.Width - DgLieuxStockage.Columns["Temperature"].Width;

            foreach (var record in query)
            {
                DgLieuxStockage.Rows.Add(record.Id, record.Nom, record.Temperature);
            }
        }

        /// <summary>
        /// Sauvegarde de l'enregistrement
        /// </summary>
        private void SaveRecord()
        {
            // Commits the cell being edited so its pending value is included in the save.
            DgLieuxStockage.EndEdit();

            Form frmMessage = new FrmMessage();
            FrmMessage._Message = "Sauvegarde en cours... ";
            // Refresh paints the message right away, because the save loop below runs on the UI
            // thread.
            frmMessage.Show();
            frmMessage.Refresh();

            for (var i = 0; i < DgLieuxStockage.Rows.Count; i++)
            {
                try
                {
                    // An Id above 32767 throws an OverflowException here; the catch below journals
                    // that row as a fault and the loop moves on to the next row.
                    var id = Convert.ToInt16(DgLieuxStockage.Rows[i].Cells["Id"].Value);
                    // An empty Nom or Temperature cell holding null throws on ToString and is
                    // handled by the same catch.
                    _lieuxStockageService.Update(id, new UpsertLieuStockageCommand
                    {
                        Nom = DgLieuxStockage.Rows[i].Cells["Nom"].Value.ToString(),
                        Temperature = DgLieuxStockage.Rows[i].Cells["Temperature"].Value.ToString(),
                        DateModificationMachine = DateTime.Now,
                        UserModification = MyUser.Nom,
                        ComputerModification = Environment.MachineName
                    });
                    _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record SUCCESS of " + DgLieuxStockage.Rows[i].Cells["Id"].Value + " new temperature is " + DgLieuxStockage.Rows[i].Cells["Temperature"].Value, Name);
                }
                catch (Exception ex)
                {
                    _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record FAULT of " + DgLieuxStockage.Rows[i].Cells["Id"].Value, Name);
                    // One message box appears for each failing row, so several failures show
                    // several boxes.
                    MessageBox.Show(ex.ToString());
                }
            }
            frmMessage.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e) => SaveRecord();

        private void FrmLieuxStockage_Activated(object sender, EventArgs e)
        {
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e) => Close();

        private void BtnAjoutLigneVide_Click(object sender, EventArgs e)
        {
            try
            {
                // The new record starts with an empty name and a temperature of "0".
                _lieuxStockageService.Insert(new UpsertLieuStockageCommand
                {
                    Nom = "", Temperature = "0",
                    DateModificationMachine = DateTime.Now,
                    UserModification = MyUser.Nom,
                    ComputerModification = Environment.MachineName
                });
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Add Record SUCCESS Of TABLE LIEUX STOCKAGE", Name);
            }
            catch (Exception ex)
            {
                _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Add Record FAULT Of TABLE LIEUX STOCKAGE" + ex, Name);
                MessageBox.Show(ex.ToString());
            }

            // The reload runs whether the insert succeeded or failed, so the grid shows what the
            // service returns.
            LoadDatatoGridView();
        }
    }
}
