/*
 * Registers the domain layer's services in the Microsoft dependency-injection container through
 * one extension method, AddDomain, which the host must call while building its service collection
 * and before any of these types is resolved. Almost every service is scoped, so one instance is
 * shared within a DI scope and disposed with it. The user session is transient, and the mapper and
 * the two recipe-node classes are singletons. Each interface maps to exactly one implementation
 * here, and the constructors of those implementations decide which other dependencies must also be
 * registered.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviZa.Interfaces;

using TorviZa.Services;
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Helpers;
using TorviZa.Services.EtiquetteLabel;

namespace TorviZa
{
    public static class DependencyInjection
    {
        /// <summary>
        /// Only adds registrations; nothing is constructed here except the mapper, whose
        /// configuration is built eagerly during the call. Calling AddDomain twice appends
        /// duplicate descriptors, and when a single service is resolved the container returns the
        /// last one registered.
        /// </summary>
        public static void AddDomain(this IServiceCollection services)
        {
            // The generic type is inferred from the instance, so the container holds it as Mapper,
            // not IMapper; a constructor asking for IMapper is not satisfied by this line.
            services.AddSingleton(new Mapper(AutoMapperConfig.AutoMapperConfiguration.GetConfiguration()));
            
            services.AddScoped<IAllergenService, AllergenService>();
            services.AddScoped<IArticlesService, ArticlesService>();
            services.AddScoped<IComboBoxService, ComboBoxService>();
            services.AddScoped<ICommandeService, CommandeService>();
            services.AddScoped<ICommandesNonFoodService, CommandesNonFoodService>();
            services.AddScoped<IComposantService, ComposantService>();
            services.AddScoped<IComposantsIncompletsService, ComposantsIncompletsService>();
            services.AddScoped<ICompteurService, CompteurService>();
            services.AddScoped<IConditionsService, ConditionsService>();
            services.AddScoped<ICryptoPwdService, CryptoPwdService>();
            // ZaltariaLicence is scoped, yet its methods write static GlobalVar fields, so the
            // access flags it sets are seen by every scope and thread in the process, not just the
            // current one.
            services.AddScoped<IZaltariaLicence, ZaltariaLicence>();
            // Transient: every resolution builds a fresh IZaltariaUserSession, so two services in
            // the same scope never share one instance.
            services.AddTransient<IZaltariaUserSession, ZaltariaUserSession>();
            services.AddScoped<IDetailFicheTechniqueAllergenesService, DetailFicheTechniqueAllergenesService>();
            services.AddScoped<IDetailFicheTechniqueIngredientsService, DetailFicheTechniqueIngredientsService>();
            services.AddScoped<IDetailFicheTechniqueLogistiqueService, DetailFicheTechniqueLogistiqueService>();
            services.AddScoped<IDetailFTParametresService, DetailFTParametresService>();
            services.AddScoped<IExportService, ExportService>();
            services.AddScoped<IFactoryService, FactoryService>();
            services.AddScoped<IFactureService, FactureService>();
            services.AddScoped<IFicheTechniqueService, FicheTechniqueService>();
            services.AddScoped<IFileService, FileService>();
            services.AddScoped<IFournisseurService, FournisseurService>();
            services.AddScoped<IGestionInventairesPertesNonFoodService, GestionInventairesPertesNonFoodService>();
            services.AddScoped<IGestionInventairesPertesService, GestionInventairesPertesService>();
            services.AddScoped<IGroupeNonFoodService, GroupeNonFoodService>();
            services.AddScoped<IGroupeService, GroupeService>();
            services.AddScoped<IHelpLinkService, HelpLinkService>();
            services.AddScoped<IImpressionService, ImpressionService>();
            services.AddScoped<IJnxService, JnxService>();
            services.AddScoped<ILectureFicheTechniqueService, LectureFicheTechniqueService>();
            services.AddScoped<ILevelService, LevelService>();
            services.AddScoped<ILieuxStockageService, LieuxStockageService>();
            services.AddScoped<IListeComposantService, ListeComposantService>();
            services.AddScoped<ILivraisonService, LivraisonService>();
            services.AddScoped<IMailService, MailService>();
            services.AddScoped<IMaintenanceSheetService, MaintenanceSheetService>();
            services.AddScoped<IMarqueService, MarqueService>();
            services.AddScoped<IPictogramService, PictogramService>();
            services.AddScoped<IRebuildService, RebuildService>();
            services.AddScoped<IRechercheCommandeService, RechercheCommandeService>();
            services.AddScoped<ISiteService, SiteService>();
            services.AddScoped<ISqlSoftVersionService, SqlSoftVersionService>();
            services.AddScoped<IStatFicheService, StatFicheService>();
            services.AddScoped<IStatParDetailGroupeService, StatParDetailGroupeService>();
            services.AddScoped<IStatParGroupesService, StatParGroupesService>();
            services.AddScoped<IStockSiteCourantService, StockSiteCourantService>();
            services.AddScoped<IStockSiteDefautService, StockSiteDefautService>();
            services.AddScoped<ITableUneColonneService, TableUneColonneService>();
            services.AddScoped<ITracabiliteLotsInService, TracabiliteLotsInService>();
            services.AddScoped<IUcdgComposantService, UcdgComposantService>();
            services.AddScoped<IUsersService, UsersService>();
            services.AddScoped<IUtilitaireService, UtilitaireService>();
            services.AddScoped<IVerificationService, VerificationService>();
            services.AddScoped<IColumnConfigurationService, ColumnConfigurationService>();
            services.AddScoped<IParametreGenerauxService, ParametreGenerauxService>();
            services.AddScoped<ICommandeJournaliereArchiveService, CommandeJournaliereArchiveService>();
            services.AddScoped<IMassEditService, MassEditService>();
            services.AddScoped<ICalculBioService, CalculBioService>();
            services.AddScoped<IValeurNutritionnelleService, ValeurNutritionnelleService>();
            services.AddScoped<IEtiquetteLabelService, EtiquetteLabelService>();
            // Registered by concrete type, so consumers must ask for RecetteNodeBuilder and
            // RecetteNodeRenderer themselves. As singletons they live as long as the container,
            // and when scope validation is on the container rejects them if their constructors
            // take a scoped service.
            services.AddSingleton<RecetteNodeBuilder>();
            services.AddSingleton<RecetteNodeRenderer>();
        }
    }
}
