/*
 * Computes the cost totals of a recipe sheet form and the figures derived from them.
 * PopulateDgTotauxFiche matches the recipe's components against the component grid, fills the
 * totals grid with line amounts and quantity and price percentages, collects chart values and
 * writes the total labels. It then calls the rounding, sub-recipe price, sale price, nutrition,
 * label and organic-share steps. Several of those steps read their totals back from label text
 * written earlier, so the labels must be set before those calls. BuilGraph turns the collected
 * values into a pie chart with a coloured legend grid; the other handlers cover sub-recipe
 * updates, keyboard navigation, field highlighting and duplicating the sheet.
 */
using System.Data;
using TorviZa.Commands;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Services;
using System.Windows.Forms.DataVisualization.Charting;
using TorviZa;
using ZENVETO.Interfaces;
using ZENVETO.Frames;

namespace ZENVETO.Frames
{
    public partial class FrmFicheTechnique : Form
    {
        #region "Gestion de totaux"
        /// <summary>
        /// Rebuilds the totals grid and every cost label from the current components and logistics,
        /// then runs the dependent calculations in a fixed order.
        /// </summary>
        private void PopulateDgTotauxFiche()
        {
            // Clearing first makes each call rebuild the grid from scratch instead of appending
            // rows to the previous run's rows.
            DgTotauxFiche.Rows.Clear();
            DgTotauxFiche.Refresh();

            decimal _Totalquantite = 0;
            decimal _Totalprix = 0;
            // The shared totals fields are reset here so repeated calls do not add onto earlier
            // sums.
            _prixTotalLogistique = 0;
            _prixTotalIngredients = 0;
            MyUcComposantsDgComposantsNombreLignesUtilisees = 0;

            if (ComposantsFt != null)
            {
                for (int i = 0; i < ComposantsFt.Count; i++)
                {
                    // Components with a blank or whitespace name are not matched or priced, but
                    // they are still counted below.
                    if (ComposantsFt[i].Nom.Trim().Length > 0)
                    {
                        // A grid row matches only when its trimmed name and its quantity both
                        // equal the component's, and the first such row is taken.
                        DataGridViewRow? found = MyUcComposants._DgComposants.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Nom"].Value.ToString().Trim().Equals(ComposantsFt[i].Nom.Trim()) && Convert.ToDecimal(r.Cells["Quantite"].Value) == ComposantsFt[i].Quantite).FirstOrDefault();

                        if (found != null)
                        {
                            int _IndexFound = found.Index;
                            // The print-order cell turns yellow only for a non-unique component
                            // that is not a sub-recipe and has an empty DetailComposant; any other
                            // match is reset to white.
                            if (ComposantsFt[i].ComposantUnique == "NON" && ComposantsFt[i].IsSousRecette == false && ComposantsFt[i].DetailComposant == "")
                                MyUcComposants._DgComposants.Rows[_IndexFound].Cells["OrdreImpression"].Style.BackColor = Color.Yellow;
                            else
                                MyUcComposants._DgComposants.Rows[_IndexFound].Cells["OrdreImpression"].Style.BackColor = Color.White;

                            // The grid quantity equals the component quantity because the match
                            // required it. For example, PrixFinal 8 × quantity 0.5 gives a line
                            // price of 4, added to the ingredient total.
                            decimal _prixLigne = ComposantsFt[i].PrixFinal * Convert.ToDecimal(MyUcComposants._DgComposants.Rows[found.Index].Cells["Quantite"].Value);
                            _prixTotalIngredients += _prixLigne;
                        }
                        else
                        {
                            // A named component with no matching grid row is removed from
                            // FicheTechniqueComposants, and a journal line is written first when
                            // logging is on.
                            ComposantFicheTechnique currentComposant = ComposantsFt[i];
                            if (GlobalVar.IsEnabledLogs)
                            {
                                _readWriteData.WriteJnl($"{MyUser.Nom} ({MyUser.Level})",
                                                    Environment.GetEnvironmentVariable("COMPUTERNAME"),
                                                    $"EFFACEMENT AUTOMATIQUE DONNEE !!!!!! FrmFicheTechnique - IdComposant: {currentComposant.IdComposant} - FTCompose: {currentComposant.FTComposee} - Nom: {currentComposant.Nom}",
                                                    "LOG MOD");
                            }
                            FicheTechniqueComposants.Remove(ComposantsFt[i]);
                        }
                    }
                    // Counts every entry of ComposantsFt, including blank names and removed
                    // entries.
                    MyUcComposantsDgComposantsNombreLignesUtilisees = MyUcComposantsDgComposantsNombreLignesUtilisees + 1;
                }

                // Each detail component becomes one totals row; its amount is quantity ×
                // PrixFinal, so 2 × 3.5 gives 7.
                for (int i = 0; i < DetailComposants.Count; i++)
                {
                    decimal montantLigne = DetailComposants[i].Quantite * DetailComposants[i].PrixFinal;

                    // The percentage flag comes from the parameter line with the same component id
                    // and sub-recipe flag; it stays false when there is none.
                    DetailFicheTechniqueParametres? paramLine = DetailParametres.FirstOrDefault(x => x.ComposantId == DetailComposants[i].IdComposant && x.IsSousRecette == DetailComposants[i].IsSousRecette);
                    bool percent = false;

                    if (paramLine != null)
                    {
                        percent = paramLine.PourcentageParametre;
                    }

                    // The two empty strings leave those cells blank for now; the percentage cells
                    // are filled in the loop further down.
                    DgTotauxFiche.Rows.Add(DetailComposants[i].Nom, DetailComposants[i].Quantite, "", montantLigne, "", percent, DetailComposants[i].IdComposant, DetailComposants[i].IsSousRecette);
                }

                #region "traitement Logistique"

                // Sums the TotalPrixLigne cells of the logistics grid and skips rows whose cell is
                // null.
                for (int i = 0; i < MyUcLogistique._DgComposants.Rows.Count; i++)
                {
                    object? o = MyUcLogistique._DgComposants.Rows[i].Cells["TotalPrixLigne"].Value;

                    if (o != null)
                        _prixTotalLogistique += Convert.ToDecimal(o);
                }

                LblTotalLogistique.Text = _prixTotalLogistique.ToString("0.00");

                // When logistics count in the cost, the logistics control's own quantity and price
                // totals are added to the ingredient totals that feed the percentages.
                if (GlobalVar.InclureLogistiqueDansCost)
                {
                    _Totalquantite = ComposantsFt.Sum(f => f.Quantite) + MyUcLogistique._TotalQuantite;
                    _Totalprix = _prixTotalIngredients + MyUcLogistique._TotalPrix;
                }
                else
                {
                    _Totalquantite = ComposantsFt.Sum(f => f.Quantite);
                    _Totalprix = _prixTotalIngredients;
                }

                decimal _pourcentageQuantiteIngredient = 0;
                decimal _pourcentagePrixIngredient = 0;

                #endregion "traitement Logistique"

                // The label writes and the calls in this block run only when at least one detail
                // row was added.
                if (DgTotauxFiche.Rows.Count > 0)
                {
                    for (int i = 0; i < DgTotauxFiche.Rows.Count; i++)
                    {
                        // Rows with a null quantity cell get no percentages and no chart value.
                        if (DgTotauxFiche.Rows[i].Cells["Quantite"].Value != null)
                        {
                            int id = Convert.ToInt32(DgTotauxFiche.Rows[i].Cells["Id"].Value);
                            bool isSousRecetteLigne = Convert.ToBoolean(DgTotauxFiche.Rows[i].Cells["FTComposee"].Value);

                            // The total quantity must be above zero before it is used as a
                            // divisor.
                            if (_Totalquantite > 0)
                            {                            
                                var detailComposants = DetailComposants.FirstOrDefault(f => f.IdComposant == id && f.IsSousRecette == isSousRecetteLigne);

                                // Merged components take their stored quantity percentage instead
                                // of the computed share.
                                if (detailComposants!.IsFusion)
                                {
                                    _pourcentageQuantiteIngredient = detailComposants.PourcentageQuantite;
                                }
                                else
                                {
                                    // Example: a row quantity of 250 in a total of 1000 gives 25,
                                    // stored as the text "25.000".
                                    _pourcentageQuantiteIngredient = (Convert.ToDecimal(DgTotauxFiche.Rows[i].Cells["Quantite"].Value) / _Totalquantite) * 100m;
                                }                              
                            }

                            if (_pourcentageQuantiteIngredient > 0)
                            {
                                DgTotauxFiche.Rows[i].Cells["PourCentageQuantite"].Value = _pourcentageQuantiteIngredient.ToString("0.000");
                            }

                            if (_Totalprix > 0)
                            {
                                // Example: a line price of 3 in a total price of 12 gives 25; this
                                // value is stored as a decimal, not as formatted text.
                                _pourcentagePrixIngredient = (Convert.ToDecimal(DgTotauxFiche.Rows[i].Cells["PrixLigne"].Value) / _Totalprix) * 100;
                            }

                            if (_pourcentagePrixIngredient > 0)
                            {
                                DgTotauxFiche.Rows[i].Cells["PourCentagePrix"].Value = _pourcentagePrixIngredient;
                            }

                            if (DgTotauxFiche.Rows[i].Cells["Nom"].Value != null)
                            {
                                // Any exception from converting a cell or from adding the value is
                                // caught and ignored, so that row is simply left out of the chart
                                // values.
                                try
                                {
                                    // "Q" charts quantity percentages; "P" charts price
                                    // percentages, but only for rows whose price percentage cell
                                    // text is not empty.
                                    if (GlobalVar.BaseGraphiqueCost == "Q")
                                        _composantsValues.Add(DgTotauxFiche.Rows[i].Cells["Nom"].Value.ToString()!, Convert.ToDecimal(DgTotauxFiche.Rows[i].Cells["PourCentageQuantite"].Value));

                                    if (GlobalVar.BaseGraphiqueCost == "P" && DgTotauxFiche.Rows[i].Cells["PourCentagePrix"].Value.ToString() != "")
                                        _composantsValues.Add(DgTotauxFiche.Rows[i].Cells["Nom"].Value.ToString()!, Convert.ToDecimal(DgTotauxFiche.Rows[i].Cells["PourCentagePrix"].Value));
                                }
                                catch (Exception)
                                {}
                            }
                        }
                    }

                    // The same total goes to both labels; LblPoidsTotalCalcule is what the
                    // rounding and the container weight read back.
                    LblTotalQuantite.Text = _Totalquantite.ToString(GlobalVar.FormatFicheDeProductionQuantite);
                    LblPoidsTotalCalcule.Text = _Totalquantite.ToString(GlobalVar.FormatFicheDeProductionQuantite);

                    #region "Arrondi inférieur poids"
                    // Has to run after the weight label above is written, because it parses that
                    // label.
                    CalculePoidArrondi();
                    #endregion 

                    #region "Calcule Poids Conteneur"
                        // Container weight is the computed total times portions per container.
                        // Example: 1.2 × 10 = 12. A blank or non-numeric portion count leaves it.
                        if (decimal.TryParse(TxtNombrePortionsParConteneur.Text, out decimal portions) && portions > 0 & Convert.ToDecimal(LblPoidsTotalCalcule.Text) > 0)
                            LblPoidsTotalConteneurCalcule.Text = (Convert.ToDecimal(LblPoidsTotalCalcule.Text) * portions).ToString(GlobalVar.FormatNombreGeneral);
                    #endregion

                    // The price is written with two decimals, so every later step that parses this
                    // label works with the rounded total.
                    LblTotalPrix.Text = _Totalprix.ToString("0.00");
                    #region "Calcul du prix sous ft"
                    // Reads LblTotalPrix and LblTotalQuantite, so it has to come after both are
                    // set.
                    CalculPrixSousRecetteAvecCoefficient();
                    #endregion
                    // The allergen search runs on the composition text before the allergen label
                    // is built from its result.
                    _allergenService.RechercheAllergenesDansEtiquette(TxtCompositionEtiquette.Text);
                    LblAllergenes.Text = SetColorAllergeneLines();
                }

                // Logistics rows are appended after the percentage loop, so they get no
                // percentages and no chart value.
                if (GlobalVar.InclureLogistiqueDansCost)
                {
                    for (int i = 0; i < MyUcLogistique._DgComposants.Rows.Count; i++)    //HFT DETAIL
                    {
                        if (MyUcLogistique._DgComposants.Rows[i].Cells["Nom"].Value.ToString()!.Trim().Length > 0)
                        {
                            // Only five values are given, so the Id and FTComposee cells of these
                            // rows stay empty.
                            DgTotauxFiche.Rows.Add(MyUcLogistique._DgComposants.Rows[i].Cells["Nom"].Value, MyUcLogistique._DgComposants.Rows[i].Cells["Quantite"].Value, "", MyUcLogistique._DgComposants.Rows[i].Cells["TotalPrixLigne"].Value, "");
                        }
                    }
                }

                // Runs once the totals grid holds both the ingredient and the logistics rows.
                BuildLabel(_isFusion, _isBio);

                #region "Resume composant"
                ResumeComposant();
                #endregion 

                #region "Valeurs nutritionnelles"
                CalculValeursNutritionnelles();
                #endregion

                #region "Calcul prix de vente"
                CalculPrixVenteRecette();
                #endregion

                #region "Ajustement Valeurs nutritionnelles"
                AjustementValeursNutritionnelles();
                #endregion

                #region "Calcul % Bio"
                // The organic share is computed from the detail components and the total quantity
                // parsed back from its label.
                LblBio.Text = _bioService.CalculPourcentageBio(DetailComposants, Convert.ToDecimal(LblTotalQuantite.Text));
                #endregion
            }
        }

