using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Tests;

public class InfrastructureTests
{
    private readonly IServiceProvider _provider = TestDatabase.Provider();

    private T Get<T>() => _provider.CreateScope().ServiceProvider.GetRequiredService<T>();

    private static GroupesNf NewGroupeNf(string libelle) => new GroupesNf
    {
        GrpnfLibelle = libelle, GrpnfCouleur = "255255255", GrpnfSautPageImpression = "NON", GrpnfTitrePage = "NON",
        GrpnfActif = "OUI", GrpnfStatistique = "OUI", GrpnfUserModification = "test", GrpnfComputerModification = "test",
        GrpnfDateModificationMachine = DateTime.Now
    };

    [Fact]
    public void NonFoodArticle_IsInsertedReadWithItsGroupUpdatedAndFound()
    {
        var groupeId = Get<IGroupeRepository>().InsertNonFood(NewGroupeNf("Emballages"));
        var articles = Get<IArticlesNonFoodRepository>();
        var id = articles.InsertNonFood(new ArticlesNonFood
        {
            ArtnfCodeInterne = "NF1", ArtnfCodeFournisseur = "F-1", ArtnfDesignation = "Boîte à tarte", ArtnfConditionnement = "50",
            ArtnfIdGroupe = groupeId, ArtnfPrixUnitaire = 0.35m, ArtnfUserModification = "test", ArtnfComputerModification = "test", ArtnfRemarques = "", ArtnfDateCreationMachine = DateTime.Now, ArtnfDateModificationMachine = DateTime.Now
        });

        var article = articles.GetNonFoodById(id);
        Assert.Equal("Emballages", article.ArtnfIdGroupeNavigation.GrpnfLibelle);

        article.ArtnfDesignation = "Boîte à gâteau";
        articles.SaveChanges();

        var found = Get<IArticlesNonFoodRepository>().GetNonFoodByQuery("gâteau");
        Assert.Equal(id, Assert.Single(found).ArtnfId);
        Assert.Contains(Get<IArticlesNonFoodRepository>().GetAllWithGroupe(), a => a.ArtnfId == id);
    }

    [Fact]
    public void FollowingOrders_AreKeptPerSiteAndDay_AndDeletedOnlyWhereAsked()
    {
        var repository = Get<IFollowingCommandesRepository>();
        foreach (var jour in new[] { "LUNDI", "MARDI" })
            repository.InsertFollowing(new FolowingCommandes { FlwIdSite = 7, FlwJourCommande = jour, FlwCommandeUseBy = "u", FlwCommandeUseOnMachine = "m", FlwDateRecording = DateTime.Now });

        var lundi = repository.GetFollowingBySiteIdAndJour(7, "LUNDI").ToList();
        Assert.Single(lundi);
        repository.DeleteFollowing(lundi);

        var reread = Get<IFollowingCommandesRepository>();
        Assert.Empty(reread.GetFollowingBySiteIdAndJour(7, "LUNDI"));
        Assert.Single(reread.GetFollowingBySiteIdAndJour(7, "MARDI"));
    }

    [Fact]
    public void SavingAJournalRowWithLogMod_WritesItsActionToTheDayLog()
    {
        var action = "test action " + Guid.NewGuid();
        Assert.True(Get<IJnxRepository>().WriteJnl(new Jnx { JnxDate = DateTime.Today, JnxHeure = DateTime.Now.TimeOfDay, JnxUserApplication = "test", JnxStation = "test", JnxModule = "LOG MOD", JnxAction = action, JnxVide = "" }));

        var log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZENVETO", "Logs", $"log_{DateTime.Now:yyyy-MM-dd}.txt");
        Assert.Contains(action, File.ReadAllText(log));
    }
}
