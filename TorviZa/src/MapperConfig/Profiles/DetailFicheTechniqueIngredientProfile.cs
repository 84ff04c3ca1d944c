/*
 * Registers AutoMapper maps that move the ingredient detail rows of a technical sheet between the
 * DetailFtingredients entity and the application's models and commands. Data flows in three
 * directions here: update commands are copied into the entity, the entity is projected into read
 * models for display, maintenance and printing, and a two-way pair converts between the entity and
 * ComposantFicheTechnique. Each map renames the Detfti-prefixed entity properties to prefix-free
 * model names, because default name matching would not pair them. Members with identical names on
 * both sides are left to that matching. All maps are built when the constructor runs, and the
 * profile keeps no state of its own.
 */
using AutoMapper;
using TorviZa.Models;
using Infrastructure.Entities;
namespace TorviZa.MapperConfig.Profiles;

/// <summary>
/// All the work is in the constructor; a mapper configuration that includes this Profile gets every
/// map registered below, and the class itself holds no fields.
/// </summary>
public class DetailFicheTechniqueIngredientProfile : Profile
{
    /// <summary>
    /// Each CreateMap call registers one source-to-destination pair, and the order of the calls
    /// does not matter because AutoMapper resolves the maps when the configuration is built, not as
    /// they are declared. A destination property not named in a ForMember is filled by name
    /// matching. A property with no matching source keeps its default on a new object, or its
    /// current value when mapping onto an existing one.
    /// </summary>
    public DetailFicheTechniqueIngredientProfile()
    {
        // Entity to nutrition maintenance view. Every nutrition value goes through
        // Convert.ToDecimal, so the model always receives decimals whatever numeric type the
        // entity stores; for example a stored 12.5 becomes 12.5m. If a value reaches the object
        // overload as null, it becomes 0 rather than null. A value outside decimal's range throws
        // OverflowException and fails the whole map. The percentage is the only value copied
        // without conversion, so its source and destination types must already be compatible.
        CreateMap<DetailFtingredients, MaintenanceValeursNutritionnellesModel>()
            .ForMember(dest => dest.PourCentageQuantite, opt => opt.MapFrom(i => i.DetftiPourCentageQuantite))
            .ForMember(dest => dest.VnEnergieKj, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnEnergieKj)))
            .ForMember(dest => dest.VnEnergieKCal, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnEnergieKcal)))
            .ForMember(dest => dest.VnMatieresGrasses, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnMatieresGrasses)))
            .ForMember(dest => dest.VnMgAcidesGrasSature, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnMgAcidesGrasSature)))
            .ForMember(dest => dest.VnMgAcidesGrasMonoinsature, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnMgAcidesGrasMonoinsature)))
            .ForMember(dest => dest.VnMgAcidesGrasPolyinsature, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnMgAcidesGrasPolyinsature)))

            .ForMember(dest => dest.VnGlucide, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnGlucide)))
            .ForMember(dest => dest.VnGlucideSucre, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnGlucideSucre)))
            .ForMember(dest => dest.VnGlucidePolyols, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnGlucidePolyols)))
            .ForMember(dest => dest.VnGlucideAmidon, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnGlucideAmidon)))
            .ForMember(dest => dest.VnFibresAlimentaires, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnFibresAlimentaires)))
            .ForMember(dest => dest.VnProteines, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnProteines)))
            .ForMember(dest => dest.VnSel, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnSel)))
            .ForMember(dest => dest.VnVitamineSelMineraux, opt => opt.MapFrom(i => Convert.ToDecimal(i.DetftiVnVitamineSelMineraux)))
        ;

        // Command to entity for a price, bio, fusion and nutrition update only. Name, composition,
        // brand, supplier, unit and coefficients are not listed, so when the command is mapped
        // onto an existing entity those fields keep their stored values unless the command has
        // members with exactly the same names. Every listed field is overwritten with no Condition
        // guarding it, so a command value left unset replaces the stored one. For example, an
        // unset VnSel wipes a salt figure saved earlier.
        CreateMap<Commands.UpdateIngredientDetailCommand, DetailFtingredients>()
            .ForMember(dest => dest.DetftiPrixFinal, opt => opt.MapFrom(i => i.PrixFinal))
            .ForMember(dest => dest.DetftiIsBio, opt => opt.MapFrom(i => i.IsBio))
            .ForMember(dest => dest.IsFusion, opt => opt.MapFrom(m => m.IsFusion))
            .ForMember(dest => dest.DetftiVnEnergieKj, opt => opt.MapFrom(i => i.VnEnergieKj))
            .ForMember(dest => dest.DetftiVnEnergieKcal, opt => opt.MapFrom(i => i.VnEnergieKCal))
            .ForMember(dest => dest.DetftiVnMatieresGrasses, opt => opt.MapFrom(i => i.VnMatieresGrasses))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasSature, opt => opt.MapFrom(i => i.VnMgAcidesGrasSature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasMonoinsature, opt => opt.MapFrom(i => i.VnMgAcidesGrasMonoinsature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasPolyinsature, opt => opt.MapFrom(i => i.VnMgAcidesGrasPolyinsature))
            .ForMember(dest => dest.DetftiVnGlucide, opt => opt.MapFrom(i => i.VnGlucide))
            .ForMember(dest => dest.DetftiVnGlucideSucre, opt => opt.MapFrom(i => i.VnGlucideSucre))
            .ForMember(dest => dest.DetftiVnGlucidePolyols, opt => opt.MapFrom(i => i.VnGlucidePolyols))
            .ForMember(dest => dest.DetftiVnGlucideAmidon, opt => opt.MapFrom(i => i.VnGlucideAmidon))
            .ForMember(dest => dest.DetftiVnFibresAlimentaires, opt => opt.MapFrom(i => i.VnFibresAlimentaires))
            .ForMember(dest => dest.DetftiVnProteines, opt => opt.MapFrom(i => i.VnProteines))
            .ForMember(dest => dest.DetftiVnSel, opt => opt.MapFrom(i => i.VnSel))
            .ForMember(dest => dest.DetftiVnVitamineSelMineraux, opt => opt.MapFrom(i => i.VnVitamineSelMineraux))
        ;

        // Command to entity for the wider component edit. Beyond what the previous map writes, it
        // sets name, composition, brand and supplier ids, the unique flag, and the treatment
        // coefficient and its type. The entity's unit comes from UniteMesureSortie, so the output
        // unit chosen in the command becomes the stored unit. Brand and supplier are written only
        // as ids; the Marque and Fournisseur navigations are not touched, so names read through
        // them stay as loaded until the entity is reloaded.
        CreateMap<Commands.UpdateIngredientDetailComposantCommand, DetailFtingredients>()
            .ForMember(dest => dest.DetftiDetailComposant, opt => opt.MapFrom(i => i.Composition))
            .ForMember(dest => dest.DetftiNom, opt => opt.MapFrom(i => i.Nom))
            .ForMember(dest => dest.DetftiIsBio, opt => opt.MapFrom(i => i.IsBio))
            .ForMember(dest => dest.DetftiIdMarque, opt => opt.MapFrom(i => i.IdMarque))
            .ForMember(dest => dest.DetftiIdFournisseur, opt => opt.MapFrom(i => i.IdFournisseur))
            .ForMember(dest => dest.IsFusion, opt => opt.MapFrom(m => m.IsFusion))
            .ForMember(dest => dest.DetftiComposantUnique, opt => opt.MapFrom(i => i.Unique))
            .ForMember(dest => dest.DetftiUnite, opt => opt.MapFrom(i => i.UniteMesureSortie))
            .ForMember(dest => dest.DetftiCoefficientTraitement, opt => opt.MapFrom(i => i.CoefficientTraitement))
            .ForMember(dest => dest.DetftiTypeCoefficient, opt => opt.MapFrom(i => i.TypeCoefficient))
            .ForMember(dest => dest.DetftiPrixFinal, opt => opt.MapFrom(i => i.PrixFinal))
            .ForMember(dest => dest.DetftiVnEnergieKj, opt => opt.MapFrom(i => i.VnEnergieKj))
            .ForMember(dest => dest.DetftiVnEnergieKcal, opt => opt.MapFrom(i => i.VnEnergieKCal))
            .ForMember(dest => dest.DetftiVnMatieresGrasses, opt => opt.MapFrom(i => i.VnMatieresGrasses))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasSature, opt => opt.MapFrom(i => i.VnMgAcidesGrasSature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasMonoinsature, opt => opt.MapFrom(i => i.VnMgAcidesGrasMonoinsature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasPolyinsature, opt => opt.MapFrom(i => i.VnMgAcidesGrasPolyinsature))
            .ForMember(dest => dest.DetftiVnGlucide, opt => opt.MapFrom(i => i.VnGlucide))
            .ForMember(dest => dest.DetftiVnGlucideSucre, opt => opt.MapFrom(i => i.VnGlucideSucre))
            .ForMember(dest => dest.DetftiVnGlucidePolyols, opt => opt.MapFrom(i => i.VnGlucidePolyols))
            .ForMember(dest => dest.DetftiVnGlucideAmidon, opt => opt.MapFrom(i => i.VnGlucideAmidon))
            .ForMember(dest => dest.DetftiVnFibresAlimentaires, opt => opt.MapFrom(i => i.VnFibresAlimentaires))
            .ForMember(dest => dest.DetftiVnProteines, opt => opt.MapFrom(i => i.VnProteines))
            .ForMember(dest => dest.DetftiVnSel, opt => opt.MapFrom(i => i.VnSel))
            .ForMember(dest => dest.DetftiVnVitamineSelMineraux, opt => opt.MapFrom(i => i.VnVitamineSelMineraux))
        ;


        // Entity to display model. Only three members are explicit, and the rest rely on the model
        // reusing the entity's Detfti property names. The brand and supplier names are flattened
        // from the Marque and Fournisseur navigations. AutoMapper evaluates MapFrom expressions
        // null-safely, so if a navigation is not populated on the source, the name comes out null
        // instead of throwing.
        CreateMap<DetailFtingredients, DetailFicheTechniqueIngredientModel>()
            .ForMember(dest => dest.DetftiMarqueNom, opt => opt.MapFrom(m => m.Marque.MarNom))
            .ForMember(dest => dest.DetftiIsBio, opt => opt.MapFrom(m => m.DetftiIsBio))
            .ForMember(dest => dest.DetftiFournisseurNom, opt => opt.MapFrom(m => m.Fournisseur.FourNom))
        ;


        // A third command-to-entity map with a different field set. It adds Food, copies Remarque
        // into DetftiMiniRemarque, and takes brand and supplier ids from BrandId and SupplierId.
        // Unlike the component command map, it writes no unit, so an entity updated this way keeps
        // its stored unit. As with the other update maps, each listed field is overwritten
        // unconditionally, including nutrition values the command leaves unset.
        CreateMap<Commands.UpdateDetailIngredientCommand, DetailFtingredients>()
            .ForMember(dest => dest.DetftiFood, opt => opt.MapFrom(m => m.Food))
            .ForMember(dest => dest.DetftiNom, opt => opt.MapFrom(m => m.Nom))
            .ForMember(dest => dest.DetftiIsBio, opt => opt.MapFrom(m => m.IsBio))
            .ForMember(dest => dest.DetftiDetailComposant, opt => opt.MapFrom(m => m.Composition))
            .ForMember(dest => dest.DetftiIdMarque, opt => opt.MapFrom(m => m.BrandId))
            .ForMember(dest => dest.DetftiIdFournisseur, opt => opt.MapFrom(m => m.SupplierId))
            .ForMember(dest => dest.DetftiPrixFinal, opt => opt.MapFrom(m => m.PrixFinal))
            .ForMember(dest => dest.DetftiMiniRemarque, opt => opt.MapFrom(m => m.Remarque))
            .ForMember(dest => dest.DetftiComposantUnique, opt => opt.MapFrom(m => m.Unique))
            .ForMember(dest => dest.DetftiVnEnergieKj, opt => opt.MapFrom(m => m.VnEnergieKj))
            .ForMember(dest => dest.DetftiVnEnergieKcal, opt => opt.MapFrom(m => m.VnEnergieKCal))
            .ForMember(dest => dest.DetftiVnMatieresGrasses, opt => opt.MapFrom(m => m.VnMatieresGrasses))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasSature, opt => opt.MapFrom(m => m.VnMgAcidesGrasSature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasMonoinsature, opt => opt.MapFrom(m => m.VnMgAcidesGrasMonoinsature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasPolyinsature, opt => opt.MapFrom(m => m.VnMgAcidesGrasPolyinsature))
            .ForMember(dest => dest.DetftiVnGlucide, opt => opt.MapFrom(m => m.VnGlucide))
            .ForMember(dest => dest.DetftiVnGlucideSucre, opt => opt.MapFrom(m => m.VnGlucideSucre))
            .ForMember(dest => dest.DetftiVnGlucidePolyols, opt => opt.MapFrom(m => m.VnGlucidePolyols))
            .ForMember(dest => dest.DetftiVnGlucideAmidon, opt => opt.MapFrom(m => m.VnGlucideAmidon))
            .ForMember(dest => dest.IsFusion, opt => opt.MapFrom(m => m.IsFusion))
            .ForMember(dest => dest.DetftiVnFibresAlimentaires, opt => opt.MapFrom(m => m.VnFibresAlimentaires))
            .ForMember(dest => dest.DetftiVnProteines, opt => opt.MapFrom(m => m.VnProteines))
            .ForMember(dest => dest.DetftiVnSel, opt => opt.MapFrom(m => m.VnSel))
            .ForMember(dest => dest.DetftiVnVitamineSelMineraux, opt => opt.MapFrom(m => m.VnVitamineSelMineraux))
            .ForMember(dest => dest.DetftiCoefficientTraitement, opt => opt.MapFrom(m => m.CoefficientTraitement))
            .ForMember(dest => dest.DetftiTypeCoefficient, opt => opt.MapFrom(m => m.TypeCoefficient))
        ;


        // Entity to print model: almost every Detfti property is renamed one to one, keeping the
        // entity's own spelling IdFicheTchnique on the destination. TypeTraitement is the only
        // value read through a navigation, taking its label from TyptrTypeTraitement. If that
        // navigation is not populated, the null-safe MapFrom evaluation leaves the label null.
        // Nutrition values are copied without conversion here, unlike the maintenance nutrition
        // map, so source and destination types must match or be convertible by AutoMapper's
        // built-in rules.
        CreateMap<DetailFtingredients, DetailIngredientForImpression>()
            .ForMember(dest => dest.IdFicheTchnique, opt => opt.MapFrom(m => m.DetftiIdFicheTchnique))
            .ForMember(dest => dest.IdComposant, opt => opt.MapFrom(m => m.DetftiIdComposant))
            .ForMember(dest => dest.Food, opt => opt.MapFrom(m => m.DetftiFood))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(m => m.DetftiNom))
            .ForMember(dest => dest.DetailComposant, opt => opt.MapFrom(m => m.DetftiDetailComposant))
            .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(m => m.DetftiIdMarque))
            .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(m => m.DetftiIdFournisseur))
            .ForMember(dest => dest.Unite, opt => opt.MapFrom(m => m.DetftiUnite))
            .ForMember(dest => dest.Quantite, opt => opt.MapFrom(m => m.DetftiQuantite))
            .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(m => m.DetftiPrixFinal))
            .ForMember(dest => dest.QuantiteMelange, opt => opt.MapFrom(m => m.DetftiQuantiteMelange))
            .ForMember(dest => dest.Etiquette, opt => opt.MapFrom(m => m.DetftiEtiquette))
            .ForMember(dest => dest.Ftcomposee, opt => opt.MapFrom(m => m.DetftiFtcomposee))
            .ForMember(dest => dest.MontrePourcentSurEtiquette, opt => opt.MapFrom(m => m.DetftiMontrePourcentSurEtiquette))
            .ForMember(dest => dest.ComposantUnique, opt => opt.MapFrom(m => m.DetftiComposantUnique))
            .ForMember(dest => dest.ComposantDeco, opt => opt.MapFrom(m => m.DetftiComposantDeco))
            .ForMember(dest => dest.MiniRemarque, opt => opt.MapFrom(m => m.DetftiMiniRemarque))
            .ForMember(dest => dest.PourCentageQuantite, opt => opt.MapFrom(m => m.DetftiPourCentageQuantite))
            .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(m => m.DetftiOrdreImpression))
            .ForMember(dest => dest.IngredientPremier, opt => opt.MapFrom(m => m.DetftiIngredientPremier))
            .ForMember(dest => dest.VnEnergieKj, opt => opt.MapFrom(m => m.DetftiVnEnergieKj))
            .ForMember(dest => dest.VnEnergieKcal, opt => opt.MapFrom(m => m.DetftiVnEnergieKcal))
            .ForMember(dest => dest.VnMatieresGrasses, opt => opt.MapFrom(m => m.DetftiVnMatieresGrasses))
            .ForMember(dest => dest.VnMgAcidesGrasSature, opt => opt.MapFrom(m => m.DetftiVnMgAcidesGrasSature))
            .ForMember(dest => dest.VnMgAcidesGrasMonoinsature, opt => opt.MapFrom(m => m.DetftiVnMgAcidesGrasMonoinsature))
            .ForMember(dest => dest.VnMgAcidesGrasPolyinsature, opt => opt.MapFrom(m => m.DetftiVnMgAcidesGrasPolyinsature))
            .ForMember(dest => dest.VnGlucide, opt => opt.MapFrom(m => m.DetftiVnGlucide))
            .ForMember(dest => dest.VnGlucideSucre, opt => opt.MapFrom(m => m.DetftiVnGlucideSucre))
            .ForMember(dest => dest.VnGlucidePolyols, opt => opt.MapFrom(m => m.DetftiVnGlucidePolyols))
            .ForMember(dest => dest.VnGlucideAmidon, opt => opt.MapFrom(m => m.DetftiVnGlucideAmidon))
            .ForMember(dest => dest.VnFibresAlimentaires, opt => opt.MapFrom(m => m.DetftiVnFibresAlimentaires))
            .ForMember(dest => dest.VnProteines, opt => opt.MapFrom(m => m.DetftiVnProteines))
            .ForMember(dest => dest.VnSel, opt => opt.MapFrom(m => m.DetftiVnSel))
            .ForMember(dest => dest.VnVitamineSelMineraux, opt => opt.MapFrom(m => m.DetftiVnVitamineSelMineraux))
            .ForMember(dest => dest.ToBeDeleted, opt => opt.MapFrom(m => m.DetftiToBeDeleted))
            .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(m => m.DetftiCoefficientTraitement))
            .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(m => m.DetftiTypeCoefficient))
            .ForMember(dest => dest.TypeTraitement, opt => opt.MapFrom(m => m.TypeTraitement.TyptrTypeTraitement))
        ;

        // Entity to ingredient maintenance model, carrying identity, quantity, price, label flags
        // and a single nutrition value, VnEnergieKj. The other nutrition members of the model are
        // filled only if the entity has members with exactly the same names. Otherwise they stay
        // at their defaults, so a screen reading them from this model would see zeros or nulls.
        CreateMap<DetailFtingredients, MaintenanceIngredientModel>()
            .ForMember(dest => dest.IdComposant, opt => opt.MapFrom(m => m.DetftiIdComposant))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(m => m.DetftiNom))
            .ForMember(dest => dest.DetailComposant, opt => opt.MapFrom(m => m.DetftiDetailComposant))
            .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(m => m.DetftiIdMarque))
            .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(m => m.DetftiIdFournisseur))
            .ForMember(dest => dest.Quantite, opt => opt.MapFrom(m => m.DetftiQuantite))
            .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(m => m.DetftiPrixFinal))
            .ForMember(dest => dest.Etiquette, opt => opt.MapFrom(m => m.DetftiEtiquette))
            .ForMember(dest => dest.Ftcomposee, opt => opt.MapFrom(m => m.DetftiFtcomposee))
            .ForMember(dest => dest.MontrePourcentSurEtiquette, opt => opt.MapFrom(m => m.DetftiMontrePourcentSurEtiquette))
            .ForMember(dest => dest.ComposantUnique, opt => opt.MapFrom(m => m.DetftiComposantUnique))
            .ForMember(dest => dest.PourCentageQuantite, opt => opt.MapFrom(m => m.DetftiPourCentageQuantite))
            .ForMember(dest => dest.VnEnergieKj, opt => opt.MapFrom(m => m.DetftiVnEnergieKj))
        ;


        // Component model to entity. Fournisseur and Marque are ignored because on the component
        // they are plain name strings, as the reverse map below shows, while on the entity they
        // are navigation objects. Name matching would otherwise try to map a string onto an entity
        // type and fail when the configuration is validated or used. Brand and supplier therefore
        // reach the entity only through DetftiIdMarque and DetftiIdFournisseur. The fiche id is
        // not mapped in this direction, so a new entity gets it from a same-named member or from
        // the caller.
        CreateMap<ComposantFicheTechnique, DetailFtingredients>()
            .ForMember(dest => dest.Fournisseur, opt => opt.Ignore())
            .ForMember(dest => dest.Marque, opt => opt.Ignore())
            .ForMember(dest => dest.DetftiIdComposant, opt => opt.MapFrom(i => i.IdComposant))
            .ForMember(dest => dest.DetftiDetailComposant, opt => opt.MapFrom(i => i.DetailComposant))
            .ForMember(dest => dest.DetftiNom, opt => opt.MapFrom(i => i.Nom))
            .ForMember(dest => dest.DetftiIsBio, opt => opt.MapFrom(i => i.IsBio))
            .ForMember(dest => dest.DetftiIdMarque, opt => opt.MapFrom(i => i.IdMarque))
            .ForMember(dest => dest.DetftiIdFournisseur, opt => opt.MapFrom(i => i.IdFournisseur))
            .ForMember(dest => dest.DetftiPrixFinal, opt => opt.MapFrom(i => i.PrixFinal))
            .ForMember(dest => dest.DetftiUnite, opt => opt.MapFrom(i => i.Unite))
            .ForMember(dest => dest.DetftiQuantite, opt => opt.MapFrom(i => i.Quantite))
            .ForMember(dest => dest.DetftiEtiquette, opt => opt.MapFrom(i => i.ComposeEtiquette))
            .ForMember(dest => dest.DetftiComposantUnique, opt => opt.MapFrom(i => i.ComposantUnique))
            .ForMember(dest => dest.DetftiComposantDeco, opt => opt.MapFrom(i => i.ComposantDeco))
            .ForMember(dest => dest.DetftiMiniRemarque, opt => opt.MapFrom(i => i.MiniRemarque))
            .ForMember(dest => dest.DetftiFtcomposee, opt => opt.MapFrom(i => i.FTComposee))
            .ForMember(dest => dest.DetftiFood, opt => opt.MapFrom(i => i.Food))
            .ForMember(dest => dest.DetftiPourCentageQuantite, opt => opt.MapFrom(i => i.PourcentageQuantite))
            .ForMember(dest => dest.DetftiMontrePourcentSurEtiquette, opt => opt.MapFrom(i => i.MontrePourcentSurEtiquette))
            .ForMember(dest => dest.DetftiQuantiteMelange, opt => opt.MapFrom(i => i.QuantiteMelange))
            .ForMember(dest => dest.IsFusion, opt => opt.MapFrom(m => m.IsFusion))
            .ForMember(dest => dest.DetftiOrdreImpression, opt => opt.MapFrom(i => Convert.ToByte(i.OrdreImpression)))
            .ForMember(dest => dest.DetftiIngredientPremier, opt => opt.MapFrom(i => i.IngredientPremier))
            .ForMember(dest => dest.DetftiToBeDeleted, opt => opt.MapFrom(i => false))
            .ForMember(dest => dest.DetftiVnEnergieKj, opt => opt.MapFrom(i => i.VnEnergieKj))
            .ForMember(dest => dest.DetftiVnEnergieKcal, opt => opt.MapFrom(i => i.VnEnergieKCal))
            .ForMember(dest => dest.DetftiVnMatieresGrasses, opt => opt.MapFrom(i => i.VnMatieresGrasses))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasSature, opt => opt.MapFrom(i => i.VnMgAcidesGrasSature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasMonoinsature, opt => opt.MapFrom(i => i.VnMgAcidesGrasMonoinsature))
            .ForMember(dest => dest.DetftiVnMgAcidesGrasPolyinsature, opt => opt.MapFrom(i => i.VnMgAcidesGrasPolyinsature))
            .ForMember(dest => dest.DetftiVnGlucide, opt => opt.MapFrom(i => i.VnGlucide))
            .ForMember(dest => dest.DetftiVnGlucideSucre, opt => opt.MapFrom(i => i.VnGlucideSucre))
            .ForMember(dest => dest.DetftiVnGlucidePolyols, opt => opt.MapFrom(i => i.VnGlucidePolyols))
            .ForMember(dest => dest.DetftiVnGlucideAmidon, opt => opt.MapFrom(i => i.VnGlucideAmidon))
            .ForMember(dest => dest.DetftiVnFibresAlimentaires, opt => opt.MapFrom(i => i.VnFibresAlimentaires))
            .ForMember(dest => dest.DetftiVnProteines, opt => opt.MapFrom(i => i.VnProteines))
            .ForMember(dest => dest.DetftiVnSel, opt => opt.MapFrom(i => i.VnSel))
            .ForMember(dest => dest.DetftiVnVitamineSelMineraux, opt => opt.MapFrom(i => i.VnVitamineSelMineraux))
            .ForMember(dest => dest.DetftiCoefficientTraitement, opt => opt.MapFrom(i => i.CoefficientTraitement))
            .ForMember(dest => dest.DetftiTypeCoefficient, opt => opt.MapFrom(i => i.TypeCoefficient))
        ;

        // Entity to component model, the reverse of the previous map. Unlike that map, this
        // direction carries the fiche id, read from the entity's DetftiIdFicheTchnique spelling.
        // Marque and Fournisseur are flattened to name strings through the navigations, and a
        // navigation that is not populated gives a null name thanks to the null-safe MapFrom
        // evaluation. OrdreImpression is copied from the stored byte with no conversion back, so
        // it relies on the destination accepting a byte. Nutrition values, coefficients and the
        // bio flag are renamed one to one, so a component mapped to the entity and back keeps them
        // unchanged.
        CreateMap<DetailFtingredients, ComposantFicheTechnique>()
            .ForMember(dest => dest.IdComposant, opt => opt.MapFrom(i => i.DetftiIdComposant))
            .ForMember(dest => dest.DetailComposant, opt => opt.MapFrom(i => i.DetftiDetailComposant))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(i => i.DetftiNom))
            .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(i => i.DetftiIdMarque))
            .ForMember(dest => dest.IdFicheTechnique, opt => opt.MapFrom(i => i.DetftiIdFicheTchnique))
            .ForMember(dest => dest.Marque, opt => opt.MapFrom(i => i.Marque.MarNom))
            .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(i => i.DetftiIdFournisseur))
            .ForMember(dest => dest.Fournisseur, opt => opt.MapFrom(i => i.Fournisseur.FourNom))
            .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(i => i.DetftiPrixFinal))
            .ForMember(dest => dest.Unite, opt => opt.MapFrom(i => i.DetftiUnite))
            .ForMember(dest => dest.Quantite, opt => opt.MapFrom(i => i.DetftiQuantite))
            .ForMember(dest => dest.ComposeEtiquette, opt => opt.MapFrom(i => i.DetftiEtiquette))
            .ForMember(dest => dest.ComposantUnique, opt => opt.MapFrom(i => i.DetftiComposantUnique))
            .ForMember(dest => dest.ComposantDeco, opt => opt.MapFrom(i => i.DetftiComposantDeco))
            .ForMember(dest => dest.MiniRemarque, opt => opt.MapFrom(i => i.DetftiMiniRemarque))
            .ForMember(dest => dest.FTComposee, opt => opt.MapFrom(i => i.DetftiFtcomposee))
            .ForMember(dest => dest.IsFusion, opt => opt.MapFrom(m => m.IsFusion))
            .ForMember(dest => dest.Food, opt => opt.MapFrom(i => i.DetftiFood))
            .ForMember(dest => dest.PourcentageQuantite, opt => opt.MapFrom(i => i.DetftiPourCentageQuantite))
            .ForMember(dest => dest.MontrePourcentSurEtiquette, opt => opt.MapFrom(i => i.DetftiMontrePourcentSurEtiquette))
            .ForMember(dest => dest.QuantiteMelange, opt => opt.MapFrom(i => i.DetftiQuantiteMelange))
            .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(i => i.DetftiOrdreImpression))
            .ForMember(dest => dest.IngredientPremier, opt => opt.MapFrom(i => i.DetftiIngredientPremier))
            .ForMember(dest => dest.VnEnergieKj, opt => opt.MapFrom(i => i.DetftiVnEnergieKj))
            .ForMember(dest => dest.VnEnergieKCal, opt => opt.MapFrom(i => i.DetftiVnEnergieKcal))
            .ForMember(dest => dest.VnMatieresGrasses, opt => opt.MapFrom(i => i.DetftiVnMatieresGrasses))
            .ForMember(dest => dest.VnMgAcidesGrasSature, opt => opt.MapFrom(i => i.DetftiVnMgAcidesGrasSature))
            .ForMember(dest => dest.VnMgAcidesGrasMonoinsature, opt => opt.MapFrom(i => i.DetftiVnMgAcidesGrasMonoinsature))
            .ForMember(dest => dest.VnMgAcidesGrasPolyinsature, opt => opt.MapFrom(i => i.DetftiVnMgAcidesGrasPolyinsature))
            .ForMember(dest => dest.VnGlucide, opt => opt.MapFrom(i => i.DetftiVnGlucide))
            .ForMember(dest => dest.VnGlucideSucre, opt => opt.MapFrom(i => i.DetftiVnGlucideSucre))
            .ForMember(dest => dest.VnGlucidePolyols, opt => opt.MapFrom(i => i.DetftiVnGlucidePolyols))
            .ForMember(dest => dest.VnGlucideAmidon, opt => opt.MapFrom(i => i.DetftiVnGlucideAmidon))
            .ForMember(dest => dest.VnFibresAlimentaires, opt => opt.MapFrom(i => i.DetftiVnFibresAlimentaires))
            .ForMember(dest => dest.VnProteines, opt => opt.MapFrom(i => i.DetftiVnProteines))
            .ForMember(dest => dest.VnSel, opt => opt.MapFrom(i => i.DetftiVnSel))
            .ForMember(dest => dest.VnVitamineSelMineraux, opt => opt.MapFrom(i => i.DetftiVnVitamineSelMineraux))
            .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(i => i.DetftiCoefficientTraitement))
            .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(i => i.DetftiTypeCoefficient))
            .ForMember(dest => dest.IsBio, opt => opt.MapFrom(i => i.DetftiIsBio))
        ;
    }
}
