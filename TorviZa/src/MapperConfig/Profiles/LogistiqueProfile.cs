/*
 * Defines AutoMapper maps between the DetailFtlogistic entity, whose properties carry a Detftl
 * prefix, and the unprefixed model and command types. One map reads an entity into a maintenance
 * model; two others copy an update command's fields onto an entity. Each member is paired
 * explicitly, because AutoMapper's name matching cannot link prefixed to unprefixed names.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles;

public class LogistiqueProfile : Profile
{
    /// <summary>
    /// AutoMapper registers each CreateMap call made in a Profile constructor when the profile is
    /// added to a mapper configuration.
    /// </summary>
    public LogistiqueProfile()
    {
        // Reading direction: the twelve listed entity values are copied one-to-one into the model.
        CreateMap<DetailFtlogistic, MaintenanceDetailLogistiqueModel>()
            .ForMember(dest => dest.IdComposant, opt => opt.MapFrom(l => l.DetftlIdComposant))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.DetftlNom))
            .ForMember(dest => dest.Quantite, opt => opt.MapFrom(l => l.DetftlQuantite))
            .ForMember(dest => dest.PourCentageQuantite, opt => opt.MapFrom(l => l.DetftlPourCentageQuantite))
            .ForMember(dest => dest.Etiquette, opt => opt.MapFrom(l => l.DetftlEtiquette))
            .ForMember(dest => dest.Ftcomposee, opt => opt.MapFrom(l => l.DetftlFtcomposee))
            .ForMember(dest => dest.MontrePourcentSurEtiquette, opt => opt.MapFrom(l => l.DetftlMontrePourcentSurEtiquette))
            .ForMember(dest => dest.ComposantUnique, opt => opt.MapFrom(l => l.DetftlComposantUnique))
            .ForMember(dest => dest.DetailComposant, opt => opt.MapFrom(l => l.DetftlDetailComposant))
            .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(l => l.DetftlIdMarque))
            .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(l => l.DetftlIdFournisseur))
            .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(l => l.DetftlPrixFinal));

        // Sets only five entity members; when mapped onto an existing entity, unlisted members
        // whose names match no command member keep their current values.
        CreateMap<UpdateDetailLogistiqueCommand, DetailFtlogistic>()
            .ForMember(dest => dest.DetftlNom, opt => opt.MapFrom(l => l.Nom))
            .ForMember(dest => dest.DetftlDetailComposant, opt => opt.MapFrom(l => l.DetailComposant))
            .ForMember(dest => dest.DetftlIdMarque, opt => opt.MapFrom(l => l.IdMarque))
            .ForMember(dest => dest.DetftlIdFournisseur, opt => opt.MapFrom(l => l.IdFournisseur))
            .ForMember(dest => dest.DetftlPrixFinal, opt => opt.MapFrom(l => l.PrixFinal));

        // Renames differ from the other command: Composition feeds DetftlDetailComposant, BrandId
        // and SupplierId feed the brand and supplier ids, Food feeds DetftlComposantDeco, and
        // Remarque feeds DetftlMiniRemarque.
        CreateMap<UpdateLogistiqueCommand, DetailFtlogistic>()
            .ForMember(dest => dest.DetftlNom, opt => opt.MapFrom(l => l.Nom))
            .ForMember(dest => dest.DetftlDetailComposant, opt => opt.MapFrom(l => l.Composition))
            .ForMember(dest => dest.DetftlIdMarque, opt => opt.MapFrom(l => l.BrandId))
            .ForMember(dest => dest.DetftlIdFournisseur, opt => opt.MapFrom(l => l.SupplierId))
            .ForMember(dest => dest.DetftlPrixFinal, opt => opt.MapFrom(l => l.PrixFinal))
            .ForMember(dest => dest.DetftlComposantUnique, opt => opt.MapFrom(l => l.Unique))
            .ForMember(dest => dest.DetftlComposantDeco, opt => opt.MapFrom(l => l.Food))
            .ForMember(dest => dest.DetftlMiniRemarque, opt => opt.MapFrom(l => l.Remarque));
    }
}
