/*
 * Holds the technical-sheet form's grid filling, allergen highlighting, EAN generation and
 * printing. BtnPrint_Click picks one of four PrintDocument objects from the chosen print type. It
 * also sets the shared fields _quantiteAFabriquer and _recetteImprimee before printing starts. The
 * PrintPage handlers read those fields and lay out pages through LayoutPrinting, using form
 * controls as their data source. The single production sheet also carries _ligneRecette,
 * _hasMoreThanOnePage and _checkPrint between PrintPage calls so its free text can spill onto
 * further pages. The technical sheet print reuses AllergenesList, which SetColorAllergeneLines
 * fills when the allergen tab is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO.Frames
{
    public partial class FrmFicheTechnique : Form
    {
        /// <summary>
        /// Writes into grid rows that must already exist, matched by position to
        /// FicheTechniqueComposants. If the grid has fewer rows than the list, Rows[rowIndex]
        /// throws.
        /// </summary>
        public void InitializeDgComposant()
        {
            // DetailComposants is rebuilt from the same list and the fusion flag before any cell
            // is written.
            DetailComposants = GetDetailsComposants(FicheTechniqueComposants, _isFusion);

            // Grid row index that advances in step with the list, so list order becomes row order.
            int rowIndex = 0;

            // Fill up grid
            foreach (var el in FicheTechniqueComposants)
            {
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["IdComposant"].Value = el.IdComposant;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["DetailComposant"].Value = el.DetailComposant;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["Nom"].Value = el.Nom;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["IdMarque"].Value = el.IdMarque;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["Marque"].Value = el.Marque;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["IdFournisseur"].Value = el.IdFournisseur;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["Fournisseur"].Value = el.Fournisseur;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["PrixFinal"].Value = el.PrixFinal;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["UniteMesure"].Value = el.Unite;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["Quantite"].Value = el.Quantite;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["ComposeEtiquette"].Value = el.ComposeEtiquette;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["ComposantUnique"].Value = el.ComposantUnique;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["ComposantDeco"].Value = el.ComposantDeco;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["MiniRemarque"].Value = el.MiniRemarque;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["FTComposee"].Value = el.FTComposee;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["Food"].Value = el.Food;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["PourCentageQuantite"].Value = el.PourcentageQuantite;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells[POURCENT_ETIQUETTE].Value = el.MontrePourcentSurEtiquette;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["QuantiteMelange"].Value = el.QuantiteMelange;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["OrdreImpression"].Value = el.OrdreImpression;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["IngredientPremier"].Value = el.IngredientPremier;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnEnergieKj"].Value = el.VnEnergieKj;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnEnergieKCal"].Value = el.VnEnergieKCal;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnMatieresGrasses"].Value = el.VnMatieresGrasses;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnMgAcidesGrasSature"].Value = el.VnMgAcidesGrasSature;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnMgAcidesGrasMonoinsature"].Value = el.VnMgAcidesGrasMonoinsature;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnMgAcidesGrasPolyinsature"].Value = el.VnMgAcidesGrasPolyinsature;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnGlucide"].Value = el.VnGlucide;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnGlucideSucre"].Value = el.VnGlucideSucre;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnGlucidePolyols"].Value = el.VnGlucidePolyols;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnGlucideAmidon"].Value = el.VnGlucideAmidon;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnFibresAlimentaires"].Value = el.VnFibresAlimentaires;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnProteines"].Value = el.VnProteines;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnSel"].Value = el.VnSel;
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["VnVitamineSelMineraux"].Value = el.VnVitamineSelMineraux;
                // A missing coefficient or coefficient type is shown as the string "0" rather than
                // left empty. Present values are stored as their string form too, unlike the other
                // cells.
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["CoefficientTraitement"].Value = (el.CoefficientTraitement.HasValue) ? el.CoefficientTraitement.ToString() : "0";
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["TypeCoefficient"].Value = (el.TypeCoefficient.HasValue) ? el.TypeCoefficient.ToString() : "0";
                // Line total is unit price times quantity, e.g. 2.50 × 4 gives 10.00.
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["TotalPrixLigne"].Value = Convert.ToDecimal(el.PrixFinal * el.Quantite);
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["IsFusion"].Value = el.IsFusion;
                // The general Bio setting gates the column. When it is off, every row gets false
                // whatever el.IsBio holds. When it is on, the row's own flag is shown.
                MyUcComposants._DgComposants.Rows[rowIndex].Cells["IsBio"].Value = _parametresGeneraux.Bio ? el.IsBio : _parametresGeneraux.Bio;

                // Column 1 gets a fresh "Voir" button cell for every row.
                DataGridViewButtonCell button = new();
                button.Value = "Voir";
                button.FlatStyle = FlatStyle.Flat;
                // A composed sheet ("OUI") is marked by a blue button so it stands out from plain
                // components.
                if (el.FTComposee == "OUI")
                {
                    button.Style.BackColor = Color.DeepSkyBlue;
                }
                MyUcComposants._DgComposants.Rows[rowIndex].Cells[1] = button;
                // Mono's cell collection inserts on this setter instead of replacing, which pushes
                // every later cell one column right; the old cell, now at index 2, is taken out.
                if (MyUcComposants._DgComposants.Rows[rowIndex].Cells.Count > MyUcComposants._DgComposants.ColumnCount) MyUcComposants._DgComposants.Rows[rowIndex].Cells.RemoveAt(2);
                rowIndex++;
            }

            // Runs once after every row is written, so the grid calculation sees the complete set
            // of values.
            MyUcComposants.CalculGrille();
        }
        /// <summary>
        /// Returns null when the pictogram id is unknown or its bytes cannot be decoded as an
        /// image, because the decode exception is swallowed.
        /// </summary>
        public Image? LoadImage(short IdImage)
        {
            var t = _pictogramService.GetById(IdImage);

            try
            {
                // The MemoryStream is left open because Image.FromStream needs its stream for as
                // long as the image is used.
                if (t != null) return Image.FromStream(new MemoryStream(t.Image));
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Highlights the allergen grid rows found in the label composition text and rebuilds
        /// AllergenesList from them. Returns their 1-based row positions as a comma-separated
        /// string.
        /// </summary>
        private string SetColorAllergeneLines()
        {
            string strMem = "";
            string allergenes;

            // A new list on every call, so it only reflects the current composition text.
            AllergenesList = new();

            for (int y = 0; y < DgAllergenes.Rows.Count; y++)
            {
                DgAllergenes.Rows[y].DefaultCellStyle.BackColor = Color.White;
            }

            // Expects a run of two-digit ids, e.g. "0107" for ids 1 and 7. An odd-length string
            // would make the last Substring throw.
            allergenes = _allergenService.RechercheAllergenesDansEtiquette(TxtCompositionEtiquette.Text);
            int IdAllergen = 0;

            for (int y = 1; y < DgAllergenes.Rows.Count; y++)
            {
                DgAllergenes.Rows[y].DefaultCellStyle.BackColor = Color.White;
            }

            for (int x = 0; x < allergenes.Length; x += 2)
            {
                // Reads the two characters at x as one id, e.g. x=2 in "0107" gives "07" → 7.
                IdAllergen = Convert.ToInt32(allergenes.Substring(x, 2));

                // Every row whose Id matches is highlighted and added, so an id found twice in the
                // text adds duplicate entries; the technical sheet print keeps one per
                // id.
                for (int y = 0; y < DgAllergenes.Rows.Count; y++)
                {
                    if (Convert.ToInt32(DgAllergenes.Rows[y].Cells["Id"].Value) == IdAllergen)
                    {
                        DgAllergenes.Rows[y].DefaultCellStyle.BackColor = Color.Yellow;
                        AllergenesList.Add(new Allergen()
                        {
                            Id = Convert.ToInt32(DgAllergenes.Rows[y].Cells["Id"].Value),
                            CleRecherche = DgAllergenes.Rows[y].Cells["CleRecherche"].Value.ToString().Trim()
                        });
                    }
                }
            }

            // Collects positions of highlighted rows, not ids. For example, yellow rows 0 and 6
            // give "1,7,".
            for (int y = 0; y < DgAllergenes.Rows.Count; y++)
            {
                if (DgAllergenes.Rows[y].DefaultCellStyle.BackColor == Color.Yellow)
                {
                    strMem += $"{y + 1},";
                }
            }

            // Drops the trailing comma, so "1,7," becomes "1,7". With no match the result is
            // empty.
            if (strMem.Length > 0) return strMem[..^1];

            return "";
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }
        /// <summary>
        /// Lets the Nom column take whatever width the fixed columns leave. It does nothing until
        /// the form is loaded, and layout errors such as a missing column are swallowed.
        /// </summary>
        private void DgTotauxFiche_Resize(object sender, EventArgs e)
        {
            if (_programLoaded)
            {
                try
                {
                    if (DgTotauxFiche.Rows.Count > 0)
                    {
                        // -19 for the scroll bar and the column header for the line number
                        DgTotauxFiche.Columns["Nom"].Width = DgTotauxFiche.Width - (DgTotauxFiche.Columns["Quantite"].Width + DgTotauxFiche.Columns[POURCENT_ETIQUETTE].Width + DgTotauxFiche.Columns["PourCentageQuantite"].Width + DgTotauxFiche.Columns["PourCentagePrix"].Width + DgTotauxFiche.Columns["PrixLigne"].Width + 19);
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Column 0 of the legend gets the grid width minus column 1, so the value column keeps its
        /// size.
        /// </summary>
        private void DgLegendeGraph_Resize(object sender, EventArgs e)
        {
            try
            {
                if (DgLegendeGraph.Rows.Count > 0)
                {
                    DgLegendeGraph.Columns[0].Width = DgLegendeGraph.Width - DgLegendeGraph.Columns[1].Width;
                }
            }
            catch { }
        }
        /// <summary>
        /// Requires the industry code plus the article number to be exactly 12 characters, e.g. 7 +
        /// 5. Any other total only shows a message and leaves the EAN box unchanged.
        /// </summary>
        private void BtnGenereCodeBarre_Click(object sender, EventArgs e)
        {
            string code = TorviZa.GlobalVar.CodeIndustry;

            if (code.Length + TxtNumeroArticle.Text.Length == 12)
            {
                TxtCodeEan.Text = _readWriteData.CreateEan13(TorviZa.GlobalVar.CodeIndustry, TxtNumeroArticle.Text.Trim());
            }
            else
            {
                MessageBox.Show("Problème dans le code Industry ou dans le PLU.");
            }
        }
        private void PbPictogram_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Used as the double-click handler for pictogram boxes, with the clicked control taken
            // from sender.
            FrmPictogramList newForm = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmPictogramList>();

            // The picked image and its id are copied to the clicked box once the modal dialog
            // closes, whatever result it closes with. The id is kept as a string in Tag.
            newForm.ShowDialog();
            (sender as Control).BackgroundImage = newForm._Pictogram;
            (sender as Control).Tag = newForm._IdPictogram.ToString();
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Default document, used only when the selected print type matches none of the cases
            // below.
            System.Drawing.Printing.PrintDocument? doc = new();

            // Choix du type d'impression
            switch (((Impression)CbChoixDocumentImpression.SelectedItem).TypeImpression)
            {
                case TypeImpression.PdfFicheTechnique:
                    doc = PdFicheTechnique;
                    break;
                case TypeImpression.PdfFicheFabricationUnitaire:
                    // The unit fabrication sheet passes this quantity to the recipe table, so it
                    // is reset to 1 here.
                    _quantiteAFabriquer = 1;
                    doc = PdFicheFabricationUnitaire;
                    break;
                case TypeImpression.PdfFicheProductionUnitaire:
                    _quantiteAFabriquer = 1;
                    // Cleared so the first PrintPage call of the production sheet draws the
                    // header, photos and recipe.
                    _recetteImprimee = false;
                    doc = PdFicheProductionUnitaire;
                    break;
                case TypeImpression.PdFicheProductionMultiple:
                    InputBox inputDialog = new();
                    // Only text that is not an integer aborts the print. Any parsed value,
                    // including 0 or a negative number, becomes the quantity.
                    if (!int.TryParse(inputDialog.ShowD("Entrez la quantité a fabriquer", "1"), out int quantiteSaisie))
                    {
                        return;
                    }
                    _quantiteAFabriquer = quantiteSaisie;
                    doc = PdFicheProductionMultiple;
                    break;
            }

            // Choix imprimante
            var form = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmPrinterChoice>();

            // FrmPrinterChoice takes its input and returns its result through these static fields.
            // _PrinterChoice is preset to the default A4 printer and read back after the dialog
            // closes.
            FrmPrinterChoice._PrinterChoice = TorviZa.GlobalVar.DefaultPrinterA4;
            FrmPrinterChoice._AddPreview = true;
            form.ShowDialog();

            // "NoPrint" and "Preview" are sentinel values. Any other value is treated as a printer
            // name.
            if (FrmPrinterChoice._PrinterChoice == "NoPrint")
            {
                return;
            }

            if (FrmPrinterChoice._PrinterChoice == "Preview")
            {
                // A preview always targets the default A4 printer.
                doc.PrinterSettings.PrinterName = TorviZa.GlobalVar.DefaultPrinterA4;
                PPreviewDocA4.Document = doc;
                try
                {
                    // A failure while previewing is reported as a missing default printer.
                    PPreviewDocA4.ShowDialog();
                }
                catch
                {
                    MessageBox.Show("Imprimante par defaut non définie dans les paramètres.");
                }
            }
            else
            {
                doc.PrinterSettings.PrinterName = FrmPrinterChoice._PrinterChoice;
                doc.Print();
            }
        }
        /// <summary>
        /// Draws the technical sheet on a single page: header, product data, label text with
        /// allergens, footer and factory data. Each block is placed at a fixed vertical offset.
        /// </summary>
        private void PdFicheTechnique_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.PageSettings.PrinterResolution = _printerResolution;
            string allergenesMem = "";

            // Donnee Usine
            FrmFactory frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            // Factory data, including the logo, is read again on every page.
            frmFactory = frmFactory.ReadDataFactoryFromSql();

            LayoutPrinting layPrint = new();

            // --------- Header de page, Usine + Titre ---------
            layPrint.HeaderPage(1, e, frmFactory._Logo, "Fiche technique produit");
            // ------------ Photos dates etc ----------------
            layPrint.AdminProduit(40, e, PbPhoto1.Image, PbPhoto2.Image, TxtNomProduit.Text,
                           TxtDesciption.Text, CbCreateur.Text, DtDateCreation.Value,
                           DtDateRevision.Value, CbApprobation.Text, TxtCodeEan.Text,
                           TxtNumeroArticle.Text, CbLieuStockage.Text, TxtTemperatureStockage.Text,
                           TxtDlc.Text, PbPictogram0.BackgroundImage, PbPictogram1.BackgroundImage,
                           PbPictogram2.BackgroundImage, PbPictogram3.BackgroundImage,
                           PbPictogram4.BackgroundImage, PbPictogram5.BackgroundImage,
                           PbPictogram6.BackgroundImage, PbPictogram7.BackgroundImage,
                           PbPictogram8.BackgroundImage, PbPictogram9.BackgroundImage, CbGroupe.Text
            );

            // AllergenesList can hold the same id several times, so only the first entry per id is
            // kept. For example, two entries for id 7 print as one line "7. - key".
            var allList = AllergenesList.GroupBy(x => x.Id).Select(g => g.First());

            foreach (var item in allList)
            {
                allergenesMem += $"{item.Id}. - {item.CleRecherche} \r\n";
            }

            layPrint.EtiquetteEtAllergenes(147, e, TxtCompositionEtiquette.Text, allergenesMem);

            string Txt1 = _parametresGeneraux.TextBasDePage1FicheTechnique;
            string Txt2 = _parametresGeneraux.TextBasDePage2FicheTechnique;

            layPrint.BottomPage(263, e, Txt1, Txt2);
            layPrint.FactoryData(TorviZa.GlobalVar.LargeurPageA4Portrait, 290, e);

            e.HasMorePages = false;
        }
        /// <summary>
        /// The fabrication sheet with the quantity in its title. AdminFicheInfo and the recipe
        /// table each return the next vertical position, which the following block starts from.
        /// </summary>
        private void PdFicheFabricationMultiple_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.PageSettings.PrinterResolution = _printerResolution;
            _ = new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Center };
            int intReturn;

            // Donnee Usine
            FrmFactory frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmFactory = frmFactory.ReadDataFactoryFromSql();
            LayoutPrinting layPrint = new();

            // --------- Header de page, Usine + Titre ---------

            layPrint.HeaderPage(1, e, frmFactory._Logo, $"Fiche de fabrication\n\r{TxtNomProduit.Text} ( {_quantiteAFabriquer.ToString()} )");
            // ------------ Photos dates etc ----------------
            intReturn = layPrint.AdminFicheInfo(35, e, CbCreateur.Text, DtDateCreation.Value,
                                 DtDateRevision.Value, CbApprobation.Text);
            // Adds a gap of 5 between the admin block and the recipe table.
            intReturn += 5;

            // The recipe grid and the logistics grid are drawn together for _quantiteAFabriquer.
            intReturn = layPrint.FicheDetailFabricationDataGridView(intReturn, e, MyUcComposants._DgComposants,
                MyUcLogistique._DgComposants, _quantiteAFabriquer);
            intReturn += 2;

            // --------- pied de page ---------
            layPrint.FactoryData(TorviZa.GlobalVar.LargeurPageA4Portrait, 297, e);
            e.HasMorePages = false;
        }
        /// <summary>
        /// The unit fabrication sheet: header, admin info and recipe table, then the pie chart with
        /// its legend drawn beneath the table.
        /// </summary>
        private void PdFicheFabricationUnitaire_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.PageSettings.PrinterResolution = _printerResolution;
            // Centrage texte
            StringFormat _centerText = new(StringFormatFlags.NoClip)
            { Alignment = StringAlignment.Center };
            int intReturn;

            // Donnee Usine
            FrmFactory frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmFactory = frmFactory.ReadDataFactoryFromSql();
            LayoutPrinting layPrint = new();

            // --------- Header de page, Usine + Titre ---------
            layPrint.HeaderPage(1, e, frmFactory._Logo, $"Fiche de fabrication\n\r{TxtNomProduit.Text}");
            // ------------ Photos dates etc ----------------
            intReturn = layPrint.AdminFicheInfo(35, e, CbCreateur.Text, DtDateCreation.Value, DtDateRevision.Value, CbApprobation.Text);
            intReturn += 5;
            intReturn = layPrint.FicheDetailFabricationDataGridView(intReturn, e, MyUcComposants._DgComposants, MyUcLogistique._DgComposants, _quantiteAFabriquer);
            // Rebuilds the chart and the legend grid from the current data before they are
            // printed.
            BuilGraph();

            // The chart is drawn as an 80 × 80 square, 2 in from the left margin, just under the
            // recipe table.
            Rectangle destRect = new(layPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 2),
                                     layPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + intReturn + 1),
                                     layPrint.MmToP(80), layPrint.MmToP(80));
            Chart1.Printing.PrintPaint(e.Graphics, destRect);

            // The legend starts 3 below the table end, beside the chart, at left margin + 100.
            intReturn += 3;
            // Each legend row draws a 50-wide swatch box in the slice colour with the name
            // left-aligned. Next comes a 30-wide box with the value right-aligned, then the row
            // moves down 10.
            for (int LigneLegende = 0; LigneLegende < DgLegendeGraph.Rows.Count; LigneLegende++)
            {
                layPrint.TraceRectangleEtFill(e, TorviZa.GlobalVar.MargeGaucheA4 + 100, TorviZa.GlobalVar.MargeHautA4 + intReturn + 1, 50, 10,
                                DgLegendeGraph.Rows[LigneLegende].Cells[1].Style.BackColor, "RF");

                // The same StringFormat is reused for both columns, so its alignment is reset
                // before each string.
                _centerText.Alignment = StringAlignment.Near;
                destRect = new(layPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 100),
                                         layPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + intReturn + 1),
                                         layPrint.MmToP(50), layPrint.MmToP(10));

                e.Graphics.DrawString
                            (DgLegendeGraph.Rows[LigneLegende].Cells[0].Value.ToString(), PrinterFont.PF10Normal,
                            Brushes.Black, destRect, _centerText);

                layPrint.TraceRectangleEtFill(e, TorviZa.GlobalVar.MargeGaucheA4 + 150, TorviZa.GlobalVar.MargeHautA4 + intReturn + 1, 30, 10,
                        DgLegendeGraph.Rows[LigneLegende].Cells[1].Style.BackColor, "R");

                _centerText.Alignment = StringAlignment.Far;
                destRect = new(layPrint.MmToP(TorviZa.GlobalVar.MargeGaucheA4 + 150),
                                         layPrint.MmToP(TorviZa.GlobalVar.MargeHautA4 + intReturn + 1),
                                         layPrint.MmToP(30), layPrint.MmToP(10));

                e.Graphics.DrawString
                            (DgLegendeGraph.Rows[LigneLegende].Cells[1].Value.ToString(), PrinterFont.PF10Normal,
                            Brushes.Black, destRect, _centerText);
                intReturn += 10;
            }

            // --------- pied de page ---------
            layPrint.FactoryData(TorviZa.GlobalVar.LargeurPageA4Portrait, 297, e);
            e.HasMorePages = false;
        }
        /// <summary>
        /// The production sheet can span several pages. The first call draws the header, photos and
        /// recipe. Later calls only continue the free text, with state kept in form fields between
        /// calls.
        /// </summary>
        private void PdFicheProductionUnitaire_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.PageSettings.PrinterResolution = _printerResolution;

            // Donnee Usine
            LayoutPrinting layPrint = new();
            FrmFactory frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmFactory = frmFactory.ReadDataFactoryFromSql();

            PdFicheProductionUnitaire.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Horizontal;
            // Only true on the first call of a print job, as BtnPrint_Click clears it beforehand.
            if (!_recetteImprimee)
            {
                // --------- Header de page, Usine + Titre ---------
                layPrint.HeaderPage(1, e, frmFactory._Logo, $"Fiche de production\n\r {TxtNomProduit.Text}");

                // ------------ Photos dates etc ----------------
                layPrint.AdminFicheInfo(36, e, CbCreateur.Text, DtDateCreation.Value, DtDateRevision.Value,
                                             CbApprobation.Text);

                layPrint.PhotoEtLabelFicheProduction(42, e, PbPhoto1.Image, PbPhoto2.Image, PbPhoto3.Image,
                                                           PbPictogram0.BackgroundImage, PbPictogram1.BackgroundImage,
                                                           PbPictogram2.BackgroundImage, PbPictogram3.BackgroundImage,
                                                           PbPictogram4.BackgroundImage, PbPictogram5.BackgroundImage,
                                                           PbPictogram6.BackgroundImage, PbPictogram7.BackgroundImage,
                                                           PbPictogram8.BackgroundImage, PbPictogram9.BackgroundImage);

                // ------------ Recette  ----------------
                _ligneRecette = layPrint.FicheDetailProductionDataGridView(138, e, MyUcComposants._DgComposants,
                                        MyUcLogistique._DgComposants, _quantiteAFabriquer);

                // --------- pied de page ---------
                layPrint.FactoryData(TorviZa.GlobalVar.LargeurPageA4Portrait, 297, e);
            }
            // Marks the first-page content as done so later calls skip it.
            _recetteImprimee = true;

            // A recipe that ends below 225 leaves no room for the text. Another page is requested
            // and the text starts there at 7, e.g. a recipe ending at 240 moves all text to page
            // 2.
            if (_ligneRecette > 225)
            {
                e.HasMorePages = true;
                _ligneRecette = 7;
            }
            else
            {
                // Prints the free-text RTF below the recipe, continuing from the character
                // position held in _checkPrint.
                RichTextBoxPrintZaltaria rtbp = new();
                rtbp.Rtf = _myWriterX._TextLibre.Rtf;
                int lines = _myWriterX._TextLibre.Lines.Count();
                //1er check the txt doesn't fit in ONE PAGE, else check in case it's the second time round (HasMorePages);
                _checkPrint = rtbp.Print(_checkPrint, rtbp.TextLength, e, TorviZa.GlobalVar.MargeHautA4 + _ligneRecette + 1);
                // The overflow check runs only once per job. For example, a recipe ending at 180
                // with 60 text lines gives 240 > 225, so one more page is requested at 7.
                if (!_hasMoreThanOnePage)
                {
                    _hasMoreThanOnePage = true;
                    if (_ligneRecette + lines > 225)
                    {
                        e.HasMorePages = true;
                        _ligneRecette = 7;
                        return;
                    }
                }

                // The job ends here, and both flags are reset so the next print starts again from
                // the first page.
                e.HasMorePages = false;
                _hasMoreThanOnePage = false;
                _recetteImprimee = false;
                // Called with the sheet id parsed from LblIdFicheTechnique once printing finishes.
                // The label must hold an integer, or Convert throws.
                FindFullIngredientById(Convert.ToInt32(LblIdFicheTechnique.Text));
            }
        }
        /// <summary>
        /// The production sheet for a quantity is always one page, as HasMorePages is left at its
        /// default of false.
        /// </summary>
        private void PdFicheProductionMultiple_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.PageSettings.PrinterResolution = _printerResolution;

            // Donnee Usine
            FrmFactory frmFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            frmFactory = frmFactory.ReadDataFactoryFromSql();

            LayoutPrinting layPrint = new();

            // --------- Header de page, Usine + Titre ---------
            if (_quantiteAFabriquer > 1)
            {
                layPrint.HeaderPage(1, e, frmFactory._Logo, $"Fiche de production\n\r {TxtNomProduit.Text} ({_quantiteAFabriquer})");
            }

            if (_quantiteAFabriquer == 1)
            {
                layPrint.HeaderPage(1, e, frmFactory._Logo, $"Fiche de production\n\r {TxtNomProduit.Text}");
            }

            // ------------ Photos dates etc ----------------
            layPrint.AdminFicheInfo(36, e, CbCreateur.Text, DtDateCreation.Value, DtDateRevision.Value, CbApprobation.Text);

            layPrint.PhotoEtLabelFicheProduction(42, e, PbPhoto1.Image, PbPhoto2.Image, PbPhoto3.Image,
                                                       PbPictogram0.BackgroundImage, PbPictogram1.BackgroundImage,
                                                       PbPictogram2.BackgroundImage, PbPictogram3.BackgroundImage,
                                                       PbPictogram4.BackgroundImage, PbPictogram5.BackgroundImage,
                                                       PbPictogram6.BackgroundImage, PbPictogram7.BackgroundImage,
                                                       PbPictogram8.BackgroundImage, PbPictogram9.BackgroundImage);

            // ------------ Recette  ----------------
            layPrint.FicheDetailProductionDataGridView(138, e, MyUcComposants._DgComposants, MyUcLogistique._DgComposants, _quantiteAFabriquer);

            // --------- pied de page ---------
            layPrint.FactoryData(TorviZa.GlobalVar.LargeurPageA4Portrait, 297, e);

            // The same reload by sheet id as the unit production sheet.
            FindFullIngredientById(Convert.ToInt32(LblIdFicheTechnique.Text));
        }
        /// <summary>
        /// RotateFlip changes the bitmap in place. Assigning it back makes the box redraw with the
        /// rotated image.
        /// </summary>
        private void BtnRotationDroiteGrandePhoto_Click(object sender, EventArgs e)
        {
            if (PbPhoto1.Image != null)
            {
                Image image = PbPhoto1.Image;
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                PbPhoto1.Image = image;
            }
        }
        private void BtnRotationDroitePetitePhoto_Click(object sender, EventArgs e)
        {
            if (PbPhoto2.Image != null)
            {
                Image image = PbPhoto2.Image;
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                PbPhoto2.Image = image;
            }
        }
        private void BtnRotationDroitePhoto3_Click(object sender, EventArgs e)
        {
            if (PbPhoto3.Image != null)
            {
                Image image = PbPhoto3.Image;
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                PbPhoto3.Image = image;
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedTab.Name)
            {
                case "TbAdministratif":
                    break;
                case "TbComposants":
                    // Moves the current cell to the Nom column of row 0. This needs a current row
                    // to exist.
                    MyUcComposants._DgComposants.CurrentCell = MyUcComposants._DgComposants[MyUcComposants._DgComposants.CurrentRow.Cells["Nom"].ColumnIndex, 0];
                    break;
                case "TbGraphique":
                    BuilGraph();
                    break;
                case "TbPhotos":
                    break;
                case "TbAllergenes":
                    _allergenService.RechercheAllergenesDansEtiquette(TxtCompositionEtiquette.Text);
                    // The label shows 1-based grid row positions of matched allergens, not their
                    // ids.
                    LblAllergenes.Text = SetColorAllergeneLines();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// "OUI" marks the sheet as a component. Ordering is forced to "NON" and locked, and the
        /// hierarchy button and the price and unit fields are shown. Any other value reverses all
        /// of this.
        /// </summary>
        private void CbComposant_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbComposant.Text == "OUI")
            {
                CbAutorisationCommande.Text = "NON";
                CbAutorisationCommande.Enabled = false;
                HierarchyBtn.Visible = true;
                label17.Visible = true;
                label16.Visible = true;
                TxtPrixVenteFinalBrut.Visible = true;
                CbUniteMesure.Visible = true;
            }
            else
            {
                CbAutorisationCommande.Text = "OUI";
                CbAutorisationCommande.Enabled = true;
                HierarchyBtn.Visible = false;
                label17.Visible = false;
                label16.Visible = false;
                TxtPrixVenteFinalBrut.Visible = false;
                CbUniteMesure.Visible = false;
            }
        }
        /// <summary>
        /// Builds the description from the ingredient names, sorted by quantity from largest to
        /// smallest and ending with a period. For example, Farine 500, Sucre 200, Oeuf 100 gives
        /// "Farine, Sucre, Oeuf.".
        /// </summary>
        public void ResumeComposant()
        {
            string strMem = "";
            List<IngredientModel> listVente = new();

            // An empty name in row 0 clears the description, and no other row is read.
            if (MyUcComposants._DgComposants.Rows[0].Cells["Nom"].Value.ToString() != "")
            {
                // Recupere tous les elements du composant
                for (int x = 0; x < MyUcComposants._DgComposants.Rows.Count; x++)
                {
                    if (MyUcComposants._DgComposants.Rows[x].Cells["Nom"].Value.ToString() != "")
                    {
                        listVente.Add(new IngredientModel()
                        {
                            Name = MyUcComposants._DgComposants.Rows[x].Cells["Nom"].Value.ToString().TrimEnd(),
                            Quantity = Convert.ToDecimal(MyUcComposants._DgComposants.Rows[x].Cells["Quantite"].Value)
                        });
                    }
                }

                // Met les proprietes en ordre d'importance
                List<IngredientModel> result = listVente.OrderByDescending(y => y.Quantity).ToList();

                // Creation du nom du composant
                foreach (var item in result)
                {
                    // Compares by name, so any later item named like the first restarts the text.
                    // For example, Farine 500, Sucre 200, Farine 50 gives "Farine.".
                    if (item.Name == result[0].Name)
                    {
                        strMem = item.Name ?? "";
                    }
                    else
                    {
                        strMem = strMem + ", " + item.Name;
                    }
                }
                TxtDesciption.Text = strMem + ".";
            }
            else
            {
                TxtDesciption.Text = strMem;
            }
        }
        private void FrmFicheTechnique_Activated(object sender, EventArgs e)
        {
            // Records this module as in use on every activation of the form, not only when it
            // opens.
            _userSession.RecordModuleInUse(GlobalVar.IdCustomer, ProductName, Name);
        }

        private void TxtCalculPoidsArrondi_Leave(object sender, EventArgs e)
        {
            // Recalculates the rounded weight when focus leaves the box, then resets the box
            // background to white.
            CalculePoidArrondi();
            (sender as TextBox).BackColor = Color.White;
        }
    }
}
