/*
 * Lists the maintenance sheets whose current label differs from the expected one and lets the user
 * export that list. The services arrive through the constructor, and Load checks the user's access
 * level before adding the two label columns that the scan and the export rely on. The start button
 * fills the grid from the maintenance service while a wait window is shown. The export button
 * rebuilds each grid row as one semicolon-separated line and opens the resulting file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENVETO.Interfaces;
using TorviZa;
using TorviZa.Models;
using Infrastructure.Repositories;
using Microsoft.Extensions.DependencyInjection;
using TorviZa.Interfaces;

namespace ZENVETO
{
    public partial class FrmScanEtiquettes : Form
    {
        private readonly IReadWriteData _readWriteData;
        private readonly IZaltariaUserSession _userSession;
        private readonly IMaintenanceSheetService _maintenanceService;
        private readonly IExportService _exportService;

        public FrmScanEtiquettes(IReadWriteData readWriteData,
                                 IZaltariaUserSession userSession,
                                 IMaintenanceSheetService maintenanceService,
                                 IExportService exportService)
        {
            _readWriteData = readWriteData;
            _userSession = userSession;
            _maintenanceService = maintenanceService;
            _exportService = exportService;
            // The services are stored before InitializeComponent, so any handler wired there
            // already has them.
            InitializeComponent();
        }

        private void FrmScanEtiquettes_Load(object sender, EventArgs e)
        {
            LblUserProgramme.Text = $"{MyUser.Nom} ({MyUser.Level})";
            LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
            LblVersion.Text = GlobalVar.ApplicationVersion;
            Text = @"Scan des étiquettes à corriger" + GlobalVar.StringCompany;
            LblReconstruction.Text = "Scan des étiquettes";

            // If access is refused, the form closes before ConfigureColonnes runs, so the two
            // label columns are never added.
            if (!_readWriteData.CheckLevelAcces("MaintenanceSheet", MyUser.Level))
            {
                MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
                Close();
                return;
            }
            ConfigureColonnes();
        }

        /// <summary>
        /// Adds the label columns after the designer's Id, Nom and Etat columns. The Contains
        /// checks keep a second call from adding duplicates.
        /// </summary>
        private void ConfigureColonnes()
        {
            if (!DgRebuild.Columns.Contains("EtiquetteActuelle"))
            {
                DgRebuild.Columns.Add("EtiquetteActuelle", "Étiquette actuelle");
                DgRebuild.Columns["EtiquetteActuelle"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgRebuild.Columns["EtiquetteActuelle"].FillWeight = 150;
            }
            if (!DgRebuild.Columns.Contains("EtiquetteAttendue"))
            {
                DgRebuild.Columns.Add("EtiquetteAttendue", "Étiquette attendue");
                DgRebuild.Columns["EtiquetteAttendue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgRebuild.Columns["EtiquetteAttendue"].FillWeight = 150;
            }

            // Nom gets a fixed 160 width, so the two Fill columns, both weighted 150, share the
            // rest of the grid width equally.
            DgRebuild.Columns["Nom"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DgRebuild.Columns["Nom"].Width = 160;
        }

        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until the finally block, so a second scan or closing the
            // form cannot start mid-scan.
            BtnStart.Enabled = false;
            BtnQuitter.Enabled = false;

            Form frmMessage = new FrmMessage();
            // _Message is static and is set before Show, so the new window can read it as it
            // opens.
            FrmMessage._Message = "Scan des étiquettes en cours.\n\rVeuillez patienter jusqu'à la fin du traitement... ";
            frmMessage.Show();
            frmMessage.Refresh();
            try
            {
                ScanEtiquettes();
            }
            finally
            {
                frmMessage.Close();
                BtnStart.Enabled = true;
                BtnQuitter.Enabled = true;
            }
        }

        private void ScanEtiquettes()
        {
            DgRebuild.Rows.Clear();
            label1.Text = "Analyse en cours...";
            label1.Refresh();

            int count = 0;

            // Rows are added in this order: Id, Nom, Etat, current label, expected label. This
            // must match the column order from the designer plus ConfigureColonnes.
            foreach (var eti in _maintenanceService.DetecterEtiquettesDivergentes())
            {
                int idx = DgRebuild.Rows.Add(
                    eti.Id,
                    eti.Nom,
                    "À CORRIGER",
                    eti.EtiquetteActuelle,
                    eti.EtiquetteAttendue
                );
                DgRebuild.Rows[idx].Cells["Etat"].Style.ForeColor = Color.Red;
                count++;
                label1.Text = $"{count} fiche(s) à corriger...";
                // Scrolls to the row just added, and DoEvents repaints the grid and label while
                // the loop is still running.
                DgRebuild.FirstDisplayedScrollingRowIndex = idx;
                Application.DoEvents();
            }

            // For example, three rows give the text "3 fiche(s) à corriger." and zero rows give
            // the no-label text.
            label1.Text = count == 0 ? "Aucune étiquette à corriger." : $"{count} fiche(s) à corriger.";
            MessageBox.Show(count == 0
                ? "Scan terminé.\n\nAucune étiquette à corriger."
                : $"Scan terminé.\n\n{count} fiche(s) à corriger.",
                "Scan des étiquettes", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The designer sets this timer to 1000 ms, so the clock label refreshes about once a
        /// second.
        /// </summary>
        private void TDateTime_Tick(object sender, EventArgs e) => LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");

        private void FrmScanEtiquettes_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, not just the first, so the module-in-use record is sent
            // again each time the form regains focus.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, this.ProductName, this.Name);
        }

        private void BtnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnExporterCsv_Click(object sender, EventArgs e)
        {
            // An empty grid means no scan has run or no rows were found, so nothing is exported.
            if (DgRebuild.Rows.Count == 0)
            { MessageBox.Show("Aucun résultat à exporter, lancez d'abord le scan."); return; }

            var export = _exportService.CreateExport("ScanEtiquettes");
            export.Rows.Add("Id;Nom;Etat;Etiquette actuelle;Etiquette attendue");

            foreach (DataGridViewRow row in DgRebuild.Rows)
            {
                // Cells are joined with ';' in the same order as the header line, so each line
                // lines up with its header.
                export.Rows.Add($"{row.Cells["Id"].Value};{row.Cells["Nom"].Value};" +
                                $"{row.Cells["Etat"].Value};{row.Cells["EtiquetteActuelle"].Value};" +
                                $"{row.Cells["EtiquetteAttendue"].Value}");
            }

            _exportService.ExportCsv(export);
            // UseShellExecute opens the written file with whatever program the system associates
            // with it.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = export.FilePath,
                UseShellExecute = true
            });
        }

    }
}
