/*
 * Exports grid and catalogue data to CSV files and opens each one. The public wrappers first set
 * the static FrmMessage._Message, then show and repaint the wait window. They then build a title
 * from their parameters and call a builder, write a journal entry, and close the window. The two
 * catalogue exports hand all of the work to IExportService. Each builder gets an export object
 * from CreateExport and sets its Title. It adds a header row and one semicolon-separated line per
 * grid row, calls ExportCsv, and opens export.FilePath. The journal entry is written only after
 * the export call returns.
 */
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Repositories;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ZENVETO.Interfaces;
using ZENVETO.Models;

namespace ZENVETO
{
    /// <summary>
    /// Holds no state of its own beyond the two injected services, so one instance can run any
    /// number of exports in any order.
    /// </summary>
    internal class Export
    {
        private readonly IReadWriteData _readWriteData;
        private readonly IExportService _exportService;

        public Export(IReadWriteData readWriteData, IExportService exportService)
        {
            _readWriteData = readWriteData;
            _exportService = exportService;
        }
        public void ExportComposantsToExcel()
        {
            // The message is a static field, so it is assigned before Show for the window to
            // display it; Refresh paints the window at once, because the export that follows runs
            // on the UI thread.
            FrmMessage _F = new();
            FrmMessage._Message = "Exportation vers Excel en cours... ";
            _F.Show();
            _F.Refresh();
            _exportService.ExportComposants();
            // The journal records the current user and the COMPUTERNAME environment variable
            // together with a fixed success text and the method name.
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Export to Excel SUCCESS ", "ExportComposantsToExcel");
            _F.Close();
        }

        public void ExportFtsToExcel()
        {
            FrmMessage _F = new();
            FrmMessage._Message = "Exportation vers Excel en cours... ";
            _F.Show();
            _F.Refresh();
            _exportService.ExportFicheTechnique();
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Export to Excel SUCCESS ", "ExportFtsToExcel");
            _F.Close();
        }
        /// <summary>
        /// Builds a title such as "PERTES du dd-MM-yyyy au dd-MM-yyyy" from the task name in upper
        /// case and the two dates. It then calls the three-argument overload of the same name.
        /// </summary>
        public void ExportInventairePertes(DataGridView DgStockCourant, DataGridView DgData, string NomTache, DateTime DateDebut, DateTime DateFin)
        {
            FrmMessage _F = new();
            FrmMessage._Message = "Exportation vers Excel en cours... ";
            _F.Show();
            _F.Refresh();
            ExportInventairePertes(DgStockCourant, DgData, NomTache.ToUpper() + " du " + DateDebut.ToString("dd-MM-yyyy") + " au " + DateFin.ToString("dd-MM-yyyy"));
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Export to Excel SUCCESS ", "ExportInventairePertes");
            _F.Close();
        }
        /// <summary>
        /// Same as the food variant, but the title is passed to the non-food builder, which uses a
        /// different fixed set of columns.
        /// </summary>
        public void ExportInventairePertesNF(DataGridView DgStockCourant, DataGridView DgData, string NomTache, DateTime DateDebut, DateTime DateFin)
        {
            FrmMessage _F = new();
            FrmMessage._Message = "Exportation vers Excel en cours... ";
            _F.Show();
            _F.Refresh();
            ExportInventairePertesNonFood(DgStockCourant, DgData, NomTache.ToUpper() + " du " + DateDebut.ToString("dd-MM-yyyy") + " au " + DateFin.ToString("dd-MM-yyyy"));
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Export to Excel SUCCESS ", "ExportInventairePertes");
            _F.Close();
        }
        public void ExportExcelStatistiqueGroupesArticles(DataGridView DgAdmin, DataGridView DgDetail, DateTime DateDebut, DateTime DateFin)
        {
            FrmMessage _F = new();
            FrmMessage._Message = "Exportation vers Excel en cours... ";
            _F.Show();
            _F.Refresh();
            ExportStatistiqueGroupesArticles(DgAdmin, DgDetail, "Statistique commandes / pertes du " + DateDebut.ToString("dd-MM-yyyy") + " au " + DateFin.ToString("dd-MM-yyyy"));
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Export to Excel SUCCESS ", "ExportExcelStatistiqueGroupesArticles");
            _F.Close();
        }

