/*
 * Translates between the Sites entity, whose mapped members all carry a Site prefix, and the
 * application's models and commands, using AutoMapper maps that the profile registers when it is
 * constructed. Reads go from Sites to SiteModel for the full record, or to four smaller models
 * that each copy only a few columns. Writes go the other way. SiteModel copies every column
 * including the key, InsertSiteCommand copies the same columns without SiteId, and
 * UpdateSiteCommand copies only the editable ones. No state is shared between the maps, and the
 * order of the CreateMap calls does not matter.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// An AutoMapper Profile, so its maps take effect only once the profile is added to a
    /// MapperConfiguration. It declares no fields or methods beyond the constructor.
    /// </summary>
    public class SitesProfile : Profile
    {
        /// <summary>
        /// Each destination member differs from its source by the Site prefix, so each pair is
        /// written out with ForMember. Without these calls, AutoMapper's name matching would pair
        /// few or none of these members. A destination member that is not named here is filled only
        /// if the source happens to have a member with exactly the same name. Otherwise it keeps
        /// the value it already has, which is its default on a newly created object.
        /// </summary>
        public SitesProfile()
        {
            // Full view of a site for the screen forms. It carries every column, including the
            // order lock fields (CommandeInUseOnMachine, CommandeInUseBy) that the update request
            // does not accept.
            CreateMap<Sites, SiteModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(s => s.SiteId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(s => s.SiteNom))
                .ForMember(dest => dest.NomComplet, opt => opt.MapFrom(s => s.SiteNomComplet))
                .ForMember(dest => dest.Adresse, opt => opt.MapFrom(s => s.SiteAdresse))
                .ForMember(dest => dest.Tel, opt => opt.MapFrom(s => s.SiteTel))
                .ForMember(dest => dest.Email, opt => opt.MapFrom(s => s.SiteEmail))
                .ForMember(dest => dest.NomResponsable, opt => opt.MapFrom(s => s.SiteNomResponsable))
                .ForMember(dest => dest.GsmResponsable, opt => opt.MapFrom(s => s.SiteGsmResponsable))
                .ForMember(dest => dest.Color, opt => opt.MapFrom(s => s.SiteColor))
                .ForMember(dest => dest.Actif, opt => opt.MapFrom(s => s.SiteActif))
                .ForMember(dest => dest.Externe, opt => opt.MapFrom(s => s.SiteExterne))
                .ForMember(dest => dest.VisibleDansGestionCommandeInterne, opt => opt.MapFrom(s => s.SiteVisibleDansGestionCommandeInterne))
                .ForMember(dest => dest.CommandesNonFoodAutorisees, opt => opt.MapFrom(s => s.SiteCommandesNonFoodAutorisees))
                .ForMember(dest => dest.CommandeNonFoodDefinitive, opt => opt.MapFrom(s => s.SiteCommandeNonFoodDefinitive))
                .ForMember(dest => dest.OrdreAffichage, opt => opt.MapFrom(s => s.SiteOrdreAffichage))
                .ForMember(dest => dest.CommandeInterneUniquement, opt => opt.MapFrom(s => s.SiteCommandeInterneUniquement))
                .ForMember(dest => dest.CommandeInUseOnMachine, opt => opt.MapFrom(s => s.SiteCommandeInUseOnMachine))
                .ForMember(dest => dest.CommandeInUseBy, opt => opt.MapFrom(s => s.SiteCommandeInUseBy))
                .ForMember(dest => dest.CoeficientCalculPrixVenteShop, opt => opt.MapFrom(s => s.SiteCoeficientCalculPrixVenteShop))
                .ForMember(dest => dest.NombreJoursEcheanceFacture, opt => opt.MapFrom(s => s.SiteNombreJoursEcheanceFacture))
                .ForMember(dest => dest.TvaApplication, opt => opt.MapFrom(s => s.SiteTvaApplication))
                .ForMember(dest => dest.NumeroTva, opt => opt.MapFrom(s => s.SiteNumeroTva))
                .ForMember(dest => dest.CommandeDefinitive, opt => opt.MapFrom(s => s.SiteCommandeDefinitive));
                
             // Reverse of the map above, written out pair by pair, and unlike the update map it
             // includes SiteId and both order lock columns. Mapping a SiteModel whose Id is 5 onto
             // a loaded entity therefore sets SiteId to 5 and replaces CommandeInUseOnMachine and
             // CommandeInUseBy with whatever the model holds. If the model has blanks there, the
             // stored lock is cleared. Use the UpdateSiteCommand map when those columns must be
             // kept. A field added to Sites and SiteModel has to be added here as well as in the
             // forward map, or it will not make the round trip.
             CreateMap<SiteModel, Sites>()
                .ForMember(dest => dest.SiteId, opt => opt.MapFrom(s => s.Id))
                .ForMember(dest => dest.SiteNom, opt => opt.MapFrom(s => s.Nom))
                .ForMember(dest => dest.SiteNomComplet, opt => opt.MapFrom(s => s.NomComplet))
                .ForMember(dest => dest.SiteAdresse, opt => opt.MapFrom(s => s.Adresse))
                .ForMember(dest => dest.SiteTel, opt => opt.MapFrom(s => s.Tel))
                .ForMember(dest => dest.SiteEmail, opt => opt.MapFrom(s => s.Email))
                .ForMember(dest => dest.SiteNomResponsable, opt => opt.MapFrom(s => s.NomResponsable))
                .ForMember(dest => dest.SiteGsmResponsable, opt => opt.MapFrom(s => s.GsmResponsable))
                .ForMember(dest => dest.SiteColor, opt => opt.MapFrom(s => s.Color))
                .ForMember(dest => dest.SiteActif, opt => opt.MapFrom(s => s.Actif))
                .ForMember(dest => dest.SiteExterne, opt => opt.MapFrom(s => s.Externe))
                .ForMember(dest => dest.SiteVisibleDansGestionCommandeInterne, opt => opt.MapFrom(s => s.VisibleDansGestionCommandeInterne))
                .ForMember(dest => dest.SiteCommandesNonFoodAutorisees, opt => opt.MapFrom(s => s.CommandesNonFoodAutorisees))
                .ForMember(dest => dest.SiteCommandeNonFoodDefinitive, opt => opt.MapFrom(s => s.CommandeNonFoodDefinitive))
                .ForMember(dest => dest.SiteOrdreAffichage, opt => opt.MapFrom(s => s.OrdreAffichage))
                .ForMember(dest => dest.SiteCommandeInterneUniquement, opt => opt.MapFrom(s => s.CommandeInterneUniquement))
                .ForMember(dest => dest.SiteCommandeInUseOnMachine, opt => opt.MapFrom(s => s.CommandeInUseOnMachine))
                .ForMember(dest => dest.SiteCommandeInUseBy, opt => opt.MapFrom(s => s.CommandeInUseBy))
                .ForMember(dest => dest.SiteCoeficientCalculPrixVenteShop, opt => opt.MapFrom(s => s.CoeficientCalculPrixVenteShop))
                .ForMember(dest => dest.SiteNombreJoursEcheanceFacture, opt => opt.MapFrom(s => s.NombreJoursEcheanceFacture))
                .ForMember(dest => dest.SiteTvaApplication, opt => opt.MapFrom(s => s.TvaApplication))
                .ForMember(dest => dest.SiteNumeroTva, opt => opt.MapFrom(s => s.NumeroTva))
                .ForMember(dest => dest.SiteCommandeDefinitive, opt => opt.MapFrom(s => s.CommandeDefinitive));

            // Insert never sets SiteId, so the key stays at its default and is left for the
            // database to assign on save.
            CreateMap<InsertSiteCommand, Sites>()
                .ForMember(dest => dest.SiteNom, opt => opt.MapFrom(s => s.Nom))
                .ForMember(dest => dest.SiteNomComplet, opt => opt.MapFrom(s => s.NomComplet))
                .ForMember(dest => dest.SiteAdresse, opt => opt.MapFrom(s => s.Adresse))
                .ForMember(dest => dest.SiteTel, opt => opt.MapFrom(s => s.Tel))
                .ForMember(dest => dest.SiteEmail, opt => opt.MapFrom(s => s.Email))
                .ForMember(dest => dest.SiteNomResponsable, opt => opt.MapFrom(s => s.NomResponsable))
                .ForMember(dest => dest.SiteGsmResponsable, opt => opt.MapFrom(s => s.GsmResponsable))
                .ForMember(dest => dest.SiteColor, opt => opt.MapFrom(s => s.Color))
                .ForMember(dest => dest.SiteActif, opt => opt.MapFrom(s => s.Actif))
                .ForMember(dest => dest.SiteExterne, opt => opt.MapFrom(s => s.Externe))
                .ForMember(dest => dest.SiteVisibleDansGestionCommandeInterne, opt => opt.MapFrom(s => s.VisibleDansGestionCommandeInterne))
                .ForMember(dest => dest.SiteCommandesNonFoodAutorisees, opt => opt.MapFrom(s => s.CommandesNonFoodAutorisees))
                .ForMember(dest => dest.SiteCommandeNonFoodDefinitive, opt => opt.MapFrom(s => s.CommandeNonFoodDefinitive))
                .ForMember(dest => dest.SiteOrdreAffichage, opt => opt.MapFrom(s => s.OrdreAffichage))
                .ForMember(dest => dest.SiteCommandeInterneUniquement, opt => opt.MapFrom(s => s.CommandeInterneUniquement))
                .ForMember(dest => dest.SiteCommandeInUseOnMachine, opt => opt.MapFrom(s => s.CommandeInUseOnMachine))
                .ForMember(dest => dest.SiteCommandeInUseBy, opt => opt.MapFrom(s => s.CommandeInUseBy))
                .ForMember(dest => dest.SiteCoeficientCalculPrixVenteShop, opt => opt.MapFrom(s => s.CoeficientCalculPrixVenteShop))
                .ForMember(dest => dest.SiteNombreJoursEcheanceFacture, opt => opt.MapFrom(s => s.NombreJoursEcheanceFacture))
                .ForMember(dest => dest.SiteTvaApplication, opt => opt.MapFrom(s => s.TvaApplication))
                .ForMember(dest => dest.SiteNumeroTva, opt => opt.MapFrom(s => s.NumeroTva))
                .ForMember(dest => dest.SiteCommandeDefinitive, opt => opt.MapFrom(s => s.CommandeDefinitive));

            // Update leaves out SiteCommandeInUseOnMachine, SiteCommandeInUseBy and
            // SiteCommandeDefinitive. When this map is applied onto a loaded entity those columns
            // keep their stored values, so an update request cannot change which machine or user
            // holds the order. Adding them here would let every update overwrite them. The shop
            // price coefficient is the one FrmSite shows, and is saved with the rest.
            CreateMap<UpdateSiteCommand, Sites>()
                .ForMember(dest => dest.SiteNom, opt => opt.MapFrom(s => s.Nom))
                .ForMember(dest => dest.SiteNomComplet, opt => opt.MapFrom(s => s.NomComplet))
                .ForMember(dest => dest.SiteAdresse, opt => opt.MapFrom(s => s.Adresse))
                .ForMember(dest => dest.SiteTel, opt => opt.MapFrom(s => s.Tel))
                .ForMember(dest => dest.SiteEmail, opt => opt.MapFrom(s => s.Email))
                .ForMember(dest => dest.SiteNomResponsable, opt => opt.MapFrom(s => s.NomResponsable))
                .ForMember(dest => dest.SiteGsmResponsable, opt => opt.MapFrom(s => s.GsmResponsable))
                .ForMember(dest => dest.SiteColor, opt => opt.MapFrom(s => s.Color))
                .ForMember(dest => dest.SiteActif, opt => opt.MapFrom(s => s.Actif))
                .ForMember(dest => dest.SiteExterne, opt => opt.MapFrom(s => s.Externe))
                .ForMember(dest => dest.SiteVisibleDansGestionCommandeInterne, opt => opt.MapFrom(s => s.VisibleDansGestionCommandeInterne))
                .ForMember(dest => dest.SiteCommandesNonFoodAutorisees, opt => opt.MapFrom(s => s.CommandesNonFoodAutorisees))
                .ForMember(dest => dest.SiteCommandeNonFoodDefinitive, opt => opt.MapFrom(s => s.CommandeNonFoodDefinitive))
                .ForMember(dest => dest.SiteOrdreAffichage, opt => opt.MapFrom(s => s.OrdreAffichage))
                .ForMember(dest => dest.SiteCommandeInterneUniquement, opt => opt.MapFrom(s => s.CommandeInterneUniquement))
                .ForMember(dest => dest.SiteCoeficientCalculPrixVenteShop, opt => opt.MapFrom(s => s.CoeficientCalculPrixVenteShop))
                .ForMember(dest => dest.SiteNombreJoursEcheanceFacture, opt => opt.MapFrom(s => s.NombreJoursEcheanceFacture))
                .ForMember(dest => dest.SiteTvaApplication, opt => opt.MapFrom(s => s.TvaApplication))
                .ForMember(dest => dest.SiteNumeroTva, opt => opt.MapFrom(s => s.NumeroTva));
                
            // Short form of a site with identifier, name, colour and display order. SiteColor
            // lands in a member named Couleur here, while the full model calls it Color. A change
            // to either name has to be matched in this map.
            CreateMap<Sites, SiteNomModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(s => s.SiteId))
                .ForMember(dest => dest.Couleur, opt => opt.MapFrom(s => s.SiteColor))
                .ForMember(dest => dest.OrdreAffichage, opt => opt.MapFrom(s => s.SiteOrdreAffichage))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(s => s.SiteNom));

            // Copies only the full name, address and external flag. No identifier is mapped here,
            // so a LivraisonSiteModel cannot be traced back to its Sites row through this map.
            CreateMap<Sites, LivraisonSiteModel>()
                .ForMember(dest => dest.NomComplet, opt => opt.MapFrom(s => s.SiteNomComplet))
                .ForMember(dest => dest.Adresse, opt => opt.MapFrom(s => s.SiteAdresse))
                .ForMember(dest => dest.Externe, opt => opt.MapFrom(s => s.SiteExterne));

            // Copies the identifier, name, colour and external flag of the site. Any other member
            // of StatParSiteModel is not set by these lines. It is filled only by AutoMapper's own
            // name matching, or it stays at its default.
            CreateMap<Sites, StatParSiteModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(s => s.SiteId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(s => s.SiteNom))
                .ForMember(dest => dest.Couleur, opt => opt.MapFrom(s => s.SiteColor))
                .ForMember(dest => dest.Externe, opt => opt.MapFrom(s => s.SiteExterne));

            // The smallest projection, carrying just the name and the SiteId under Id. It is
            // enough to label or look up a site and nothing more.
            CreateMap<Sites, StatSiteModel>()
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(s => s.SiteNom))
                .ForMember(dest => dest.Id, opt => opt.MapFrom(s => s.SiteId));
        }
    }
}
