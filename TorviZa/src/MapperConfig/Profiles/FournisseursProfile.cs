/*
 * Defines AutoMapper rules that translate between the supplier database entity, whose columns
 * carry a "Four" prefix, and the unprefixed names used by the read model and the upsert command.
 * Data flows in two directions: the entity becomes a FournisseurModel for reading, and an
 * UpsertFournisseurCommand becomes an entity for writing.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles;

/// <summary>
/// AutoMapper picks up the mappings when this profile is added to its configuration, for example
/// through assembly scanning or AddProfile.
/// </summary>
public class FournisseursProfile : Profile
{
    public FournisseursProfile()
    {
        // Each prefixed column is paired explicitly with its model property, because AutoMapper's
        // same-name matching cannot link FourNom to Nom. A new column therefore needs its own
        // ForMember line here and in the command map below.
        CreateMap<Fournisseurs, FournisseurModel>()
            .ForMember(dest => dest.Id, opt =>
                opt.MapFrom(x => x.FourId))

            .ForMember(dest => dest.Nom, opt =>
                opt.MapFrom(x => x.FourNom))
            .ForMember(dest => dest.Adresse, opt =>
                opt.MapFrom(x => x.FourAdresse))
            .ForMember(dest => dest.CodePostal, opt =>
                opt.MapFrom(x => x.FourCp))
            .ForMember(dest => dest.Ville, opt =>
                opt.MapFrom(x => x.FourVille))
            .ForMember(dest => dest.Tel, opt =>
                opt.MapFrom(x => x.FourTel))
            .ForMember(dest => dest.Email, opt =>
                opt.MapFrom(x => x.FourEmail))
            .ForMember(dest => dest.Gsm, opt =>
                opt.MapFrom(x => x.FourGsm))
            .ForMember(dest => dest.Url, opt =>
                opt.MapFrom(x => x.FourUrl))
            .ForMember(dest => dest.Contact, opt =>
                opt.MapFrom(x => x.FourContact))
            .ForMember(dest => dest.DateModificationMachine, opt =>
                opt.MapFrom(x => x.FourDateModificationMachine))
            .ForMember(dest => dest.UserModification, opt =>
                opt.MapFrom(x => x.FourUserModification))
            .ForMember(dest => dest.ComputerModification, opt =>
                opt.MapFrom(x => x.FourComputerModification))
            ;
        // This write direction configures no member for FourId. The entity's key is therefore left
        // to AutoMapper's naming conventions, or kept as it is when mapping onto an existing
        // entity.
        CreateMap<UpsertFournisseurCommand, Fournisseurs>()
            .ForMember(dest => dest.FourNom, opt =>
                opt.MapFrom(x => x.Nom))
            .ForMember(dest => dest.FourAdresse, opt =>
                opt.MapFrom(x => x.Adresse))
            .ForMember(dest => dest.FourCp, opt =>
                opt.MapFrom(x => x.CodePostal))
            .ForMember(dest => dest.FourVille, opt =>
                opt.MapFrom(x => x.Ville))
            .ForMember(dest => dest.FourTel, opt =>
                opt.MapFrom(x => x.Tel))
            .ForMember(dest => dest.FourEmail, opt =>
                opt.MapFrom(x => x.Email))
            .ForMember(dest => dest.FourGsm, opt =>
                opt.MapFrom(x => x.Gsm))
            .ForMember(dest => dest.FourUrl, opt =>
                opt.MapFrom(x => x.Url))
            .ForMember(dest => dest.FourContact, opt =>
                opt.MapFrom(x => x.Contact))
            .ForMember(dest => dest.FourDateModificationMachine, opt =>
                opt.MapFrom(x => x.DateModificationMachine))
            .ForMember(dest => dest.FourUserModification, opt =>
                opt.MapFrom(x => x.UserModification))
            .ForMember(dest => dest.FourComputerModification, opt =>
                opt.MapFrom(x => x.ComputerModification))
            ;
    }
}
