/*
 * Registers, in one constructor, the AutoMapper conversions between the recipe sheet entity
 * TorteVanAdmin and the models and commands built around it. Data flows two ways. A loaded entity
 * becomes a search, check, stock, maintenance, inventory, grid, print, export, order or combo box
 * model. An insert or update command becomes the entity. An update command can also be turned
 * straight into a grid row, so the screen gets fresh values without another query. For members
 * read through a navigation, the result depends on which Include the calling query used as well as
 * on the row itself. The profile keeps no state of its own, and none of these maps can be used
 * until the profile is added to the mapper configuration.
 */
using AutoMapper;
using Infrastructure.Entities;
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Maps the recipe sheets (TorteVanAdmin) to their screen, print and export models, and the
    /// insert and update commands back to the entity. FicheTechnique and the two commands keep the
    /// Fit names of the entity and map by name convention; the other models drop the prefix, so
    /// their members are listed by hand.
    /// </summary>
    public class FichesTechniqueProfile : Profile
    {
        /// <summary>
        /// Group, storage place, label format, container, treatment type, users and VAT are read
        /// through the Fit*Navigation properties. AutoMapper guards null along these MapFrom paths,
        /// so a navigation the query did not Include gives a null name (or 0) instead of an
        /// exception. The ten logo slots are shown on the sheet in the order 0, 1, ..., 9, so the
        /// list model's LogoUn to LogoCinq are FitLogo0 to FitLogo4, as MassEditService writes
        /// them back.
        /// </summary>
        public FichesTechniqueProfile()
        {
            #region FicheTechnique
            // Full sheet. Every Fit member matches by name; FitFormatEtiquette goes from int to
            // byte. FitTaux is the rate of the optional VAT, 0 when there is none or when the VAT
            // was not loaded (GetById includes it).
            CreateMap<TorteVanAdmin, FicheTechnique>()
                .ForMember(dest => dest.FitTaux, opt => opt.MapFrom(f => f.FitIdTvaNavigation.TvaTaux));

            // Duplication of a sheet: same Fit names on both sides. The command's Nom* display
            // names have no counterpart in FicheTechnique and stay null.
            CreateMap<FicheTechnique, InsertFicheTechniqueCommand>();
            #endregion

            #region InsertFicheTechniqueCommand
            // No member rules: the command's Fit members match the entity by name. The Nom*
            // display names have no column and are dropped; FitLibelleTypeDateLimite is set by the
            // caller.
            CreateMap<InsertFicheTechniqueCommand, TorteVanAdmin>();
            #endregion

            #region UpdateFicheTechniqueCommand
            // Same name-matching rule as the insert map. Applied onto the loaded entity, the
            // columns the command lacks (record lock, stock, VAT, external sale price) keep their
            // stored values. IsFusion has no column and is dropped.
            CreateMap<UpdateFicheTechniqueCommand, TorteVanAdmin>();
            #endregion

            #region FicheQueryModel
            // Search result: Composant is the sub-recipe flag ("OUI"/"NON").
            CreateMap<TorteVanAdmin, FicheQueryModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.Food, opt => opt.MapFrom(f => f.FitFood))
                .ForMember(dest => dest.Composant, opt => opt.MapFrom(f => f.FitComposant))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(f => f.FitRemarque));
            #endregion

            #region VerificationFicheModel
            // Check model built only from scalar columns: the id, the name and the group foreign
            // key. It reads no navigation, so it works on any query without an Include. IdGroupe
            // is the raw key value, not the group label. A sheet stored with FitIdGroupe = 7 gives
            // IdGroupe 7, whether or not the group row was loaded.
            CreateMap<TorteVanAdmin, VerificationFicheModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(f => f.FitIdGroupe));
            #endregion

            #region StockFicheTechniqueModel
            // Group label and colour come from FitIdGroupeNavigation (GetAllWithGroup includes it).
            CreateMap<TorteVanAdmin, StockFicheTechniqueModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.NumeroPlu, opt => opt.MapFrom(f => f.FitNumeroPlu))
                .ForMember(dest => dest.LibelleGroupe, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpLibelle))
                .ForMember(dest => dest.CouleurGroupe, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpCouleur));
            #endregion

            #region MaintenanceFicheTechniqueModel
            // A null coefficient, coefficient type or import flag becomes 0 or false.
            CreateMap<TorteVanAdmin, MaintenanceFicheTechniqueModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.Composant, opt => opt.MapFrom(f => f.FitComposant))
                .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(f => f.FitCoefficientTraitement))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(f => f.FitTypeCoefficient))
                .ForMember(dest => dest.ImportValeurNutritionelComposants, opt => opt.MapFrom(f => f.FitImportValeurNutritionelComposants));
            #endregion

            #region FicheTechniqueGestionInventairePerteModel
            // Inventory and loss model. IdGroupe comes from the scalar foreign key, but
            // LibelleGroupe and Couleur come through FitIdGroupeNavigation. So they only get
            // values when the query included the group. For example, a sheet with FitIdGroupe = 3
            // loaded without that Include maps to IdGroupe 3 with a null label and colour, and no
            // exception. Dlc is copied as stored, with no conversion.
            CreateMap<TorteVanAdmin, FicheTechniqueGestionInventairePerteModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.NumeroPlu, opt => opt.MapFrom(f => f.FitNumeroPlu))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(f => f.FitDlc))
                .ForMember(dest => dest.LibelleGroupe, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpLibelle))
                .ForMember(dest => dest.Couleur, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpCouleur))
                .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(f => f.FitIdGroupe));
            #endregion

            #region FicheTechniqueDataGridModel
            // Sub-recipe picked into a recipe grid line; its price is the gross price per unit.
            CreateMap<TorteVanAdmin, FicheTechniqueDataGridModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.PrixFinalBrut, opt => opt.MapFrom(f => f.FitPrixFinalBrut))
                .ForMember(dest => dest.Unite, opt => opt.MapFrom(f => f.FitUnite))
                .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(f => f.FitCoefficientTraitement))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(f => f.FitTypeCoefficient))
                .ForMember(dest => dest.VnEnergieKj, opt => opt.MapFrom(f => f.FitVnEnergieKj))
                .ForMember(dest => dest.VnEnergieKcal, opt => opt.MapFrom(f => f.FitVnEnergieKcal))
                .ForMember(dest => dest.VnMatieresGrasses, opt => opt.MapFrom(f => f.FitVnMatieresGrasses))
                .ForMember(dest => dest.VnMgAcidesGrasSature, opt => opt.MapFrom(f => f.FitVnMgAcidesGrasSature))
                .ForMember(dest => dest.VnMgAcidesGrasMonoinsature, opt => opt.MapFrom(f => f.FitVnMgAcidesGrasMonoinsature))
                .ForMember(dest => dest.VnMgAcidesGrasPolyinsature, opt => opt.MapFrom(f => f.FitVnMgAcidesGrasPolyinsature))
                .ForMember(dest => dest.VnGlucide, opt => opt.MapFrom(f => f.FitVnGlucide))
                .ForMember(dest => dest.VnGlucideSucre, opt => opt.MapFrom(f => f.FitVnGlucideSucre))
                .ForMember(dest => dest.VnGlucidePolyols, opt => opt.MapFrom(f => f.FitVnGlucidePolyols))
                .ForMember(dest => dest.VnGlucideAmidon, opt => opt.MapFrom(f => f.FitVnGlucideAmidon))
                .ForMember(dest => dest.VnFibresAlimentaires, opt => opt.MapFrom(f => f.FitVnFibresAlimentaires))
                .ForMember(dest => dest.VnProteines, opt => opt.MapFrom(f => f.FitVnProteines))
                .ForMember(dest => dest.VnSel, opt => opt.MapFrom(f => f.FitVnSel))
                .ForMember(dest => dest.VnVitamineSelMineraux, opt => opt.MapFrom(f => f.FitVnVitamineSelMineraux))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(f => f.FitIsBio));
            #endregion

            #region FicheForImpressionModel
            // Etiquette is the plain label text, not the RTF version.
            CreateMap<TorteVanAdmin, FicheForImpressionModel>()
                .ForMember(dest => dest.NumeroPlu, opt => opt.MapFrom(f => f.FitNumeroPlu))
                .ForMember(dest => dest.Etiquette, opt => opt.MapFrom(f => f.FitEtiquette));
            #endregion

            #region FicheExportModel
            // Export row. Logo1 to Logo0 keep the entity's slot numbers; NomEtiquette is the label
            // format name (GetAllWithEtiquette includes it).
            CreateMap<TorteVanAdmin, FicheExportModel>()
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.Etiquette, opt => opt.MapFrom(f => f.FitEtiquette))
                .ForMember(dest => dest.PrixVenteFinal, opt => opt.MapFrom(f => f.FitPrixVenteFinal))
                .ForMember(dest => dest.NumeroPlu, opt => opt.MapFrom(f => f.FitNumeroPlu))
                .ForMember(dest => dest.PoidsArrondiInferieur, opt => opt.MapFrom(f => f.FitPoidsArrondiInferieur))
                .ForMember(dest => dest.ChaineAllergenes, opt => opt.MapFrom(f => f.FitChaineAllergenes))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(f => f.FitDescription))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(f => f.FitDlc))
                .ForMember(dest => dest.CodeEan, opt => opt.MapFrom(f => f.FitCodeEan))
                .ForMember(dest => dest.TemperatureStockage, opt => opt.MapFrom(f => f.FitTemperatureStockage))
                .ForMember(dest => dest.Logo1, opt => opt.MapFrom(f => f.FitLogo1))
                .ForMember(dest => dest.Logo2, opt => opt.MapFrom(f => f.FitLogo2))
                .ForMember(dest => dest.Logo3, opt => opt.MapFrom(f => f.FitLogo3))
                .ForMember(dest => dest.Logo4, opt => opt.MapFrom(f => f.FitLogo4))
                .ForMember(dest => dest.Logo5, opt => opt.MapFrom(f => f.FitLogo5))
                .ForMember(dest => dest.Logo6, opt => opt.MapFrom(f => f.FitLogo6))
                .ForMember(dest => dest.Logo7, opt => opt.MapFrom(f => f.FitLogo7))
                .ForMember(dest => dest.Logo8, opt => opt.MapFrom(f => f.FitLogo8))
                .ForMember(dest => dest.Logo9, opt => opt.MapFrom(f => f.FitLogo9))
                .ForMember(dest => dest.Logo0, opt => opt.MapFrom(f => f.FitLogo0))
                .ForMember(dest => dest.NomEtiquette, opt => opt.MapFrom(f => f.FitFormatEtiquetteNavigation.EtiNom));
            #endregion

            #region DataTableIngredient
            // Search result row of the recipe ingredient grid for a sheet used as sub-recipe.
            // FtComposee is the sheet's sub-recipe flag ("OUI" for every sheet the search
            // returns), which the grid uses to load a sheet rather than a component. The price is
            // the gross price per unit. A sheet has no brand or supplier, so those keep the
            // GlobalVar defaults the model starts with.
            CreateMap<TorteVanAdmin, DataTableIngredient>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.FtComposee, opt => opt.MapFrom(f => f.FitComposant))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(f => f.FitPrixFinalBrut))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(f => f.FitRemarque));
            #endregion

            #region ComponentsListFicheTechniqueModel
            // Row of the recipe grid. NumeroArticle is the PLU, SousRecette the sub-recipe flag,
            // OrdreGroupe the position within the group, and TexteLogistique01 to 08 the text
            // slots 00, 01, 02, 03, 10, 11, 20, 21, as MassEditService writes them back. The
            // pictogram names LogoUn to LogoCinq have no navigation and are filled by the caller
            // from the ids; PrixCalcule and CoutTotal are computed by the grid; Selected and
            // IsChanged are grid state.
            CreateMap<TorteVanAdmin, ComponentsListFicheTechniqueModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.NomCommercial, opt => opt.MapFrom(f => f.FitNomCommercial))
                .ForMember(dest => dest.GroupeId, opt => opt.MapFrom(f => f.FitIdGroupe))
                .ForMember(dest => dest.Groupe, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpLibelle))
                .ForMember(dest => dest.NumeroArticle, opt => opt.MapFrom(f => f.FitNumeroPlu))
                .ForMember(dest => dest.DateCreation, opt => opt.MapFrom(f => f.FitDateCreation))
                .ForMember(dest => dest.SousRecette, opt => opt.MapFrom(f => f.FitComposant))
                .ForMember(dest => dest.TemperatureStockage, opt => opt.MapFrom(f => f.FitTemperatureStockage))
                .ForMember(dest => dest.StockageId, opt => opt.MapFrom(f => f.FitIdLieuStockage))
                .ForMember(dest => dest.Stockage, opt => opt.MapFrom(f => f.FitIdLieuStockageNavigation.ListNom))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(f => f.FitRemarque))
                .ForMember(dest => dest.DateRevision, opt => opt.MapFrom(f => f.FitDateRevision))
                .ForMember(dest => dest.CreateurId, opt => opt.MapFrom(f => f.FitIdCreateur))
                .ForMember(dest => dest.Createur, opt => opt.MapFrom(f => f.FitIdCreateurNavigation.UsrNom))
                .ForMember(dest => dest.ApprobateurId, opt => opt.MapFrom(f => f.FitIdApprobateur))
                .ForMember(dest => dest.Approbateur, opt => opt.MapFrom(f => f.FitIdApprobateurNavigation.UsrNom))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(f => f.FitDlc))
                .ForMember(dest => dest.Ean, opt => opt.MapFrom(f => f.FitCodeEan))
                .ForMember(dest => dest.FormatEtiquetteId, opt => opt.MapFrom(f => f.FitFormatEtiquette))
                .ForMember(dest => dest.FormatEtiquette, opt => opt.MapFrom(f => f.FitFormatEtiquetteNavigation.EtiNom))
                .ForMember(dest => dest.PrixFinalBrut, opt => opt.MapFrom(f => f.FitPrixFinalBrut))
                .ForMember(dest => dest.Unite, opt => opt.MapFrom(f => f.FitUnite))
                .ForMember(dest => dest.PrixLogistique, opt => opt.MapFrom(f => f.FitPrixTotalLogistique))
                .ForMember(dest => dest.PrixIngredients, opt => opt.MapFrom(f => f.FitPrixTotalIngredients))
                .ForMember(dest => dest.CoefficientPrixVente, opt => opt.MapFrom(f => f.FitCoeficientPrixVente))
                .ForMember(dest => dest.PrixVente, opt => opt.MapFrom(f => f.FitPrixVenteFinal))
                .ForMember(dest => dest.ChaineAllergenes, opt => opt.MapFrom(f => f.FitChaineAllergenes))
                .ForMember(dest => dest.LogoUnId, opt => opt.MapFrom(f => f.FitLogo0))
                .ForMember(dest => dest.LogoDeuxId, opt => opt.MapFrom(f => f.FitLogo1))
                .ForMember(dest => dest.LogoTroisId, opt => opt.MapFrom(f => f.FitLogo2))
                .ForMember(dest => dest.LogoQuatreId, opt => opt.MapFrom(f => f.FitLogo3))
                .ForMember(dest => dest.LogoCinqId, opt => opt.MapFrom(f => f.FitLogo4))
                .ForMember(dest => dest.CoefficientReductionPoids, opt => opt.MapFrom(f => f.FitCoeficientReductionPoids))
                .ForMember(dest => dest.PoidsArrondiInferieur, opt => opt.MapFrom(f => f.FitPoidsArrondiInferieur))
                .ForMember(dest => dest.FicheActive, opt => opt.MapFrom(f => f.FitFicheActive))
                .ForMember(dest => dest.OrdreGroupe, opt => opt.MapFrom(f => f.FitOrdreDansGroupe))
                .ForMember(dest => dest.CommandeSite, opt => opt.MapFrom(f => f.FitCommandeSiteAutorisee))
                .ForMember(dest => dest.Impression, opt => opt.MapFrom(f => f.FitImpressionEtiquette))
                .ForMember(dest => dest.ConteneurId, opt => opt.MapFrom(f => f.FitIdConteneur))
                .ForMember(dest => dest.Conteneur, opt => opt.MapFrom(f => f.FitIdConteneurNavigation.ContNom))
                .ForMember(dest => dest.NombrePortion, opt => opt.MapFrom(f => f.FitNombrePortions))
                .ForMember(dest => dest.TypeAliment, opt => opt.MapFrom(f => f.FitTypeAliment))
                .ForMember(dest => dest.EnergieKj, opt => opt.MapFrom(f => f.FitVnEnergieKj))
                .ForMember(dest => dest.EnergieKCal, opt => opt.MapFrom(f => f.FitVnEnergieKcal))
                .ForMember(dest => dest.MatieresGrasses, opt => opt.MapFrom(f => f.FitVnMatieresGrasses))
                .ForMember(dest => dest.AcidesGrasSature, opt => opt.MapFrom(f => f.FitVnMgAcidesGrasSature))
                .ForMember(dest => dest.Glucides, opt => opt.MapFrom(f => f.FitVnGlucide))
                .ForMember(dest => dest.Sucres, opt => opt.MapFrom(f => f.FitVnGlucideSucre))
                .ForMember(dest => dest.FibresAlimentaires, opt => opt.MapFrom(f => f.FitVnFibresAlimentaires))
                .ForMember(dest => dest.Proteines, opt => opt.MapFrom(f => f.FitVnProteines))
                .ForMember(dest => dest.Sel, opt => opt.MapFrom(f => f.FitVnSel))
                .ForMember(dest => dest.ImportValeursNutritionnelles, opt => opt.MapFrom(f => f.FitImportValeurNutritionelComposants))
                .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(f => f.FitCoefficientTraitement))
                .ForMember(dest => dest.TypeCoefficientId, opt => opt.MapFrom(f => f.FitTypeCoefficient))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(f => f.FitTypeCoefficientNavigation.TyptrTypeTraitement))
                .ForMember(dest => dest.TexteLogistique01, opt => opt.MapFrom(f => f.FitTexteTexte00))
                .ForMember(dest => dest.TexteLogistique02, opt => opt.MapFrom(f => f.FitTexteTexte01))
                .ForMember(dest => dest.TexteLogistique03, opt => opt.MapFrom(f => f.FitTexteTexte02))
                .ForMember(dest => dest.TexteLogistique04, opt => opt.MapFrom(f => f.FitTexteTexte03))
                .ForMember(dest => dest.TexteLogistique05, opt => opt.MapFrom(f => f.FitTexteTexte10))
                .ForMember(dest => dest.TexteLogistique06, opt => opt.MapFrom(f => f.FitTexteTexte11))
                .ForMember(dest => dest.TexteLogistique07, opt => opt.MapFrom(f => f.FitTexteTexte20))
                .ForMember(dest => dest.TexteLogistique08, opt => opt.MapFrom(f => f.FitTexteTexte21))
                .ForMember(dest => dest.Stock, opt => opt.MapFrom(f => f.FitStock))
                .ForMember(dest => dest.Fusion, opt => opt.MapFrom(f => f.FitFusionRecettes))
                .ForMember(dest => dest.TypeDateLimite, opt => opt.MapFrom(f => f.FitTypeDateLimite))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(f => f.FitIsBio));

            // Refreshes the cached grid row after an update, with the names taken from the
            // command's Nom* fields. The command carries no stock and no pictogram names, so Stock
            // and LogoUn to LogoCinq keep the values the row already had.
            CreateMap<UpdateFicheTechniqueCommand, ComponentsListFicheTechniqueModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.NomCommercial, opt => opt.MapFrom(f => f.FitNomCommercial))
                .ForMember(dest => dest.GroupeId, opt => opt.MapFrom(f => f.FitIdGroupe))
                .ForMember(dest => dest.Groupe, opt => opt.MapFrom(f => f.NomGroupe))
                .ForMember(dest => dest.NumeroArticle, opt => opt.MapFrom(f => f.FitNumeroPlu))
                .ForMember(dest => dest.DateCreation, opt => opt.MapFrom(f => f.FitDateCreation))
                .ForMember(dest => dest.SousRecette, opt => opt.MapFrom(f => f.FitComposant))
                .ForMember(dest => dest.TemperatureStockage, opt => opt.MapFrom(f => f.FitTemperatureStockage))
                .ForMember(dest => dest.StockageId, opt => opt.MapFrom(f => f.FitIdLieuStockage))
                .ForMember(dest => dest.Stockage, opt => opt.MapFrom(f => f.NomLieuStockage))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(f => f.FitRemarque))
                .ForMember(dest => dest.DateRevision, opt => opt.MapFrom(f => f.FitDateRevision))
                .ForMember(dest => dest.CreateurId, opt => opt.MapFrom(f => f.FitIdCreateur))
                .ForMember(dest => dest.Createur, opt => opt.MapFrom(f => f.NomCreateur))
                .ForMember(dest => dest.ApprobateurId, opt => opt.MapFrom(f => f.FitIdApprobateur))
                .ForMember(dest => dest.Approbateur, opt => opt.MapFrom(f => f.NomApprobateur))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(f => f.FitDlc))
                .ForMember(dest => dest.Ean, opt => opt.MapFrom(f => f.FitCodeEan))
                .ForMember(dest => dest.FormatEtiquetteId, opt => opt.MapFrom(f => f.FitFormatEtiquette))
                .ForMember(dest => dest.FormatEtiquette, opt => opt.MapFrom(f => f.NomEtiquette))
                .ForMember(dest => dest.PrixFinalBrut, opt => opt.MapFrom(f => f.FitPrixFinalBrut))
                .ForMember(dest => dest.Unite, opt => opt.MapFrom(f => f.FitUnite))
                .ForMember(dest => dest.PrixLogistique, opt => opt.MapFrom(f => f.FitPrixTotalLogistique))
                .ForMember(dest => dest.PrixIngredients, opt => opt.MapFrom(f => f.FitPrixTotalIngredients))
                .ForMember(dest => dest.CoefficientPrixVente, opt => opt.MapFrom(f => f.FitCoeficientPrixVente))
                .ForMember(dest => dest.PrixVente, opt => opt.MapFrom(f => f.FitPrixVenteFinal))
                .ForMember(dest => dest.ChaineAllergenes, opt => opt.MapFrom(f => f.FitChaineAllergenes))
                .ForMember(dest => dest.LogoUnId, opt => opt.MapFrom(f => f.FitLogo0))
                .ForMember(dest => dest.LogoDeuxId, opt => opt.MapFrom(f => f.FitLogo1))
                .ForMember(dest => dest.LogoTroisId, opt => opt.MapFrom(f => f.FitLogo2))
                .ForMember(dest => dest.LogoQuatreId, opt => opt.MapFrom(f => f.FitLogo3))
                .ForMember(dest => dest.LogoCinqId, opt => opt.MapFrom(f => f.FitLogo4))
                .ForMember(dest => dest.CoefficientReductionPoids, opt => opt.MapFrom(f => f.FitCoeficientReductionPoids))
                .ForMember(dest => dest.PoidsArrondiInferieur, opt => opt.MapFrom(f => f.FitPoidsArrondiInferieur))
                .ForMember(dest => dest.FicheActive, opt => opt.MapFrom(f => f.FitFicheActive))
                .ForMember(dest => dest.OrdreGroupe, opt => opt.MapFrom(f => f.FitOrdreDansGroupe))
                .ForMember(dest => dest.CommandeSite, opt => opt.MapFrom(f => f.FitCommandeSiteAutorisee))
                .ForMember(dest => dest.Impression, opt => opt.MapFrom(f => f.FitImpressionEtiquette))
                .ForMember(dest => dest.ConteneurId, opt => opt.MapFrom(f => f.FitIdConteneur))
                .ForMember(dest => dest.Conteneur, opt => opt.MapFrom(f => f.NomConteneur))
                .ForMember(dest => dest.NombrePortion, opt => opt.MapFrom(f => f.FitNombrePortions))
                .ForMember(dest => dest.TypeAliment, opt => opt.MapFrom(f => f.FitTypeAliment))
                .ForMember(dest => dest.EnergieKj, opt => opt.MapFrom(f => f.FitVnEnergieKj))
                .ForMember(dest => dest.EnergieKCal, opt => opt.MapFrom(f => f.FitVnEnergieKcal))
                .ForMember(dest => dest.MatieresGrasses, opt => opt.MapFrom(f => f.FitVnMatieresGrasses))
                .ForMember(dest => dest.AcidesGrasSature, opt => opt.MapFrom(f => f.FitVnMgAcidesGrasSature))
                .ForMember(dest => dest.Glucides, opt => opt.MapFrom(f => f.FitVnGlucide))
                .ForMember(dest => dest.Sucres, opt => opt.MapFrom(f => f.FitVnGlucideSucre))
                .ForMember(dest => dest.FibresAlimentaires, opt => opt.MapFrom(f => f.FitVnFibresAlimentaires))
                .ForMember(dest => dest.Proteines, opt => opt.MapFrom(f => f.FitVnProteines))
                .ForMember(dest => dest.Sel, opt => opt.MapFrom(f => f.FitVnSel))
                .ForMember(dest => dest.ImportValeursNutritionnelles, opt => opt.MapFrom(f => f.FitImportValeurNutritionelComposants))
                .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(f => f.FitCoefficientTraitement))
                .ForMember(dest => dest.TypeCoefficientId, opt => opt.MapFrom(f => f.FitTypeCoefficient))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(f => f.NomCoefficient))
                .ForMember(dest => dest.TexteLogistique01, opt => opt.MapFrom(f => f.FitTexteTexte00))
                .ForMember(dest => dest.TexteLogistique02, opt => opt.MapFrom(f => f.FitTexteTexte01))
                .ForMember(dest => dest.TexteLogistique03, opt => opt.MapFrom(f => f.FitTexteTexte02))
                .ForMember(dest => dest.TexteLogistique04, opt => opt.MapFrom(f => f.FitTexteTexte03))
                .ForMember(dest => dest.TexteLogistique05, opt => opt.MapFrom(f => f.FitTexteTexte10))
                .ForMember(dest => dest.TexteLogistique06, opt => opt.MapFrom(f => f.FitTexteTexte11))
                .ForMember(dest => dest.TexteLogistique07, opt => opt.MapFrom(f => f.FitTexteTexte20))
                .ForMember(dest => dest.TexteLogistique08, opt => opt.MapFrom(f => f.FitTexteTexte21))
                .ForMember(dest => dest.Fusion, opt => opt.MapFrom(f => f.FitFusionRecettes))
                .ForMember(dest => dest.TypeDateLimite, opt => opt.MapFrom(f => f.FitTypeDateLimite))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(f => f.FitIsBio));
            #endregion

            #region CommandeFicheTechnique
            // Sheet as listed for site orders: print order, label, colour and page layout come
            // from the group (GetAllWithGroup includes it). FormatEtiquette goes from int to byte.
            CreateMap<TorteVanAdmin, CommandeFicheTechnique>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom))
                .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpOrdreImpression))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(f => f.FitDlc))
                .ForMember(dest => dest.NumeroPlu, opt => opt.MapFrom(f => f.FitNumeroPlu))
                .ForMember(dest => dest.OrdreDansGroupe, opt => opt.MapFrom(f => f.FitOrdreDansGroupe))
                .ForMember(dest => dest.Libelle, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpLibelle))
                .ForMember(dest => dest.GroupeId, opt => opt.MapFrom(f => f.FitIdGroupe))
                .ForMember(dest => dest.Couleur, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpCouleur))
                .ForMember(dest => dest.SautPageImpression, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpSautPageImpression))
                .ForMember(dest => dest.TitrePage, opt => opt.MapFrom(f => f.FitIdGroupeNavigation.GrpTitrePage))
                .ForMember(dest => dest.FormatEtiquette, opt => opt.MapFrom(f => f.FitFormatEtiquette))
                .ForMember(dest => dest.Rupture, opt => opt.MapFrom(f => f.FitRupture));
            #endregion

            #region ComboBoxFichesTechniquesModel
            // Minimal model for a combo box: just the id and the name, both scalar columns. It
            // needs no navigation, so a plain query of sheets is enough to fill it. Every other
            // member of the model gets no rule here.
            CreateMap<TorteVanAdmin, ComboBoxFichesTechniquesModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FitId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FitNom));
            #endregion
        }
    }
}
