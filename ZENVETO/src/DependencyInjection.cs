/*
 * Registers the application's window forms with the dependency injection container through one
 * extension method on IServiceCollection. Three top-level forms are registered as singletons, so
 * every resolve from the root container returns the same instance. All the other forms are
 * registered as transient, so each resolve builds a new window with its constructor dependencies
 * supplied by the container.
 */
using Infrastructure.Services;
using Microsoft.Extensions.DependencyInjection;
using ZENVETO.Frames;

namespace ZENVETO
{
    public static class DependencyInjection
    {
        /// <summary>
        /// The caller must run this on the service collection before the provider is built, or
        /// resolving any of these forms will fail.
        /// </summary>
        public static void AddForms(this IServiceCollection services)
        {
            // As singletons, these three live as long as the container, and any code that resolves
            // them shares a single instance.
            services.AddSingleton<FrmMain>();
            services.AddSingleton<FrmLogin>();
            services.AddSingleton<FrmMainSite>();

            // Transient registration means each call to GetService or GetRequiredService creates a
            // fresh form, so several copies of the same screen can be open at once.
            services.AddTransient<FrmAllergenes>();
            services.AddTransient<FrmArticlesNonFood>();
            services.AddTransient<FrmChoixToColonnes>();
            services.AddTransient<FrmCommandesNonFoodSiteTactil>();
            services.AddTransient<FrmCommandesSite>();
            services.AddTransient<FrmCommandesSiteTactil>();
            services.AddTransient<FrmComposants>();
            services.AddTransient<FrmEtatCommandes>();
            services.AddTransient<FrmFactory>();
            services.AddTransient<FrmFactures>();
            // DeleteIngredientDialog builds this form with ActivatorUtilities.CreateInstance,
            // which constructs the type directly and only pulls its constructor dependencies from
            // the provider, so this registration applies to plain resolves.
            services.AddTransient<FrmFicheTechnique>();
            services.AddTransient<FrmFournisseurs>();
            services.AddTransient<FrmGestionInterneCommandesSites>();
            services.AddTransient<FrmGestionInterneCommandesNonFood>();
            services.AddTransient<FrmGestionInventairesPertes>();
            services.AddTransient<FrmGestionInventairesPertesNonFood>();
            services.AddTransient<FrmGestionTablesUneColonnes>();
            services.AddTransient<FrmGestionUsers>();
            services.AddTransient<FrmGroupe>();
            services.AddTransient<FrmGroupeNonFood>();
            services.AddTransient<FrmHelp>();
            services.AddTransient<FrmImpressionFichesMultiples>();
            services.AddTransient<FrmInventairePertesNonFoodTactil>();
            services.AddTransient<FrmInventairePertesTactil>();
            services.AddTransient<FrmLectureFicheTechniqueTactil>();
            services.AddTransient<FrmLevelAccess>();
            services.AddTransient<FrmLicence>();
            services.AddTransient<FrmLieuxStockage>();
            services.AddTransient<FrmListeComposants>();
            services.AddTransient<FrmListeFactureVentes>();          
            services.AddTransient<FrmListingIngredientsIncomplets>();
            services.AddTransient<FrmLivraisons>();
            services.AddTransient<FrmMaintenanceSheet>();
            services.AddTransient<FrmPacks>();
            services.AddTransient<FrmPanel>();
            services.AddTransient<FrmParametresLocaux>();
            services.AddTransient<FrmParametreGeneraux>();
            services.AddTransient<FrmPictogramList>();
            services.AddTransient<FrmPrinterChoice>();
            services.AddTransient<FrmRecherchesDansArchivesCommandes>();
            services.AddTransient<FrmShowAllergenesTactil>();
            services.AddTransient<FrmSite>();
            services.AddTransient<FrmStatParDetailGroupes>();
            services.AddTransient<FrmStatParDetailGroupesUnSiteTactil>();
            services.AddTransient<FrmStatParGroupes>();
            services.AddTransient<FrmStatParGroupesUnSiteTactil>();
            services.AddTransient<FrmStatToutesFichesTechniques>();
            services.AddTransient<FrmStockSiteDefaut>();
            services.AddTransient<FrmTracabiliteLotsIn>();
            services.AddTransient<FrmTracabiliteLotsOut>();
            services.AddTransient<FrmUploadHelp>();
            services.AddTransient<FrmUsers>();
            services.AddTransient<FrmUtilitaires>();
            services.AddTransient<FrmVerificationRecettesArchivesCommandes>();

            // These two are also transient, so each request creates a separate window.
            services.AddTransient<FrmImport>();
            services.AddTransient<FrmScanEtiquettes>();

        }
    }
}
