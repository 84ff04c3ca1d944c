/*
 * Partial form logic for a product sheet: it builds insert and update commands from the form's
 * controls, reacts to event-service notifications by reloading the sheet and rebuilding its label,
 * component grid and totals, sets up the totals grid, and detaches its handlers when the user
 * leaves. The shared state is the component list FicheTechniqueComposants, DetailParametres, the
 * _isBio and _isFusion flags and LblIdFicheTechnique.Text, which holds the current sheet id, where
 * "0" means an unsaved sheet. Refresh paths finish by calling BuildLabel, then
 * InitializeDgComposant where needed, then CalculTotalFiche.
 */
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using TorviZa;
using TorviZa.Commands;
using TorviZa.Helpers;
using TorviZa.Models;
using TorviZa.Services;
using Infrastructure.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using ZENVETO.Properties;
using DataTable = System.Data.DataTable;
using Process = System.Diagnostics.Process;


namespace ZENVETO.Frames;

public partial class FrmFicheTechnique : Form
{
    /// <summary>
    /// Reads every control into an insert command. Foreign keys such as creator, approver, storage
    /// place, group and container are the combo's SelectedIndex, so they are list positions and
    /// give -1 when nothing is selected. Any Convert call on box text that is not a valid number
    /// throws FormatException, and the whole mapping fails. The commercial name falls back to the
    /// trimmed product name when blank: "  " with product "Tarte " gives "Tarte". Unlike the update
    /// mapping, this one also sets stock to 0 and the record-lock user and time.
    /// </summary>
    private TorviZa.Commands.InsertFicheTechniqueCommand MapFicheTechniqueForInsert()
    {
        return new TorviZa.Commands.InsertFicheTechniqueCommand
        {
            FitNom = TxtNomProduit.Text.Trim(),
            FitNomCommercial = TxtNomCommercial.Text.Trim().Length == 0 ? TxtNomProduit.Text.Trim() : TxtNomCommercial.Text.Trim(),
            FitDescription = TxtDesciption.Text,
            FitDateCreation = DtDateCreation.Value,
            FitDateCreationReelle = DateTime.Now,
            FitDateRevision = DateTime.Now,
            FitDateMiseAjourAutomatique = DateTime.Now,
            FitIdCreateur = CbCreateur.SelectedIndex,
            FitIdApprobateur = CbApprobation.SelectedIndex,
            FitIdLieuStockage = CbLieuStockage.SelectedIndex,
            FitCodeEan = TxtCodeEan.Text,
            FitTemperatureStockage = TxtTemperatureStockage.Text,
            FitDlc = Convert.ToInt16(TxtDlc.Text),
            FitNumeroPlu = TxtNumeroArticle.Text.Trim(),
            FitRemarque = TxtRemarque.Text,
            FitComposant = CbComposant.Text,
            FitEtiquette = TxtCompositionEtiquette.Text,
            FitEtiquetteRtf = TxtCompositionEtiquetteRtf.Rtf,
            FitFicheComplete = BtnFicheComplete.BackColor != Color.Yellow,
            FitFormatEtiquette = Convert.ToByte(CbEtiquette.SelectedIndex),
            FitPrixFinalBrut = TxtPrixVenteFinalBrut.Value,
            FitPrixTotalLogistique = _prixTotalLogistique,
            FitPrixTotalIngredients = _prixTotalIngredients,
            FitCoeficientPrixVente = Convert.ToDecimal(TxtCoeficientPrixDeVente.Text),
            FitPrixVenteFinal = Convert.ToDecimal(TxtPrixVenteFinal.Text),
            FitChaineAllergenes = LblAllergenes.Text,
            FitCoeficientReductionPoids = Convert.ToDouble(TxtCoeficientReductionPoids.Text),
            FitPoidsArrondiInferieur = Convert.ToInt32(LblPoidArrondiInferieur.Text),
            FitFicheActive = CbActif.Text,
            FitIdGroupe = CbGroupe.SelectedIndex,
            FitOrdreDansGroupe = Convert.ToInt32(TxtOrdreDansGroupe.Text),
            FitCommandeSiteAutorisee = CbAutorisationCommande.Text,
            FitImpressionEtiquette = CbImpressionEtiquette.Text,
            FitIdConteneur = CbConteneur.SelectedIndex,
            FitNombrePortions = Convert.ToInt32(TxtNombrePortionsParConteneur.Text),
            FitLogo0 = Convert.ToByte(PbPictogram0.Tag),
            FitLogo1 = Convert.ToByte(PbPictogram1.Tag),
            FitLogo2 = Convert.ToByte(PbPictogram2.Tag),
            FitLogo3 = Convert.ToByte(PbPictogram3.Tag),
            FitLogo4 = Convert.ToByte(PbPictogram4.Tag),
            FitLogo5 = Convert.ToByte(PbPictogram5.Tag),
            FitLogo6 = Convert.ToByte(PbPictogram6.Tag),
            FitLogo7 = Convert.ToByte(PbPictogram7.Tag),
            FitLogo8 = Convert.ToByte(PbPictogram8.Tag),
            FitLogo9 = Convert.ToByte(PbPictogram9.Tag),
            FitTypeAliment = CbTypeAliment.Text,
            FitVnEnergieKj = TxtVnEnergieKj.StringValue,
            FitVnEnergieKcal = TxtVnEnergieKCal.StringValue,
            FitVnMatieresGrasses = TxtVnMatieresGrasses.StringValue,
            FitVnMgAcidesGrasSature = TxtVnMgAcidesGrasSature.StringValue,
            FitVnMgAcidesGrasMonoinsature = TxtVnMgAcidesGrasMonoinsature.StringValue,
            FitVnMgAcidesGrasPolyinsature = TxtVnMgAcidesGrasPolyinsature.StringValue,
            FitVnGlucide = TxtVnGlucide.StringValue,
            FitVnGlucideSucre = TxtVnGlucideSucre.StringValue,
            FitVnGlucidePolyols = TxtVnGlucidePolyols.StringValue,
            FitVnGlucideAmidon = TxtVnGlucideAmidon.StringValue,
            FitVnFibresAlimentaires = TxtVnFibresAlimentaires.StringValue,
            FitVnProteines = TxtVnProteines.StringValue,
            FitVnSel = TxtVnSel.StringValue,
            FitVnVitamineSelMineraux = TxtVnVitamineSelMineraux.StringValue,
            FitFusionRecettes = FusionRecetteHelper.Normalize(CBFusionRecette.Text),
            FitCoefficientTraitement = TxtCoefficientTraitement.Value,
            FitTypeCoefficient = Convert.ToInt32(CbTypeCoefficient.SelectedIndex),
            FitPhoto1 = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto1.Image),
            FitPhoto2 = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto2.Image),
            FitPhoto3 = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto3.Image),
            FitNoteRecette = _myWriterX._TextLibre.Rtf,
            FitImportValeurNutritionelComposants = ChkImportValeurNutritionelComposant.Checked,
            FitTexteTexte00 = TxtTexte00.Text.Trim(),
            FitTexteTexte01 = TxtTexte01.Text.Trim(),
            FitTexteTexte02 = TxtTexte02.Text.Trim(),
            FitTexteTexte03 = TxtTexte03.Text.Trim(),
            FitTexteTexte10 = TxtTexte10.Text.Trim(),
            FitTexteTexte11 = TxtTexte11.Text.Trim(),
            FitTexteTexte20 = TxtTexte20.Text.Trim(),
            FitTexteTexte21 = TxtTexte21.Text.Trim(),
            FitLigneProduction = Convert.ToInt32(CbLigneProduction.Text),
            FitRupture = CbRupture.Text,
            FitGestionStock = CbGestionStock.Text,
            FitFood = "OUI",
            FitDateModificationMachine = DateTime.Now,
            FitUserModification = MyUser.Nom,
            FitComputerModification = Environment.MachineName,
            FitUnite = CbUniteMesure.Text,
            FitStock = 0,
            FitRecordLockBy = LblUserProgramme.Text,
            FitRecordLockTime = DateTime.Now,
            NomCoefficient = CbTypeCoefficient.SelectedItem.ToString(),
            NomCreateur = CbCreateur.SelectedItem.ToString(),
            NomApprobateur = CbApprobation.SelectedItem.ToString(),
            NomLieuStockage = CbLieuStockage.SelectedItem.ToString(),
            NomConteneur = CbConteneur.SelectedItem.ToString(),
            NomEtiquette = CbEtiquette.SelectedItem.ToString(),
            NomGroupe = CbGroupe.SelectedItem.ToString(),
            FitTypeDateLimite = DateLimiteBtn.Text,
            FitIsBio = _isBio

        };
    }
    
    /// <summary>
    /// Packs the arguments into a parameter object for detail lines. IsBio is true if the caller
    /// passes true; otherwise it takes the general settings' Bio flag, so false with a general Bio
    /// of true still gives true.
    /// </summary>
    private DetailFicheTechniqueParametres MapDetailFicheTechniqueParametres(int composantId, int ficheId, bool showPercent, bool isSousRecette, bool isBio)
    {
        return new DetailFicheTechniqueParametres
        {
            ComposantId = composantId,
            FitId = ficheId,
            PourcentageParametre = showPercent,
            IsSousRecette = isSousRecette,
            IsBio = isBio ? true : _parametresGeneraux.Bio
        };
    }

    private void BackBtn_Click(object sender, EventArgs e)
    {
        // Desubscribe before deleting the form or the GC won't be able to collect it (Memory leak)
        UnsubscribeFromRebuildingEvents();
        // Raised only if a listener is attached, and before Close so the list view can take over
        // while the form is still alive.
        BackToList?.Invoke();
        Close();
    }

    private void CbGroupe_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any group change flags the sheet as modified, even when it is set during loading.
        _recordChanged = true;
    }

    private void TxtCoeficientPrixDeVente_TextChanged(object sender, EventArgs e)
    {
        // Runs on every keystroke, so the selling price follows the coefficient as it is typed.
        CalculPrixVenteRecette();
    }

    private void HierarchyBtn_Click(object sender, EventArgs e)
    {
        // Loads the sheets tied to the current sheet id; Convert throws if the id label is not
        // numeric.
        var fichesTechniques =
            _torteVanService.GetFicheTechniquesByRecetteId(Convert.ToInt32(LblIdFicheTechnique.Text)).ToList();
        // The dialog is built through the DI container, which supplies its services, with the
        // sheet list and trimmed name as extra constructor arguments.
        var hierarchy =
            ActivatorUtilities.CreateInstance<HierarchyDialog>(SingleInstanceManagerWinForm.ServiceProvider,
                fichesTechniques, TxtNomProduit.Text.Trim());
        // Show instead of ShowDialog leaves this form usable while the hierarchy is open.
        hierarchy.Show();
    }

    /// <summary>
    /// Handler for the event service's UpdateSousRecette. It returns early when no component list
    /// is loaded, when the changed sub-recipe is this very sheet, or when the sheet is still
    /// unsaved ("0"). Otherwise it reloads the sheet from the database, looks up its full
    /// ingredient data, then rebuilds the label, the grid and the totals in that order.
    /// </summary>
    public void RefreshSousRecetteInFicheTechnique(int sousRecetteId)
    {
        if (FicheTechniqueComposants == null || _ficheId == sousRecetteId || LblIdFicheTechnique.Text == "0")
            return;
        
        var fti = _torteVanService.GetById(Convert.ToInt32(LblIdFicheTechnique.Text));
        PopulateFicheTechnique(fti);
        FindFullIngredientById(Convert.ToInt32(LblIdFicheTechnique.Text));
        BuildLabel(_isFusion, _isBio);
        InitializeDgComposant();
        CalculTotalFiche();
    }

    /// <summary>
    /// Handler for the event service's RebuildIngredient, raised when component compId was saved
    /// elsewhere. It first looks for a saved detail line of that component in this recipe, then
    /// patches the in-memory list either from that line, from the component itself, or through the
    /// sub-recipes that contain it, and finally rebuilds the label, grid and totals.
    /// </summary>
    public void RefreshFicheTechnique(int compId)
    {
        // This lookup runs even for an unsaved sheet, with id 0, so it finds a line only when the
        // sheet already exists.
        var updatedIngredient = _detailFTIngredientService.GetByIngredientIdAndRecipeId(compId, Convert.ToInt32(LblIdFicheTechnique.Text));

        // Only if it's updating from an existing FT, not a new one
        if (LblIdFicheTechnique.Text != "0")
        {
            // A failed reload is only written to the journal, so the in-memory update below still
            // runs on the previously loaded fields.
            try
            {
                var fti = _torteVanService.GetById(Convert.ToInt32(LblIdFicheTechnique.Text));
                PopulateFicheTechnique(fti); 
            }
            catch (Exception ex)
            {
                _readWriteData.WriteJnl(LblUserProgramme.Text, Environment.GetEnvironmentVariable("COMPUTERNAME"), $"RefreshFicheTechnique - Echec PopulateFicheTechnique (compId: {compId}) - Msg: {ex.Message}", Name);
            }
        }

        // The component has a saved line here, so its values are merged into the list and into the
        // detail parameters.
        if (updatedIngredient != null)
        {
            FicheTechniqueComposants = _manageIngredientListService.UpdateIngredientAfterSave(updatedIngredient, FicheTechniqueComposants, compId);
            DetailParametres = _manageIngredientListService.UpdateParametres(updatedIngredient, DetailParametres);
        }
        else
        {
            // With no component list loaded there is nothing to patch, and the method leaves
            // without rebuilding anything.
            if (FicheTechniqueComposants == null)
                return;

            var ing = _composantService.GetById(compId);

            // The component sits directly in the list as a plain ingredient (not a sub-recipe) but
            // has no saved line, so the list entry is updated from the component record.
            if (FicheTechniqueComposants.Any(c => c.IdComposant == ing.Id && !c.IsSousRecette))
            {
                FicheTechniqueComposants = _manageIngredientListService.UpdateUnsavedIngredientAfterSave(ing, FicheTechniqueComposants, compId);
                DetailParametres = _manageIngredientListService.UpdateParametres(ing, DetailParametres);
            }
            else
            {
                // Otherwise the component may only be reached through a sub-recipe. Every
                // sub-recipe entry whose recipe contains it is reloaded, and its gross final
                // price, name, label text and nutritional values are copied over. The entries are
                // objects shared with FicheTechniqueComposants, so these assignments change the
                // main list directly.
                var sousRecettes = FicheTechniqueComposants.Where(c => c.IsSousRecette).ToList();
                foreach (var sousRecette in sousRecettes.ToList())
                {
                    if (_detailFTIngredientService.CheckIfIngredientInRecipe(sousRecette.IdComposant, compId, null))
                    {
                        var updatedFt = _torteVanService.GetById(sousRecette.IdComposant);
                        sousRecette.PrixFinal = updatedFt.FitPrixFinalBrut;
                        sousRecette.Nom = updatedFt.FitNom;
                        sousRecette.DetailComposant = updatedFt.FitEtiquette;

                        // Val nutritives
                        sousRecette.VnEnergieKCal = updatedFt.FitVnEnergieKcal;
                        sousRecette.VnEnergieKj = updatedFt.FitVnEnergieKj;
                        sousRecette.VnMatieresGrasses = updatedFt.FitVnMatieresGrasses;
                        sousRecette.VnMgAcidesGrasSature = updatedFt.FitVnMgAcidesGrasSature;
                        sousRecette.VnMgAcidesGrasMonoinsature = updatedFt.FitVnMgAcidesGrasMonoinsature;
                        sousRecette.VnMgAcidesGrasPolyinsature = updatedFt.FitVnMgAcidesGrasPolyinsature;
                        sousRecette.VnGlucide = updatedFt.FitVnGlucide;
                        sousRecette.VnGlucideSucre = updatedFt.FitVnGlucideSucre;
                        sousRecette.VnGlucidePolyols = updatedFt.FitVnGlucidePolyols;
                        sousRecette.VnGlucideAmidon = updatedFt.FitVnGlucideAmidon;
                        sousRecette.VnFibresAlimentaires = updatedFt.FitVnFibresAlimentaires;
                        sousRecette.VnProteines = updatedFt.FitVnProteines;
                        sousRecette.VnSel = updatedFt.FitVnSel;
                        sousRecette.VnVitamineSelMineraux = updatedFt.FitVnVitamineSelMineraux;
                    }



                }
            }
        }

        // Label first, then grid, then totals, matching the order used by the other refresh paths.
        BuildLabel(_isFusion, _isBio);
        InitializeDgComposant();
        CalculTotalFiche();
    }

    /// <summary>
    /// Receives the list returned by the partial-fusion dialog. It swaps the list in and rebuilds
    /// the label and totals, but leaves the component grid as it is.
    /// </summary>
    private void UpdateIsFusion(List<ComposantFicheTechnique> ingredients)
    {
        FicheTechniqueComposants = ingredients;
        BuildLabel(_isFusion, _isBio);
        CalculTotalFiche();
    }

    // Toggle between DLC and DDM
    private void DateLimiteDateDurabilite_Click(object sender, EventArgs e)
    {
        // The button text itself is the value saved, as FitTypeDateLimite, by both mappings.
        DateLimiteBtn.Text = DateLimiteBtn.Text == "DLC" ? "DDM" : "DLC";
    }

    // Toggle the bio state
    private void BioBtn_Click(object sender, EventArgs e)
    {
        // The flag feeds FitIsBio on save, and the label is rebuilt at once so the bio marking
        // appears without a save.
        _isBio = !_isBio;
        BioBtn.BackgroundImage = _isBio ? Resources.bio : Resources.bio_inactive;

        BuildLabel(_isFusion, _isBio);
    }

    private void FrmFicheTechnique_FormClosing(object? sender, EventArgs e)
    {
        // Same cleanup as the other exit paths; whichever runs first removes the handlers.
        UnsubscribeFromRebuildingEvents();
    }
    
    /// <summary>
    /// Builds the update command with the same field rules as the insert mapping, plus FitId taken
    /// from the id label. It leaves out stock and the record-lock fields, so an update does not
    /// change them through this command.
    /// </summary>
    private TorviZa.Commands.UpdateFicheTechniqueCommand MapFicheTechniqueForDetailIngredientUpdate()
    {
        return new TorviZa.Commands.UpdateFicheTechniqueCommand
        {
            FitId = Convert.ToInt32(LblIdFicheTechnique.Text),
            FitNom = TxtNomProduit.Text.Trim(),
            FitNomCommercial = TxtNomCommercial.Text.Trim().Length == 0 ? TxtNomProduit.Text.Trim() : TxtNomCommercial.Text.Trim(),
            FitDescription = TxtDesciption.Text,
            FitDateCreation = DtDateCreation.Value,
            FitDateCreationReelle = DateTime.Now,
            FitDateRevision = DateTime.Now,
            FitDateMiseAjourAutomatique = DateTime.Now,
            FitIdCreateur = CbCreateur.SelectedIndex,
            FitIdApprobateur = CbApprobation.SelectedIndex,
            FitIdLieuStockage = CbLieuStockage.SelectedIndex,
            FitCodeEan = TxtCodeEan.Text,
            FitTemperatureStockage = TxtTemperatureStockage.Text,
            FitDlc = Convert.ToInt32(TxtDlc.Text),
            FitNumeroPlu = TxtNumeroArticle.Text.Trim(),
            FitRemarque = TxtRemarque.Text,
            FitComposant = CbComposant.Text,
            FitEtiquette = TxtCompositionEtiquette.Text,
            FitEtiquetteRtf = TxtCompositionEtiquetteRtf.Rtf,
            FitFicheComplete = BtnFicheComplete.BackColor != Color.Yellow,
            FitFormatEtiquette = Convert.ToByte(CbEtiquette.SelectedIndex),
            FitPrixFinalBrut = TxtPrixVenteFinalBrut.Value,
            FitPrixTotalLogistique = _prixTotalLogistique,
            FitPrixTotalIngredients = _prixTotalIngredients,
            FitCoeficientPrixVente = Convert.ToDecimal(TxtCoeficientPrixDeVente.Text),
            FitPrixVenteFinal = Convert.ToDecimal(TxtPrixVenteFinal.Text),
            FitChaineAllergenes = LblAllergenes.Text,
            FitCoeficientReductionPoids = Convert.ToDouble(TxtCoeficientReductionPoids.Text),
            FitPoidsArrondiInferieur = Convert.ToInt32(LblPoidArrondiInferieur.Text),
            FitFicheActive = CbActif.Text,
            FitIdGroupe = CbGroupe.SelectedIndex,
            FitOrdreDansGroupe = Convert.ToInt32(TxtOrdreDansGroupe.Text),
            FitCommandeSiteAutorisee = CbAutorisationCommande.Text,
            FitImpressionEtiquette = CbImpressionEtiquette.Text,
            FitIdConteneur = CbConteneur.SelectedIndex,
            FitNombrePortions = Convert.ToInt32(TxtNombrePortionsParConteneur.Text),
            FitLogo0 = Convert.ToByte(PbPictogram0.Tag),
            FitLogo1 = Convert.ToByte(PbPictogram1.Tag),
            FitLogo2 = Convert.ToByte(PbPictogram2.Tag),
            FitLogo3 = Convert.ToByte(PbPictogram3.Tag),
            FitLogo4 = Convert.ToByte(PbPictogram4.Tag),
            FitLogo5 = Convert.ToByte(PbPictogram5.Tag),
            FitLogo6 = Convert.ToByte(PbPictogram6.Tag),
            FitLogo7 = Convert.ToByte(PbPictogram7.Tag),
            FitLogo8 = Convert.ToByte(PbPictogram8.Tag),
            FitLogo9 = Convert.ToByte(PbPictogram9.Tag),
            FitTypeAliment = CbTypeAliment.Text,
            FitVnEnergieKj = TxtVnEnergieKj.StringValue,
            FitVnEnergieKcal = TxtVnEnergieKCal.StringValue,
            FitVnMatieresGrasses = TxtVnMatieresGrasses.StringValue,
            FitVnMgAcidesGrasSature = TxtVnMgAcidesGrasSature.StringValue,
            FitVnMgAcidesGrasMonoinsature = TxtVnMgAcidesGrasMonoinsature.StringValue,
            FitVnMgAcidesGrasPolyinsature = TxtVnMgAcidesGrasPolyinsature.StringValue,
            FitVnGlucide = TxtVnGlucide.StringValue,
            FitVnGlucideSucre = TxtVnGlucideSucre.StringValue,
            FitVnGlucidePolyols = TxtVnGlucidePolyols.StringValue,
            FitVnGlucideAmidon = TxtVnGlucideAmidon.StringValue,
            FitVnFibresAlimentaires = TxtVnFibresAlimentaires.StringValue,
            FitVnProteines = TxtVnProteines.StringValue,
            FitVnSel = TxtVnSel.StringValue,
            FitVnVitamineSelMineraux = TxtVnVitamineSelMineraux.StringValue,
            FitFusionRecettes = FusionRecetteHelper.Normalize(CBFusionRecette.Text),
            FitCoefficientTraitement = TxtCoefficientTraitement.Value,
            FitTypeCoefficient = Convert.ToInt32(CbTypeCoefficient.SelectedIndex),
            FitPhoto1 = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto1.Image),
            FitPhoto2 = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto2.Image),
            FitPhoto3 = _readWriteData.TransformePictuBoxEnTableauByte(PbPhoto3.Image),
            FitNoteRecette = _myWriterX._TextLibre.Rtf,
            FitImportValeurNutritionelComposants = ChkImportValeurNutritionelComposant.Checked,
            FitTexteTexte00 = TxtTexte00.Text.Trim(),
            FitTexteTexte01 = TxtTexte01.Text.Trim(),
            FitTexteTexte02 = TxtTexte02.Text.Trim(),
            FitTexteTexte03 = TxtTexte03.Text.Trim(),
            FitTexteTexte10 = TxtTexte10.Text.Trim(),
            FitTexteTexte11 = TxtTexte11.Text.Trim(),
            FitTexteTexte20 = TxtTexte20.Text.Trim(),
            FitTexteTexte21 = TxtTexte21.Text.Trim(),
            FitLigneProduction = Convert.ToInt32(CbLigneProduction.Text),
            FitRupture = CbRupture.Text,
            FitGestionStock = CbGestionStock.Text,
            FitFood = "OUI",
            FitDateModificationMachine = DateTime.Now,
            FitUserModification = MyUser.Nom,
            FitComputerModification = Environment.MachineName,
            FitUnite = CbUniteMesure.Text,
            NomCoefficient = CbTypeCoefficient.SelectedItem.ToString(),
            NomCreateur = CbCreateur.SelectedItem.ToString(),
            NomApprobateur = CbApprobation.SelectedItem.ToString(),
            NomLieuStockage = CbLieuStockage.SelectedItem.ToString(),
            NomConteneur = CbConteneur.SelectedItem.ToString(),
            NomEtiquette = CbEtiquette.SelectedItem.ToString(),
            NomGroupe = CbGroupe.SelectedItem.ToString(),
            FitTypeDateLimite = DateLimiteBtn.Text,
            FitIsBio = _isBio
        };
    }

    
    /// <summary>
    /// Sets up the fixed totals grid. Eight text columns are created, and then a checkbox column is
    /// inserted at index 5. This pushes the old columns 5 to 7 up by one, which is why Id and
    /// FTComposee are named at indexes 6 and 7 after the insert.
    /// </summary>
    private void InitializeDgTotauxFiche()
    {
        DgTotauxFiche.ColumnCount = 8;
        // Clearing the rows lets the method be called again on a grid that already holds totals.
        DgTotauxFiche.RowCount = 0;
        DgTotauxFiche.ScrollBars = ScrollBars.Vertical;
        DgTotauxFiche.RowHeadersVisible = false;
        DgTotauxFiche.ColumnHeadersVisible = true;
        // Nom
        DgTotauxFiche.Columns[0].Name = "Nom";
        DgTotauxFiche.Columns["Nom"].HeaderText = "Nom";
        // Quantité
        DgTotauxFiche.Columns[1].Name = "Quantite";
        DgTotauxFiche.Columns["Quantite"].HeaderText = @"Qt.";
        DgTotauxFiche.Columns["Quantite"].DefaultCellStyle.Format = GlobalVar.FormatFicheDeProductionQuantite;
        DgTotauxFiche.Columns["Quantite"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgTotauxFiche.Columns["Quantite"].Width = 55;
        // Pourcentage du poids
        DgTotauxFiche.Columns[2].Name = "PourCentageQuantite";
        DgTotauxFiche.Columns["PourCentageQuantite"].HeaderText = @"% Qut";
        DgTotauxFiche.Columns["PourCentageQuantite"].Width = 80;
        DgTotauxFiche.Columns["PourCentageQuantite"].DefaultCellStyle.Format =
            GlobalVar.FormatNombreGrilleTotauxPourCentQuantite;
        DgTotauxFiche.Columns["PourCentageQuantite"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        // Prix de base (Quantite x PrixUnitaire)
        DgTotauxFiche.Columns[3].Name = "PrixLigne";
        DgTotauxFiche.Columns["PrixLigne"].DefaultCellStyle.Format = GlobalVar.FormatFicheDeProductionPrixTotalLigne;
        DgTotauxFiche.Columns["PrixLigne"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgTotauxFiche.Columns["PrixLigne"].HeaderText = @"Total";
        DgTotauxFiche.Columns["PrixLigne"].Width = 80;
        
        // Pourcentage du Prix
        DgTotauxFiche.Columns[4].Name = "PourCentagePrix";
        DgTotauxFiche.Columns["PourCentagePrix"].DefaultCellStyle.Format = GlobalVar.FormatNombreGrilleTotauxPourCentPrix;
        DgTotauxFiche.Columns["PourCentagePrix"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DgTotauxFiche.Columns["PourCentagePrix"].HeaderText = @"% Prix";
        DgTotauxFiche.Columns["PourCentagePrix"].Width = 80;
        // Pourcent Etiquette
        var chk = new DataGridViewCheckBoxColumn();
        // The column name comes from the POURCENT_ETIQUETTE constant, so other code can find this
        // column by name.
        chk.Name = POURCENT_ETIQUETTE;
        chk.HeaderText = @"%Ét.";
        chk.ReadOnly = false;
        chk.FalseValue = false;
        chk.TrueValue = true;
        chk.Width = 40;
        // Insert is used rather than replacing a column, so every index after 5 refers to the
        // shifted column from here on.
        DgTotauxFiche.Columns.Insert(5, chk);
        DgTotauxFiche.Columns[6].Name = "Id";
        DgTotauxFiche.Columns["Id"].Visible = false;
        DgTotauxFiche.Columns[7].Name = "FTComposee";
        DgTotauxFiche.Columns["FTComposee"].Visible = false;
        // Nom takes whatever width is left. The five fixed widths add up to 55+40+80+80+80 = 335,
        // and 19 more is subtracted, so a 600-pixel grid gives Nom 600-335-19 = 246.
        DgTotauxFiche.Columns["Nom"].Width = DgTotauxFiche.Width
                                               - (DgTotauxFiche.Columns["Quantite"].Width
                                                  + DgTotauxFiche.Columns[POURCENT_ETIQUETTE].Width
                                                  + DgTotauxFiche.Columns["PourCentageQuantite"].Width
                                                  + DgTotauxFiche.Columns["PourCentagePrix"].Width
                                                  + DgTotauxFiche.Columns["PrixLigne"].Width) - 19;
    }

    private void BtnFusionPartielle_Click(object sender, EventArgs e)
    {
        // The dialog receives the current component list and is built through the DI container.
        var frm = ActivatorUtilities.CreateInstance<FusionPartielleDialog>(SingleInstanceManagerWinForm.ServiceProvider,
            FicheTechniqueComposants);
        // The handler is attached before the modal dialog opens, so fusion changes the dialog
        // raises reach this form. It is detached again when the dialog closes.
        _eventService.UpdateIsFusion += UpdateIsFusion;
        // Form_FormClosed removes the subscription, so opening the dialog again does not stack up
        // duplicate handlers.
        frm.FormClosed += Form_FormClosed;
        frm.ShowDialog();
    }

    private void Form_FormClosed(object? sender, FormClosedEventArgs e)
    {
        // Only the fusion handler is removed here; the rebuild handlers stay attached while this
        // form is open.
        _eventService.UpdateIsFusion -= UpdateIsFusion;
    }

    /// <summary>
    /// Dispose, FormClosing, FormClosed and the back button all lead to the same cleanup, so
    /// handlers are detached whichever way the form goes away.
    /// </summary>
    private void FrmFicheTechnique_OnDispose(object sender, EventArgs e)
    {
        UnsubscribeFromRebuildingEvents();
    }

    private void FrmFicheTechnique_FormClosed(object sender, FormClosedEventArgs e)
    {
        UnsubscribeFromRebuildingEvents();
    }

    /// <summary>
    /// Removes the three event-service handlers this form reacts to. Once they are removed, the
    /// service no longer calls back into a closed form or keeps a reference to it.
    /// </summary>
    private void UnsubscribeFromRebuildingEvents()
    {
        _eventService.RebuildIngredient -= RefreshFicheTechnique;
        _eventService.UpdateSousRecette -= RefreshSousRecetteInFicheTechnique;
        _eventService.UpdateIsFusion -= UpdateIsFusion;
    }
    
    
}
