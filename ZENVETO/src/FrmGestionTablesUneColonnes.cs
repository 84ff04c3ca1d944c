/*
 * Shows the rows of a one-column table in a grid, lets the user add a name and edit existing
 * names, and writes the changes back through the table service. Loading first checks the user's
 * access level and closes the form if it is refused. Otherwise ChargementDesDonnees binds the
 * service's rows and shows only one column. Adding and saving each show a waiting message, call
 * the service, log failures to the journal, and then reload the grid, so what is shown always
 * comes back from the service.
 */
using System;
using System.Windows.Forms;
using ZENVETO.Interfaces;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Commands;
using System.Linq;
using ZENVETO.Properties;
using System.Collections.Generic;


namespace ZENVETO {
   public partial class FrmGestionTablesUneColonnes : Form {
      /// <summary>
      /// Table name used in the window title and in journal messages. It is set by the caller
      /// before the form is shown.
      /// </summary>
      private string NomTable = "";
      public string _NomTable { set => NomTable = value; }

      /// <summary>
      /// Maximum length allowed when typing in the visible column. It is applied on each cell
      /// entry.
      /// </summary>
      private int LongueurMaximum;
      public int _LongueurMaximum { set => LongueurMaximum = value; }

      private string[] NomColonne = new string[5];

      private readonly IGestionTableUneColonne _tableService;
      private readonly IZaltariaUserSession  _userSession;
      private readonly IReadWriteData _readWriteData;

      public FrmGestionTablesUneColonnes(
         IGestionTableUneColonne tableService,
          IZaltariaUserSession userSession,
          IReadWriteData readWriteData )
       {
          _tableService = tableService;
          _userSession = userSession;
          _readWriteData = readWriteData;
          InitializeComponent();
      }


      private void FrmGestionTablesUneColonnes_Load(object sender, EventArgs e) {
         this.Text="Gestion" + NomTable;
         // If access is refused, the return stops the grid from loading while the form closes.
         if (!(_readWriteData.CheckLevelAcces("TableUneColonne", MyUser.Level))) {
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level.ToString());
            this.Close(); return;
         }
         ChargementDesDonnees();
      }


      private void ChargementDesDonnees() {
         List<DataModel> listDonnees = _tableService.GetAll().ToList();
         // Bound through a BindingList: Mono's grid makes the columns of a plain List read-only,
         // and the names are edited in the grid.
         DgDatas.DataSource = new System.ComponentModel.BindingList<DataModel>(listDonnees);
         // Every bound column is hidden first, and then only the second one is shown.
         for (int i = 0; i < DgDatas.Columns.Count; i++) {
            DgDatas.Columns[i].Visible = false;
         }
         DgDatas.ScrollBars = ScrollBars.None;
         DgDatas.RowHeadersVisible = false;
         DgDatas.ColumnHeadersVisible = false;
         DgDatas.Columns[1].Visible = true;
         // Makes the single column 19 pixels narrower than the grid, so it nearly fills the grid.
         DgDatas.Columns[1].Width = DgDatas.Width - 19;
         DgDatas.ScrollBars = ScrollBars.Vertical;
      }

      private void DgDatas_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
         // Upper-cases the text after each edit. A null value stays null because of the ?.
         // operator.
         DgDatas.CurrentCell.Value = DgDatas.CurrentCell.Value?.ToString().ToUpper();
      }

      private void DgDatas_CellEnter(object sender, DataGridViewCellEventArgs e) {
         // Set on every cell entry. If the column is not a text box column, the cast fails and the
         // exception is ignored.
         try {
             ((DataGridViewTextBoxColumn)DgDatas.Columns[1]).MaxInputLength =LongueurMaximum;
         }
         catch (Exception) { }
      }

      private void DgDatas_Resize(object sender, EventArgs e) {
         try {
            // Resizing only happens once rows exist, because the column may not be bound before
            // the first load.
            if (DgDatas.Rows.Count > 0) { DgDatas.Columns[1].Width = DgDatas.Width - 19; }
         }
         catch {
         }
      }


      private void BtnAjouter_Click(object sender, EventArgs e) {
          // The static message is set before Show. Refresh paints the form before the insert runs
          // on the same thread.
          Form frm = new FrmMessage();
          FrmMessage._Message = "Enregistrement en cours ...,\r\n Veuillez patienter quelques instants";
          frm.Show();
          frm.Refresh();

         try {
            // The typed text is trimmed and upper-cased. The insert is stamped with the machine,
            // the time and the current user.
            _tableService.Insert(new UpsertDataCommand() {
               Nom = TxtContenu.Text.Trim().ToUpper(),
               DateModificationMachine = DateTime.Now,
               ComputerModification = Environment.MachineName,
               UserModification = MyUser.Nom
            });
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Add Record SUCCESS Of TABLE" + NomTable, this.Name);
         }
         catch (Exception ex) {
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Add Record FAULT Of TABLE" + NomTable + ex.ToString(), this.Name);
            MessageBox.Show(ex.ToString());
         }
         // Reloads the grid whether the insert succeeded or failed.
         ChargementDesDonnees();
          frm.Close();
      }

      private void BtnSave_Click(object sender, EventArgs e) {
         // Commits any cell still being edited, so its value, upper-cased by CellEndEdit, is in
         // the bound row before it is read.
         DgDatas.EndEdit();
          Form frm = new FrmMessage();
          FrmMessage._Message = "Sauvegarde en cours... ";
          frm.Show();
          frm.Refresh();
         for (int i = 0; i < DgDatas.Rows.Count; i++) {
            // Each row is updated separately. A failing row is logged and shown, and the loop
            // carries on with the next row.
            try {                
               var id = Convert.ToInt32(DgDatas.Rows[i].Cells["Id"].Value);
               // Apostrophes become spaces. For example, " l'os " becomes "L OS".
               var value = DgDatas.Rows[i].Cells["Nom"].Value.ToString().Trim().ToUpper().Replace("'", " ");
               _tableService.Update(id, new UpsertDataCommand() {
                  Nom = value,
                  ComputerModification = Environment.MachineName,
                  DateModificationMachine = DateTime.Now,
                  UserModification = MyUser.Nom
               });
            } catch (Exception ex) {
               _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Update Record FAULT Of TABLE" + NomTable + ex.ToString(), this.Name);
               MessageBox.Show(ex.ToString());
            }
         }
          frm.Close();

          ChargementDesDonnees();
      }

      private void FrmGestionTablesUneColonnes_Activated(object sender, EventArgs e) {
         // Records the module as in use each time the form gains focus, not only on the first
         // load.
         _userSession.RecordModuleInUse(GlobalVar.IdCustomer, this.ProductName, this.Name);
      }

      private void BtnQuitter_Click(object sender, EventArgs e) {
         this.Close();
      }
   }
}
