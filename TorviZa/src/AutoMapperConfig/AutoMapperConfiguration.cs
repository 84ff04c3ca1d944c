/*
 * Builds the single AutoMapper configuration that converts between database entities, view models
 * and command objects. It turns on null collection handling, registers the feature profiles, and
 * then adds inline maps for types that have no profile of their own. Where an entity column
 * carries a prefix such as Fam, Mar, Usr or Typtr, or a different name, ForMember links each
 * destination property to its source; all other members are matched by name.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.MapperConfig.Profiles;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.AutoMapperConfig
{
    public static class AutoMapperConfiguration
    {
        /// <summary>
        /// Each call creates a new MapperConfiguration, which builds every profile and map again;
        /// ZenvetoAutoMapper calls it once and keeps the resulting mapper.
        /// </summary>
        public static MapperConfiguration GetConfiguration()
        {
            return new MapperConfiguration(cfg =>
            {
                // With this set, a null source collection maps to a null destination collection
                // instead of an empty one.
                cfg.AllowNullCollections = true;

                // Profiles are registered by type, so AutoMapper creates each one and adds the
                // maps it declares.
                cfg.AddProfile<AllergensProfile>();
                cfg.AddProfile<ArticlesNonFoodProfile>();
                cfg.AddProfile<ComboBoxProfile>();
                cfg.AddProfile<CommandesJournalieresProfile>();
                cfg.AddProfile<ComposantsProfile>();
                cfg.AddProfile<DetailFicheTechniqueIngredientProfile>();
                cfg.AddProfile<DetailFicheTechniqueLogistiqueProfile>();
                cfg.AddProfile<FactoryProfile>();
                cfg.AddProfile<FactureProfile>();
                cfg.AddProfile<FichesTechniqueProfile>();
                cfg.AddProfile<FollowingCommandesProfile>();
                cfg.AddProfile<FournisseursProfile>();
                cfg.AddProfile<GroupeProfile>();
                cfg.AddProfile<InventairesProfile>();
                cfg.AddProfile<LicencesProfile>();
                cfg.AddProfile<LieuxStockageProfile>();
                cfg.AddProfile<LivraisonProfile>();
                cfg.AddProfile<LogistiqueProfile>();
                cfg.AddProfile<ParametresGenerauxProfile>();
                cfg.AddProfile<PictogramsProfile>();
                cfg.AddProfile<SitesProfile>();
                cfg.AddProfile<StockSiteCourantProfile>();
                cfg.AddProfile<TableUneColonneProfile>();
                cfg.AddProfile<TracabiliteProfile>();

                // Only the entity-to-model direction is declared for the SQL version, so there is
                // no map back to SqlSoftVersion.
                cfg.CreateMap<SqlSoftVersion, SoftVersionModel>();

                // Counters map in both directions, with members paired by name.
                cfg.CreateMap<Compteurs, CompteurModel>();
                cfg.CreateMap<CompteurModel, Compteurs>();

                cfg.CreateMap<Level, LevelModel>();
                cfg.CreateMap<LevelModel, Level>();
                // The level insert command and the user upsert command map straight onto their
                // entities, and only same-named members are copied.
                cfg.CreateMap<InsertLevelCommand, Level>();

                cfg.CreateMap<UpsertUserCommand, Users>();

                // The entity's EstComposee and the model's IsSousRecette hold the same flag under
                // different names, so both directions pair them explicitly; without this, the flag
                // would keep its default.
                cfg.CreateMap<DetailFtparametres, DetailFicheTechniqueParametres>()
                   .ForMember(dest => dest.IsSousRecette, opt => opt.MapFrom(e => e.EstComposee));

                cfg.CreateMap<DetailFicheTechniqueParametres, DetailFtparametres>()
                   .ForMember(dest => dest.EstComposee, opt => opt.MapFrom(m => m.IsSousRecette));

                cfg.CreateMap<HelpLink, HelpLinkModel>();
                cfg.CreateMap<HelpLinkModel, HelpLink>();

                // Allergen details map only from the model to the entity.
                cfg.CreateMap<DetailAllergeneModel, DetailFtallergenes>();

                cfg.CreateMap<ColumnConfiguration, ConfigurationModel>();

                // Family columns carry the Fam prefix, so, for example, FamNom fills Nom.
                cfg.CreateMap<Familles, FamilleModel>()
                   .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.FamId))
                   .ForMember(dest => dest.Nom, opt => opt.MapFrom(e => e.FamNom));

                cfg.CreateMap<TypeTraitements, TypeTraitementsModel>()
                   .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.TyptrId))
                   .ForMember(dest => dest.TypeTraitement, opt => opt.MapFrom(e => e.TyptrTypeTraitement));

                // The three Lib members already have the same names on both sides, so these
                // ForMember calls repeat what name matching would do.
                cfg.CreateMap<Marques, MarqueModel>()
                   .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.MarId))
                   .ForMember(dest => dest.Nom, opt => opt.MapFrom(e => e.MarNom))
                   .ForMember(dest => dest.LibDateModificationMachine, opt => opt.MapFrom(e => e.LibDateModificationMachine))
                   .ForMember(dest => dest.LibUserModification, opt => opt.MapFrom(e => e.LibUserModification))
                   .ForMember(dest => dest.LibComputerModification, opt => opt.MapFrom(e => e.LibComputerModification));

                // Each Usr-prefixed column fills the unprefixed property; for example, UsrLogin
                // goes to Login and UsrPassWord goes to Password as stored. The only map into
                // Users comes from UpsertUserCommand.
                cfg.CreateMap<Users, UserModel>()
                   .ForMember(dest => dest.Id, opt => opt.MapFrom(u => u.UsrId))
                   .ForMember(dest => dest.Login, opt => opt.MapFrom(u => u.UsrLogin))
                   .ForMember(dest => dest.Password, opt => opt.MapFrom(u => u.UsrPassWord))
                   .ForMember(dest => dest.Nom, opt => opt.MapFrom(u => u.UsrNom))
                   .ForMember(dest => dest.Level, opt => opt.MapFrom(u => u.UsrLevel))
                   .ForMember(dest => dest.Email, opt => opt.MapFrom(u => u.UsrEmail))
                   .ForMember(dest => dest.Tel, opt => opt.MapFrom(u => u.UsrTel))
                   .ForMember(dest => dest.Gsm, opt => opt.MapFrom(u => u.UsrGsm))
                   .ForMember(dest => dest.SiteOnly, opt => opt.MapFrom(u => u.UsrSiteOnly))
                   .ForMember(dest => dest.Production, opt => opt.MapFrom(u => u.UsrProduction))
                   .ForMember(dest => dest.AutoriseChangementBonLivraisonHorsDate, opt => opt.MapFrom(u => u.UsrAutoriseChangementBonLivraisonHorsDate));
            });
        }
    }
}