        /// <summary>
        /// Formats the title as "Commande du dd-MM-yyyy pour le jour &lt;JourCommande&gt; - site
        /// &lt;NomSite&gt;"; JourCommande and NomSite are inserted as given.
        /// </summary>
        public void ExportArchivesToExcel(DataGridView DgArchives, string NomSite, DateTime DateCommande, string JourCommande)
        {
            FrmMessage _F = new();
            FrmMessage._Message = "Exportation vers Excel en cours... ";
            _F.Show();
            _F.Refresh();
            ExportArchives(DgArchives, "Commande du " + DateCommande.ToString("dd-MM-yyyy") + " pour le jour " + JourCommande + " - site " + NomSite);
            _readWriteData.WriteJnl(MyUser.Nom, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Export to Excel archive SUCCESS ", "ExportArchivesToExcel");
            _F.Close();
        }
        /// <summary>
        /// The header has five fixed columns followed by one column per column of data, taken from
        /// its HeaderText. Each line reads five named cells of inventaire, so the grid must contain
        /// columns with exactly those names. A null cell value concatenates as an empty field.
        /// </summary>
        public void ExportInventairePertes(DataGridView inventaire, DataGridView data, string nomTache)
        {
            var export = _exportService.CreateExport("InventairePertes");
            export.Title = nomTache;
            string textData = "Dlc;Groupe;Plu;Article;Total";
            for (int n = 0; n < data.Columns.Count; n++)
            {
                textData += ";" + data.Columns[n].HeaderText;
            }
            export.Rows.Add(textData);

            // Loops over inventaire.Rows.Count rows, which includes the new-row placeholder when
            // the grid allows adding rows.
            for (int i = 0; i < inventaire.Rows.Count; i++)
            {
                string line = inventaire.Rows[i].Cells["Dlc"].Value
                            + ";" + inventaire.Rows[i].Cells["Groupe"].Value
                            + ";" + inventaire.Rows[i].Cells["Plu"].Value
                            + ";" + inventaire.Rows[i].Cells["NomComposant"].Value
                            + ";" + inventaire.Rows[i].Cells["TotalLigne"].Value;
                for (int n = 0; n < data.Columns.Count; n++)
                {
                    // Rows of data are read with the same index as rows of inventaire, so data
                    // must hold at least as many rows as inventaire, or the indexer throws. A shop
                    // with no count keeps its empty field, so each value stays under its shop's
                    // header.
                    line += ";" + data.Rows[i].Cells[n].Value;
                }

                export.Rows.Add(line);
            }

            // ExportCsv writes the rows to the file at export.FilePath, and the file is opened
            // only after that call returns.
            _exportService.ExportCsv(export);
            // UseShellExecute set to true opens the CSV with the application registered for the
            // file type, rather than trying to run the file as a program.
            Process.Start(new ProcessStartInfo(export.FilePath)
            {
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Works like the food export, but uses seven fixed columns read by name from inventaireNF.
        /// Rows of data are read with the same index i, so data needs at least as many rows as
        /// inventaireNF.
        /// </summary>
        public void ExportInventairePertesNonFood(DataGridView inventaireNF, DataGridView data, string nomTache)
        {
            var export = _exportService.CreateExport("InventaireNonFoodPertes");
            export.Title = nomTache;
            string textData = "GroupeLibelle;CodeInterne;Designation;Conditionnement;PrixUnitaire;TotalInventaire;TotalLigne";
            for (int n = 0; n < data.Columns.Count; n++)
            {
                textData += ";" + data.Columns[n].HeaderText;
            }
            export.Rows.Add(textData);

            for (int i = 0; i < inventaireNF.Rows.Count; i++)
            {
                string line = inventaireNF.Rows[i].Cells["GroupeLibelle"].Value
                            + ";" + inventaireNF.Rows[i].Cells["CodeInterne"].Value
                            + ";" + inventaireNF.Rows[i].Cells["Designation"].Value
                            + ";" + inventaireNF.Rows[i].Cells["Conditionnement"].Value
                            + ";" + inventaireNF.Rows[i].Cells["PrixUnitaire"].Value
                            + ";" + inventaireNF.Rows[i].Cells["TotalInventaire"].Value                    
                            + ";" + inventaireNF.Rows[i].Cells["TotalLigne"].Value;
                for (int n = 0; n < data.Columns.Count; n++)
                {
                    // A shop with no count keeps its empty field, so each value stays under its
                    // shop's header.
                    line += ";" + data.Rows[i].Cells[n].Value;
                }

                export.Rows.Add(line);
            }

            _exportService.ExportCsv(export);
            Process.Start(new ProcessStartInfo(export.FilePath)
            {
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Each line starts with Libelle and three figures, followed by the visible detail cells of
        /// the row with the same index. The detail grid therefore needs at least as many rows as
        /// statistiques.
        /// </summary>
        public void ExportStatistiqueGroupesArticles(DataGridView statistiques, DataGridView detail, string title)
        {
            var export = _exportService.CreateExport("StatistiqueGroupesArticles");
            export.Title = title;
            string textData = "Libelle;Commandes;Pertes;Rendement";
            for (int n = 0; n < detail.Columns.Count; n++)
            {
                // Hidden shops are left out here as in the lines below, so each value stays under
                // its header.
                if (detail.Columns[n].Visible)
                {
                    textData += ";" + detail.Columns[n].HeaderText;
                }
            }
            export.Rows.Add(textData);


            for (int i = 0; i < statistiques.Rows.Count; i++)
            {
                // Interpolation turns a null Libelle into an empty first field.
                string line = $"{statistiques.Rows[i].Cells["Libelle"].Value}";

                // A null figure is written as a single space rather than an empty field. For
                // example, a row with Commandes 12 and no Pertes gives "Libelle;12; ;…".
                if (statistiques.Rows[i].Cells["Commandes"].Value != null)
                {
                    line += ";" + statistiques.Rows[i].Cells["Commandes"].Value;
                }
                else
                {
                    line += "; ";
                }

                if (statistiques.Rows[i].Cells["Pertes"].Value != null)
                {
                    line += ";" + statistiques.Rows[i].Cells["Pertes"].Value;
                }
                else
                {
                    line += "; ";
                }

                if (statistiques.Rows[i].Cells["Rendement"].Value != null)
                {
                    line += ";" + statistiques.Rows[i].Cells["Rendement"].Value;
                }
                else
                {
                    line += "; ";
                }

                for (int n = 0; n < detail.Columns.Count; n++)
                {
                    // Only visible cells are written, as only visible columns are in the header.
                    if (detail.Rows[i].Cells[n].Visible)
                    {
                        line += ";" + detail.Rows[i].Cells[n].Value;
                    }
                }

                export.Rows.Add(line);
            }

            _exportService.ExportCsv(export);
            Process.Start(new ProcessStartInfo(export.FilePath)
            {
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Only rows with an ordered quantity above zero are written, and each line carries the
        /// line total, quantity times unit price. A null quantity converts to 0 and is skipped. The
        /// header names seven columns, and every line ends with "; ", which adds an empty eighth
        /// field.
        /// </summary>
        public void ExportArchives(DataGridView archives, string title)
        {
            // Running sum of the line totals of the written rows only. For example, 3 × 2.50 and 2
            // × 4 give 7.50 + 8 = 15.50.
            decimal prixTotal = 0;
            var export = _exportService.CreateExport("Archives");
            export.Title = title;
            export.Rows.Add("Groupe;Plu;DLC;Article;Qut. Com.;Px.Unit.;Total");

            for (int i = 0; i < archives.Rows.Count; i++)
            {
                if (Convert.ToInt32(archives.Rows[i].Cells["ARCHCOM_Commande"].Value) > 0)
                {
                    string line = archives.Rows[i].Cells["GRP_Libelle"].Value
                                + ";" + archives.Rows[i].Cells["ARCHCOM_Plu"].Value
                                + ";" + archives.Rows[i].Cells["ARCHCOM_Dlc"].Value
                                + ";" + archives.Rows[i].Cells["ARCHCOM_NomArticle"].Value
                                + ";" + archives.Rows[i].Cells["ARCHCOM_Commande"].Value
                                + ";" + archives.Rows[i].Cells["FIT_PrixVenteExterne"].Value
                                + ";" + (Convert.ToDecimal(archives.Rows[i].Cells["ARCHCOM_Commande"].Value) * Convert.ToDecimal(archives.Rows[i].Cells["FIT_PrixVenteExterne"].Value))
                                + "; ";
                    prixTotal += Convert.ToDecimal(archives.Rows[i].Cells["ARCHCOM_Commande"].Value) * Convert.ToDecimal(archives.Rows[i].Cells["FIT_PrixVenteExterne"].Value);
                    // The grand total is appended only to a line written for the grid's last row;
                    // it then sits after the empty eighth field, as "…; ;Total: 15.50".
                    if (i == archives.Rows.Count - 1) line += ";Total: " + prixTotal.ToString();
                    export.Rows.Add(line);

                }

            }

            _exportService.ExportCsv(export);
            Process.Start(new ProcessStartInfo(export.FilePath)
            {
                UseShellExecute = true
            });
        }
    }
}
