/*
 * Declares AutoMapper mappings that turn insert commands into inventory and loss entities, and
 * turn those entities back into one shared model. Each map names its members explicitly because
 * the entity members carry a prefix (Inv, Invnf, Per) that the command and model member names
 * lack. The perte command feeds two entity maps, so the caller picks Inventaires or Pertes by the
 * destination type it asks for. The three entity maps all project onto
 * GestionInventairePerteModel.
 */
using AutoMapper;
using Infrastructure.Entities;
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Its maps take effect only once the profile is added to a MapperConfiguration; constructing
    /// the profile alone maps nothing.
    /// </summary>
    public class InventairesProfile : Profile
    {
        public InventairesProfile()
        {
            // Destination members not named here are filled only if a source member of the same
            // name exists; otherwise they keep their default value when mapping into a new entity.
            CreateMap<InsertInventaireNonFoodCommand, InventairesNf>()
                .ForMember(dest => dest.InvnfIdSite, opt => opt.MapFrom(i => i.IdSite))
                .ForMember(dest => dest.InvnfIdUser, opt => opt.MapFrom(i => i.IdUser))
                .ForMember(dest => dest.InvnfDate, opt => opt.MapFrom(i => i.Date))
                .ForMember(dest => dest.InvnfHeure, opt => opt.MapFrom(i => i.Heure))
                .ForMember(dest => dest.InvnfIdArticleNf, opt => opt.MapFrom(i => i.IdArticleNf))
                .ForMember(dest => dest.InvnfIdGroupeNf, opt => opt.MapFrom(i => i.IdGroupeNf))
                .ForMember(dest => dest.InvnfCodeInterne, opt => opt.MapFrom(i => i.CodeInterne))
                .ForMember(dest => dest.InvnfNomArticle, opt => opt.MapFrom(i => i.NomArticle))
                .ForMember(dest => dest.InvnfValeur, opt => opt.MapFrom(i => i.Valeur))
                .ForMember(dest => dest.InvnfConditionnement, opt => opt.MapFrom(i => i.Conditionnement))
                .ForMember(dest => dest.InvnfDateModificationMachine, opt => opt.MapFrom(i => i.DateModificationMachine))
                .ForMember(dest => dest.InvnfvUserModification, opt => opt.MapFrom(i => i.UserModification))
                .ForMember(dest => dest.InvnfComputerModification, opt => opt.MapFrom(i => i.ComputerModification))
                .ForMember(dest => dest.InvnfToBeDeleted, opt => opt.MapFrom(i => i.ToBeDeleted))
                ;
            // Only IdArticle and Total are set explicitly; any other model member is filled by
            // name matching, and here Total takes InvnfValeur.
            CreateMap<InventairesNf, GestionInventairePerteModel>()
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(i => i.InvnfIdArticleNf))
                .ForMember(dest => dest.Total, opt => opt.MapFrom(i => i.InvnfValeur))
            ;
            // Losses use the same model shape, so a Pertes row arrives as IdArticle plus Total,
            // for example PerIdArticle 12 and PerValeur 3 become IdArticle 12 and Total 3.
            CreateMap<Pertes, GestionInventairePerteModel>()
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(i => i.PerIdArticle))
                .ForMember(dest => dest.Total, opt => opt.MapFrom(i => i.PerValeur))
            ;
            // The same projection for the Inventaires entity, reading InvIdArticle and InvValeur.
            CreateMap<Inventaires, GestionInventairePerteModel>()
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(i => i.InvIdArticle))
                .ForMember(dest => dest.Total, opt => opt.MapFrom(i => i.InvValeur))
            ;
            // This command carries IdArticle, Plu and IdGroupe, unlike the non-food command, which
            // uses IdArticleNf, IdGroupeNf and CodeInterne.
            CreateMap<InsertInventairePerteCommand, Inventaires>()
                .ForMember(dest => dest.InvIdSite, opt => opt.MapFrom(i => i.IdSite))
                .ForMember(dest => dest.InvIdUser, opt => opt.MapFrom(i => i.IdUser))
                .ForMember(dest => dest.InvDate, opt => opt.MapFrom(i => i.Date))
                .ForMember(dest => dest.InvHeure, opt => opt.MapFrom(i => i.Heure))
                .ForMember(dest => dest.InvIdArticle, opt => opt.MapFrom(i => i.IdArticle))
                .ForMember(dest => dest.InvPlu, opt => opt.MapFrom(i => i.Plu))
                .ForMember(dest => dest.InvNomArticle, opt => opt.MapFrom(i => i.NomArticle))
                .ForMember(dest => dest.InvValeur, opt => opt.MapFrom(i => i.Valeur))
                .ForMember(dest => dest.InvIdGroupe, opt => opt.MapFrom(i => i.IdGroupe))
                .ForMember(dest => dest.InvDateModificationMachine, opt => opt.MapFrom(i => i.DateModificationMachine))
                .ForMember(dest => dest.InvUserModification, opt => opt.MapFrom(i => i.UserModification))
                .ForMember(dest => dest.InvComputerModification, opt => opt.MapFrom(i => i.ComputerModification))
                .ForMember(dest => dest.InvToBeDeleted, opt => opt.MapFrom(i => i.ToBeDeleted))
                ;
            // This map takes the same command as the Inventaires map above, member for member,
            // with Per prefixes, so one command instance can produce either a Pertes or an
            // Inventaires row.
            CreateMap<InsertInventairePerteCommand, Pertes>()
                .ForMember(dest => dest.PerIdSite, opt => opt.MapFrom(i => i.IdSite))
                .ForMember(dest => dest.PerIdUser, opt => opt.MapFrom(i => i.IdUser))
                .ForMember(dest => dest.PerDate, opt => opt.MapFrom(i => i.Date))
                .ForMember(dest => dest.PerHeure, opt => opt.MapFrom(i => i.Heure))
                .ForMember(dest => dest.PerIdArticle, opt => opt.MapFrom(i => i.IdArticle))
                .ForMember(dest => dest.PerPlu, opt => opt.MapFrom(i => i.Plu))
                .ForMember(dest => dest.PerNomArticle, opt => opt.MapFrom(i => i.NomArticle))
                .ForMember(dest => dest.PerValeur, opt => opt.MapFrom(i => i.Valeur))
                .ForMember(dest => dest.PerIdGroupe, opt => opt.MapFrom(i => i.IdGroupe))
                .ForMember(dest => dest.PerDateModificationMachine, opt => opt.MapFrom(i => i.DateModificationMachine))
                .ForMember(dest => dest.PerUserModification, opt => opt.MapFrom(i => i.UserModification))
                .ForMember(dest => dest.PerComputerModification, opt => opt.MapFrom(i => i.ComputerModification))
                .ForMember(dest => dest.PerToBeDeleted, opt => opt.MapFrom(i => i.ToBeDeleted))
                ;
        }
    }
}
