using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Maps print groups (Groupes) and their non-invoiced variant (GroupesNf) between stored
    /// records and screen models; both entity types feed the same GroupeModel and
    /// ComboBoxGroupeModel, and both are written from the one UpsertGroupeCommand.
    /// </summary>
    public class GroupeProfile : Profile
    {
        /// <summary>
        /// Entity-to-model maps set Id from the key column, but command-to-entity maps never set
        /// the key, so AutoMapper leaves it to its default or to the value already on a tracked
        /// entity being updated. Only Groupes has a StatGroupeModel map, so
        /// statistics rows come from the invoiced groups alone. The audit fields (user, computer,
        /// machine date) are copied straight from the command, so whatever the caller puts there is
        /// what gets stored; the profile adds no timestamp of its own.
        /// </summary>
        public GroupeProfile()
        {
            // Mapping => bdd vers client
            CreateMap<Groupes, GroupeModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.GrpId))
                .ForMember(dest => dest.Libelle, opt => opt.MapFrom(e => e.GrpLibelle))
                .ForMember(dest => dest.Couleur, opt => opt.MapFrom(e => e.GrpCouleur))
                .ForMember(dest => dest.SautPageImpression, opt => opt.MapFrom(e => e.GrpSautPageImpression))
                .ForMember(dest => dest.TitrePage, opt => opt.MapFrom(e => e.GrpTitrePage))
                .ForMember(dest => dest.Actif, opt => opt.MapFrom(e => e.GrpActif))
                .ForMember(dest => dest.Statistique, opt => opt.MapFrom(e => e.GrpStatistique))
                .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(e => e.GrpOrdreImpression));

            //Mapping => client vers bdd
            CreateMap<UpsertGroupeCommand, Groupes>()
                .ForMember(dest => dest.GrpLibelle, opt => opt.MapFrom(g => g.Libelle))
                .ForMember(dest => dest.GrpOrdreImpression, opt => opt.MapFrom(g => g.OrdreImpression))
                .ForMember(dest => dest.GrpCouleur, opt => opt.MapFrom(g => g.Couleur))
                .ForMember(dest => dest.GrpSautPageImpression, opt => opt.MapFrom(g => g.SautPageImpression))
                .ForMember(dest => dest.GrpTitrePage, opt => opt.MapFrom(g => g.TitrePage))
                .ForMember(dest => dest.GrpActif, opt => opt.MapFrom(g => g.Actif))
                .ForMember(dest => dest.GrpStatistique, opt => opt.MapFrom(g => g.Statistique))
                .ForMember(dest => dest.GrpUserModification, opt => opt.MapFrom(g => g.UserModification))
                .ForMember(dest => dest.GrpComputerModification, opt => opt.MapFrom(g => g.ComputerModification))
                .ForMember(dest => dest.GrpDateModificationMachine, opt => opt.MapFrom(g => g.DateModificationMachine));

            //Mapping => ComboBox
            CreateMap<Groupes, ComboBoxGroupeModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.GrpId))
                .ForMember(dest => dest.Libelle, opt => opt.MapFrom(e => e.GrpLibelle));

            //Mapping => DtoStat
            CreateMap<Groupes, StatGroupeModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.GrpId))
                .ForMember(dest => dest.Libelle, opt => opt.MapFrom(e => e.GrpLibelle));







            // Mapping => bdd vers client
            CreateMap<GroupesNf, GroupeModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.GrpnfId))
                .ForMember(dest => dest.Libelle, opt => opt.MapFrom(e => e.GrpnfLibelle))
                .ForMember(dest => dest.Couleur, opt => opt.MapFrom(e => e.GrpnfCouleur))
                .ForMember(dest => dest.SautPageImpression, opt => opt.MapFrom(e => e.GrpnfSautPageImpression))
                .ForMember(dest => dest.TitrePage, opt => opt.MapFrom(e => e.GrpnfTitrePage))
                .ForMember(dest => dest.Actif, opt => opt.MapFrom(e => e.GrpnfActif))
                .ForMember(dest => dest.Statistique, opt => opt.MapFrom(e => e.GrpnfStatistique))
                .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(e => e.GrpnfOrdreImpression));

            //Mapping => client vers bdd
            CreateMap<UpsertGroupeCommand, GroupesNf>()
                .ForMember(dest => dest.GrpnfLibelle, opt => opt.MapFrom(g => g.Libelle))
                .ForMember(dest => dest.GrpnfOrdreImpression, opt => opt.MapFrom(g => g.OrdreImpression))
                .ForMember(dest => dest.GrpnfCouleur, opt => opt.MapFrom(g => g.Couleur))
                .ForMember(dest => dest.GrpnfSautPageImpression, opt => opt.MapFrom(g => g.SautPageImpression))
                .ForMember(dest => dest.GrpnfTitrePage, opt => opt.MapFrom(g => g.TitrePage))
                .ForMember(dest => dest.GrpnfActif, opt => opt.MapFrom(g => g.Actif))
                .ForMember(dest => dest.GrpnfStatistique, opt => opt.MapFrom(g => g.Statistique))
                .ForMember(dest => dest.GrpnfUserModification, opt => opt.MapFrom(g => g.UserModification))
                .ForMember(dest => dest.GrpnfComputerModification, opt => opt.MapFrom(g => g.ComputerModification))
                .ForMember(dest => dest.GrpnfDateModificationMachine, opt => opt.MapFrom(g => g.DateModificationMachine));

            //Mapping => ComboBox
            CreateMap<GroupesNf, ComboBoxGroupeModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.GrpnfId))
                .ForMember(dest => dest.Libelle, opt => opt.MapFrom(e => e.GrpnfLibelle));
        }
    }
}
