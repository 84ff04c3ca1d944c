/*
 * AutoMapper profile that converts FollowingCommandeModel to and from two entity types,
 * FolowingCommandesNonFood with Flwnf-prefixed members and FolowingCommandes with Flw-prefixed
 * ones. Because the prefixed names never match the model's names by convention, every pair of
 * members is spelled out with MapFrom. Both entities share the one model, so the type asked for at
 * the Map call decides which entity is read or built.
 */
using AutoMapper;
using Infrastructure.Entities;
using TorviZa.Models;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Holds only map definitions and no state of its own.
    /// </summary>
    public class FollowingCommandesProfile : Profile
    {
        /// <summary>
        /// Maps are registered here, when AutoMapper builds its configuration from this profile,
        /// and not when Map is called.
        /// </summary>
        public FollowingCommandesProfile()
        {
            #region FolowingCommandesNonFood
            // Only these five members are paired explicitly; any other model member is filled only
            // if the entity has a member of the same name.
            CreateMap<FolowingCommandesNonFood, FollowingCommandeModel>()
                 .ForMember(dest => dest.IdSite, opt => opt.MapFrom(f => f.FlwnfIdSite))
                 .ForMember(dest => dest.JourCommande, opt => opt.MapFrom(f => f.FlwnfJourCommande))
                 .ForMember(dest => dest.CommandeUseBy, opt => opt.MapFrom(f => f.FlwnfCommandeUseBy))
                 .ForMember(dest => dest.CommandeUseOnMachine, opt => opt.MapFrom(f => f.FlwnfCommandeUseOnMachine))
                 .ForMember(dest => dest.DateRecording, opt => opt.MapFrom(f => f.FlwnfDateRecording));

            // Lets one model be written to the non-food entity:
            // Map<FolowingCommandesNonFood>(model) copies IdSite into FlwnfIdSite, and the same
            // for the other four members.
            CreateMap<FollowingCommandeModel, FolowingCommandesNonFood>()
                 .ForMember(dest => dest.FlwnfIdSite, opt => opt.MapFrom(f => f.IdSite))
                 .ForMember(dest => dest.FlwnfJourCommande, opt => opt.MapFrom(f => f.JourCommande))
                 .ForMember(dest => dest.FlwnfCommandeUseBy, opt => opt.MapFrom(f => f.CommandeUseBy))
                 .ForMember(dest => dest.FlwnfCommandeUseOnMachine, opt => opt.MapFrom(f => f.CommandeUseOnMachine))
                 .ForMember(dest => dest.FlwnfDateRecording, opt => opt.MapFrom(f => f.DateRecording));
            #endregion 

            #region FolowingCommandes
            // Each Flw-prefixed column is matched to its model name explicitly, as for the
            // non-food table above.
            CreateMap<FolowingCommandes, FollowingCommandeModel>()
                 .ForMember(dest => dest.IdSite, opt => opt.MapFrom(f => f.FlwIdSite))
                 .ForMember(dest => dest.JourCommande, opt => opt.MapFrom(f => f.FlwJourCommande))
                 .ForMember(dest => dest.CommandeUseBy, opt => opt.MapFrom(f => f.FlwCommandeUseBy))
                 .ForMember(dest => dest.CommandeUseOnMachine, opt => opt.MapFrom(f => f.FlwCommandeUseOnMachine))
                 .ForMember(dest => dest.DateRecording, opt => opt.MapFrom(f => f.FlwDateRecording));

            // Reverse of the map above, used by CommandeService.InsertFollowingCommande; a field
            // added to one direction must be added to the other too. The Id key is left to the
            // database.
            CreateMap<FollowingCommandeModel, FolowingCommandes>()
                 .ForMember(dest => dest.FlwIdSite, opt => opt.MapFrom(f => f.IdSite))
                 .ForMember(dest => dest.FlwJourCommande, opt => opt.MapFrom(f => f.JourCommande))
                 .ForMember(dest => dest.FlwCommandeUseBy, opt => opt.MapFrom(f => f.CommandeUseBy))
                 .ForMember(dest => dest.FlwCommandeUseOnMachine, opt => opt.MapFrom(f => f.CommandeUseOnMachine))
                 .ForMember(dest => dest.FlwDateRecording, opt => opt.MapFrom(f => f.DateRecording));
            #endregion

        }
    }
}
