/*
 * Defines AutoMapper conversions between the AllergenList entity, whose members carry an Ale
 * prefix, and the unprefixed Allergen model, the AllergenLectureModel read model and the
 * UpsertAllergenCommand. Each member pair is mapped explicitly.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    public class AllergensProfile : AutoMapper.Profile
    {
        /// <summary>
        /// AutoMapper runs this constructor when the profile is registered, so every map below
        /// exists before any mapping call.
        /// </summary>
        public AllergensProfile()
        {
            // Entity to model: each Ale-prefixed field goes to the matching unprefixed member, for
            // example AleAllergene to Allergene.
            CreateMap<AllergenList, Allergen>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(a => a.AleId))
                .ForMember(dest => dest.CleRecherche, opt => opt.MapFrom(a => a.AleCleRecherche))
                .ForMember(dest => dest.Allergene, opt => opt.MapFrom(a => a.AleAllergene))
                .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(a => a.AleDateModificationMachine))
                .ForMember(dest => dest.UserModification, opt => opt.MapFrom(a => a.AleUserModification))
                .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(a => a.AleComputerModification));
            // Read projection that configures only the identifier and the allergen name.
            CreateMap<AllergenList, AllergenLectureModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(a => a.AleId))
                .ForMember(dest => dest.Allergene, opt => opt.MapFrom(a => a.AleAllergene));
            // Exact reverse of the entity-to-model map, field for field.
            CreateMap<Allergen, AllergenList>()
                .ForMember(dest => dest.AleId, opt => opt.MapFrom(a => a.Id))
                .ForMember(dest => dest.AleCleRecherche, opt => opt.MapFrom(a => a.CleRecherche))
                .ForMember(dest => dest.AleAllergene, opt => opt.MapFrom(a => a.Allergene))
                .ForMember(dest => dest.AleDateModificationMachine, opt => opt.MapFrom(a => a.DateModificationMachine))
                .ForMember(dest => dest.AleUserModification, opt => opt.MapFrom(a => a.UserModification))
                .ForMember(dest => dest.AleComputerModification, opt => opt.MapFrom(a => a.ComputerModification));
            // Same fields as the reverse map except AleId, which this map does not configure.
            CreateMap<UpsertAllergenCommand, AllergenList>()
                .ForMember(dest => dest.AleCleRecherche, opt => opt.MapFrom(a => a.CleRecherche))
                .ForMember(dest => dest.AleAllergene, opt => opt.MapFrom(a => a.Allergene))
                .ForMember(dest => dest.AleDateModificationMachine, opt => opt.MapFrom(a => a.DateModificationMachine))
                .ForMember(dest => dest.AleUserModification, opt => opt.MapFrom(a => a.UserModification))
                .ForMember(dest => dest.AleComputerModification, opt => opt.MapFrom(a => a.ComputerModification));
        }
    }
}
