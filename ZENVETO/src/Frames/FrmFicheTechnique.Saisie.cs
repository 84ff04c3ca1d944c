/*
 * Handles user input and label building for the technical sheet form. Field change handlers set
 * _recordChanged, so quitting asks for confirmation only after an edit. The nutrition checkbox and
 * the processing coefficient both call CalculValeursNutritionnelles and then
 * AjustementValeursNutritionnelles; the adjustment scales values that the calculation has just
 * reloaded, and _vnCalculIncomplet makes it skip scaling. Changing the fusion choice or a percent
 * checkbox rebuilds the label through BuildLabel. BuildLabel calls GetDetailsComposants, which
 * flattens and merges the components and keeps DetailParametres in step through AddToDetailParams,
 * and then hands both lists to the label service for plain and RTF output.
 */
using TorviZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using TorviZa.Services;
using ZENVETO.Composants;
using TorviZa.Models;
using TorviZa.Helpers;



namespace ZENVETO.Frames;

public partial class FrmFicheTechnique : Form
{
    /// <summary>
    /// True after the service returned no nutrition values for the components; while it is set,
    /// AjustementValeursNutritionnelles leaves the boxes alone so incomplete values are not scaled.
    /// </summary>
    private bool _vnCalculIncomplet;

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        // The confirmation is shown only when a change handler has flagged an edit; the default
        // button is No, so pressing Enter keeps the form open.
        if (_recordChanged)
        {
            DialogResult reply = MessageBox.Show("Êtes-vous sûr de vouloir quitter cette fiche ?", "Modifications", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (reply == DialogResult.No)
                return;
        }
        // Event subscriptions are removed before the close notifications are raised.
        UnsubscribeFromRebuildingEvents();
        
        // The window-closing notification is raised only when the back button is shown; the
        // popped-form notification is raised in every case.
        if (BackBtn.Visible)
        {
            _eventService.OnWindowClosing();
        }
        _eventService.OnPoppedFormClosed();
        Close();
    }

    private void RthTxtTexte_TextChanged(object sender, EventArgs e)
    {
        _recordChanged = true;
    }
    private void Txt_TextChanged(object sender, EventArgs e)
    {
        _recordChanged = true;
    }

    private void Cb_SelectedIndexChanged(object sender, EventArgs e)
    {
        _recordChanged = true;
    }

    private void CbLieuStockage_SelectedIndexChanged(object sender, EventArgs e)
    {
        _recordChanged = true;
        // The combo's SelectedIndex is passed as the storage place id; when a model is found its
        // temperature replaces the temperature box text, otherwise the box keeps its current text.
        var model = _torteVanService.GetLieuxStockageById(CbLieuStockage.SelectedIndex);
        if (model != null)
        {
            TxtTemperatureStockage.Text = model.Temperature;
        }
    }

