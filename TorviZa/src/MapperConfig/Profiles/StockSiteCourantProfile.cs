/*
 * Registers four AutoMapper maps for per-site, per-article stock rows with one value for each day
 * of the week. Two insert commands are turned into the stock entity, and the entity is turned into
 * two read models. The entity's members all carry a "Sitstk" prefix that the commands and models
 * lack, so nearly every pair is wired by hand with ForMember instead of being matched by name.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    public class StockSiteCourantProfile : Profile
    {
        /// <summary>
        /// All maps are declared in the constructor, so they take effect once this profile is added
        /// to the mapper configuration.
        /// </summary>
        public StockSiteCourantProfile()
        {
            // Maps only site, article and the modifying user and computer, so the seven daily
            // stock members, the modification date and ToBeDeleted get no source from this map.
            // The insert-default command below is the one that carries the daily quantities.
            CreateMap<InsertStockSiteCourantCommand, StockSitesCourant>()
                .ForMember(dest => dest.SitstkIdSite, opt => opt.MapFrom(s => s.IdSite))
                .ForMember(dest => dest.SitstkIdArticle, opt => opt.MapFrom(s => s.IdArticle))
                .ForMember(dest => dest.SitstkComputerModification, opt => opt.MapFrom(s => s.ComputerModification))
                .ForMember(dest => dest.SitstkUserModification, opt => opt.MapFrom(s => s.UserModification));

            // Flattens the article navigation, and the group navigation beneath it, into one row.
            // AutoMapper expression mappings return defaults instead of throwing when a navigation
            // in the chain is null. A row whose article or group was not loaded therefore comes
            // out with empty name, label, colour and similar fields, not an error. Example:
            // SitstkIdArticleNavigation is null, so NomFicheTechnique and LibelleGroupe come out
            // with their type defaults, while IdSite and the daily stocks are still copied.
            CreateMap<StockSitesCourant, StockSitesCourantCommandeModel>()
                .ForMember(dest => dest.NomFicheTechnique, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitNom))
                .ForMember(dest => dest.FormatEtiquette, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitFormatEtiquette))
                .ForMember(dest => dest.NumeroPlu, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitNumeroPlu))
                .ForMember(dest => dest.GroupeId, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitIdGroupe))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitDlc))
                .ForMember(dest => dest.OrdreDansGroupe, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitOrdreDansGroupe))
                .ForMember(dest => dest.IdSite, opt => opt.MapFrom(s => s.SitstkIdSite))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(s => s.SitstkIdArticle))
                .ForMember(dest => dest.LibelleGroupe, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitIdGroupeNavigation.GrpLibelle))
                .ForMember(dest => dest.CouleurGroupe, opt => opt.MapFrom(s => s.SitstkIdArticleNavigation.FitIdGroupeNavigation.GrpCouleur))
                .ForMember(dest => dest.StkLundi, opt => opt.MapFrom(s => s.SitstkStkLundi))
                .ForMember(dest => dest.StkMardi, opt => opt.MapFrom(s => s.SitstkStkMardi))
                .ForMember(dest => dest.StkMercredi, opt => opt.MapFrom(s => s.SitstkStkMercredi))
                .ForMember(dest => dest.StkJeudi, opt => opt.MapFrom(s => s.SitstkStkJeudi))
                .ForMember(dest => dest.StkVendredi, opt => opt.MapFrom(s => s.SitstkStkVendredi))
                .ForMember(dest => dest.StkSamedi, opt => opt.MapFrom(s => s.SitstkStkSamedi))
                .ForMember(dest => dest.StkDimanche, opt => opt.MapFrom(s => s.SitstkStkDimanche));

            // A one-to-one copy of the row, including its key, audit fields and deletion flag.
            // This profile defines no reverse map from StockModel back to the entity.
            CreateMap<StockSitesCourant, StockModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(s => s.SitstkId))
                .ForMember(dest => dest.IdSite, opt => opt.MapFrom(s => s.SitstkIdSite))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(s => s.SitstkIdArticle))
                .ForMember(dest => dest.StkLundi, opt => opt.MapFrom(s => s.SitstkStkLundi))
                .ForMember(dest => dest.StkMardi, opt => opt.MapFrom(s => s.SitstkStkMardi))
                .ForMember(dest => dest.StkMercredi, opt => opt.MapFrom(s => s.SitstkStkMercredi))
                .ForMember(dest => dest.StkJeudi, opt => opt.MapFrom(s => s.SitstkStkJeudi))
                .ForMember(dest => dest.StkVendredi, opt => opt.MapFrom(s => s.SitstkStkVendredi))
                .ForMember(dest => dest.StkSamedi, opt => opt.MapFrom(s => s.SitstkStkSamedi))
                .ForMember(dest => dest.StkDimanche, opt => opt.MapFrom(s => s.SitstkStkDimanche))
                .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(s => s.SitstkDateModificationMachine))
                .ForMember(dest => dest.UserModification, opt => opt.MapFrom(s => s.SitstkUserModification))
                .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(s => s.SitstkComputerModification))
                .ForMember(dest => dest.ToBeDeleted, opt => opt.MapFrom(s => s.SitstkToBeDeleted));

            // Unlike the command above, this map copies the daily quantities, the modification
            // date and ToBeDeleted from the command. It sets no key, so the entity's key member
            // keeps whatever value the new entity already holds.
            CreateMap<InsertStockSiteDefautCommand, StockSitesCourant>()
                .ForMember(dest => dest.SitstkIdSite, opt => opt.MapFrom(s => s.IdSite))
                .ForMember(dest => dest.SitstkIdArticle, opt => opt.MapFrom(s => s.IdArticle))
                .ForMember(dest => dest.SitstkStkLundi, opt => opt.MapFrom(s => s.StkLundi))
                .ForMember(dest => dest.SitstkStkMardi, opt => opt.MapFrom(s => s.StkMardi))
                .ForMember(dest => dest.SitstkStkMercredi, opt => opt.MapFrom(s => s.StkMercredi))
                .ForMember(dest => dest.SitstkStkJeudi, opt => opt.MapFrom(s => s.StkJeudi))
                .ForMember(dest => dest.SitstkStkVendredi, opt => opt.MapFrom(s => s.StkVendredi))
                .ForMember(dest => dest.SitstkStkSamedi, opt => opt.MapFrom(s => s.StkSamedi))
                .ForMember(dest => dest.SitstkStkDimanche, opt => opt.MapFrom(s => s.StkDimanche))
                .ForMember(dest => dest.SitstkDateModificationMachine, opt => opt.MapFrom(s => s.DateModificationMachine))
                .ForMember(dest => dest.SitstkUserModification, opt => opt.MapFrom(s => s.UserModification))
                .ForMember(dest => dest.SitstkComputerModification, opt => opt.MapFrom(s => s.ComputerModification))
                .ForMember(dest => dest.SitstkToBeDeleted, opt => opt.MapFrom(s => s.ToBeDeleted));
        }
    }
}
