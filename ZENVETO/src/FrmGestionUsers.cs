/*
 * Lists licences from the licence service in a read-only grid, one row per licence with a "Voir"
 * button. Clicking that button opens the licence form for that row. When the licence form closes,
 * the grid is cleared and refilled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;

namespace ZENVETO {
   public partial class FrmGestionUsers : Form {
      public List<LicenceModel> _licences;
      private readonly IZaltariaLicence _licenceService;

      public FrmGestionUsers(IZaltariaLicence licenceService) {
         _licenceService = licenceService;
         InitializeComponent();
      }

      private void FrmGestion_Load(object sender, EventArgs e) {
         LoadDatatoGridView();
      }

      private void LoadDatatoGridView() {
         var fontDataGridRows = new Font("Arial", 9, FontStyle.Regular);
         var fontDataGridHeader = new Font("Arial", 11, FontStyle.Underline);
         DgUsers.Columns["Check"].Width = 100;
         DgUsers.Columns["Active"].Width = 50;
         // For example, with an 800-pixel grid, Nom gets 800 - 100 - 50 - 55 = 595 pixels.
         DgUsers.Columns["UserName"].Width = DgUsers.Width - DgUsers.Columns["Check"].Width - DgUsers.Columns["Active"].Width - 55;
         DgUsers.DefaultCellStyle.SelectionForeColor = Color.Black;
         FillDgHelp();
      }

      private void FillDgHelp() {
         _licences= _licenceService.GetAllLicences().ToList();
         foreach (var pt in _licences) {
            // The values are placed in the designer's column order: UserId, Check, UserName,
            // Active.
            DgUsers.Rows.Add(pt.Id, "Voir", pt.CustomerName, "Actif");
         }

      }

      private void CellContentClick(object sender, DataGridViewCellEventArgs e) {
         CheckComponentClicked(e.ColumnIndex, e.RowIndex);
      }

      private void CheckComponentClicked(int columnIndex, int rowIndex) { 

         // Header clicks report row -1.
         if (rowIndex < 0) return;
         var id= Convert.ToInt32(DgUsers.Rows[rowIndex].Cells["UserId"].Value);
         // Column 1 is the "Voir" button column.
         if (columnIndex == 1) {
            LicenceModel licence = _licences.Where(x => x.Id == id).FirstOrDefault();
            // The service provider fills the constructor's services, and the licence is passed as
            // an extra argument.
            FrmLicence frmLicence = ActivatorUtilities.CreateInstance<FrmLicence>(SingleInstanceManagerWinForm.ServiceProvider, licence);
            frmLicence.FormClosing += UpdateData;
            frmLicence.Show();
         }
      }

      private void UpdateData(object sender, FormClosingEventArgs e) {
         // Clearing first stops rows from being duplicated on refill.
         DgUsers.Rows.Clear();
         FillDgHelp();
      }
   }
}
