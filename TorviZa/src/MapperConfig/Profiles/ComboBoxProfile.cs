/*
 * Registers AutoMapper maps that turn stored entities into small combo-box models, each copying
 * the entity's prefixed key column into Id and one display column into a name or format field. The
 * maps take effect only once this profile is added to a mapper configuration. Callers then pick a
 * map by the source and destination types they pass.
 */
namespace TorviZa.MapperConfig.Profiles;

using AutoMapper;
using TorviZa.Models;
using Infrastructure.Entities;


public class ComboBoxProfile : Profile
{
    /// <summary>
    /// All maps are registered in this constructor. Any destination member not named in a ForMember
    /// is left to AutoMapper's default same-name matching.
    /// </summary>
    public ComboBoxProfile()
    {
        CreateMap<TypeTraitements, ComboBoxTypeTraitementModel>()
    .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.TyptrId))
    .ForMember(dest => dest.TypeTraitement, opt => opt.MapFrom(e => e.TyptrTypeTraitement))
            ;

        // Here the display text lands in Format rather than Nom, so code reading this model must
        // use that property.
        CreateMap<NumericF, ComboBoxNumericFormatModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.ForId))
            .ForMember(dest => dest.Format, opt => opt.MapFrom(e => e.ForFormat));

        CreateMap<Familles, ComboBoxFamilleModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.FamId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(e => e.FamNom));

        CreateMap<Etiquettes, ComboBoxEtiquetteModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.EtiId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(e => e.EtiNom))
            ;

        CreateMap<Marques, ComboBoxMarqueModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.MarId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(e => e.MarNom));

        CreateMap<Conteneurs, ComboBoxConteneurModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.ContId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(e => e.ContNom))
            ;

        CreateMap<Fournisseurs, ComboBoxFournisseurModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(x => x.FourId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(x => x.FourNom));

        CreateMap<LieuxStockage, ComboBoxLieuxStockageModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(l => l.ListId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.ListNom));

        // LieuxStockage has two maps. The destination type requested at mapping time decides
        // whether ListTemperature is carried into Temperature or left out.
        CreateMap<LieuxStockage, ComboBoxLieuxStockageWithTemperatureModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(l => l.ListId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.ListNom))
            .ForMember(dest => dest.Temperature, opt => opt.MapFrom(l => l.ListTemperature));

        CreateMap<Users, ComboBoxUserModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(l => l.UsrId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.UsrNom));

        // Pictogram entities feed the logo model: PicId goes to Id and PicNom to Nom.
        CreateMap<Pictogram, ComboBoxLogoModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(l => l.PicId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.PicNom));
    }
}
