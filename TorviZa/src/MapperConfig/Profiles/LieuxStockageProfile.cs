/*
 * AutoMapper profile that translates the LieuxStockage entity, whose members carry a List prefix,
 * to two models, and maps the upsert command back onto the entity. Each rule pairs a prefixed
 * entity member with its unprefixed counterpart.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    public class LieuxStockageProfile : Profile
    {
        public LieuxStockageProfile()
        {
            // This lighter projection copies only identity, name and temperature.
            CreateMap<LieuxStockage, LieuxStockageFicheTechniqueModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(l => l.ListId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.ListNom))
                .ForMember(dest => dest.Temperature, opt => opt.MapFrom(l => l.ListTemperature));

            // Unlike the projection above, this map also carries the three modification audit
            // fields.
            CreateMap<LieuxStockage, LieuStockageModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(l => l.ListId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(l => l.ListNom))
                .ForMember(dest => dest.Temperature, opt => opt.MapFrom(l => l.ListTemperature))
                .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(l => l.ListDateModificationMachine))
                .ForMember(dest => dest.UserModification, opt => opt.MapFrom(l => l.ListUserModification))
                .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(l => l.ListComputerModification));

            // Reverse direction: ListId has no explicit rule here, unlike the two maps above,
            // which read it into Id.
            CreateMap<UpsertLieuStockageCommand, LieuxStockage>()
                .ForMember(dest => dest.ListNom, opt => opt.MapFrom(l => l.Nom))
                .ForMember(dest => dest.ListTemperature, opt => opt.MapFrom(l => l.Temperature))
                .ForMember(dest => dest.ListDateModificationMachine, opt => opt.MapFrom(l => l.DateModificationMachine))
                .ForMember(dest => dest.ListUserModification, opt => opt.MapFrom(l => l.UserModification))
                .ForMember(dest => dest.ListComputerModification, opt => opt.MapFrom(l => l.ComputerModification));
        }
    }
}
