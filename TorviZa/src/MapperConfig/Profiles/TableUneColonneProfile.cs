/*
 * Defines AutoMapper conversions between five entity types (TypeTraitements, Marques, Familles,
 * Etiquettes, Conteneurs) and two shared shapes, so that every one-column table can be read and
 * written through the same DataModel and UpsertDataCommand. Each entity gets two maps: one from
 * entity to DataModel for reading, and one from UpsertDataCommand to entity for writing. The
 * entities use their own prefixed names for the key and name columns and Lib-prefixed names for
 * the audit fields, so each member is paired explicitly.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles;

/// <summary>
/// Because every entity maps onto the same DataModel, one reader can list any of the five tables
/// and get the same fields: Id, Nom and the three audit values.
/// </summary>
public class TableUneColonneProfile : Profile
{
    /// <summary>
    /// Each entity has two separate one-way maps rather than one map with ReverseMap. This lets the
    /// write direction leave out the key. Destination members that are not listed here fall back to
    /// AutoMapper's own same-name matching.
    /// </summary>
    public TableUneColonneProfile()
    {
        // TypeTraitements
        CreateMap<TypeTraitements, DataModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(t => t.TyptrId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(t => t.TyptrTypeTraitement))
            .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(t => t.LibDateModificationMachine))
            .ForMember(dest => dest.UserModification, opt => opt.MapFrom(t => t.LibUserModification))
            .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(t => t.LibComputerModification));

        // No member mapping is set for TyptrId, so this map never fills the key from the command's
        // Id. Only the name and the three audit fields are copied explicitly.
        CreateMap<UpsertDataCommand, TypeTraitements>()
            .ForMember(dest => dest.TyptrTypeTraitement, opt => opt.MapFrom(t => t.Nom))
            .ForMember(dest => dest.LibDateModificationMachine, opt => opt.MapFrom(t => t.DateModificationMachine))
            .ForMember(dest => dest.LibUserModification, opt => opt.MapFrom(t => t.UserModification))
            .ForMember(dest => dest.LibComputerModification, opt => opt.MapFrom(t => t.ComputerModification));

        // Marques
        CreateMap<Marques, DataModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(t => t.MarId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(t => t.MarNom))
            .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(t => t.LibDateModificationMachine))
            .ForMember(dest => dest.UserModification, opt => opt.MapFrom(t => t.LibUserModification))
            .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(t => t.LibComputerModification));

        // As for TypeTraitements, Nom goes to MarNom and the audit values go to the Lib-prefixed
        // fields, while MarId gets no explicit mapping.
        CreateMap<UpsertDataCommand, Marques>()
            .ForMember(dest => dest.MarNom, opt => opt.MapFrom(t => t.Nom))
            .ForMember(dest => dest.LibDateModificationMachine, opt => opt.MapFrom(t => t.DateModificationMachine))
            .ForMember(dest => dest.LibUserModification, opt => opt.MapFrom(t => t.UserModification))
            .ForMember(dest => dest.LibComputerModification, opt => opt.MapFrom(t => t.ComputerModification));

        // Familles
        CreateMap<Familles, DataModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(t => t.FamId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(t => t.FamNom))
            .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(t => t.LibDateModificationMachine))
            .ForMember(dest => dest.UserModification, opt => opt.MapFrom(t => t.LibUserModification))
            .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(t => t.LibComputerModification));

        // FamId gets no explicit mapping; only FamNom and the audit fields are configured from the
        // command.
        CreateMap<UpsertDataCommand, Familles>()
            .ForMember(dest => dest.FamNom, opt => opt.MapFrom(t => t.Nom))
            .ForMember(dest => dest.LibDateModificationMachine, opt => opt.MapFrom(t => t.DateModificationMachine))
            .ForMember(dest => dest.LibUserModification, opt => opt.MapFrom(t => t.UserModification))
            .ForMember(dest => dest.LibComputerModification, opt => opt.MapFrom(t => t.ComputerModification));

        // Etiquettes
        CreateMap<Etiquettes, DataModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(t => t.EtiId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(t => t.EtiNom))
            .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(t => t.LibDateModificationMachine))
            .ForMember(dest => dest.UserModification, opt => opt.MapFrom(t => t.LibUserModification))
            .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(t => t.LibComputerModification));

        // EtiId gets no explicit mapping. Nom is written to EtiNom, and the audit values are
        // written to the Lib-prefixed columns.
        CreateMap<UpsertDataCommand, Etiquettes>()
            .ForMember(dest => dest.EtiNom, opt => opt.MapFrom(t => t.Nom))
            .ForMember(dest => dest.LibDateModificationMachine, opt => opt.MapFrom(t => t.DateModificationMachine))
            .ForMember(dest => dest.LibUserModification, opt => opt.MapFrom(t => t.UserModification))
            .ForMember(dest => dest.LibComputerModification, opt => opt.MapFrom(t => t.ComputerModification));

        // Conteneurs
        CreateMap<Conteneurs, DataModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(t => t.ContId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(t => t.ContNom))
            .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(t => t.LibDateModificationMachine))
            .ForMember(dest => dest.UserModification, opt => opt.MapFrom(t => t.LibUserModification))
            .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(t => t.LibComputerModification));

        // This follows the same pattern as the other four write maps. ContId is not configured, so
        // adding a sixth table means repeating both the read and the write maps with that table's
        // own prefixed names.
        CreateMap<UpsertDataCommand, Conteneurs>()
            .ForMember(dest => dest.ContNom, opt => opt.MapFrom(t => t.Nom))
            .ForMember(dest => dest.LibDateModificationMachine, opt => opt.MapFrom(t => t.DateModificationMachine))
            .ForMember(dest => dest.LibUserModification, opt => opt.MapFrom(t => t.UserModification))
            .ForMember(dest => dest.LibComputerModification, opt => opt.MapFrom(t => t.ComputerModification));
    }
}
