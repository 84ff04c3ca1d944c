/*
 * Defines the AutoMapper translations between the licence database entity and its model. The model
 * exposes it under plain names, and fourteen numbered entity keys become named feature settings.
 * The entity-to-model and model-to-entity maps mirror each other member for member, so values
 * survive a read, edit and save cycle. A command type maps onto the entity by name-matching
 * convention alone, and a model-to-model map copies one model into another. None of these maps
 * take effect until the profile is registered in a MapperConfiguration.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Holds only map registrations made in its constructor, and keeps no state of its own after
    /// construction.
    /// </summary>
    public class LicencesProfile : Profile
    {
        /// <summary>
        /// Each CreateMap call below registers one source-to-destination pair. Destination members
        /// without a ForMember rule are matched by AutoMapper's name conventions.
        /// </summary>
        public LicencesProfile()
        {
            // Strips the Lic prefix from entity members and turns LicKey0 through LicKey13 into
            // named model properties. For example, LicKey6 is read into IsOldCustomer and LicKey12
            // into HasImpression. If a key index changes here, the same change must be made in the
            // reverse map below. Otherwise a saved model would write that setting into a different
            // key column.
            CreateMap<Licences, LicenceModel>()
               .ForMember(dest => dest.Id, opt => opt.MapFrom(x => x.LicId))
               .ForMember(dest => dest.CustomerId, opt => opt.MapFrom(x => x.LicCustomerId))
               .ForMember(dest => dest.CustomerName, opt => opt.MapFrom(x => x.LicCustomerName))
               .ForMember(dest => dest.PrixModuleDeBase, opt => opt.MapFrom(x => x.LicPrixModuleDeBase))
               .ForMember(dest => dest.PrixModuleDeBaseReseller, opt => opt.MapFrom(x => x.LicPrixModuleDeBaseReseller))
               .ForMember(dest => dest.NbCommandesSites, opt => opt.MapFrom(x => x.LicKey0))
               .ForMember(dest => dest.ExportFichesExcel, opt => opt.MapFrom(x => x.LicKey1))
               .ForMember(dest => dest.Tracabilite, opt => opt.MapFrom(x => x.LicKey2))
               .ForMember(dest => dest.FichesProduitsEtFabrication, opt => opt.MapFrom(x => x.LicKey3))
               .ForMember(dest => dest.ValeursNutritionnelles, opt => opt.MapFrom(x => x.LicKey4))
               .ForMember(dest => dest.GestionNonFood, opt => opt.MapFrom(x => x.LicKey5))
               .ForMember(dest => dest.IsOldCustomer, opt => opt.MapFrom(x => x.LicKey6))
               .ForMember(dest => dest.FacturationEtAnnexes, opt => opt.MapFrom(x => x.LicKey7))
               .ForMember(dest => dest.PacksRecettes, opt => opt.MapFrom(x => x.LicKey8))
               .ForMember(dest => dest.FusionRecette, opt => opt.MapFrom(x => x.LicKey9))
               .ForMember(dest => dest.FicheDeCout, opt => opt.MapFrom(x => x.LicKey10))
               .ForMember(dest => dest.FichesDeProduction, opt => opt.MapFrom(x => x.LicKey11))
               .ForMember(dest => dest.HasImpression, opt => opt.MapFrom(x => x.LicKey12))
               .ForMember(dest => dest.ImportExcel, opt => opt.MapFrom(x => x.LicKey13))
               .ForMember(dest => dest.NumberUser, opt => opt.MapFrom(x => x.LicNumberUser))
               .ForMember(dest => dest.NameSpace, opt => opt.MapFrom(x => x.LicNameSpace))
               .ForMember(dest => dest.PackType, opt => opt.MapFrom(x => x.LicPackType))
               .ForMember(dest => dest.IsActive, opt => opt.MapFrom(x => x.LicIsActive))
               .ForMember(dest => dest.DeactivationDate, opt => opt.MapFrom(x => x.LicDeactivationDate))
               .ForMember(dest => dest.UpdateDate, opt => opt.MapFrom(x => x.LicUpdateDate))
               .ForMember(dest => dest.Email, opt => opt.MapFrom(x => x.LicEmail))
               ;

            // Has no ForMember rules, so only command members whose names match Licences members
            // by AutoMapper convention are copied. Other entity members keep their prior value
            // when mapping onto an existing entity, or their default value on a new one.
            CreateMap<UpdateLicenceCommand, Licences>();

            // Mirrors the entity-to-model map in reverse. For example, IsOldCustomer is written
            // back to LicKey6, so a model read through the first map is stored into the same
            // columns it came from.
            CreateMap<LicenceModel, Licences>()
               .ForMember(dest => dest.LicId, opt => opt.MapFrom(x => x.Id))
               .ForMember(dest => dest.LicCustomerId, opt => opt.MapFrom(x => x.CustomerId))
               .ForMember(dest => dest.LicCustomerId, opt => opt.MapFrom(x => x.CustomerId))
               .ForMember(dest => dest.LicCustomerName, opt => opt.MapFrom(x => x.CustomerName))
               .ForMember(dest => dest.LicPrixModuleDeBase, opt => opt.MapFrom(x => x.PrixModuleDeBase))
               .ForMember(dest => dest.LicPrixModuleDeBaseReseller, opt => opt.MapFrom(x => x.PrixModuleDeBaseReseller))
               .ForMember(dest => dest.LicKey0, opt => opt.MapFrom(x => x.NbCommandesSites))
               .ForMember(dest => dest.LicKey1, opt => opt.MapFrom(x => x.ExportFichesExcel))
               .ForMember(dest => dest.LicKey2, opt => opt.MapFrom(x => x.Tracabilite))
               .ForMember(dest => dest.LicKey3, opt => opt.MapFrom(x => x.FichesProduitsEtFabrication))
               .ForMember(dest => dest.LicKey4, opt => opt.MapFrom(x => x.ValeursNutritionnelles))
               .ForMember(dest => dest.LicKey5, opt => opt.MapFrom(x => x.GestionNonFood))
               .ForMember(dest => dest.LicKey6, opt => opt.MapFrom(x => x.IsOldCustomer))
               .ForMember(dest => dest.LicKey7, opt => opt.MapFrom(x => x.FacturationEtAnnexes))
               .ForMember(dest => dest.LicKey8, opt => opt.MapFrom(x => x.PacksRecettes))
               .ForMember(dest => dest.LicKey9, opt => opt.MapFrom(x => x.FusionRecette))
               .ForMember(dest => dest.LicKey10, opt => opt.MapFrom(x => x.FicheDeCout))
               .ForMember(dest => dest.LicKey11, opt => opt.MapFrom(x => x.FichesDeProduction))
               .ForMember(dest => dest.LicKey12, opt => opt.MapFrom(x => x.HasImpression))
               .ForMember(dest => dest.LicKey13, opt => opt.MapFrom(x => x.ImportExcel))

               .ForMember(dest => dest.LicNumberUser, opt => opt.MapFrom(x => x.NumberUser))
               .ForMember(dest => dest.LicNameSpace, opt => opt.MapFrom(x => x.NameSpace))
               .ForMember(dest => dest.LicPackType, opt => opt.MapFrom(x => x.PackType))
               .ForMember(dest => dest.LicIsActive, opt => opt.MapFrom(x => x.IsActive))
               .ForMember(dest => dest.LicDeactivationDate, opt => opt.MapFrom(x => x.DeactivationDate))
               .ForMember(dest => dest.LicUpdateDate, opt => opt.MapFrom(x => x.UpdateDate))
               .ForMember(dest => dest.LicEmail, opt => opt.MapFrom(x => x.Email))
               ;

            // Maps a model onto a model of the same type with no custom rules, so every member is
            // matched by its own name.
            CreateMap<LicenceModel, LicenceModel>();
        }
    }
}