    private void PrintLabel_PrintPage(object sender, PrintPageEventArgs e)
    {
        var myFormFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
        myFormFactory.ReadDataFactoryFromSql();
        StringFormat sF = new StringFormat(StringFormatFlags.NoClip);
        Rectangle rC = new Rectangle();

        //Paper printer size
        PrintLabel.PrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("", _readWriteData.MmToPixel(50),
            _readWriteData.MmToPixel(100));
        // Both the printer's default page settings and the document's page settings are set to a
        // 50 x 100 mm page, converted to pixels.
        PrintLabel.DefaultPageSettings.PaperSize = new PaperSize("", _readWriteData.MmToPixel(50),
            _readWriteData.MmToPixel(100));

        //Top of the label
        sF.Alignment = StringAlignment.Center;
        rC = new Rectangle(new Point(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 50),
            _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + 20)), new Size(_readWriteData.MmToPixel(50), _readWriteData.MmToPixel(20)));
        e.Graphics.DrawString("COMPOSITION du ménage", PrinterFont.PF10Normal, Brushes.Black, rC, sF);
        // The rotation applies to everything drawn after it, so the second rectangle's
        // coordinates, including the negative vertical offset, are measured in the 70-degree
        // rotated space.
        e.Graphics.RotateTransform(70f);

        //Bottom of the label
        sF.Alignment = StringAlignment.Center;
        rC = new Rectangle(new Point(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 100),
            _readWriteData.MmToPixel(GlobalVar.MargeHautA4 - 100)), new Size(_readWriteData.MmToPixel(100), _readWriteData.MmToPixel(20)));
        e.Graphics.DrawString("COMPOSITION du ménage", PrinterFont.PF10Normal, Brushes.Black, rC, sF);
        // The label is always a single page.
        e.HasMorePages = false;
    }

    private void CbActif_SelectedIndexChanged(object sender, EventArgs e)
    {
        // "OUI" re-enables order authorisation, "NON" disables it and forces it to "NON", and any
        // other text leaves the control as it is.
        if (CbActif.Text == "OUI")
            CbAutorisationCommande.Enabled = true;

        if (CbActif.Text == "NON")
        {
            CbAutorisationCommande.Enabled = false;
            CbAutorisationCommande.Text = "NON";
        }
    }

    private void BtnRemplissageAutomatique_Click(object sender, EventArgs e)
    {
        // The eight text boxes are overwritten with the defaults from the general parameters,
        // whatever the user had typed.
        TxtTexte00.Text = _parametresGeneraux.TexteTexte00;
        TxtTexte01.Text = _parametresGeneraux.TexteTexte01;
        TxtTexte02.Text = _parametresGeneraux.TexteTexte02;
        TxtTexte03.Text = _parametresGeneraux.TexteTexte03;
        TxtTexte10.Text = _parametresGeneraux.TexteTexte10;
        TxtTexte11.Text = _parametresGeneraux.TexteTexte11;
        TxtTexte20.Text = _parametresGeneraux.TexteTexte20;
        TxtTexte21.Text = _parametresGeneraux.TexteTexte21;
    }

    private void ChkImportValeurNutritionelComposant_CheckedChanged(object sender, EventArgs e)
    {
        // When checked, the values are computed from the components and scaled, and the group is
        // locked; unchecking only unlocks the group and keeps the computed values.
        if (ChkImportValeurNutritionelComposant.Checked)
        {
            CalculValeursNutritionnelles();
            AjustementValeursNutritionnelles();
            GpValeurNutritionnelle.Enabled = false;
        }
        else
        {
            GpValeurNutritionnelle.Enabled = true;
        }
    }

    private void CalculValeursNutritionnelles()
    {

        // When the box is unchecked, nothing is computed and the code falls through to clear the
        // incomplete flag and hide the warning.
        if (ChkImportValeurNutritionelComposant.Checked)
        {
            var vn = new ValeursNutritionelles();
            // With no components, vn keeps the defaults of a new ValeursNutritionelles, and those
            // defaults are written to the boxes.
            if (FicheTechniqueComposants != null)
            {
                var allVn = _valeurNutritionnelleService.ExtractValeursNutritionnelles(FicheTechniqueComposants);
                // A null result means at least one component lacks a value; the method returns
                // before touching the boxes, so they keep their previous values and the flag stays
                // set.
                if (allVn == null)
                {
                    _vnCalculIncomplet = true;
                    LblVnManquante.Visible = true;
                    LblVnManquante.Text = "Au moins une valeur nécessaire est manquante. les valeurs calculées sont de ce fait incorrecte, veuillez vérifier...";
                    return;
                }
                vn = _valeurNutritionnelleService.MergeValeurNutritionnelles(allVn);
            }

            TxtVnEnergieKj.Value = vn.EnergieKj;
            TxtVnEnergieKCal.Value = vn.EnergieKCal;
            TxtVnMatieresGrasses.Value = vn.MatieresGrasses;
            TxtVnMgAcidesGrasSature.Value = vn.MgAcidesGrasSature;
            TxtVnMgAcidesGrasMonoinsature.Value = vn.MgAcidesGrasMonoinsature;
            TxtVnMgAcidesGrasPolyinsature.Value = vn.MgAcidesGrasPolyinsature;
            TxtVnGlucide.Value = vn.Glucide;
            TxtVnGlucideSucre.Value = vn.GlucideSucre;
            TxtVnGlucidePolyols.Value = vn.GlucidePolyols;
            TxtVnGlucideAmidon.Value = vn.GlucideAmidon;
            TxtVnFibresAlimentaires.Value = vn.FibresAlimentaires;
            TxtVnProteines.Value = vn.Proteines;
            TxtVnSel.Value = vn.Sel;
            TxtVnVitamineSelMineraux.Value = vn.VitamineSelMineraux;
        }
        _vnCalculIncomplet = false;
        LblVnManquante.Visible = false;
    }

    private void AjustementValeursNutritionnelles()
    {
        // Each box is read, passed through the coefficient and written back, so callers first run
        // CalculValeursNutritionnelles to reload unscaled values before each adjustment.
        if (ChkImportValeurNutritionelComposant.Checked && !_vnCalculIncomplet)
        {
            var coefficient = TxtCoefficientTraitement.Value;
            var listVn = new List<DecimalTextBox>
            {
                TxtVnEnergieKj,
                TxtVnEnergieKCal,
                TxtVnFibresAlimentaires,
                TxtVnGlucide,
                TxtVnGlucideAmidon,
                TxtVnGlucidePolyols,
                TxtVnGlucideSucre,
                TxtVnMatieresGrasses,
                TxtVnMgAcidesGrasMonoinsature,
                TxtVnMgAcidesGrasPolyinsature,
                TxtVnMgAcidesGrasSature,
                TxtVnProteines,
                TxtVnSel,
                TxtVnVitamineSelMineraux
            };
            foreach (var item in listVn)
            {
                item.Value = _valeurNutritionnelleService.GetAjustementParCoefficient(item.Value, coefficient, false);
            }
        }
    }

    private void TxtCoefficientTraitement_TextChanged(object sender, EventArgs e)
    {
        // Zero or negative coefficients trigger nothing here; the Leave handler replaces zero with
        // 1.
        if (TxtCoefficientTraitement.Value > 0)
        {
            // The flag is true only while this handler recalculates; the sub-recipe price is
            // recomputed whether or not nutrition import is ticked.
            _coeficientValueChanged = true;
            if (ChkImportValeurNutritionelComposant.Checked)
            {
                CalculValeursNutritionnelles();
                AjustementValeursNutritionnelles();
            }
            _coeficientValueChanged = false;
            CalculPrixSousRecetteAvecCoefficient();
        }
    }
    private void TxtCoefficientTraitement_Leave(object sender, EventArgs e)
    {

        // A coefficient left at zero is reset to 1 when focus leaves, so later scaling and pricing
        // do not use zero.
        if (TxtCoefficientTraitement.Value == 0)
        {
            TxtCoefficientTraitement.Value = 1;
        }
        // The recalculation runs only if _coeficientValueChanged is still true when focus leaves.
        if (_coeficientValueChanged && ChkImportValeurNutritionelComposant.Checked)
        {
            CalculValeursNutritionnelles();
            AjustementValeursNutritionnelles();
            _coeficientValueChanged = false;
            CalculPrixSousRecetteAvecCoefficient();
        }
    }

    private void CbTypeAliment_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The group title shows values per 100 g for solids and per 100 ml for liquids; any other
        // type leaves the title unchanged.
        if (CbTypeAliment.Text == "Solide")
        {
            GpValeurNutritionnelle.Text = "Valeurs nutritionnelle (/100g)";
        }

        if (CbTypeAliment.Text == "Liquide")
        {
            GpValeurNutritionnelle.Text = "Valeurs nutritionnelle (/100ml)";
        }
    }

    private void BtnDelete_Click(object sender, EventArgs e)
    {
        // The id comes from the label text, so the label must hold an integer or Convert throws.
        var id = Convert.ToInt32(LblIdFicheTechnique.Text);
        // The detail lines that use this component are passed to the dialog so the user can see
        // which sub-recipes depend on it before deleting.
        var availabilityCheck = _torteVanService.GetDetailByComposantId(id);
        var sousrecette = availabilityCheck.ToList();
        var formaffichage = ActivatorUtilities.CreateInstance<DeleteIngredientDialog>(SingleInstanceManagerWinForm.ServiceProvider, sousrecette, TxtNomProduit.Text);
        var delRes = formaffichage.ShowDialog();
        if (delRes == DialogResult.Cancel)
        {
            return;
        }
        // Only OK deletes the record. The deletion is then journalled with the user name and
        // level, the machine name, the id and the trimmed product name, the action buttons are
        // disabled, the fields are cleared and the user's recipe count goes down by one.
        if (delRes == DialogResult.OK)
        {
            _torteVanService.Delete(id);
            _readWriteData.WriteJnl(MyUser.Nom + @" (" + MyUser.Level + @")", Environment.GetEnvironmentVariable("COMPUTERNAME"),
            "Delete Record Id " + LblIdFicheTechnique.Text + " Nom: " + TxtNomProduit.Text.Trim(), Name);
            BtnDelete.Enabled = false;
            BtnDupliqueFicheEnCours.Enabled = false;
            BtnPrint.Enabled = false;
            BtnSave.Enabled = false;
            ClearFields();
            GlobalVar.UserRecipes -= 1;
            MessageBox.Show(@"Fiche supprimée");
        }

    }

    private void TxtNumeroArticle_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only digits and control keys such as Backspace get through.
        if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
        {
            e.Handled = true;
        }
    }

    private void TxtNumeroArticle_TextChanged(object sender, EventArgs e)
    {
        // Pasted text can bypass KeyPress, so non-digits are stripped here, e.g. "12a-3" becomes
        // "123" and the caret moves to the end; the nested TextChanged that this raises finds
        // nothing to strip and stops.
        string result = new string(TxtNumeroArticle.Text.Where(char.IsDigit).ToArray());
        if (result != TxtNumeroArticle.Text)
        {
            TxtNumeroArticle.Text = result;
            TxtNumeroArticle.SelectionStart = result.Length;
        }
    }
    private void Txt_Edition(object sender, KeyPressEventArgs e)
    {
        // Key presses are passed to the shared comma-to-decimal conversion.
        _readWriteData.TransformCommaInDecimal(sender, e);
    }

    private void TxtTxtFields_KeyPress(object sender, KeyPressEventArgs e)
    {
        _readWriteData.TransformCommaInDecimal(sender, e);
    }


    public string RtfToPlainText(string rtf)
    {
        // A null RTF becomes an empty string; a WinForms RichTextBox reads the RTF (WPF's
        // FlowDocument is not available here).
        using var box = new RichTextBox { Rtf = rtf ?? string.Empty };
        return box.Text;
    }


    private void PdFicheProductionUnitaire_BeginPrint(object sender, PrintEventArgs e)
    {
        //Initialize check of pages printed
        _checkPrint = 0;
    }

    /// <summary>
    /// Met à jour la liste des paramètres pour un composant donné
    /// </summary>
    /// <param name="composantId"></param>
    /// <param name="showPercent"></param>
    /// <param name="isSousRecette"></param>
    /// <param name="isBio"></param>
    public void AddToDetailParams(int composantId, bool showPercent, bool isSousRecette, bool isBio)
    {
        // Parameters are keyed by component id together with the sub-recipe flag, so the same id
        // can hold one entry as an ingredient and one as a sub-recipe.
        var ficheId = Convert.ToInt32(LblIdFicheTechnique.Text);

        if (DetailParametres != null)
        {
            var detailPa = DetailParametres.FirstOrDefault(x => x.ComposantId == composantId && x.IsSousRecette == isSousRecette);
            //ajoute le paramètre si il n'existe pas dans la liste
            if (detailPa == null)
            {
                DetailParametres.Add(MapDetailFicheTechniqueParametres(composantId, ficheId, showPercent, isSousRecette, isBio));
            }
            //modifi la valeur du paramètre si il est déja dans la liste
            else
            {
                // For an existing entry, showPercent is ignored. Its percent setting is taken from
                // each grid row with the same id and FTComposee value, and it stays unchanged if
                // no row matches.
                for (var i = 0; i < DgTotauxFiche.Rows.Count; i++)
                {

                    int idComposant = Convert.ToInt32(DgTotauxFiche.Rows[i].Cells["Id"].Value);
                    bool ftComposee = Convert.ToBoolean(DgTotauxFiche.Rows[i].Cells["FTComposee"].Value);

                    if (detailPa.ComposantId == idComposant && ftComposee == isSousRecette)
                    {
                        var valPourcent = Convert.ToBoolean(DgTotauxFiche.Rows[i].Cells[POURCENT_ETIQUETTE].Value);
                        detailPa.IsSousRecette = isSousRecette;
                        detailPa.PourcentageParametre = valPourcent;
                        // IsBio takes isBio only when the general Bio parameter is on; otherwise
                        // it is forced to false.
                        detailPa.IsBio = _parametresGeneraux.Bio ? isBio : _parametresGeneraux.Bio;
                    }
                }
            }
        }
        else
        {
            // A null list is created here, holding this single entry.
            DetailParametres = new List<DetailFicheTechniqueParametres>
            {
                MapDetailFicheTechniqueParametres(composantId, ficheId, showPercent, isSousRecette, isBio)
            };
        }
    }

    /// <summary>
    /// Génère la liste des composantsDetail
    /// </summary>
    /// <returns></returns>
    private List<ComposantFicheTechnique> GetDetailsComposants(List<ComposantFicheTechnique> ficheTechniqueComposants, bool isFusion)
    {
        // ComposantsFt keeps the list that was passed in, not the flattened result.
        ComposantsFt = ficheTechniqueComposants;
        var returns = new List<ComposantFicheTechnique>();
        if (ficheTechniqueComposants != null)
        {
            // The sum covers every component, including those later skipped because they are not
            // shown on the label, so percentages are relative to the whole sheet: quantities 200,
            // 300 and 500 give a sum of 1000, and the 300 item gets Calculer(300, 1000).
            var sum = ficheTechniqueComposants.Sum(f => f.Quantite);
            foreach (var item in ficheTechniqueComposants)
            {
                if (item.ComposeEtiquette != "OUI")
                    continue;

                // Plain ingredients, and every component when fusion is off, are kept as they are.
                // A sub-recipe is expanded only when fusion is on and its own IsFusion flag is
                // set, and the final else keeps it whole otherwise.
                if (!item.IsSousRecette || !isFusion)
                {
                    item.Nom = item.Nom.Trim();
                    item.PourcentageQuantite = PourcentageQuantiteHelper.Calculer(item.Quantite, sum);
                    returns.Add(item);
                }
                // Fusion des sous recettes
                else if (item.IsFusion)
                {
                    // on récupère l'ensemble des ingrédients de la sous recette
                    var details = _detailFTIngredientService.GetByFicheTechniqueId(item.IdComposant);
                    var quantiteTotal = details.Sum(f => f.DetftiQuantite);
                    // on retire le sous composant de la liste des composants temporaires 
                    if (DetailComposants != null)
                    {
                        DetailComposants.Remove(item);
                    }

                    // ajoute les valeurs des sous recettes dans la liste temporaire
                    foreach (var detail in details)
                    {
                        // on calcul la nouvelle quantité de l'ingrédient au regard de la quantité du composé
                        detail.DetftiQuantite = detail.DetftiQuantite * (item.Quantite / quantiteTotal);
                        // on recalcule le poucentage
                        detail.DetftiPourCentageQuantite = PourcentageQuantiteHelper.Calculer(detail.DetftiQuantite, sum);

                        //on ajoute l'ingrédient juste si il n'est pas une sous recette
                        //au quel cas on applique le meme traitement récursivement
                        if (detail.DetftiFtcomposee == "NON")
                        {
                            returns.Add(new ComposantFicheTechnique(detail));
                            AddToDetailParams(detail.DetftiIdComposant, false, detail.DetftiFtcomposee == "OUI", detail.DetftiIsBio);
                        }
                        // traitement récursif du pourcentage si l'ingrédient est une sous recette
                        else
                        {
                            var mySousRecette = _detailFTIngredientService.GetByFicheTechniqueId(detail.DetftiIdComposant);
                            var totalSousRecette = mySousRecette.Sum(f => f.DetftiQuantite);
                            // A nested sub-recipe is passed on with its own total and its scaled
                            // quantity, and the service adds its ingredients to returns.
                            _torteVanService.GetAllIngredientsInSousRecettesAndCalculatePourcentage(mySousRecette, returns, sum,
                                totalSousRecette, detail.DetftiQuantite);
                        }
                    }
                }
                else
                {
                    item.PourcentageQuantite = PourcentageQuantiteHelper.Calculer(item.Quantite, sum);
                    returns.Add(item);
                }
            }

            //ajoute tous les ingrédients et sous recette dans la liste temporaire
            foreach (var composant in returns)
            {

                // Every result passes through AddToDetailParams; ingredients already added during
                // expansion take the update path and read their percent setting from the grid.
                AddToDetailParams(composant.IdComposant, composant.MontrePourcentSurEtiquette == "OUI", composant.SousRecette, composant.IsBio);
            }

            //applique la fusion dans un liste temporaire pour les ingrédients simples
            var fusionIngredients = _manageIngredientListService.FusionIngredients(returns.Where(d => !d.IsSousRecette).ToList(), _parametresGeneraux.Bio);

            //applique la fusion si besoin dans cette liste temporaire pour les sous recettes
            var fusionSousRecette = returns.Where(d => d.IsSousRecette).ToList();
            if (isFusion)
            {
                fusionSousRecette = _manageIngredientListService.FusionIngredients(fusionSousRecette, _parametresGeneraux.Bio);
            }

            // on réinitialise la liste définitive avec la fusion des 2 listes précédemment fusionnées
            returns = fusionIngredients.Concat(fusionSousRecette).ToList();
            return returns.OrderByDescending(i => i.Quantite).ToList();
        }
        // A null input gives a null result.
        return null;
    }

    /// <summary>
    /// Génère l'étiquette pour la fiche
    /// </summary>
    public void BuildLabel(bool isFusion, bool isBio)
    {
        // With no components, or when the generator returns an empty label, both label boxes are
        // cleared instead of keeping stale text.
        if (FicheTechniqueComposants == null)
        {
            TxtCompositionEtiquette.Clear();
            TxtCompositionEtiquetteRtf.Clear();
            return;
        }

        // GetDetailsComposants must run first because it also fills DetailParametres, which the
        // generator reads.
        DetailComposants = GetDetailsComposants(FicheTechniqueComposants, isFusion);
        var builtLabel = _etiquetteService.GenerateForFrmFicheTechnique(
            isBio, isFusion, DetailComposants, DetailParametres);

        if (builtLabel.IsNullOrEmpty())
        {
            TxtCompositionEtiquette.Clear();
            TxtCompositionEtiquetteRtf.Clear();
            return;
        }
        TxtCompositionEtiquette.Text = builtLabel;
        TxtCompositionEtiquetteRtf.Rtf = _etiquetteService.BuildIngredientsRtf(builtLabel);
        // The font is applied to the current selection after the RTF has been loaded.
        TxtCompositionEtiquetteRtf.SelectionFont = new Font("Calibri Light", 30f);
    }

    /// <summary>
    /// Indique si la fusion des ingrédients est activé au moins une fois pour cette fiche
    /// </summary>
    /// <param name="fusionRecette"></param>
    /// <returns></returns>
    private bool IsFusion(string fusionRecette)
    {
        // Besides resolving fusion, this loads the percent format from the general parameters as a
        // side effect.
        _percentFormat = _parametresGeneraux.FormatEtiquetteComposistionPourCent;
        // The sheet's own fusion setting is resolved against the general default, and the
        // partial-fusion button is shown only when fusion applies.
        var myFusion = FusionRecetteHelper.Resolve(fusionRecette, _parametresGeneraux.FusionRecettes);
        BtnFusionPartielle.Visible = myFusion;
        return myFusion;
    }

    private void FusionIndexChanged(object sender, EventArgs e)
    {
        ApplyFusionFromSelection(showMessagePermission: true);
    }

    private void ApplyFusionFromSelection(bool showMessagePermission)
    {
        // Without the fusion right, the combo is forced back to index 0, the message appears only
        // for user-driven calls, and nothing is rebuilt.
        if (!GlobalVar.ACCES_Fusion)
        {
            CBFusionRecette.SelectedIndex = 0;
            if (showMessagePermission)
            {
                MessageBox.Show("Le pack 'Basic' ne permet pas la fusion des ingrédients");
            }
            return;
        }

        // Index 0 follows the general default, 1 forces fusion on and 2 forces it off; any other
        // index keeps the previous _isFusion.
        switch (CBFusionRecette.SelectedIndex)
        {
            case 0:
                _isFusion = Convert.ToBoolean(_parametresGeneraux.FusionRecettes);
                break;
            case 1:
                _isFusion = true;
                break;
            case 2:
                _isFusion = false;
                break;
        }

        BtnFusionPartielle.Visible = _isFusion;
        if (FicheTechniqueComposants != null)
        {
            // Turning fusion off does not clear the components' IsFusion flags;
            // GetDetailsComposants checks isFusion first, so the flags are then ignored.
            if (_isFusion)
            {
                FicheTechniqueComposants.ForEach(f => f.IsFusion = _isFusion);
                DetailComposants.ForEach(f => f.IsFusion = _isFusion);
            }
            // The label, the component grid and the totals are rebuilt in that order after the
            // change.
            BuildLabel(_isFusion, _isBio);
            InitializeDgComposant();
            CalculTotalFiche();
        }
    }

    private void DgTotauxFiche_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Column 5 is the percent checkbox column; clicks on the header row (index -1) are
        // ignored.
        if (e.ColumnIndex == 5 && e.RowIndex >= 0)
        {
            ChangeShowPercent(e.RowIndex, e.ColumnIndex);
        }
    }

    private void ChangeShowPercent(int rowIndex, int colIndex)
    {
        var idcomposant = int.Parse(DgTotauxFiche.Rows[rowIndex].Cells["Id"].Value.ToString());
        var ftcomposee = Convert.ToBoolean(DgTotauxFiche.Rows[rowIndex].Cells["FTComposee"].Value);
        // The value before the click is read and its inverse is stored, so each click toggles the
        // setting once.
        var previousValue = Convert.ToBoolean(((DataGridViewCheckBoxCell)DgTotauxFiche.Rows[rowIndex].Cells[colIndex]).Value);
        var detailPa = DetailParametres.FirstOrDefault(x => x.ComposantId == idcomposant && x.IsSousRecette == ftcomposee);
        if (detailPa != null)
        {
            detailPa.PourcentageParametre = !previousValue;
            // The matching component gets the new choice as "OUI" or "NON", which
            // GetDetailsComposants later passes to AddToDetailParams as showPercent.
            var composant = FicheTechniqueComposants.FirstOrDefault(i => i.IdComposant == idcomposant && i.IsSousRecette == ftcomposee);
            if (composant != null)
            {
                if (detailPa.PourcentageParametre)
                {
                    composant.MontrePourcentSurEtiquette = "OUI";
                }
                else
                {
                    composant.MontrePourcentSurEtiquette = "NON";
                }
            }

        }
        // The cell is toggled and the label is rebuilt even when no parameter entry matched.
        DgTotauxFiche.Rows[rowIndex].Cells[colIndex].Value = !previousValue;
        BuildLabel(_isFusion, _isBio);
    }

    public void UpdateLabelVn()
    {
        // Names are joined with ", ": "Farine" and "Sucre " give "Composants incomplets : Farine,
        // Sucre"; with an empty list the label is hidden.
        if (MyUcComposants._composantsIncomplets.Any())
        {
            var composantsIncomplets = "";
            LblVnIngredients.Visible = true;
            foreach (var item in MyUcComposants._composantsIncomplets)
            {
                if (composantsIncomplets == string.Empty)
                {
                    composantsIncomplets += item.ComponantName.Trim();
                }
                else
                {
                    composantsIncomplets = (composantsIncomplets + ", " + item.ComponantName.Trim());
                }
            }
            LblVnIngredients.Text = @"Composants incomplets : " + composantsIncomplets;
        }
        else
        {
            LblVnIngredients.Visible = false;
        }
    }

    private void InitDiversTab()
    {
        // The container combo is bound to a fresh list of containers each time this runs.
        CbConteneur.DataSource = new BindingList<string>(_readWriteData.PublishComboBoxConteneurs());
    }

    private void GestionImpression()
    {
        // The product sheet is always offered, the cost sheet depends on the cost-sheet right, and
        // both recipe sheets depend on the production print right.
        var allowRecipe = GlobalVar.ACCES_ImpFichesProdEtFabric;
        var listToBind = new List<Impression>
        {
            new() { TypeImpression = TypeImpression.PdfFicheTechnique,      Name = @"Fiche produit",         IsVisible = true },
            new() { TypeImpression = TypeImpression.PdfFicheFabricationUnitaire,       Name = @"Fiche de coût",         IsVisible = GlobalVar.ACCES_FicheCout },
            new() { TypeImpression = TypeImpression.PdfFicheProductionUnitaire,      Name = @"Fiche recette",         IsVisible = allowRecipe },
            new() { TypeImpression = TypeImpression.PdFicheProductionMultiple, Name = @"Fiche recette multiple", IsVisible = allowRecipe }
        };

        // Only the visible entries are bound, so the combo's indexes follow the filtered list, not
        // the TypeImpression order.
        CbChoixDocumentImpression.ComboBox.DataSource = listToBind.Where(y => y.IsVisible).ToList();
        CbChoixDocumentImpression.ComboBox.DisplayMember = "Name";
        CbChoixDocumentImpression.ComboBox.ValueMember = "Index";
        // The nutrition score group is shown only with the nutrition score right.
        if (GlobalVar.ACCES_ScoreNutritionnel)
        {
            GbValeursNutritionnelles.Visible = true;
        }
        else
        {
            GbValeursNutritionnelles.Visible = false;
        }
    }
}
