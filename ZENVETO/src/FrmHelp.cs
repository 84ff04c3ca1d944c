/*
 * Shows help entries from the help-link service in a grid and acts on clicks by user level. On
 * Load the grid is made read-only, the status bar is filled, four columns are built and one row is
 * added per entry. Users below level 100 click a row to download its file and open it in a
 * Webview. Higher levels see the FileName and Delete columns, can delete an entry (file first,
 * then record) and can open FrmUploadHelp, whose closing reloads the rows. A one-second timer
 * updates the clock, and each activation records module use.
 */
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa;

using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO
{
    public partial class FrmHelp : Form
    {
        /// <summary>
        /// Injected services: the help-link service lists and deletes entries, the file service
        /// downloads and deletes help files, and the session records module use on activation.
        /// </summary>
        private readonly IHelpLinkService _helpLinkService;
        private readonly IFileService _fileService;
        private readonly IZaltariaUserSession _userSession;

        public FrmHelp(IHelpLinkService helpLinkService,IFileService fileService, IZaltariaUserSession userSession)
        {
            _helpLinkService = helpLinkService;
            _fileService = fileService;
            _userSession = userSession;
            InitializeComponent();
        }

        private void FrmHelp_Load(object sender, EventArgs e)
        {
            DgHelp.ReadOnly = true;
            // The split at level 100 recurs throughout the form: below it is a viewer, at or above
            // it gets upload and delete.
            if (MyUser.Level < 100)
            {
                BtnAjoutLigneVide.Visible = false;
            }

            this.Text = "Aide" + GlobalVar.StringCompany;
            LblUserProgramme.Text = MyUser.Nom + " (" + (MyUser.Level.ToString()) + ")";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;

            LoadDatatoGridView();

        }

        private void LoadDatatoGridView()
        {
            var NormalFont = new Font("Arial", 9, FontStyle.Regular);
            var TitreFont = new Font("Arial", 11, FontStyle.Underline);
            // Clearing rows before setting the column count keeps a repeat call from stacking old
            // rows onto the new columns.
            DgHelp.RowCount = 0;

            DgHelp.ColumnCount = 4;
            DgHelp.Columns[0].Name = "Id";
            DgHelp.Columns[1].Name = "Texte";
            DgHelp.Columns[2].Name = "FileName";
            DgHelp.Columns[3].Name = "Delete";
            DgHelp.RowHeadersVisible = false;
            DgHelp.ColumnHeadersVisible = false;


            
            DgHelp.Columns["Id"].Visible = false;
            DgHelp.Columns["Delete"].Visible = false;


            // For integers this is the same test as level 100 or more, so it matches the checks
            // elsewhere.
            if (MyUser.Level > 99)
            {
                DgHelp.Columns["FileName"].Width = 300;
                DgHelp.Columns["FileName"].Visible = true;
                DgHelp.Columns["Texte"].Width = DgHelp.Width - DgHelp.Columns["FileName"].Width;
                DgHelp.Columns["FileName"].DefaultCellStyle.Font = NormalFont;
                DgHelp.DefaultCellStyle.SelectionForeColor = Color.Black;


                DgHelp.Columns["Delete"].Width = 90;
                DgHelp.Columns["Delete"].Visible = true;
                DgHelp.Columns["Delete"].DefaultCellStyle.Font = NormalFont;

                DgHelp.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                // Replaces the width set above; with the designer width of 933, Texte gets 933 -
                // 90 - 300 - 19 = 524.
                DgHelp.Columns["Texte"].Width = DgHelp.Width - DgHelp.Columns["Delete"].Width - DgHelp.Columns["FileName"].Width - 19;

            }
            else
            {
                DgHelp.Columns["Texte"].Width = DgHelp.Width;

                DgHelp.DefaultCellStyle.Font = TitreFont;
                DgHelp.DefaultCellStyle.ForeColor = Color.Blue;
                DgHelp.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            // Filling comes last because Rows.Add places its values by position into the four
            // columns just built.
            FillDgHelp();


        }

        private void FillDgHelp()
        {
            // Each model becomes one row in column order Id, Text, FileName, with the fixed text
            // "Supprimer" as the Delete cell.
            var helpList = _helpLinkService.GetAll().ToList();
            foreach (HelpLinkModel helpLinkModel in helpList)
            {
                DgHelp.Rows.Add(
                    helpLinkModel.Id,
                    helpLinkModel.Text,
                    helpLinkModel.FileName,
                    "Supprimer"
                    );
            }

        }

        private void OpenFrmUploadHelp(object sender, EventArgs e)
        {
            FrmUploadHelp frmUpload = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmUploadHelp>();
            // Any closing of the upload form triggers a reload, whether or not a file was added.
            frmUpload.FormClosing += UpdateData;
            frmUpload.Show();
        }

        private void DgHelp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //Si ce n'est pas l'ADMIN, télécharger le fichier
            if (MyUser.Level < 100)
            {
                // Only levels below 100 download and view, matching the grid, which shows the
                // Delete column only above 99.
                // Row data comes from CurrentRow, not e.RowIndex; the FileName cell must be
                // non-null or this throws.
                _fileService.DownloadHelpFile(Application.StartupPath, DgHelp.Rows[DgHelp.CurrentRow!.Index].Cells["FileName"].Value!.ToString()!);

                // The first argument points to the same place the download used, startup path plus
                // file name; the second is the file name alone.
                Webview webview = new Webview(Path.Combine(Application.StartupPath, DgHelp.Rows[DgHelp.CurrentRow!.Index].Cells["FileName"].Value!.ToString()!),
                                              DgHelp.Rows[DgHelp.CurrentRow!.Index].Cells["FileName"].Value!.ToString()!);
                webview.Show();
                return;
            }

            // Other users pass the clicked cell on; only the Delete column leads anywhere.
            DeleteColumnClicked(e.ColumnIndex, e.RowIndex);
        }

        private void DeleteColumnClicked(int columnIndex, int rowIndex)
        {
            // Index 3 is the Delete column; clicks on any other column do nothing.
            if (columnIndex == 3)
            {
                
                if (MessageBox.Show($"Voulez vous supprimer {DgHelp.Rows[rowIndex].Cells["Texte"].Value}", "Supprimer", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The file is deleted first, and the record is removed only if that reports
                    // success; on failure the row and record stay and a message is shown.
                    if (_fileService.DeleteHelpFile(DgHelp.Rows[rowIndex].Cells["FileName"].Value!.ToString()!))
                    {
                        // The Id is read back from the cell's text, so it must parse as an
                        // integer.
                        _helpLinkService.Delete(int.Parse(DgHelp.Rows[rowIndex].Cells["Id"].Value!.ToString()!));
                        ClearAndUpdate();
                    }
                    else
                    {
                        MessageBox.Show("La suppression du fichier a échoué");
                    }
                }
            }
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TDateTime_Tick(object sender, EventArgs e)
        {
            // The label shows the day without a leading zero, the full month name in the current
            // culture and 24-hour time; until the first tick it keeps its designer text.
            LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
        }

        private void FrmHelp_Activated(object sender, EventArgs e)
        {
            // Runs each time the form regains focus, not just once when it opens.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void ClearAndUpdate()
        {
            // Only rows are cleared; the columns and widths from LoadDatatoGridView stay in place.
            DgHelp.Rows.Clear();
            FillDgHelp();
        }

        private void UpdateData(object sender, FormClosingEventArgs e)
        {
            ClearAndUpdate();
        }

        private void BtnQuitter_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void Cell_OnMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor appears on the Delete column for anyone, and on Texte only below
            // level 100; other columns get the default cursor.
            switch (e.ColumnIndex)
            {
                case 3:
                    if (e.ColumnIndex == 3)
                    {
                        DgHelp.Cursor = Cursors.Hand;
                    }
                    break;
                case 1:
                    if (MyUser.Level < 100)
                    {
                        DgHelp.Cursor = Cursors.Hand;
                    }
                    break;
                default:
                    DgHelp.Cursor = Cursors.Default;
                    break;
            }
        }

        private void Cell_OnMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Because every leave resets the cursor, the enter handler only has to switch it to
            // the hand.
            DgHelp.Cursor = Cursors.Default;
        }
    }
}
