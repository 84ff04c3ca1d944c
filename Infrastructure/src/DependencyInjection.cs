/*
 * Registers the data layer with the dependency-injection container: two PostgreSQL-backed EF Core
 * contexts and the repository implementations behind their interfaces. The method is an extension
 * on IServiceCollection, so a host calls it while building services, before the provider is built.
 * Connection details come from ConnectionStringVariables. The first context reads them through
 * static fields, and the second reads the server straight from ConnectionStringVariables. Every
 * registration here is scoped, so within one scope each context and each repository resolves to a
 * single shared instance.
 */
using System;
using Infrastructure.Interfaces;
using Infrastructure.Repositories;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using System.Runtime.CompilerServices;

namespace Infrastructure
{
    public static class DependencyInjection
    {
        /// <summary>
        /// These fields are copied once, when the class is first used, so later changes to
        /// ConnectionStringVariables don't reach them. Assigning these fields does take effect,
        /// because the connection string is rebuilt from them each time options are created.
        /// </summary>
        public static string server = ConnectionStringVariables.server; 
        public static string catalog = ConnectionStringVariables.database; 
        public static string login = ConnectionStringVariables.userLogin; 
        public static string password = ConnectionStringVariables.userPassword;
        public static void AddInfrastructure(this IServiceCollection services)
        {
            // Consumers asking for IClientContext receive a ClientContext. Both the context and
            // its options are scoped, so the options lambda, and the connection string inside it,
            // is evaluated once per scope.
            services.AddDbContext<IClientContext, ClientContext>(options =>
                options.UseNpgsql($"Host={server};Database={catalog};Username={login};Password={password};", providerOptions => 
                { 
                    // A single command may run for up to 200 seconds before it fails.
                    providerOptions.CommandTimeout(200); 
                    // Transient failures are retried up to 10 times, with at most 30 s between
                    // tries, and null adds no error codes to the provider's default transient
                    // list. With this strategy active, EF Core rejects transactions the caller
                    // opens itself unless they run inside the strategy's Execute.
                    providerOptions.EnableRetryOnFailure(10, TimeSpan.FromSeconds(30), null);
                }), ServiceLifetime.Scoped, ServiceLifetime.Scoped);

            // This second context has its own connection string, on the host of the local
            // settings' CommonServerName, and a 180 s timeout. It uses the same retry settings.
            services.AddDbContext<ITFSCommonContext, ZENVETOCommonContext>(options =>
            options.UseNpgsql($"Host={ConnectionStringVariables.commonServer};Database=tfsmanagement;Username={login};Password={password};", providerOptions => providerOptions.CommandTimeout(180).EnableRetryOnFailure(10, TimeSpan.FromSeconds(30), null)), ServiceLifetime.Scoped, ServiceLifetime.Scoped);

            // Each line maps an interface to its implementation, with one instance per scope. If
            // an interface were registered twice, the later registration would win when a single
            // instance is resolved.
            services.AddScoped<IBaseRepository, BaseRepository>();
            services.AddScoped<IAllergenRepository, AllergenRepository>();
            services.AddScoped<IArchiveComposantsRepository, ArchiveComposantsRepository>();
            services.AddScoped<IArticlesNonFoodRepository, ArticlesNonFoodRepository>();
            services.AddScoped<IConditionsRepository, ConditionsRepository>();
            services.AddScoped<IColumnConfigurationRepository, ColumnConfigurationRepository>();
            services.AddScoped<ICommandeJournaliereArchiveRepository, CommandeJournaliereArchiveRepository>();
            services.AddScoped<ICommandesJournalieresTmpRepository, CommandesJournalieresTmpRepository>();
            services.AddScoped<ICommandesNonFoodRepository, CommandesNonFoodRepository>();
            services.AddScoped<ICommandesRepository, CommandesRepository>();
            services.AddScoped<IComposantRepository, ComposantRepository>();
            services.AddScoped<ICompteurRepository, CompteurRepository>();
            services.AddScoped<IConteneurRepository, ConteneurRepository>();
            services.AddScoped<IDetailFicheTechniqueAllergenesRepository, DetailFicheTechniqueAllergenesRepository>();
            services.AddScoped<IDetailFicheTechniqueIngredientsRepository, DetailFicheTechniqueIngredientsRepository>();
            services.AddScoped<IDetailFTLogisticRepository, DetailFTLogisticRepository>();
            services.AddScoped<IDetailFTParametresRepository, DetailFTParametresRepository>();
            services.AddScoped<IEtiquetteRepository, EtiquetteRepository>();
            services.AddScoped<IFactoryRepository, FactoryRepository>();
            services.AddScoped<IFactureDetailRepository, FactureDetailRepository>();
            services.AddScoped<IFactureRepository, FactureRepository>();
            services.AddScoped<IFamillesRepository, FamillesRepository>();
            // The names differ here: consumers asking for ITorteVanRepository receive a
            // FichesTechniquesRepository.
            services.AddScoped<ITorteVanRepository, FichesTechniquesRepository>();
            services.AddScoped<IFollowingCommandesRepository, FollowingCommandesRepository>();
            services.AddScoped<IFournisseurRepository, FournisseurRepository>();
            services.AddScoped<IGroupeRepository, GroupeRepository>();
            services.AddScoped<IHelpLinkRepository, HelpLinkRepository>();
            services.AddScoped<IInventaireRepository, InventaireRepository>();
            services.AddScoped<IJnxRepository, JnxRepository>();
            services.AddScoped<ILevelRepository, LevelRepository>();
            services.AddScoped<ILicenceRepository, LicenceRepository>();
            services.AddScoped<ILieuxStockageRepository, LieuxStockageRepository>();
            services.AddScoped<ILivraisonRepository, LivraisonRepository>();
            services.AddScoped<IMarquesRepository, MarquesRepository>();
            services.AddScoped<INumericFormatRepository, NumericFormatRepository>();
            services.AddScoped<IPerteRepository, PerteRepository>();
            services.AddScoped<IPictogramRepository, PictogramRepository>();
            services.AddScoped<ISiteRepository, SiteRepository>();
            services.AddScoped<ISqlSoftVersionRepository, SqlSoftVersionRepository>();
            services.AddScoped<IStockSitesCourantRepository, StockSitesCourantRepository>();
            services.AddScoped<ITracabiliteDetailRepository, TracabiliteDetailRepository>();
            services.AddScoped<ITracabiliteRepository, TracabiliteRepository>();
            services.AddScoped<ITypeTraitementsRepository, TypeTraitementsRepository>();
            services.AddScoped<IUserRepository, UserRepository>();
            services.AddScoped<IUserSessionRepository, UserSessionRepository>();
            // The implementation name differs from its interface here too:
            // ParametresGenerauxRepository serves IParamGenerauxRepository.
            services.AddScoped<IParamGenerauxRepository, ParametresGenerauxRepository>();
        }
    }
}