        /// <summary>
        /// Sets the raw final price as price per unit of quantity, adjusted by the processing
        /// coefficient, when the second combo item is selected.
        /// </summary>
        private void CalculPrixSousRecetteAvecCoefficient()
        {
            decimal totalprix = Convert.ToDecimal(LblTotalPrix.Text);
            decimal totalquantite = Convert.ToDecimal(LblTotalQuantite.Text);
            // A zero coefficient is treated as 1, so it never zeroes the divisor.
            decimal coefTrt = (TxtCoefficientTraitement.Value == 0) ? 1 : TxtCoefficientTraitement.Value;

            // Skipping a zero quantity avoids a division by zero.
            if (Convert.ToDecimal(LblTotalQuantite.Text) > 0)
            {
                if (CbComposant.SelectedIndex == 1)
                {
                    // Example: price 12, quantity 1000, coefficient 0.8 gives 12 / 800 = 0.015;
                    // with a coefficient of 0 it gives 0.012.
                    decimal nouvPrix = totalprix / (totalquantite * coefTrt);
                    TxtPrixVenteFinalBrut.Value = nouvPrix.Round(6);
                }
            }
        }

        #endregion

        #region "Création du label de prix et allergènes"

        /// <summary>
        /// Only when the combo reads "OUI" does this push the sheet's data into the details that
        /// use it, rebuild that ingredient and then raise the update event, in that order.
        /// </summary>
        private void MiseAjourSousRecette()
        {
            if (CbComposant.Text == "OUI")
            {
                UpdateFicheTechniqueCommand cmd = MapFicheTechniqueForDetailIngredientUpdate();
                int id = Convert.ToInt32(LblIdFicheTechnique.Text);

                _detailFTIngredientService.UpdateSousRecetteInDetails(id, cmd);
                _rebuildService.RebuildIngredient(id, "OUI");
                _eventService.OnUpdateSousRecette(id);
            }
        }

