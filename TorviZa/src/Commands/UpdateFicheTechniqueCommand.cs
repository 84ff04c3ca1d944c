/*
 * Holds the values for updating one fiche technique as flat get/set properties, with no
 * constructor, validation or logic, so each value arrives exactly as the caller set it. Several
 * keys travel beside a display name, such as FitIdCreateur with NomCreateur or FitIdGroupe with
 * NomGroupe. Nutrition values, the labels and several yes/no style settings are plain strings,
 * prices are decimal and the weight reduction coefficient is double.
 */
using System;

namespace TorviZa.Commands
{
    public class UpdateFicheTechniqueCommand
    {
        public int FitId { get; set; }

        public string FitNom { get; set; }

        public string FitNomCommercial { get; set; }

        public string FitDescription { get; set; }

        /// <summary>
        /// The four DateTime properties are not nullable, so one that is never assigned holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FitDateCreation { get; set; }

        public DateTime FitDateCreationReelle { get; set; }

        public DateTime FitDateRevision { get; set; }

        public DateTime FitDateMiseAjourAutomatique { get; set; }

        /// <summary>
        /// FitIdCreateur and NomCreateur name the same person by key and by display name, and
        /// setting one does not change the other; the same holds for the approver, storage place,
        /// group, container, label format and coefficient pairs further down.
        /// </summary>
        public int FitIdCreateur { get; set; }

        public string NomCreateur { get; set; }

        public int FitIdApprobateur { get; set; }

        public string NomApprobateur { get; set; }

        public int FitIdLieuStockage { get; set; }

        public string NomLieuStockage { get; set; }

        public string FitCodeEan { get; set; }

        public string FitTemperatureStockage { get; set; }

        public int FitDlc { get; set; }

        public string FitNumeroPlu { get; set; }

        public string FitRemarque { get; set; }

        public string FitComposant { get; set; }

        public string FitEtiquette { get; set; }

        public string FitEtiquetteRtf { get; set; }

        /// <summary>
        /// Each photo is a raw byte array that may be null, with no size or format check here.
        /// </summary>
        public byte[] FitPhoto1 { get; set; }

        public byte[] FitPhoto2 { get; set; }

        public byte[] FitPhoto3 { get; set; }

        public bool FitFicheComplete { get; set; }

        public byte FitFormatEtiquette { get; set; }

        public string NomEtiquette { get; set; }

        /// <summary>
        /// Prices use decimal but FitCoeficientReductionPoids is double, so arithmetic that mixes
        /// them needs an explicit cast.
        /// </summary>
        public decimal FitPrixFinalBrut { get; set; }

        public string FitUnite { get; set; }

        public decimal FitPrixTotalLogistique { get; set; }

        public decimal FitPrixTotalIngredients { get; set; }

        public decimal FitCoeficientPrixVente { get; set; }

        public decimal FitPrixVenteFinal { get; set; }

        public string FitChaineAllergenes { get; set; }

        /// <summary>
        /// FitLogo1 to FitLogo9 and FitLogo0 are ten separate byte slots, each limited to 0 to 255.
        /// </summary>
        public byte FitLogo1 { get; set; }

        public byte FitLogo2 { get; set; }

        public byte FitLogo3 { get; set; }

        public byte FitLogo4 { get; set; }

        public byte FitLogo5 { get; set; }

        public byte FitLogo6 { get; set; }

        public byte FitLogo7 { get; set; }

        public byte FitLogo8 { get; set; }

        public byte FitLogo9 { get; set; }

        public byte FitLogo0 { get; set; }

        public double FitCoeficientReductionPoids { get; set; }

        public int FitPoidsArrondiInferieur { get; set; }       

        /// <summary>
        /// FitFicheActive and the later FitCommandeSiteAutorisee, FitImpressionEtiquette,
        /// FitRupture, FitGestionStock, FitFood and FitFusionRecettes are strings rather than
        /// bools, unlike FitFicheComplete, FitIsBio and IsFusion, so the accepted values are set by
        /// whatever code reads them.
        /// </summary>
        public string FitFicheActive { get; set; }

        public int FitIdGroupe { get; set; }

        public string NomGroupe { get; set; }

        public int FitOrdreDansGroupe { get; set; }

        public string FitCommandeSiteAutorisee { get; set; }

        public string FitImpressionEtiquette { get; set; }

        public int FitIdConteneur { get; set; }

        public string NomConteneur { get; set; }

        public int FitNombrePortions { get; set; }

        public string FitTypeAliment { get; set; }

        /// <summary>
        /// Every FitVn nutrition value is a string, so nothing here checks that it parses as a
        /// number or that kJ and kcal agree.
        /// </summary>
        public string FitVnEnergieKj { get; set; }

        public string FitVnEnergieKcal { get; set; }

        public string FitVnMatieresGrasses { get; set; }

        public string FitVnMgAcidesGrasSature { get; set; }

        public string FitVnMgAcidesGrasMonoinsature { get; set; }

        public string FitVnMgAcidesGrasPolyinsature { get; set; }

        public string FitVnGlucide { get; set; }

        public string FitVnGlucideSucre { get; set; }

        public string FitVnGlucidePolyols { get; set; }

        public string FitVnGlucideAmidon { get; set; }

        public string FitVnFibresAlimentaires { get; set; }

        public string FitVnProteines { get; set; }

        public string FitVnSel { get; set; }

        public string FitVnVitamineSelMineraux { get; set; }

        /// <summary>
        /// Being nullable, this flag has a third state, null, apart from true and false.
        /// </summary>
        public bool? FitImportValeurNutritionelComposants { get; set; }

        public DateTime FitDateModificationMachine { get; set; }

        public string FitUserModification { get; set; }

        public string FitComputerModification { get; set; }

        public decimal? FitCoefficientTraitement { get; set; }

        public int? FitTypeCoefficient { get; set; }

        public string NomCoefficient { get; set; }

        public string FitNoteRecette { get; set; }

        /// <summary>
        /// The eight FitTexteTexte properties are suffixed 00, 01, 02, 03, 10, 11, 20 and 21, not a
        /// running sequence.
        /// </summary>
        public string FitTexteTexte00 { get; set; }

        public string FitTexteTexte01 { get; set; }

        public string FitTexteTexte02 { get; set; }

        public string FitTexteTexte03 { get; set; }

        public string FitTexteTexte10 { get; set; }

        public string FitTexteTexte11 { get; set; }

        public string FitTexteTexte20 { get; set; }

        public string FitTexteTexte21 { get; set; }

        public int? FitLigneProduction { get; set; }

        public string FitRupture { get; set; }

        public string FitGestionStock { get; set; }

        public string FitFood { get; set; }

        public string FitFusionRecettes { get; set; }

        public string FitTypeDateLimite { get; set; }

        public bool FitIsBio { get; set; }

        public bool IsFusion { get; set; }   
    }
}
