/*
 * Exercises the data repositories against a test database. The tests cover a non-food article with
 * its group, case-insensitive name searches, order-day rows per site, and journal writes that also
 * reach a daily log file. Get resolves each repository from a new scope, so reads after a save or
 * delete come from new instances rather than the ones that made the change. Rows are seeded
 * through TestDatabase.Seed, whose returned ids are what the searches are checked against.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Tests;

public class InfrastructureTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own provider.
    /// </summary>
    private readonly IServiceProvider _provider = TestDatabase.Provider();

    private T Get<T>() => _provider.CreateScope().ServiceProvider.GetRequiredService<T>();

    /// <summary>
    /// Only the label is checked later; the other columns are filled so that the group row is
    /// complete.
    /// </summary>
    private static GroupesNf NewGroupeNf(string libelle) => new GroupesNf
    {
        GrpnfLibelle = libelle, GrpnfCouleur = "255255255", GrpnfSautPageImpression = "NON", GrpnfTitrePage = "NON",
        GrpnfActif = "OUI", GrpnfStatistique = "OUI", GrpnfUserModification = "test", GrpnfComputerModification = "test",
        GrpnfDateModificationMachine = DateTime.Now
    };

    [Fact]
    public void NonFoodArticle_IsInsertedReadWithItsGroupUpdatedAndFound()
    {
        // InsertNonFood returns the new group's id, which links the article to it.
        var groupeId = Get<IGroupeRepository>().InsertNonFood(NewGroupeNf("Emballages"));
        var articles = Get<IArticlesNonFoodRepository>();
        var id = articles.InsertNonFood(new ArticlesNonFood
        {
            ArtnfCodeInterne = "NF1", ArtnfCodeFournisseur = "F-1", ArtnfDesignation = "Boîte à tarte", ArtnfConditionnement = "50",
            ArtnfIdGroupe = groupeId, ArtnfPrixUnitaire = 0.35m, ArtnfUserModification = "test", ArtnfComputerModification = "test", ArtnfRemarques = "", ArtnfDateCreationMachine = DateTime.Now, ArtnfDateModificationMachine = DateTime.Now
        });

        // Read back through the same repository instance, with the group navigation loaded.
        var article = articles.GetNonFoodById(id);
        Assert.Equal("Emballages", article.ArtnfIdGroupeNavigation.GrpnfLibelle);

        // The read entity is edited and saved through that same repository. The search below uses
        // a new instance, so it sees the saved name.
        article.ArtnfDesignation = "Boîte à gâteau";
        articles.SaveChanges();

        // An upper-case query with an accented letter still has to match the lower-case name.
        var found = Get<IArticlesNonFoodRepository>().GetNonFoodByQuery("GÂTEAU");
        Assert.Equal(id, Assert.Single(found).ArtnfId);
        Assert.Contains(Get<IArticlesNonFoodRepository>().GetAllWithGroupe(), a => a.ArtnfId == id);
    }

    [Fact]
    public void NameSearches_FindTheirItemWhateverTheCaseTyped_AsTheCaseInsensitiveCollationTheProgramWasWrittenForDoes()
    {
        // The brand, family and supplier rows are seeded first, because each component refers to
        // them by id.
        var (marque, famille, fournisseur) = (TestDatabase.Seed("Marques", ("MAR_Nom", "Moulin DORÉ")), TestDatabase.Seed("Familles", ("FAM_Nom", "Épicerie")), TestDatabase.Seed("Fournisseurs", ("FOUR_Nom", "Grands Moulins")));
        int Composant(string nom, string reference) => TestDatabase.Seed("Composants", ("COMP_Food", "OUI"), ("COMP_Nom", nom), ("COMP_ReferenceFournisseur", reference),
            ("COMP_IdMarque", marque), ("COMP_IdFamille", famille), ("COMP_IdFournisseur", fournisseur), ("COMP_UniteMesureEntree", "Kg"), ("COMP_UniteMesureSortie", "g"));
        // The names mix upper and lower case, and the queries below use the other case.
        var (beurre, farine) = (Composant("BEURRE doux", ""), Composant("Farine T65", "FT-65"));

        Assert.Contains(Get<IComposantRepository>().GetAllByQuery("beurre", "OUI"), c => c.CompId == beurre);      // the recipe's ingredient picker
        Assert.Contains(Get<IComposantRepository>().GetByQueryTracabilite("farine"), c => c.CompId == farine);     // lots in: name,
        Assert.Contains(Get<IComposantRepository>().GetByQueryTracabilite("ft-6"), c => c.CompId == farine);       // and supplier reference
        Assert.Equal(marque, Assert.Single(Get<IMarquesRepository>().GetFromQuery("moulin doré")).MarId);
        Assert.Equal(fournisseur, Assert.Single(Get<IFournisseurRepository>().GetFournisseurs("GRANDS moulins")).FourId);
    }

    [Fact]
    public void FollowingOrders_AreKeptPerSiteAndDay_AndDeletedOnlyWhereAsked()
    {
        var repository = Get<IFollowingCommandesRepository>();
        // Two rows for the same site on different days, so that deleting one day can be shown to
        // leave the other.
        foreach (var jour in new[] { "LUNDI", "MARDI" })
            repository.InsertFollowing(new FolowingCommandes { FlwIdSite = 7, FlwJourCommande = jour, FlwCommandeUseBy = "u", FlwCommandeUseOnMachine = "m", FlwDateRecording = DateTime.Now });

        var lundi = repository.GetFollowingBySiteIdAndJour(7, "LUNDI").ToList();
        Assert.Single(lundi);
        repository.DeleteFollowing(lundi);

        // A new instance rereads the table, so the delete is checked against what was saved.
        var reread = Get<IFollowingCommandesRepository>();
        Assert.Empty(reread.GetFollowingBySiteIdAndJour(7, "LUNDI"));
        Assert.Single(reread.GetFollowingBySiteIdAndJour(7, "MARDI"));
    }

    [Fact]
    public void SavingAJournalRowWithLogMod_WritesItsActionToTheDayLog()
    {
        var action = "test action " + Guid.NewGuid();
        // The test relies on the "LOG MOD" module to also write the action to the daily log;
        // WriteJnl must return true.
        Assert.True(Get<IJnxRepository>().WriteJnl(new Jnx { JnxDate = DateTime.Today, JnxHeure = DateTime.Now.TimeOfDay, JnxUserApplication = "test", JnxStation = "test", JnxModule = "LOG MOD", JnxAction = action, JnxVide = "" }));

        // The daily log sits under application data in ZENVETO/Logs, with one file per date; a
        // random action text makes the match unique to this run.
        var log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZENVETO", "Logs", $"log_{DateTime.Now:yyyy-MM-dd}.txt");
        Assert.Contains(action, File.ReadAllText(log));
    }
}