        /// <summary>
        /// Needs a non-empty sale coefficient and a positive total quantity; otherwise the three
        /// price labels keep their previous text.
        /// </summary>
        private void CalculPrixVenteRecette()
        {
            if (TxtCoeficientPrixDeVente.Text != "" && Convert.ToDecimal(LblTotalQuantite.Text) > 0)
            {
                // This local value is not used below. The label named "per gram" is the recipe's
                // cost ("Coût recette"): its price with the logistics, which the total price
                // already holds when they are included in the cost.
                decimal _prixUnGramme = Convert.ToDecimal(LblTotalPrix.Text) / Convert.ToDecimal(LblTotalQuantite.Text);
                // Example: total price 12 × coefficient 2.5 gives 30.00.
                LblPrixCalculeFicheTechnique.Text = (Convert.ToDecimal(LblTotalPrix.Text) * Convert.ToDecimal(TxtCoeficientPrixDeVente.Text)).ToString("0.00");
                // Adds the logistics total to the sale price above, so 30.00 + 4.00 gives 34.00.
                LblTotalRecetteAvecLogistique.Text = (Convert.ToDecimal(LblPrixCalculeFicheTechnique.Text) + Convert.ToDecimal(LblTotalLogistique.Text)).ToString("0.00");
                // With logistics left out of the cost, the logistics total is added here: 12 + 4
                // gives 16.00. With it included, 12.00 is shown as is.
                LblPrixCalculeRecettePourUnGramme.Text = (Convert.ToDecimal(LblTotalPrix.Text) + (GlobalVar.InclureLogistiqueDansCost ? 0 : MyUcLogistique._TotalPrix)).ToString("0.00");
            }
        }

