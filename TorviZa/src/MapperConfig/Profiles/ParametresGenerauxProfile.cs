/*
 * Declares two-way AutoMapper member maps between the ParamGen entity, whose members all carry a
 * "Parg" prefix, and the ParamGenModel model, whose matching members drop that prefix. Both maps
 * are recorded in the constructor of a single AutoMapper profile, so they exist once that profile
 * is added to a mapper configuration. The first map turns a loaded entity into a model, and the
 * second copies a model's values back onto an entity. Each pair is a plain copy of one member's
 * value, with no computation, filtering or condition on the way.
 */
using AutoMapper;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// AutoMapper profile that holds the ParamGen mappings in both directions, so any mapper built
    /// with this profile can convert either way. Each direction lists its members separately. A
    /// setting added to both types needs a line in each map to travel both ways.
    /// </summary>
    public class ParametresGenerauxProfile : Profile
    {
        /// <summary>
        /// Both maps are declared here and nowhere else. AutoMapper's default convention pairs
        /// destination and source members by matching name, and the "Parg" prefix stops that from
        /// lining up "PargBio" with "Bio". So every pair is written out with ForMember and MapFrom.
        /// Removing a line leaves that destination member to the default convention, which finds no
        /// same-named source member here. The two CreateMap calls are independent and could be
        /// declared in either order.
        /// </summary>
        public ParametresGenerauxProfile()
        {
            // Entity-to-model direction, used when a ParamGen read from storage is shown or edited
            // as a ParamGenModel. Each ForMember names the model member as the target and reads
            // the same-suffixed entity member. For example, PargDefaultNombreJoursDlc feeds
            // DefaultNombreJoursDlc, and PargBlockageCommandesSitesJour feeds
            // BlockageCommandesSitesJour. The values are plain member reads, so a null source
            // value arrives as null wherever the target type allows it. If the two member types
            // differ, AutoMapper's own type conversion applies. The blank lines only group the
            // pairs visually and have no effect on the mapping.
            CreateMap<ParamGen, TorviZa.Models.ParamGenModel>()
                            .ForMember(dest => dest.InclureLogitiqueDansCost, opt => opt.MapFrom(x => x.PargInclureLogitiqueDansCost))
                            .ForMember(dest => dest.FormatNombreGeneral, opt => opt.MapFrom(x => x.PargFormatNombreGeneral))
                            .ForMember(dest => dest.FormatPourcentageGeneral, opt => opt.MapFrom(x => x.PargFormatPourcentageGeneral))
                            .ForMember(dest => dest.FormatFicheDeProductionQuantite, opt => opt.MapFrom(x => x.PargFormatFicheDeProductionQuantite))

                            .ForMember(dest => dest.FormatFicheDeProductionPrixUnitaire, opt => opt.MapFrom(x => x.PargFormatFicheDeProductionPrixUnitaire))
                            .ForMember(dest => dest.FormatFicheDeProductionPrixTotalLigne, opt => opt.MapFrom(x => x.PargFormatFicheDeProductionPrixTotalLigne))
                            .ForMember(dest => dest.FormatFicheDeProductionPourcent, opt => opt.MapFrom(x => x.PargFormatFicheDeProductionPourcent))
                            .ForMember(dest => dest.FormatEtiquetteComposistionPourCent, opt => opt.MapFrom(x => x.PargFormatEtiquetteComposistionPourCent))

                            .ForMember(dest => dest.FormatNombreGrilleTotauxPourCentQuantite, opt => opt.MapFrom(x => x.PargFormatNombreGrilleTotauxPourCentQuantite))
                            .ForMember(dest => dest.FormatNombreGrilleTotauxPourCentPrix, opt => opt.MapFrom(x => x.PargFormatNombreGrilleTotauxPourCentPrix))
                            .ForMember(dest => dest.FormatNombrePrixFicheComposant, opt => opt.MapFrom(x => x.PargFormatNombrePrixFicheComposant))
                            .ForMember(dest => dest.FormatFicheDeProductionPrixBrutVente, opt => opt.MapFrom(x => x.PargFormatFicheDeProductionPrixBrutVente))
                            .ForMember(dest => dest.FormatImpressionPourcentageFicheFabrication, opt => opt.MapFrom(x => x.PargFormatImpressionPourcentageFicheFabrication))
                            .ForMember(dest => dest.FormatPourCentageLegendeGraphique, opt => opt.MapFrom(x => x.PargFormatPourCentageLegendeGraphique))
                            .ForMember(dest => dest.BaseGraphiqueCost, opt => opt.MapFrom(x => x.PargBaseGraphiqueCost))

                            .ForMember(dest => dest.IdFourinsseurDefaultFichesTechnique, opt => opt.MapFrom(x => x.PargIdFourinsseurDefaultFichesTechnique))
                            .ForMember(dest => dest.NomFourinsseurDefaultFichesTechnique, opt => opt.MapFrom(x => x.PargNomFourinsseurDefaultFichesTechnique))
                            .ForMember(dest => dest.IdMarqueDefaultFichesTechnique, opt => opt.MapFrom(x => x.PargIdMarqueDefaultFichesTechnique))
                            .ForMember(dest => dest.NomMarqueDefaultFichesTechnique, opt => opt.MapFrom(x => x.PargNomMarqueDefaultFichesTechnique))
                            .ForMember(dest => dest.CodeIndustryEan13, opt => opt.MapFrom(x => x.PargCodeIndustryEan13))
                            .ForMember(dest => dest.DefaultNombreJoursDlc, opt => opt.MapFrom(x => x.PargDefaultNombreJoursDlc))
                            .ForMember(dest => dest.IdMarqueDefaultIngredients, opt => opt.MapFrom(x => x.PargIdMarqueDefaultIngredients))

                            .ForMember(dest => dest.NomMarqueDefaultIngredients, opt => opt.MapFrom(x => x.PargNomMarqueDefaultIngredients))
                            .ForMember(dest => dest.IdFournisseurDefaultIngredients, opt => opt.MapFrom(x => x.PargIdFournisseurDefaultIngredients))
                            .ForMember(dest => dest.NomFournisseurDefaultIngredients, opt => opt.MapFrom(x => x.PargNomFournisseurDefaultIngredients))
                            .ForMember(dest => dest.PrixFinalIngredientDefault, opt => opt.MapFrom(x => x.PargPrixFinalIngredientDefault))
                            .ForMember(dest => dest.IdApprobateurDefaultFicheTechnique, opt => opt.MapFrom(x => x.PargIdApprobateurDefaultFicheTechnique))
                            .ForMember(dest => dest.IdCreateurDefaultFicheTechnique, opt => opt.MapFrom(x => x.PargIdCreateurDefaultFicheTechnique))
                            .ForMember(dest => dest.IdDefautLieuStockage, opt => opt.MapFrom(x => x.PargIdDefautLieuStockage))
                            .ForMember(dest => dest.IdDefautFamilleComposant, opt => opt.MapFrom(x => x.PargIdDefautFamilleComposant))

                            .ForMember(dest => dest.IdDefautEtiquetteFicheTechnique, opt => opt.MapFrom(x => x.PargIdDefautEtiquetteFicheTechnique))
                            .ForMember(dest => dest.TextBasDePage1FicheTechnique, opt => opt.MapFrom(x => x.PargTextBasDePage1FicheTechnique))
                            .ForMember(dest => dest.TextBasDePage2FicheTechnique, opt => opt.MapFrom(x => x.PargTextBasDePage2FicheTechnique))
                            .ForMember(dest => dest.ImageDefaut, opt => opt.MapFrom(x => x.PargImageDefaut))
                            .ForMember(dest => dest.IdDefautGroupe, opt => opt.MapFrom(x => x.PargIdDefautGroupe))
                            .ForMember(dest => dest.DefautActifFicheTechnique, opt => opt.MapFrom(x => x.PargDefautActifFicheTechnique))
                            .ForMember(dest => dest.DefautAutorisationCommande, opt => opt.MapFrom(x => x.PargDefautAutorisationCommande))
                            .ForMember(dest => dest.BlockageCommandesSites, opt => opt.MapFrom(x => x.PargBlockageCommandesSites))
                            .ForMember(dest => dest.BlockageCommandesSitesJour, opt => opt.MapFrom(x => x.PargBlockageCommandesSitesJour))

                            .ForMember(dest => dest.CoeficentMultiplieDivisePoidArrondiInferieur, opt => opt.MapFrom(x => x.PargCoeficentMultiplieDivisePoidArrondiInferieur))
                            .ForMember(dest => dest.ImpressionDocumentsGestionInterneCommandeLandscape, opt => opt.MapFrom(x => x.PargImpressionDocumentsGestionInterneCommandeLandscape))
                            .ForMember(dest => dest.ImportValeurNutritionelComposants, opt => opt.MapFrom(x => x.PargImportValeurNutritionelComposants))
                            .ForMember(dest => dest.IngredientsPourcentageEtiquettes, opt => opt.MapFrom(x => x.PargIngredientsPourcentageEtiquettes))
                            .ForMember(dest => dest.IngredientsPourcentageQuantite, opt => opt.MapFrom(x => x.PargIngredientsPourcentageQuantite))
                            .ForMember(dest => dest.IngredientsPourcentagePrix, opt => opt.MapFrom(x => x.PargIngredientsPourcentagePrix))
                            .ForMember(dest => dest.IngredientsEtiquette, opt => opt.MapFrom(x => x.PargIngredientsEtiquette))
                            .ForMember(dest => dest.IngredientsFicheTechniqueComposee, opt => opt.MapFrom(x => x.PargIngredientsFicheTechniqueComposee))
                            .ForMember(dest => dest.IngredientsFood, opt => opt.MapFrom(x => x.PargIngredientsFood))
                            .ForMember(dest => dest.IngredientsDeco, opt => opt.MapFrom(x => x.PargIngredientsDeco))
                            .ForMember(dest => dest.PourcentagePerteStatistiquePourMiseEnCouleur, opt => opt.MapFrom(x => x.PargPourcentagePerteStatistiquePourMiseEnCouleur))

                            .ForMember(dest => dest.PerteStatistiqueCouleurStat, opt => opt.MapFrom(x => x.PargPerteStatistiqueCouleurStat))
                            .ForMember(dest => dest.EmballagePourcentageEtiquettes, opt => opt.MapFrom(x => x.PargEmballagePourcentageEtiquettes))
                            .ForMember(dest => dest.EmballagePourcentageQuantite, opt => opt.MapFrom(x => x.PargEmballagePourcentageQuantite))
                            .ForMember(dest => dest.EmballagePourcentagePrix, opt => opt.MapFrom(x => x.PargEmballagePourcentagePrix))
                            .ForMember(dest => dest.EmballageEtiquette, opt => opt.MapFrom(x => x.PargEmballageEtiquette))
                            .ForMember(dest => dest.EmballageFicheTechniqueComposee, opt => opt.MapFrom(x => x.PargEmballageFicheTechniqueComposee))
                            .ForMember(dest => dest.EmballageFood, opt => opt.MapFrom(x => x.PargEmballageFood))
                            .ForMember(dest => dest.EmballageDeco, opt => opt.MapFrom(x => x.PargEmballageDeco))
                            .ForMember(dest => dest.ColonneCoefficientTraitement, opt => opt.MapFrom(x => x.PargColonneCoefficientTraitement))


                            .ForMember(dest => dest.ColonneTypeCoefficientTraitement, opt => opt.MapFrom(x => x.PargColonneTypeCoefficientTraitement))
                            .ForMember(dest => dest.IngredientsMiniRemarque, opt => opt.MapFrom(x => x.PargIngredientsMiniRemarque))
                            .ForMember(dest => dest.ColonneTotalCalculCoefficientAvantTraitement, opt => opt.MapFrom(x => x.PargColonneTotalCalculCoefficientAvantTraitement))
                            .ForMember(dest => dest.ColonneTotalCalculCoefficientApresTraitement, opt => opt.MapFrom(x => x.PargColonneTotalCalculCoefficientApresTraitement))
                            .ForMember(dest => dest.IngredientsFournisseur, opt => opt.MapFrom(x => x.PargIngredientsFournisseur))
                            .ForMember(dest => dest.IngredientsMarque, opt => opt.MapFrom(x => x.PargIngredientsMarque))
                            .ForMember(dest => dest.IngredientsPrixUnitaire, opt => opt.MapFrom(x => x.PargIngredientsPrixUnitaire))
                            .ForMember(dest => dest.TexteLabelTitre0, opt => opt.MapFrom(x => x.PargTexteLabelTitre0))
                            .ForMember(dest => dest.TexteLabel00, opt => opt.MapFrom(x => x.PargTexteLabel00))

                            .ForMember(dest => dest.TexteLabel01, opt => opt.MapFrom(x => x.PargTexteLabel01))
                            .ForMember(dest => dest.TexteLabel02, opt => opt.MapFrom(x => x.PargTexteLabel02))
                            .ForMember(dest => dest.TexteLabel03, opt => opt.MapFrom(x => x.PargTexteLabel03))
                            .ForMember(dest => dest.TexteTexte00, opt => opt.MapFrom(x => x.PargTexteTexte00))
                            .ForMember(dest => dest.TexteTexte01, opt => opt.MapFrom(x => x.PargTexteTexte01))
                            .ForMember(dest => dest.TexteTexte02, opt => opt.MapFrom(x => x.PargTexteTexte02))
                            .ForMember(dest => dest.TexteTexte03, opt => opt.MapFrom(x => x.PargTexteTexte03))
                            .ForMember(dest => dest.TexteLabelTitre1, opt => opt.MapFrom(x => x.PargTexteLabelTitre1))

                            .ForMember(dest => dest.TexteLabel10, opt => opt.MapFrom(x => x.PargTexteLabel10))
                            .ForMember(dest => dest.TexteLabel11, opt => opt.MapFrom(x => x.PargTexteLabel11))
                            .ForMember(dest => dest.TexteTexte10, opt => opt.MapFrom(x => x.PargTexteTexte10))
                            .ForMember(dest => dest.TexteTexte11, opt => opt.MapFrom(x => x.PargTexteTexte11))
                            .ForMember(dest => dest.TexteLabelTitre2, opt => opt.MapFrom(x => x.PargTexteLabelTitre2))
                            .ForMember(dest => dest.TexteLabel20, opt => opt.MapFrom(x => x.PargTexteLabel20))
                            .ForMember(dest => dest.TexteLabel21, opt => opt.MapFrom(x => x.PargTexteLabel21))
                            .ForMember(dest => dest.TexteTexte20, opt => opt.MapFrom(x => x.PargTexteTexte20))
                            .ForMember(dest => dest.TexteTexte21, opt => opt.MapFrom(x => x.PargTexteTexte21))

                            .ForMember(dest => dest.AutorisationShopChangeDatePerteInventaire, opt => opt.MapFrom(x => x.PargAutorisationShopChangeDatePerteInventaire))
                            .ForMember(dest => dest.BlockageCommandesNonFoodSites, opt => opt.MapFrom(x => x.PargBlockageCommandesNonFoodSites))
                            .ForMember(dest => dest.BlockageCommandesNonFoodSitesJour, opt => opt.MapFrom(x => x.PargBlockageCommandesNonFoodSitesJour))
                            .ForMember(dest => dest.CoeficientCoutProduction, opt => opt.MapFrom(x => x.PargCoeficientCoutProduction))

                            .ForMember(dest => dest.AutorisationShopChangeDeSite, opt => opt.MapFrom(x => x.PargAutorisationShopChangeDeSite))
                            .ForMember(dest => dest.FormatNumeroPlu, opt => opt.MapFrom(x => x.PargFormatNumeroPlu))
                            .ForMember(dest => dest.MultiNiveaux, opt => opt.MapFrom(x => x.PargMultiNiveaux))
                            .ForMember(dest => dest.KeyFile, opt => opt.MapFrom(x => x.PargKeyFile))
                            .ForMember(dest => dest.FusionRecettes, opt => opt.MapFrom(x => x.PargFusionRecettes))
                            .ForMember(dest => dest.Bio, opt => opt.MapFrom(x => x.PargBio));

            // Model-to-entity direction, used to carry edited values from a ParamGenModel back
            // onto a ParamGen. It mirrors the map above, with target and source swapped. Here the
            // entity's Parg-prefixed member is the target and the unprefixed model member is the
            // source. For example, the model's FormatNumeroPlu is written to PargFormatNumeroPlu.
            // The listing order differs slightly from the first map, with Bio placed before
            // MultiNiveaux and FusionRecettes. Order does not matter because each ForMember
            // configures a different destination member. When mapping onto an existing entity
            // instance, the listed members take the model's values.
            CreateMap<TorviZa.Models.ParamGenModel, ParamGen>()
                .ForMember(dest => dest.PargInclureLogitiqueDansCost, opt => opt.MapFrom(x => x.InclureLogitiqueDansCost))
                .ForMember(dest => dest.PargFormatNombreGeneral, opt => opt.MapFrom(x => x.FormatNombreGeneral))
                .ForMember(dest => dest.PargFormatPourcentageGeneral, opt => opt.MapFrom(x => x.FormatPourcentageGeneral))
                .ForMember(dest => dest.PargFormatFicheDeProductionQuantite, opt => opt.MapFrom(x => x.FormatFicheDeProductionQuantite))

                .ForMember(dest => dest.PargFormatFicheDeProductionPrixUnitaire, opt => opt.MapFrom(x => x.FormatFicheDeProductionPrixUnitaire))
                .ForMember(dest => dest.PargFormatFicheDeProductionPrixTotalLigne, opt => opt.MapFrom(x => x.FormatFicheDeProductionPrixTotalLigne))
                .ForMember(dest => dest.PargFormatFicheDeProductionPourcent, opt => opt.MapFrom(x => x.FormatFicheDeProductionPourcent))
                .ForMember(dest => dest.PargFormatEtiquetteComposistionPourCent, opt => opt.MapFrom(x => x.FormatEtiquetteComposistionPourCent))

                .ForMember(dest => dest.PargFormatNombreGrilleTotauxPourCentQuantite, opt => opt.MapFrom(x => x.FormatNombreGrilleTotauxPourCentQuantite))

                .ForMember(dest => dest.PargFormatNombreGrilleTotauxPourCentPrix, opt => opt.MapFrom(x => x.FormatNombreGrilleTotauxPourCentPrix))
                .ForMember(dest => dest.PargFormatNombrePrixFicheComposant, opt => opt.MapFrom(x => x.FormatNombrePrixFicheComposant))
                .ForMember(dest => dest.PargFormatFicheDeProductionPrixBrutVente, opt => opt.MapFrom(x => x.FormatFicheDeProductionPrixBrutVente))
                .ForMember(dest => dest.PargFormatImpressionPourcentageFicheFabrication, opt => opt.MapFrom(x => x.FormatImpressionPourcentageFicheFabrication))

                .ForMember(dest => dest.PargFormatPourCentageLegendeGraphique, opt => opt.MapFrom(x => x.FormatPourCentageLegendeGraphique))
                .ForMember(dest => dest.PargBaseGraphiqueCost, opt => opt.MapFrom(x => x.BaseGraphiqueCost))
                .ForMember(dest => dest.PargIdFourinsseurDefaultFichesTechnique, opt => opt.MapFrom(x => x.IdFourinsseurDefaultFichesTechnique))
                .ForMember(dest => dest.PargNomFourinsseurDefaultFichesTechnique, opt => opt.MapFrom(x => x.NomFourinsseurDefaultFichesTechnique))

                .ForMember(dest => dest.PargIdMarqueDefaultFichesTechnique, opt => opt.MapFrom(x => x.IdMarqueDefaultFichesTechnique))
                .ForMember(dest => dest.PargNomMarqueDefaultFichesTechnique, opt => opt.MapFrom(x => x.NomMarqueDefaultFichesTechnique))
                .ForMember(dest => dest.PargCodeIndustryEan13, opt => opt.MapFrom(x => x.CodeIndustryEan13))

                .ForMember(dest => dest.PargDefaultNombreJoursDlc, opt => opt.MapFrom(x => x.DefaultNombreJoursDlc))
                .ForMember(dest => dest.PargIdMarqueDefaultIngredients, opt => opt.MapFrom(x => x.IdMarqueDefaultIngredients))
                .ForMember(dest => dest.PargNomMarqueDefaultIngredients, opt => opt.MapFrom(x => x.NomMarqueDefaultIngredients))
                .ForMember(dest => dest.PargIdFournisseurDefaultIngredients, opt => opt.MapFrom(x => x.IdFournisseurDefaultIngredients))
                .ForMember(dest => dest.PargNomFournisseurDefaultIngredients, opt => opt.MapFrom(x => x.NomFournisseurDefaultIngredients))

                .ForMember(dest => dest.PargPrixFinalIngredientDefault, opt => opt.MapFrom(x => x.PrixFinalIngredientDefault))
                .ForMember(dest => dest.PargIdApprobateurDefaultFicheTechnique, opt => opt.MapFrom(x => x.IdApprobateurDefaultFicheTechnique))
                .ForMember(dest => dest.PargIdCreateurDefaultFicheTechnique, opt => opt.MapFrom(x => x.IdCreateurDefaultFicheTechnique))
                .ForMember(dest => dest.PargIdDefautLieuStockage, opt => opt.MapFrom(x => x.IdDefautLieuStockage))
                .ForMember(dest => dest.PargIdDefautFamilleComposant, opt => opt.MapFrom(x => x.IdDefautFamilleComposant))
                .ForMember(dest => dest.PargIdDefautEtiquetteFicheTechnique, opt => opt.MapFrom(x => x.IdDefautEtiquetteFicheTechnique))

                .ForMember(dest => dest.PargTextBasDePage1FicheTechnique, opt => opt.MapFrom(x => x.TextBasDePage1FicheTechnique))
                .ForMember(dest => dest.PargTextBasDePage2FicheTechnique, opt => opt.MapFrom(x => x.TextBasDePage2FicheTechnique))
                .ForMember(dest => dest.PargImageDefaut, opt => opt.MapFrom(x => x.ImageDefaut))
                .ForMember(dest => dest.PargIdDefautGroupe, opt => opt.MapFrom(x => x.IdDefautGroupe))
                .ForMember(dest => dest.PargDefautActifFicheTechnique, opt => opt.MapFrom(x => x.DefautActifFicheTechnique))

                .ForMember(dest => dest.PargDefautAutorisationCommande, opt => opt.MapFrom(x => x.DefautAutorisationCommande))
                .ForMember(dest => dest.PargBlockageCommandesSites, opt => opt.MapFrom(x => x.BlockageCommandesSites))
                .ForMember(dest => dest.PargBlockageCommandesSitesJour, opt => opt.MapFrom(x => x.BlockageCommandesSitesJour))
                .ForMember(dest => dest.PargCoeficentMultiplieDivisePoidArrondiInferieur, opt => opt.MapFrom(x => x.CoeficentMultiplieDivisePoidArrondiInferieur))
                .ForMember(dest => dest.PargImpressionDocumentsGestionInterneCommandeLandscape, opt => opt.MapFrom(x => x.ImpressionDocumentsGestionInterneCommandeLandscape))

                .ForMember(dest => dest.PargImportValeurNutritionelComposants, opt => opt.MapFrom(x => x.ImportValeurNutritionelComposants))
                .ForMember(dest => dest.PargIngredientsPourcentageEtiquettes, opt => opt.MapFrom(x => x.IngredientsPourcentageEtiquettes))
                .ForMember(dest => dest.PargIngredientsPourcentageQuantite, opt => opt.MapFrom(x => x.IngredientsPourcentageQuantite))
                .ForMember(dest => dest.PargIngredientsPourcentagePrix, opt => opt.MapFrom(x => x.IngredientsPourcentagePrix))
                .ForMember(dest => dest.PargIngredientsEtiquette, opt => opt.MapFrom(x => x.IngredientsEtiquette))
                .ForMember(dest => dest.PargIngredientsFicheTechniqueComposee, opt => opt.MapFrom(x => x.IngredientsFicheTechniqueComposee))
                .ForMember(dest => dest.PargIngredientsFood, opt => opt.MapFrom(x => x.IngredientsFood))

                .ForMember(dest => dest.PargIngredientsDeco, opt => opt.MapFrom(x => x.IngredientsDeco))
                .ForMember(dest => dest.PargPourcentagePerteStatistiquePourMiseEnCouleur, opt => opt.MapFrom(x => x.PourcentagePerteStatistiquePourMiseEnCouleur))
                .ForMember(dest => dest.PargPerteStatistiqueCouleurStat, opt => opt.MapFrom(x => x.PerteStatistiqueCouleurStat))
                .ForMember(dest => dest.PargEmballagePourcentageEtiquettes, opt => opt.MapFrom(x => x.EmballagePourcentageEtiquettes))
                .ForMember(dest => dest.PargEmballagePourcentageQuantite, opt => opt.MapFrom(x => x.EmballagePourcentageQuantite))

                .ForMember(dest => dest.PargEmballagePourcentagePrix, opt => opt.MapFrom(x => x.EmballagePourcentagePrix))
                .ForMember(dest => dest.PargEmballageEtiquette, opt => opt.MapFrom(x => x.EmballageEtiquette))
                .ForMember(dest => dest.PargEmballageFicheTechniqueComposee, opt => opt.MapFrom(x => x.EmballageFicheTechniqueComposee))
                .ForMember(dest => dest.PargEmballageFood, opt => opt.MapFrom(x => x.EmballageFood))
                .ForMember(dest => dest.PargEmballageDeco, opt => opt.MapFrom(x => x.EmballageDeco))
                .ForMember(dest => dest.PargColonneCoefficientTraitement, opt => opt.MapFrom(x => x.ColonneCoefficientTraitement))
                .ForMember(dest => dest.PargColonneTypeCoefficientTraitement, opt => opt.MapFrom(x => x.ColonneTypeCoefficientTraitement))
                .ForMember(dest => dest.PargIngredientsMiniRemarque, opt => opt.MapFrom(x => x.IngredientsMiniRemarque))

                .ForMember(dest => dest.PargColonneTotalCalculCoefficientAvantTraitement, opt => opt.MapFrom(x => x.ColonneTotalCalculCoefficientAvantTraitement))
                .ForMember(dest => dest.PargColonneTotalCalculCoefficientApresTraitement, opt => opt.MapFrom(x => x.ColonneTotalCalculCoefficientApresTraitement))
                .ForMember(dest => dest.PargIngredientsFournisseur, opt => opt.MapFrom(x => x.IngredientsFournisseur))
                .ForMember(dest => dest.PargIngredientsMarque, opt => opt.MapFrom(x => x.IngredientsMarque))
                .ForMember(dest => dest.PargIngredientsPrixUnitaire, opt => opt.MapFrom(x => x.IngredientsPrixUnitaire))
                .ForMember(dest => dest.PargTexteLabelTitre0, opt => opt.MapFrom(x => x.TexteLabelTitre0))
                .ForMember(dest => dest.PargTexteLabel00, opt => opt.MapFrom(x => x.TexteLabel00))

                .ForMember(dest => dest.PargTexteLabel01, opt => opt.MapFrom(x => x.TexteLabel01))
                .ForMember(dest => dest.PargTexteLabel02, opt => opt.MapFrom(x => x.TexteLabel02))
                .ForMember(dest => dest.PargTexteLabel03, opt => opt.MapFrom(x => x.TexteLabel03))
                .ForMember(dest => dest.PargTexteTexte00, opt => opt.MapFrom(x => x.TexteTexte00))
                .ForMember(dest => dest.PargTexteTexte01, opt => opt.MapFrom(x => x.TexteTexte01))
                .ForMember(dest => dest.PargTexteTexte02, opt => opt.MapFrom(x => x.TexteTexte02))
                .ForMember(dest => dest.PargTexteTexte03, opt => opt.MapFrom(x => x.TexteTexte03))
                .ForMember(dest => dest.PargTexteLabelTitre1, opt => opt.MapFrom(x => x.TexteLabelTitre1))

                .ForMember(dest => dest.PargTexteLabel10, opt => opt.MapFrom(x => x.TexteLabel10))
                .ForMember(dest => dest.PargTexteLabel11, opt => opt.MapFrom(x => x.TexteLabel11))
                .ForMember(dest => dest.PargTexteTexte10, opt => opt.MapFrom(x => x.TexteTexte10))
                .ForMember(dest => dest.PargTexteTexte11, opt => opt.MapFrom(x => x.TexteTexte11))
                .ForMember(dest => dest.PargTexteLabelTitre2, opt => opt.MapFrom(x => x.TexteLabelTitre2))
                .ForMember(dest => dest.PargTexteLabel20, opt => opt.MapFrom(x => x.TexteLabel20))
                .ForMember(dest => dest.PargTexteLabel21, opt => opt.MapFrom(x => x.TexteLabel21))
                .ForMember(dest => dest.PargTexteTexte20, opt => opt.MapFrom(x => x.TexteTexte20))
                .ForMember(dest => dest.PargTexteTexte21, opt => opt.MapFrom(x => x.TexteTexte21))

                .ForMember(dest => dest.PargAutorisationShopChangeDatePerteInventaire, opt => opt.MapFrom(x => x.AutorisationShopChangeDatePerteInventaire))
                .ForMember(dest => dest.PargBlockageCommandesNonFoodSites, opt => opt.MapFrom(x => x.BlockageCommandesNonFoodSites))
                .ForMember(dest => dest.PargBlockageCommandesNonFoodSitesJour, opt => opt.MapFrom(x => x.BlockageCommandesNonFoodSitesJour))
                .ForMember(dest => dest.PargCoeficientCoutProduction, opt => opt.MapFrom(x => x.CoeficientCoutProduction))
                .ForMember(dest => dest.PargAutorisationShopChangeDeSite, opt => opt.MapFrom(x => x.AutorisationShopChangeDeSite))

                .ForMember(dest => dest.PargFormatNumeroPlu, opt => opt.MapFrom(x => x.FormatNumeroPlu))
                .ForMember(dest => dest.PargBio, opt => opt.MapFrom(x => x.Bio))

                .ForMember(dest => dest.PargMultiNiveaux, opt => opt.MapFrom(x => x.MultiNiveaux))
                .ForMember(dest => dest.PargFusionRecettes, opt => opt.MapFrom(x => x.FusionRecettes));
        }
    }
}
