using Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using TorviZa;
using ZENVETO.Interfaces;
using ZENVETO.Services;

namespace ZENVETO
{
    /// <summary>
    /// Holds the program's one service provider, from which the forms resolve each other.
    /// </summary>
    public static class SingleInstanceManagerWinForm
    {
        public static IServiceProvider ServiceProvider { get; set; }

        /// <summary>
        /// Joins the layers: the data layer, the domain services, the forms and the services the
        /// forms take.
        /// </summary>
        public static IServiceProvider BuildServiceProvider()
        {
            var services = new ServiceCollection();
            services.AddInfrastructure();
            services.AddDomain();
            services.AddForms();

            // One event hub for the whole program, so every form hears the others' notifications.
            services.AddSingleton<IEventService, EventService>();
            services.AddScoped<IReadWriteData, ReadWriteData>();
            services.AddScoped<IPDFGenerator, PDFGenerator>();
            services.AddScoped<IFormsService, FormsService>();
            services.AddScoped<IDataGridColumnsService, DataGridColumnsService>();
            services.AddScoped<IManageIngredientListService, ManageIngredientListService>();
            // FrmPanel and FrmGestionTablesUneColonnes are registered forms: resolved on their
            // own they show the recipe list and the families.
            services.AddTransient<IComponentsListService, ComponentsListFicheTechniqueService>();
            services.AddTransient<IGestionTableUneColonne, FamilleTableUneColonneService>();

            return services.BuildServiceProvider();
        }
    }
}
