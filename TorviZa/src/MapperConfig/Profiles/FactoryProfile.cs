/*
 * Converts factory records between the Infrastructure entity, whose members all carry a Fac
 * prefix, and the TorviZa model and update command, whose members drop it. The constructor
 * registers three AutoMapper maps: entity to model, model back to entity, and update command onto
 * entity. The prefix stops AutoMapper's default name matching from pairing these members, so each
 * pair is spelled out with MapFrom. The maps take effect once this profile is added to a mapper
 * configuration. From then on, IMapper.Map picks the map by its source and destination types.
 */
using AutoMapper;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles;
/// <summary>
/// Holds no state of its own. All of its work happens in the constructor, which runs when the
/// profile is loaded into an AutoMapper configuration.
/// </summary>
public class FactoryProfile : Profile
{
    /// <summary>
    /// Each CreateMap call records a rule set keyed by its source and destination type pair. When a
    /// member is added to either side, it needs a matching ForMember line here. Otherwise it is
    /// left to AutoMapper's name matching, which will not bridge the Fac prefix.
    /// </summary>
    public FactoryProfile()
    {
        // Reads entity to model. For example, FacNom feeds Nom and FacIbanBanque2 feeds
        // IbanBanque2. Any model member with no line here is filled only where the entity has a
        // member of exactly the same name.
        CreateMap<Factory, FactoryModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(f => f.FacId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(f => f.FacNom))
            .ForMember(dest => dest.Adresse, opt => opt.MapFrom(f => f.FacAdresse))
            .ForMember(dest => dest.Pays, opt => opt.MapFrom(f => f.FacPays))
            .ForMember(dest => dest.Tel, opt => opt.MapFrom(f => f.FacTel))
            .ForMember(dest => dest.Gsm, opt => opt.MapFrom(f => f.FacGsm))
            .ForMember(dest => dest.NumTva, opt => opt.MapFrom(f => f.FacNumTva))
            .ForMember(dest => dest.NomBanque1, opt => opt.MapFrom(f => f.FacNomBanque1))
            .ForMember(dest => dest.BicBanque1, opt => opt.MapFrom(f => f.FacBicBanque1))
            .ForMember(dest => dest.IbanBanque1, opt => opt.MapFrom(f => f.FacIbanBanque1))
            .ForMember(dest => dest.NomBanque2, opt => opt.MapFrom(f => f.FacNomBanque2))
            .ForMember(dest => dest.BicBanque2, opt => opt.MapFrom(f => f.FacBicBanque2))
            .ForMember(dest => dest.IbanBanque2, opt => opt.MapFrom(f => f.FacIbanBanque2))
            .ForMember(dest => dest.EMail, opt => opt.MapFrom(f => f.FacEMail))
            .ForMember(dest => dest.SiteWeb, opt => opt.MapFrom(f => f.FacSiteWeb))
            .ForMember(dest => dest.Logo, opt => opt.MapFrom(f => f.FacLogo))
            .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(f => f.FacDateModificationMachine))
            .ForMember(dest => dest.UserModification, opt => opt.MapFrom(f => f.FacUserModification))
            .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(f => f.FacComputerModification))
            .ForMember(dest => dest.AgreationNumero1, opt => opt.MapFrom(f => f.FacAgreationNumero1))
            .ForMember(dest => dest.AgreationNumero2, opt => opt.MapFrom(f => f.FacAgreationNumero2))
            .ForMember(dest => dest.AgreationNumero3, opt => opt.MapFrom(f => f.FacAgreationNumero3))
            .ForMember(dest => dest.AgreationOrganisme1, opt => opt.MapFrom(f => f.FacAgreationOrganisme1))
            .ForMember(dest => dest.AgreationOrganisme2, opt => opt.MapFrom(f => f.FacAgreationOrganisme2))
            .ForMember(dest => dest.AgreationOrganisme3, opt => opt.MapFrom(f => f.FacAgreationOrganisme3));

        // Mirrors the map above, so a model mapped to an entity and back keeps the same values for
        // every listed member. FacId is set from Id here, so the resulting entity carries whatever
        // key the model holds.
        CreateMap<FactoryModel, Factory>()
            .ForMember(dest => dest.FacId, opt => opt.MapFrom(f => f.Id))
            .ForMember(dest => dest.FacNom, opt => opt.MapFrom(f => f.Nom))
            .ForMember(dest => dest.FacAdresse, opt => opt.MapFrom(f => f.Adresse))
            .ForMember(dest => dest.FacPays, opt => opt.MapFrom(f => f.Pays))
            .ForMember(dest => dest.FacTel, opt => opt.MapFrom(f => f.Tel))
            .ForMember(dest => dest.FacGsm, opt => opt.MapFrom(f => f.Gsm))
            .ForMember(dest => dest.FacNumTva, opt => opt.MapFrom(f => f.NumTva))
            .ForMember(dest => dest.FacNomBanque1, opt => opt.MapFrom(f => f.NomBanque1))
            .ForMember(dest => dest.FacBicBanque1, opt => opt.MapFrom(f => f.BicBanque1))
            .ForMember(dest => dest.FacIbanBanque1, opt => opt.MapFrom(f => f.IbanBanque1))
            .ForMember(dest => dest.FacNomBanque2, opt => opt.MapFrom(f => f.NomBanque2))
            .ForMember(dest => dest.FacBicBanque2, opt => opt.MapFrom(f => f.BicBanque2))
            .ForMember(dest => dest.FacIbanBanque2, opt => opt.MapFrom(f => f.IbanBanque2))
            .ForMember(dest => dest.FacEMail, opt => opt.MapFrom(f => f.EMail))
            .ForMember(dest => dest.FacSiteWeb, opt => opt.MapFrom(f => f.SiteWeb))
            .ForMember(dest => dest.FacLogo, opt => opt.MapFrom(f => f.Logo))
            .ForMember(dest => dest.FacDateModificationMachine, opt => opt.MapFrom(f => f.DateModificationMachine))
            .ForMember(dest => dest.FacUserModification, opt => opt.MapFrom(f => f.UserModification))
            .ForMember(dest => dest.FacComputerModification, opt => opt.MapFrom(f => f.ComputerModification))
            .ForMember(dest => dest.FacAgreationNumero1, opt => opt.MapFrom(f => f.AgreationNumero1))
            .ForMember(dest => dest.FacAgreationNumero2, opt => opt.MapFrom(f => f.AgreationNumero2))
            .ForMember(dest => dest.FacAgreationNumero3, opt => opt.MapFrom(f => f.AgreationNumero3))
            .ForMember(dest => dest.FacAgreationOrganisme1, opt => opt.MapFrom(f => f.AgreationOrganisme1))
            .ForMember(dest => dest.FacAgreationOrganisme2, opt => opt.MapFrom(f => f.AgreationOrganisme2))
            .ForMember(dest => dest.FacAgreationOrganisme3, opt => opt.MapFrom(f => f.AgreationOrganisme3));

        // Applies an update command onto an entity. Unlike the model map, this one lists no rule
        // for FacId or FacLogo. When called as Map(command, existingFactory), those two keep the
        // entity's current values unless the command has members with those exact names. No
        // condition is set on any member, so each listed value is copied as it stands. A null in
        // the command is therefore written over the stored value rather than skipped.
        CreateMap<TorviZa.Commands.UpdateFactoryCommand, Factory>()
            .ForMember(dest => dest.FacNom, opt => opt.MapFrom(f => f.Nom))
            .ForMember(dest => dest.FacAdresse, opt => opt.MapFrom(f => f.Adresse))
            .ForMember(dest => dest.FacPays, opt => opt.MapFrom(f => f.Pays))
            .ForMember(dest => dest.FacTel, opt => opt.MapFrom(f => f.Tel))
            .ForMember(dest => dest.FacGsm, opt => opt.MapFrom(f => f.Gsm))
            .ForMember(dest => dest.FacNumTva, opt => opt.MapFrom(f => f.NumTva))
            .ForMember(dest => dest.FacNomBanque1, opt => opt.MapFrom(f => f.NomBanque1))
            .ForMember(dest => dest.FacBicBanque1, opt => opt.MapFrom(f => f.BicBanque1))
            .ForMember(dest => dest.FacIbanBanque1, opt => opt.MapFrom(f => f.IbanBanque1))
            .ForMember(dest => dest.FacNomBanque2, opt => opt.MapFrom(f => f.NomBanque2))
            .ForMember(dest => dest.FacBicBanque2, opt => opt.MapFrom(f => f.BicBanque2))
            .ForMember(dest => dest.FacIbanBanque2, opt => opt.MapFrom(f => f.IbanBanque2))
            .ForMember(dest => dest.FacEMail, opt => opt.MapFrom(f => f.EMail))
            .ForMember(dest => dest.FacSiteWeb, opt => opt.MapFrom(f => f.SiteWeb))
            .ForMember(dest => dest.FacDateModificationMachine, opt => opt.MapFrom(f => f.DateModificationMachine))
            .ForMember(dest => dest.FacUserModification, opt => opt.MapFrom(f => f.UserModification))
            .ForMember(dest => dest.FacComputerModification, opt => opt.MapFrom(f => f.ComputerModification))
            .ForMember(dest => dest.FacAgreationNumero1, opt => opt.MapFrom(f => f.AgreationNumero1))
            .ForMember(dest => dest.FacAgreationNumero2, opt => opt.MapFrom(f => f.AgreationNumero2))
            .ForMember(dest => dest.FacAgreationNumero3, opt => opt.MapFrom(f => f.AgreationNumero3))
            .ForMember(dest => dest.FacAgreationOrganisme1, opt => opt.MapFrom(f => f.AgreationOrganisme1))
            .ForMember(dest => dest.FacAgreationOrganisme2, opt => opt.MapFrom(f => f.AgreationOrganisme2))
            .ForMember(dest => dest.FacAgreationOrganisme3, opt => opt.MapFrom(f => f.AgreationOrganisme3));
    }
}
