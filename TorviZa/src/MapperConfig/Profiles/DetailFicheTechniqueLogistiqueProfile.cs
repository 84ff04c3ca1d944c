/*
 * Sets up AutoMapper conversions in both directions between the DetailFtlogistic entity and
 * DetailFicheTechniqueLogistiqueModel, pairing each prefixed entity column with its model property
 * by hand. The entity-to-model map also flattens the brand and supplier navigations into plain
 * name fields. The model-to-entity map carries only ids and scalar values back, so those names and
 * navigations are never written from the model. Both maps take effect only once this profile is
 * added to the mapper configuration.
 */
using AutoMapper;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles;
public class DetailFicheTechniqueLogistiqueProfile : Profile
{
    /// <summary>
    /// Registration happens in the constructor, so the maps exist from the moment the profile is
    /// loaded into the configuration. Any member added to one direction needs a matching line in
    /// the other, since each pairing is written out by hand.
    /// </summary>
    public DetailFicheTechniqueLogistiqueProfile()
    {
        // NomMarque and NomFournisseur read through DetftlIdMarqueNavigation and
        // DetftlIdFournisseurNavigation. The entity must therefore come with those navigations
        // loaded for the names to be filled; the id fields are copied either way. For example, a
        // row with DetftlIdMarque set but no loaded brand still yields IdMarque, while NomMarque
        // has no brand name to copy.
        CreateMap<DetailFtlogistic, DetailFicheTechniqueLogistiqueModel>()
            .ForMember(dest => dest.IdFicheTechnique, opt => opt.MapFrom(l => l.DetftlIdFicheTchnique))
            .ForMember(dest => dest.IdComposant, opt => opt.MapFrom(l => l.DetftlIdComposant))
            .ForMember(dest => dest.Food, opt => opt.MapFrom(l => l.DetftlFood))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.DetftlNom))
            .ForMember(dest => dest.DetailComposant, opt => opt.MapFrom(l => l.DetftlDetailComposant))
            .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(l => l.DetftlIdMarque))
            .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(l => l.DetftlIdMarqueNavigation.MarNom))
            .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(l => l.DetftlIdFournisseur))
            .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(l => l.DetftlIdFournisseurNavigation.FourNom))
            .ForMember(dest => dest.Unite, opt => opt.MapFrom(l => l.DetftlUnite))
            .ForMember(dest => dest.Quantite, opt => opt.MapFrom(l => l.DetftlQuantite))
            .ForMember(dest => dest.QuantiteMelange, opt => opt.MapFrom(l => l.DetftlQuantiteMelange))
            .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(l => l.DetftlPrixFinal))
            .ForMember(dest => dest.Etiquette, opt => opt.MapFrom(l => l.DetftlEtiquette))
            .ForMember(dest => dest.Ftcomposee, opt => opt.MapFrom(l => l.DetftlFtcomposee))
            .ForMember(dest => dest.MontrePourcentSurEtiquette, opt => opt.MapFrom(l => l.DetftlMontrePourcentSurEtiquette))
            .ForMember(dest => dest.ComposantUnique, opt => opt.MapFrom(l => l.DetftlComposantUnique))
            .ForMember(dest => dest.ComposantDeco, opt => opt.MapFrom(l => l.DetftlComposantDeco))
            .ForMember(dest => dest.MiniRemarque, opt => opt.MapFrom(l => l.DetftlMiniRemarque))
            .ForMember(dest => dest.PourCentageQuantite, opt => opt.MapFrom(l => l.DetftlPourCentageQuantite))
            .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(l => l.DetftlOrdreImpression))
            .ForMember(dest => dest.IngredientPremier, opt => opt.MapFrom(l => l.DetftlIngredientPremier))
            .ForMember(dest => dest.ToBeDeleted, opt => opt.MapFrom(l => l.DetftlToBeDeleted));

        // This reverse map lists every model field except NomMarque and NomFournisseur. Saving a
        // model therefore links brand and supplier only through DetftlIdMarque and
        // DetftlIdFournisseur, and edits to the displayed names are dropped. ToBeDeleted is copied
        // back like any other value, so the entity receives whatever flag the model holds.
        CreateMap<DetailFicheTechniqueLogistiqueModel, DetailFtlogistic>()
            .ForMember(dest => dest.DetftlIdFicheTchnique, opt => opt.MapFrom(l => l.IdFicheTechnique))
            .ForMember(dest => dest.DetftlIdComposant, opt => opt.MapFrom(l => l.IdComposant))
            .ForMember(dest => dest.DetftlFood, opt => opt.MapFrom(l => l.Food))
            .ForMember(dest => dest.DetftlNom, opt => opt.MapFrom(l => l.Nom))
            .ForMember(dest => dest.DetftlDetailComposant, opt => opt.MapFrom(l => l.DetailComposant))
            .ForMember(dest => dest.DetftlIdMarque, opt => opt.MapFrom(l => l.IdMarque))
            .ForMember(dest => dest.DetftlIdFournisseur, opt => opt.MapFrom(l => l.IdFournisseur))
            .ForMember(dest => dest.DetftlUnite, opt => opt.MapFrom(l => l.Unite))
            .ForMember(dest => dest.DetftlQuantite, opt => opt.MapFrom(l => l.Quantite))
            .ForMember(dest => dest.DetftlQuantiteMelange, opt => opt.MapFrom(l => l.QuantiteMelange))
            .ForMember(dest => dest.DetftlPrixFinal, opt => opt.MapFrom(l => l.PrixFinal))
            .ForMember(dest => dest.DetftlEtiquette, opt => opt.MapFrom(l => l.Etiquette))
            .ForMember(dest => dest.DetftlFtcomposee, opt => opt.MapFrom(l => l.Ftcomposee))
            .ForMember(dest => dest.DetftlMontrePourcentSurEtiquette, opt => opt.MapFrom(l => l.MontrePourcentSurEtiquette))
            .ForMember(dest => dest.DetftlComposantUnique, opt => opt.MapFrom(l => l.ComposantUnique))
            .ForMember(dest => dest.DetftlComposantDeco, opt => opt.MapFrom(l => l.ComposantDeco))
            .ForMember(dest => dest.DetftlMiniRemarque, opt => opt.MapFrom(l => l.MiniRemarque))
            .ForMember(dest => dest.DetftlPourCentageQuantite, opt => opt.MapFrom(l => l.PourCentageQuantite))
            .ForMember(dest => dest.DetftlOrdreImpression, opt => opt.MapFrom(l => l.OrdreImpression))
            .ForMember(dest => dest.DetftlIngredientPremier, opt => opt.MapFrom(l => l.IngredientPremier))
            .ForMember(dest => dest.DetftlToBeDeleted, opt => opt.MapFrom(l => l.ToBeDeleted));
    }
}
