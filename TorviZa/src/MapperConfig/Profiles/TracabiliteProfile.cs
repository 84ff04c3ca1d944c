/*
 * Registers AutoMapper mappings for traceability records of goods receptions: a header (supplier,
 * document, vehicle, driver, reception agent, machine audit fields) and its product detail lines.
 * Data flows two ways. Incoming commands are mapped onto the Tracin-prefixed entities for storage,
 * and stored entities are mapped back to the unprefixed models returned to callers. Every member
 * is paired explicitly because the entity names carry a prefix (Tracin for the header, Tracindet
 * for lines) that AutoMapper's default name matching would not strip. The profile keeps no state;
 * it only describes mappings, which take effect once the profile is added to a mapper
 * configuration.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Deriving from AutoMapper's Profile lets the configuration pick these maps up as one group;
    /// the class only holds configuration and has no members besides its constructor.
    /// </summary>
    public class TracabiliteProfile: Profile
    {
        /// <summary>
        /// All four maps are declared in this constructor, and their order does not matter.
        /// AutoMapper reads them when the profile is added to a configuration, not when a mapping
        /// runs. Each direction is written out by hand rather than with ReverseMap, so adding a
        /// column to a header or line means editing both of its maps. A member left out is not
        /// reported here; it falls back to AutoMapper's name matching, which finds nothing across
        /// the prefix.
        /// </summary>
        public TracabiliteProfile()
        {
            // Read direction for the header: a stored TracInAdmin becomes the TracabiliteModel
            // handed to callers, with each Tracin-prefixed column copied to the member of the same
            // name without the prefix. The entity key TracinId is exposed as Id, so an entity with
            // TracinId 42 yields a model whose Id is 42. The reception agent is carried both as a
            // name and as an id. The machine and user fields for reception and modification are
            // passed through unchanged, so the model shows who created or last changed the record
            // and on which computer.
            CreateMap<TracInAdmin, TracabiliteModel>()
                 .ForMember(
                         dest => dest.Id,
                          opt => opt.MapFrom(t => t.TracinId)
                  )
                  .ForMember(
                         dest => dest.IdFournisseur,
                          opt => opt.MapFrom(t => t.TracinIdFournisseur)
                  )
                  .ForMember(
                         dest => dest.NomFournisseur,
                          opt => opt.MapFrom(t => t.TracinNomFournisseur)
                  )
                  .ForMember(
                         dest => dest.NumeroDocument,
                          opt => opt.MapFrom(t => t.TracinNumeroDocument)
                  )
                  .ForMember(
                         dest => dest.DateDocument,
                          opt => opt.MapFrom(t => t.TracinDateDocument)
                  )
                  .ForMember(
                         dest => dest.DateReception,
                          opt => opt.MapFrom(t => t.TracinDateReception)
                  )
                  .ForMember(
                         dest => dest.HeureReception,
                          opt => opt.MapFrom(t => t.TracinHeureReception)
                  )
                  .ForMember(
                         dest => dest.EtatVehicule,
                          opt => opt.MapFrom(t => t.TracinEtatVehicule)
                  )
                  .ForMember(
                         dest => dest.ImmatriculationVehicule,
                          opt => opt.MapFrom(t => t.TracinImmatriculationVehicule)
                  )
                  .ForMember(
                         dest => dest.NomChauffeur,
                          opt => opt.MapFrom(t => t.TracinNomChauffeur)
                  )
                  .ForMember(
                         dest => dest.RemarqueReception,
                          opt => opt.MapFrom(t => t.TracinRemarqueReception)
                  )
                  .ForMember(
                         dest => dest.TransportVia,
                          opt => opt.MapFrom(t => t.TracinTransportVia)
                  )
                  .ForMember(
                         dest => dest.AgentReception,
                          opt => opt.MapFrom(t => t.TracinAgentReception)
                  )
                  .ForMember(
                         dest => dest.AgentReceptionId,
                          opt => opt.MapFrom(t => t.TracinAgentReceptionId)
                  )
                  .ForMember(
                         dest => dest.ComputerUser,
                          opt => opt.MapFrom(t => t.TracinComputerUser)
                  )
                  .ForMember(
                         dest => dest.DateReceptionComputer,
                          opt => opt.MapFrom(t => t.TracinDateReceptionComputer)
                  )
                  .ForMember(
                         dest => dest.ComputerName,
                          opt => opt.MapFrom(t => t.TracinComputerName)
                  )
                    .ForMember(
                         dest => dest.TemperatureCamion,
                          opt => opt.MapFrom(t => t.TracinTemperatureCamion)
                  )
                  .ForMember(
                         dest => dest.DateModificationMachine,
                          opt => opt.MapFrom(t => t.TracinDateModificationMachine)
                  )
                  .ForMember(
                         dest => dest.UserModification,
                          opt => opt.MapFrom(t => t.TracinUserModification)
                  )
                  .ForMember(
                         dest => dest.ComputerModification,
                          opt => opt.MapFrom(t => t.TracinComputerModification)
                  )
                 ;
            // Write direction for the header: an upsert command is copied onto a TracInAdmin
            // entity, field for field into the Tracin-prefixed columns. Unlike the read map, this
            // one gives TracinId no source. The key is therefore set only if AutoMapper's name
            // matching finds a member with that name on the command. Otherwise it keeps what the
            // destination already holds: the default for a new entity, or the existing key when
            // the command is mapped onto a loaded instance. The audit fields (computer user,
            // computer name, modification user and machine date) come from the command as
            // supplied; nothing in this map fills them in.
            CreateMap<UpsertTacabiliteCommand, TracInAdmin>()
                 .ForMember(
                         dest => dest.TracinIdFournisseur,
                          opt => opt.MapFrom(t => t.IdFournisseur)
                 )
                  .ForMember(
                         dest => dest.TracinNomFournisseur,
                          opt => opt.MapFrom(t => t.NomFournisseur)
                 )
                  .ForMember(
                         dest => dest.TracinNumeroDocument,
                          opt => opt.MapFrom(t => t.NumeroDocument)
                 )
                  .ForMember(
                         dest => dest.TracinDateDocument,
                          opt => opt.MapFrom(t => t.DateDocument)
                 )
                  .ForMember(
                         dest => dest.TracinDateReception,
                          opt => opt.MapFrom(t => t.DateReception)
                 )
                  .ForMember(
                         dest => dest.TracinHeureReception,
                          opt => opt.MapFrom(t => t.HeureReception)
                 )
                  .ForMember(
                         dest => dest.TracinEtatVehicule,
                          opt => opt.MapFrom(t => t.EtatVehicule)
                 )
                  .ForMember(
                         dest => dest.TracinImmatriculationVehicule,
                          opt => opt.MapFrom(t => t.ImmatriculationVehicule)
                 )
                  .ForMember(
                         dest => dest.TracinNomChauffeur,
                          opt => opt.MapFrom(t => t.NomChauffeur)
                 )
                  .ForMember(
                         dest => dest.TracinRemarqueReception,
                          opt => opt.MapFrom(t => t.RemarqueReception)
                 )
                  .ForMember(
                         dest => dest.TracinTransportVia,
                          opt => opt.MapFrom(t => t.TransportVia)
                 )
                 .ForMember(
                         dest => dest.TracinAgentReception,
                          opt => opt.MapFrom(t => t.AgentReception)
                 )
                 .ForMember(
                         dest => dest.TracinAgentReceptionId,
                          opt => opt.MapFrom(t => t.AgentReceptionId)
                 )
                  .ForMember(
                         dest => dest.TracinComputerUser,
                          opt => opt.MapFrom(t => t.ComputerUser)
                 )
                  .ForMember(
                         dest => dest.TracinDateReceptionComputer,
                          opt => opt.MapFrom(t => t.DateReceptionComputer)
                 )
                 .ForMember(
                         dest => dest.TracinComputerName,
                          opt => opt.MapFrom(t => t.ComputerName)
                 )
                 .ForMember(
                         dest => dest.TracinTemperatureCamion,
                          opt => opt.MapFrom(t => t.TemperatureCamion)
                 )
                  .ForMember(
                         dest => dest.TracinDateModificationMachine,
                          opt => opt.MapFrom(t => t.DateModificationMachine)
                 )
                  .ForMember(
                         dest => dest.TracinUserModification,
                          opt => opt.MapFrom(t => t.UserModification)
                 )
                  .ForMember(
                         dest => dest.TracinComputerModification,
                          opt => opt.MapFrom(t => t.ComputerModification)
                 ) ;


            // Write direction for product lines: each insert command becomes a TracInDetail. The
            // line is tied to its header through TracindetIdAdmin, taken from the command's
            // IdAdmin. No key for the line itself is mapped, so the same rules as the header key
            // apply to it. Quantite and QuantiteCalculeeEnGramme are copied as two separate
            // values; no conversion between them happens here, so a line keeps whatever gram
            // figure the caller computed. ToBeDeleted travels into the entity as supplied, and
            // this map does not act on it.
            CreateMap<InsertDetailTracabiliteCommand, TracInDetail>()
                 .ForMember(
                         dest => dest.TracindetIdAdmin,
                          opt => opt.MapFrom(t => t.IdAdmin)
                 )
                  .ForMember(
                         dest => dest.TracindetNumeroProduit,
                          opt => opt.MapFrom(t => t.NumeroProduit)
                 )
                  .ForMember(
                         dest => dest.TracindetCodeBarre,
                          opt => opt.MapFrom(t => t.CodeBarre)
                 )
                  .ForMember(
                         dest => dest.TracindetDescription,
                          opt => opt.MapFrom(t => t.Description)
                 )
                  .ForMember(
                         dest => dest.TracindetUnite,
                          opt => opt.MapFrom(t => t.Unite)
                 )
                  .ForMember(
                         dest => dest.TracindetQuantite,
                          opt => opt.MapFrom(t => t.Quantite)
                 )
                  .ForMember(
                         dest => dest.TracindetQuantiteCalculeeEnGramme,
                          opt => opt.MapFrom(t => t.QuantiteCalculeeEnGramme)
                 )
                  .ForMember(
                         dest => dest.TracindetNumeroLot,
                          opt => opt.MapFrom(t => t.NumeroLot)
                 )
                  .ForMember(
                         dest => dest.TracindetEtatGeneralProduit,
                          opt => opt.MapFrom(t => t.EtatGeneralProduit)
                 )
                  .ForMember(
                         dest => dest.TracindetDlc,
                          opt => opt.MapFrom(t => t.Dlc)
                 )
                  .ForMember(
                         dest => dest.TracindetProvenance,
                          opt => opt.MapFrom(t => t.Provenance)
                 )
                  .ForMember(
                         dest => dest.TracindetNumeroOrdreLigne,
                          opt => opt.MapFrom(t => t.NumeroOrdreLigne)
                 )
                 .ForMember(
                         dest => dest.TracindetTemperature,
                          opt => opt.MapFrom(t => t.Temperature)
                 )
                .ForMember(
                         dest => dest.TracindetToBeDeleted,
                          opt => opt.MapFrom(t => t.ToBeDeleted)
                 )
                 ;
            // Read direction for product lines: a stored TracInDetail becomes a
            // TracabiliteDetailModel, with the Tracindet prefix dropped from each member name.
            // IdAdmin carries the header key, so callers can group lines under the
            // TracabiliteModel whose Id matches. For example, lines whose TracindetIdAdmin is 42
            // belong to the header mapped with Id 42. The fields here are the same ones the insert
            // map writes, so a line mapped in and then read back shows the same values. No
            // line-level key is configured, so the model's own identifier, if it has one, depends
            // on AutoMapper's name matching.
            CreateMap<TracInDetail,TracabiliteDetailModel > ()
                 .ForMember(
                         dest => dest.IdAdmin,
                          opt => opt.MapFrom(t => t.TracindetIdAdmin)
                 )
                  .ForMember(
                         dest => dest.NumeroProduit,
                          opt => opt.MapFrom(t => t.TracindetNumeroProduit)
                 )
                  .ForMember(
                         dest => dest.CodeBarre,
                          opt => opt.MapFrom(t => t.TracindetCodeBarre)
                 )
                  .ForMember(
                         dest => dest.Description,
                          opt => opt.MapFrom(t => t.TracindetDescription)
                 )
                  .ForMember(
                         dest => dest.Unite,
                          opt => opt.MapFrom(t => t.TracindetUnite)
                 )
                  .ForMember(
                         dest => dest.Quantite,
                          opt => opt.MapFrom(t => t.TracindetQuantite)
                 )
                  .ForMember(
                         dest => dest.QuantiteCalculeeEnGramme,
                          opt => opt.MapFrom(t => t.TracindetQuantiteCalculeeEnGramme)
                 )
                  .ForMember(
                         dest => dest.NumeroLot,
                          opt => opt.MapFrom(t => t.TracindetNumeroLot)
                 )
                  .ForMember(
                         dest => dest.EtatGeneralProduit,
                          opt => opt.MapFrom(t => t.TracindetEtatGeneralProduit)
                 )
                  .ForMember(
                         dest => dest.Dlc,
                          opt => opt.MapFrom(t => t.TracindetDlc)
                 )
                  .ForMember(
                         dest => dest.Provenance,
                          opt => opt.MapFrom(t => t.TracindetProvenance)
                 )
                  .ForMember(
                         dest => dest.NumeroOrdreLigne,
                          opt => opt.MapFrom(t => t.TracindetNumeroOrdreLigne)
                 )
                  .ForMember(
                         dest => dest.Temperature,
                          opt => opt.MapFrom(t => t.TracindetTemperature)
                 )
                  .ForMember(
                         dest => dest.ToBeDeleted,
                          opt => opt.MapFrom(t => t.TracindetToBeDeleted)
                 )
                 

                 ;
            

        }
    }
}
