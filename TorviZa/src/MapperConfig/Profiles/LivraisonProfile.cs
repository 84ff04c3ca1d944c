/*
 * Defines AutoMapper mappings between delivery entities and the models and insert command built
 * around them. The entity stores each value under a Liv-prefixed name, so every map pairs members
 * by hand; for example, LivNumero on the entity becomes Numero on the model and goes back the same
 * way. Three maps carry the same set of delivery fields: entity to model, command to entity, and
 * model to entity. A new delivery field therefore has to be added to each of them to survive a
 * round trip. A fourth map builds an invoice line from an entity using only its article and group
 * members.
 */
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;
using AutoMapper;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// AutoMapper profile whose work is done entirely in its constructor; the maps it declares take
    /// effect once the profile is added to a mapper configuration.
    /// </summary>
    public class LivraisonProfile : Profile
    {
        /// <summary>
        /// Registers four maps, each for a distinct source and destination pair, so their order
        /// here has no effect. GroupeCouleur has no matching field on the entity and is read
        /// through the group navigation, so the model gets a color only when that related group is
        /// present on the entity. Neither map back to the entity writes a color; only the group id
        /// travels in that direction. In the invoice map, destination members that are not listed
        /// are left to AutoMapper's same-name matching or keep their default values.
        /// </summary>
        public LivraisonProfile()
        {
            // 🔹 Entité → Modèle
            CreateMap<Livraisons, LivraisonModel>()
                .ForMember(dest => dest.Numero, opt => opt.MapFrom(l => l.LivNumero))
                .ForMember(dest => dest.Facturation, opt => opt.MapFrom(l => l.LivFacturation))
                .ForMember(dest => dest.IdSite, opt => opt.MapFrom(l => l.LivIdSite))
                .ForMember(dest => dest.DateCommandeShop, opt => opt.MapFrom(l => l.LivDateCommandeShop))
                .ForMember(dest => dest.DateLivraison, opt => opt.MapFrom(l => l.LivDateLivraison))
                .ForMember(dest => dest.JourCommande, opt => opt.MapFrom(l => l.LivJourCommande))
                .ForMember(dest => dest.QuantiteLivre, opt => opt.MapFrom(l => l.LivQuantiteLivre))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(l => l.LivIdArticle))
                .ForMember(dest => dest.Plu, opt => opt.MapFrom(l => l.LivPlu))
                .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(l => l.LivNomArticle))
                .ForMember(dest => dest.DateFinPicking, opt => opt.MapFrom(l => l.LivDateFinPicking))
                .ForMember(dest => dest.IdGroup, opt => opt.MapFrom(l => l.LivIdGroup))
                .ForMember(dest => dest.ToBeDeleted, opt => opt.MapFrom(l => l.LivToBeDeleted))
                .ForMember(dest => dest.GroupeCouleur, opt => opt.MapFrom(l => l.LivIdGroupNavigation.GrpCouleur));

            // 🔹 Commande -> Entité
            CreateMap<InsertLivraisonCommand, Livraisons>()
                .ForMember(dest => dest.LivNumero, opt => opt.MapFrom(l => l.Numero))
                .ForMember(dest => dest.LivFacturation, opt => opt.MapFrom(l => l.Facturation))
                .ForMember(dest => dest.LivIdSite, opt => opt.MapFrom(l => l.IdSite))
                .ForMember(dest => dest.LivIdGroup, opt => opt.MapFrom(l => l.IdGroup))
                .ForMember(dest => dest.LivDateCommandeShop, opt => opt.MapFrom(l => l.DateCommandeShop))
                .ForMember(dest => dest.LivDateLivraison, opt => opt.MapFrom(l => l.DateLivraison))
                .ForMember(dest => dest.LivJourCommande, opt => opt.MapFrom(l => l.JourCommande))
                .ForMember(dest => dest.LivIdArticle, opt => opt.MapFrom(l => l.IdArticle))
                .ForMember(dest => dest.LivQuantiteLivre, opt => opt.MapFrom(l => l.QuantiteLivre))
                .ForMember(dest => dest.LivPlu, opt => opt.MapFrom(l => l.Plu))
                .ForMember(dest => dest.LivNomArticle, opt => opt.MapFrom(l => l.NomArticle))
                .ForMember(dest => dest.LivDateFinPicking, opt => opt.MapFrom(l => l.DateFinPicking))
                .ForMember(dest => dest.LivToBeDeleted, opt => opt.MapFrom(l => l.ToBeDeleted));

            // 🔹 Entité -> Facture (Fusion Livraison + Article)
            CreateMap<Livraisons, FactureLivraisonModel>()
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(l => l.LivIdArticle))
                .ForMember(dest => dest.Plu, opt => opt.MapFrom(l => l.LivPlu))
                .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(l => l.LivNomArticle))
                .ForMember(dest => dest.IdGroup, opt => opt.MapFrom(l => l.LivIdGroup))
                .ForMember(dest => dest.GroupeCouleur, opt => opt.MapFrom(l => l.LivIdGroupNavigation.GrpCouleur));

            // 🔹 Modèle -> Entité
            CreateMap<LivraisonModel, Livraisons>()
                .ForMember(dest => dest.LivNumero, opt => opt.MapFrom(l => l.Numero))
                .ForMember(dest => dest.LivFacturation, opt => opt.MapFrom(l => l.Facturation))
                .ForMember(dest => dest.LivIdSite, opt => opt.MapFrom(l => l.IdSite))
                .ForMember(dest => dest.LivDateCommandeShop, opt => opt.MapFrom(l => l.DateCommandeShop))
                .ForMember(dest => dest.LivDateLivraison, opt => opt.MapFrom(l => l.DateLivraison))
                .ForMember(dest => dest.LivJourCommande, opt => opt.MapFrom(l => l.JourCommande))
                .ForMember(dest => dest.LivQuantiteLivre, opt => opt.MapFrom(l => l.QuantiteLivre))
                .ForMember(dest => dest.LivIdArticle, opt => opt.MapFrom(l => l.IdArticle))
                .ForMember(dest => dest.LivPlu, opt => opt.MapFrom(l => l.Plu))
                .ForMember(dest => dest.LivNomArticle, opt => opt.MapFrom(l => l.NomArticle))
                .ForMember(dest => dest.LivDateFinPicking, opt => opt.MapFrom(l => l.DateFinPicking))
                .ForMember(dest => dest.LivIdGroup, opt => opt.MapFrom(l => l.IdGroup))
                .ForMember(dest => dest.LivToBeDeleted, opt => opt.MapFrom(l => l.ToBeDeleted));
        }
    }
}