        /// <summary>
        /// A blank coefficient is replaced by the general default when the field loses focus, so
        /// the recalculation that follows passes its non-empty check.
        /// </summary>
        private void TxtCoeficientPrixDeVente_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TxtCoeficientPrixDeVente.Text))
            {
                TxtCoeficientPrixDeVente.Text = _parametresGeneraux.CoeficientCoutProduction.ToString("0.00");
            }

            CalculPrixVenteRecette();
        }
        #endregion

        #region "Arrondi inférieur"

        /// <summary>
        /// Writes the rounded-down weight, then shows or hides the list of incomplete components.
        /// </summary>
        private void CalculePoidArrondi()
        {
            try
            {
                // An empty field is set to "0" so the conversions below do not fail on it.
                if (TxtCoeficientReductionPoids.Text == "" | TxtCoeficientReductionPoids.Text.Length == 0)
                    TxtCoeficientReductionPoids.Text = "0";

                if (Convert.ToDecimal(TxtCoeficientReductionPoids.Text) != 0)
                {
                    // Takes the coefficient as a percentage off the total, then rounds down to a
                    // multiple of that coefficient. Example: 1234 with 5 gives 1234 − 61.7 =
                    // 1172.3, floor(1172.3 / 5) = 234, and 234 × 5 = 1170.
                    decimal poids_arrondi = Convert.ToDecimal(LblPoidsTotalCalcule.Text) - ((Convert.ToDecimal(LblPoidsTotalCalcule.Text) / 100) * Convert.ToDecimal(TxtCoeficientReductionPoids.Text));
                    // Multiplying the floored quotient back by the coefficient gives a whole
                    // multiple of it.
                    LblPoidArrondiInferieur.Text = (Math.Round(Convert.ToDecimal(TxtCoeficientReductionPoids.Text) * Math.Floor(poids_arrondi / Convert.ToDecimal(TxtCoeficientReductionPoids.Text)))).ToString();
                }
                else
                    LblPoidArrondiInferieur.Text = Math.Round(Convert.ToDecimal(LblPoidsTotalCalcule.Text)).ToString();
            }
            catch (Exception ex)
            {
                // A conversion failure shows the full exception text, and the
                // incomplete-components check below still runs.
                MessageBox.Show("Problème dans le calcul arrondi du poids: " + ex.ToString());
            }

            // Names are joined with ", ", for example "Flour, Salt".
            if (MyUcComposants._composantsIncomplets.Any())
            {
                var sb = "";

                foreach (var item in MyUcComposants._composantsIncomplets)
                {
                    if (sb == string.Empty)
                        sb += item.ComponantName;
                    else
                        sb += $", {item.ComponantName}";
                }

                if (sb != string.Empty)
                {
                    LblVnIngredients.Visible = true;
                    LblVnIngredients.Text = $"Composants incomplets : {sb}";
                }

                // Returning here keeps the label visible; the hide below runs only when no
                // component is incomplete.
                return;
            }

            LblVnIngredients.Visible = false;
        }

        /// <summary>
        /// Rebuilds the pie chart and its two-column legend from the chart values collected while
        /// the totals were computed.
        /// </summary>
        private void BuilGraph()
        {
            string _chartText = "";
            DgLegendeGraph.RowCount = 0;
            DgLegendeGraph.ColumnCount = 2;
            DgLegendeGraph.ScrollBars = ScrollBars.Vertical;
            DgLegendeGraph.RowHeadersVisible = false;
            DgLegendeGraph.ColumnHeadersVisible = false;

            DgLegendeGraph.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgLegendeGraph.MultiSelect = false;
            DgLegendeGraph.BorderStyle = BorderStyle.None;
            DgLegendeGraph.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DgLegendeGraph.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The first column takes whatever width the second leaves.
            DgLegendeGraph.Columns[0].Width = DgLegendeGraph.Width - DgLegendeGraph.Columns[1].Width;

            #region "Creation du graph"

            // Areas, series and titles are cleared so that each call starts from an empty chart.
            Chart1.ChartAreas.Clear();
            Chart1.Series.Clear();
            Chart1.Titles.Clear();
            ChartArea _area = new();
            Chart1.ChartAreas.Add(_area);

            Series _serie = new Series();

            // Any setting other than "Q" or "P" leaves the title empty.
            if (GlobalVar.BaseGraphiqueCost == "Q")
            {
                _chartText = TxtNomProduit.Text.ToUpper() + " (Quantite)";
            }

            if (GlobalVar.BaseGraphiqueCost == "P")
            {
                _chartText = TxtNomProduit.Text.ToUpper() + " (Prix)";
            }

            Chart1.Titles.Add(_chartText);          

            // Each value adds one pie point and one legend row in the same order, which is what
            // lets the colour loop below pair them by index.
            foreach (var ligne in _composantsValues)
            {
                // The X label is empty, so the pie itself shows no names; the legend grid carries
                // them.
                _serie.Points.AddXY("", ligne.Value);
                DgLegendeGraph.Rows.Add(ligne.Key, ligne.Value.ToString(GlobalVar.FormatPourCentageLegendeGraphique) + "%");
            }
            #endregion

            Chart1.Series.Add(_serie);
            Chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            
            Chart1.Series[0].ChartType = SeriesChartType.Pie;
            Chart1.ChartAreas[0].BackColor = Color.Transparent;
            Chart1.ChartAreas[0].BackSecondaryColor = Color.Transparent;
            Chart1.ChartAreas[0].Area3DStyle.PointDepth = 50;

            Chart1.Size = new Size(400, 400);
            Chart1.ChartAreas[0].Position.Auto = false;
            Chart1.ChartAreas[0].Position.Height = 80;
            Chart1.ChartAreas[0].Position.Width = 80;
            Chart1.ChartAreas[0].Position.X = 5;
            Chart1.ChartAreas[0].Position.Y = 15;

            // Applying the palette now gives each point its colour before drawing, so the colours
            // can be copied to the legend cells.
            Chart1.ApplyPaletteColors();

            int n = 0;
            foreach (var item in Chart1.Series[0].Points)
            {
                DgLegendeGraph.Rows[n].Cells[1].Style.BackColor = item.Color;
                n++;
            }
        }

        #endregion

        #region "Call Other Frames"

        #endregion

        #region "SendKeys Methods"

        /// <summary>
        /// Shared key handler for text fields: Enter moves focus like Tab, F8 creates a new record
        /// and F10 saves.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }

            if (e.KeyCode == Keys.F8)
            {
                CreateNewRecord();
            }

            if (e.KeyCode == Keys.F10)
            {
                SaveRecord();
            }
        }

        /// <summary>
        /// Stops the carriage return from being processed further once KeyDown has already turned
        /// Enter into Tab.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                // It was a return and we handled it
            }
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            ((TextBoxBase)sender).BackColor = Color.White;
        }

        /// <summary>
        /// Highlights the field that has focus; Txt_Leave resets it to white.
        /// </summary>
        private void Txt_Enter(object sender, EventArgs e)
        {
            TextBoxBase txtBoxText = (TextBoxBase)sender;
            txtBoxText.BackColor = Color.LightBlue;
            // Selecting all lets typing replace the whole value.
            txtBoxText.SelectAll();
        }

        /// <summary>
        /// Duplicates the current sheet and then shows the copy in its place.
        /// </summary>
        private void BtnDupliqueFicheEnCours_Click(object sender, EventArgs e)
        {
            // Refused only when the user's count is above the maximum: with a maximum of 50, a
            // count of 51 is blocked and 50 is allowed.
            if (GlobalVar.MaxRecipes < GlobalVar.UserRecipes)
            {
                MessageBox.Show("Nombre de recettes maximum atteint");
                return;
            }

            if (MessageBox.Show("Copier la fiche en cours ?", "DUPLICATION FICHE", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // The wait window is refreshed so it paints before the blocking duplicate call.
            FrmMessage frmMessage = new FrmMessage("Copie en cours... ");
            frmMessage.Show();
            frmMessage.Refresh();
            // The id returned by the duplicate call is the one loaded into the form.
            int newId = _torteVanService.Duplicate(Convert.ToInt32(LblIdFicheTechnique.Text));
            FindFullIngredientById(newId);
            ApplyFusionFromSelection(false);
            frmMessage.Close();
            MessageBox.Show("Copie effectuée, la nouvelle fiche est affichée à présent.");
        }

        #endregion
    }
}
