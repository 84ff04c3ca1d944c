/*
 * Defines how non-food article data is converted between the database entity and the shapes used
 * elsewhere in the application. Three maps copy the entity, plus fields read from its related
 * group, into a list model, a management model and an inventory or loss model. Two maps copy
 * insert and update commands back onto the entity. AutoMapper applies all of these once the
 * profile is registered.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
  /// <summary>
  /// Because it derives from Profile, AutoMapper can discover and load this class when the mapper
  /// configuration is built.
  /// </summary>
  public class ArticlesNonFoodProfile : Profile
  {
    /// <summary>
    /// Every map is declared here because AutoMapper reads a profile's maps when it constructs the
    /// profile. The entity members carry an Artnf prefix, so each model member is named explicitly
    /// rather than matched by name.
    /// </summary>
    public ArticlesNonFoodProfile()
    {
      //ArticlesNonFood
      CreateMap<ArticlesNonFood, ArticleNonFoodModel>()
        .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.ArtnfId))
        .ForMember(dest => dest.CodeInterne, opt => opt.MapFrom(c => c.ArtnfCodeInterne))
        .ForMember(dest => dest.Designation, opt => opt.MapFrom(c => c.ArtnfDesignation))
        .ForMember(dest => dest.Conditionnement, opt => opt.MapFrom(c => c.ArtnfConditionnement))
        .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(c => c.ArtnfIdGroupe))
        .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfOrdreImpression))
        .ForMember(dest => dest.GroupeName, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfLibelle))
        .ForMember(dest => dest.OrdreDansGroupe, opt => opt.MapFrom(c => c.ArtnfOrdreDansGroupe))
        .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.ArtnfPrixUnitaire))
        .ForMember(dest => dest.Photo, opt => opt.MapFrom(c => c.ArtnfPhoto))
        .ForMember(dest => dest.Remarques, opt => opt.MapFrom(c => c.ArtnfRemarques))
        .ForMember(dest => dest.Actif, opt => opt.MapFrom(c => c.ArtnfActif));
        
      
      // This map adds print and page layout details from the group: the page title, the page-break
      // flag and the colour. Like the other maps, it reads these through ArtnfIdGroupeNavigation,
      // so they are only filled when that group was loaded with the article.
      CreateMap<ArticlesNonFood, ArticlesNonFoodGestionModel>()
        .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.ArtnfId))
        .ForMember(dest => dest.CodeInterne, opt => opt.MapFrom(c => c.ArtnfCodeInterne))
        .ForMember(dest => dest.Designation, opt => opt.MapFrom(c => c.ArtnfDesignation))
        .ForMember(dest => dest.Conditionnement, opt => opt.MapFrom(c => c.ArtnfConditionnement))
        .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(c => c.ArtnfIdGroupe))
        .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.ArtnfPrixUnitaire))
        .ForMember(dest => dest.OrdreDansGroupe, opt => opt.MapFrom(c => c.ArtnfOrdreDansGroupe))
        .ForMember(dest => dest.OrdreImpression, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfOrdreImpression))
        .ForMember(dest => dest.TitrePage, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfTitrePage))
        .ForMember(dest => dest.SautPageImpression, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfSautPageImpression))
        .ForMember(dest => dest.Couleur, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfCouleur))
        .ForMember(dest => dest.GroupeName, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfLibelle));

      // GroupeId is read from the loaded group's own key, not from ArtnfIdGroupe, so it also
      // depends on the group being loaded.
      CreateMap<ArticlesNonFood, ArticleGestionInventairePerte>()
        .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.ArtnfId))
        .ForMember(dest => dest.CodeInterne, opt => opt.MapFrom(c => c.ArtnfCodeInterne))
        .ForMember(dest => dest.Designation, opt => opt.MapFrom(c => c.ArtnfDesignation))
        .ForMember(dest => dest.Conditionnement, opt => opt.MapFrom(c => c.ArtnfConditionnement))
        .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.ArtnfPrixUnitaire))
        .ForMember(dest => dest.GroupeId, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfId))
        .ForMember(dest => dest.Couleur, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfCouleur))
        .ForMember(dest => dest.GroupeLibelle, opt => opt.MapFrom(c => c.ArtnfIdGroupeNavigation.GrpnfLibelle));

	  
      // With no ForMember calls, these two maps copy only command members whose names match entity
      // members.
      CreateMap<InsertArticleNonFoodCommand, ArticlesNonFood>();
      CreateMap<UpdateArticleNonFoodCommand, ArticlesNonFood>();
    }
  }
}
