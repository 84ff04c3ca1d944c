/*
 * Integration tests that build the domain and infrastructure services on a test database and run
 * them end to end: the object mapper, recipe costing and labels after an ingredient change,
 * default stock rows per shop, the licence check with no licence stored, and password encoding.
 * Each test instance gets its own service provider. Every Get call opens a new scope, so every
 * read sees what earlier writes stored. The builders at the end create ingredients, recipes and
 * shops the same way the forms do. They point all recipes at one set of reference rows that is
 * seeded once per process through a static Lazy.
 */
using AutoMapper;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Xunit;
using static Tests.TestDatabase;

namespace Tests;

/// <summary>The domain services as AddDomain and AddInfrastructure join them, on the test database.</summary>
public class TorviZaTests
{
    /// <summary>
    /// xUnit makes a new class instance for every test, so each test builds its own provider over
    /// the test database.
    /// </summary>
    private readonly IServiceProvider _provider = TestDatabase.Provider();

    /// <summary>
    /// A new scope on every call gives scoped services their own instances each time, so later
    /// reads aren't served by the service that did the write. The scopes are never disposed.
    /// </summary>
    private T Get<T>() => _provider.CreateScope().ServiceProvider.GetRequiredService<T>();

    /// <summary>Every source → destination pair that a Map call in TorviZa's services (and ZaltariaLicence) uses.</summary>
    private static readonly (Type Source, Type[] Destinations)[] MappedPairs =
    {
        (typeof(AllergenList), new[] { typeof(Allergen), typeof(AllergenLectureModel) }),
        (typeof(ArticlesNonFood), new[] { typeof(ArticleNonFoodModel), typeof(ArticleGestionInventairePerte) }),
        (typeof(ColumnConfiguration), new[] { typeof(ConfigurationModel) }),
        (typeof(CommandesJournalieres), new[] { typeof(CommandeModel), typeof(CommandeLivraisonModel) }),
        (typeof(CommandesJournalieresArchive), new[] { typeof(ArchiveRechercheModel) }),
        (typeof(CommandesJournalieresNonFood), new[] { typeof(CommandeJournaliereNonFoodModel) }),
        (typeof(Composants), new[] { typeof(ComposantModel), typeof(ComponentsListIngredientModel), typeof(DataTableIngredient), typeof(InsertComposantCommand), typeof(ListeComposantModel), typeof(ComposantIncompletModel), typeof(ComposantExportModel), typeof(ComposantDataGridModel), typeof(ComposantTracabiliteModel) }),
        (typeof(Compteurs), new[] { typeof(CompteurModel) }),
        (typeof(Conteneurs), new[] { typeof(DataModel), typeof(ComboBoxConteneurModel) }),
        (typeof(DetailFtingredients), new[] { typeof(DetailFicheTechniqueIngredientModel), typeof(ComposantFicheTechnique), typeof(MaintenanceIngredientModel), typeof(DetailIngredientForImpression) }),
        (typeof(DetailFtlogistic), new[] { typeof(DetailFicheTechniqueLogistiqueModel), typeof(MaintenanceDetailLogistiqueModel) }),
        (typeof(DetailFtparametres), new[] { typeof(DetailFicheTechniqueParametres) }),
        (typeof(Etiquettes), new[] { typeof(DataModel), typeof(ComboBoxEtiquetteModel) }),
        (typeof(FacAdmin), new[] { typeof(FactureModel), typeof(FactureVenteModel) }),
        (typeof(FacDetail), new[] { typeof(DetailFactureModel) }),
        (typeof(Factory), new[] { typeof(FactoryModel) }),
        (typeof(Familles), new[] { typeof(DataModel), typeof(ComboBoxFamilleModel) }),
        (typeof(FolowingCommandes), new[] { typeof(FollowingCommandeModel) }),
        (typeof(FolowingCommandesNonFood), new[] { typeof(FollowingCommandeModel) }),
        (typeof(Fournisseurs), new[] { typeof(FournisseurModel), typeof(ComboBoxFournisseurModel) }),
        (typeof(Groupes), new[] { typeof(GroupeModel), typeof(StatGroupeModel), typeof(ComboBoxGroupeModel) }),
        (typeof(GroupesNf), new[] { typeof(GroupeModel), typeof(ComboBoxGroupeModel) }),
        (typeof(HelpLink), new[] { typeof(HelpLinkModel) }),
        (typeof(Inventaires), new[] { typeof(GestionInventairePerteModel) }),
        (typeof(InventairesNf), new[] { typeof(GestionInventairePerteModel) }),
        (typeof(Level), new[] { typeof(LevelModel) }),
        (typeof(Licences), new[] { typeof(LicenceModel) }),
        (typeof(LieuxStockage), new[] { typeof(LieuxStockageFicheTechniqueModel), typeof(LieuStockageModel), typeof(ComboBoxLieuxStockageModel), typeof(ComboBoxLieuxStockageWithTemperatureModel) }),
        (typeof(Livraisons), new[] { typeof(LivraisonModel) }),
        (typeof(Marques), new[] { typeof(DataModel), typeof(MarqueModel), typeof(ComboBoxMarqueModel) }),
        (typeof(NumericF), new[] { typeof(ComboBoxNumericFormatModel) }),
        (typeof(ParamGen), new[] { typeof(ParamGenModel) }),
        (typeof(Pertes), new[] { typeof(GestionInventairePerteModel) }),
        (typeof(Pictogram), new[] { typeof(PictogramModel), typeof(PictogramImageModel), typeof(ComboBoxLogoModel) }),
        (typeof(Sites), new[] { typeof(SiteModel), typeof(SiteNomModel), typeof(StatSiteModel), typeof(StatParSiteModel), typeof(LivraisonSiteModel) }),
        (typeof(SqlSoftVersion), new[] { typeof(SoftVersionModel) }),
        (typeof(StockSitesCourant), new[] { typeof(StockSitesCourantCommandeModel), typeof(StockModel) }),
        (typeof(TorteVanAdmin), new[] { typeof(FicheTechnique), typeof(DataTableIngredient), typeof(CommandeFicheTechnique), typeof(ComponentsListFicheTechniqueModel), typeof(MaintenanceFicheTechniqueModel), typeof(FicheQueryModel), typeof(FicheTechniqueGestionInventairePerteModel), typeof(StockFicheTechniqueModel), typeof(ComboBoxFichesTechniquesModel), typeof(FicheForImpressionModel), typeof(VerificationFicheModel), typeof(FicheExportModel), typeof(FicheTechniqueDataGridModel) }),
        (typeof(TracInAdmin), new[] { typeof(TracabiliteModel) }),
        (typeof(TracInDetail), new[] { typeof(TracabiliteDetailModel) }),
        (typeof(TypeTraitements), new[] { typeof(DataModel), typeof(ComboBoxTypeTraitementModel) }),
        (typeof(Users), new[] { typeof(UserModel), typeof(ComboBoxUserModel) }),

        (typeof(InsertArchiveCommandeCommand), new[] { typeof(CommandesJournalieresArchive) }),
        (typeof(InsertArchiveComposantCommand), new[] { typeof(ArchiveComposants) }),
        (typeof(InsertArticleNonFoodCommand), new[] { typeof(ArticlesNonFood) }),
        (typeof(InsertCommandeTmpCommand), new[] { typeof(CommandesJouranliereTmpPresa) }),
        (typeof(InsertComposantCommand), new[] { typeof(Composants), typeof(ComponentsListIngredientModel), typeof(ArchiveComposants) }),
        (typeof(InsertDetailFactureCommand), new[] { typeof(FacDetail) }),
        (typeof(InsertDetailTracabiliteCommand), new[] { typeof(TracInDetail) }),
        (typeof(InsertFactureCommand), new[] { typeof(FacAdmin) }),
        (typeof(InsertFicheTechniqueCommand), new[] { typeof(TorteVanAdmin) }),
        (typeof(InsertInventaireNonFoodCommand), new[] { typeof(InventairesNf) }),
        (typeof(InsertInventairePerteCommand), new[] { typeof(Inventaires), typeof(Pertes) }),
        (typeof(InsertLivraisonCommand), new[] { typeof(Livraisons) }),
        (typeof(InsertSiteCommand), new[] { typeof(Sites) }),
        (typeof(InsertStockSiteCourantCommand), new[] { typeof(StockSitesCourant) }),
        (typeof(InsertStockSiteDefautCommand), new[] { typeof(StockSitesCourant) }),
        (typeof(UpdateArticleNonFoodCommand), new[] { typeof(ArticlesNonFood) }),
        (typeof(UpdateCommandeNonFoodGestionCommand), new[] { typeof(CommandesJournalieresNonFood) }),
        (typeof(UpdateCommandesJournalieresFrmGestionCommand), new[] { typeof(CommandesJournalieres) }),
        (typeof(UpdateComposantCommand), new[] { typeof(Composants), typeof(ArchiveComposants), typeof(ComponentsListIngredientModel) }),
        (typeof(UpdateFactoryCommand), new[] { typeof(Factory) }),
        (typeof(UpdateFactureCommand), new[] { typeof(FacAdmin) }),
        (typeof(UpdateFicheTechniqueCommand), new[] { typeof(TorteVanAdmin), typeof(ComponentsListFicheTechniqueModel) }),
        (typeof(UpdateLicenceCommand), new[] { typeof(Licences) }),
        (typeof(UpdateSiteCommand), new[] { typeof(Sites) }),
        (typeof(UpsertAllergenCommand), new[] { typeof(AllergenList) }),
        (typeof(UpsertDataCommand), new[] { typeof(TypeTraitements), typeof(Marques), typeof(Familles), typeof(Etiquettes), typeof(Conteneurs) }),
        (typeof(UpsertFournisseurCommand), new[] { typeof(Fournisseurs) }),
        (typeof(UpsertGroupeCommand), new[] { typeof(Groupes), typeof(GroupesNf) }),
        (typeof(UpsertLieuStockageCommand), new[] { typeof(LieuxStockage) }),
        (typeof(UpsertPictogramCommand), new[] { typeof(Pictogram) }),
        (typeof(UpsertTacabiliteCommand), new[] { typeof(TracInAdmin) }),
        (typeof(UpsertUserCommand), new[] { typeof(Users) }),

        (typeof(CommandeModel), new[] { typeof(CommandesJournalieres) }),
        (typeof(CommandeJournaliereNonFoodModel), new[] { typeof(CommandesJournalieresNonFood) }),
        (typeof(ComposantFicheTechnique), new[] { typeof(DetailFtingredients) }),
        (typeof(DetailAllergeneModel), new[] { typeof(DetailFtallergenes) }),
        (typeof(DetailFicheTechniqueLogistiqueModel), new[] { typeof(DetailFtlogistic) }),
        (typeof(DetailFicheTechniqueParametres), new[] { typeof(DetailFtparametres) }),
        (typeof(FicheTechnique), new[] { typeof(InsertFicheTechniqueCommand) }),
        (typeof(FollowingCommandeModel), new[] { typeof(FolowingCommandes), typeof(FolowingCommandesNonFood) }),
        (typeof(HelpLinkModel), new[] { typeof(HelpLink) }),
        (typeof(LicenceModel), new[] { typeof(LicenceModel) }), // DuplicateLicence: must be a copy, not the same object
        (typeof(ParamGenModel), new[] { typeof(ParamGen) }),
    };

    /// <summary>
    /// Builds the real mapper configuration and maps a default instance of every source to every
    /// destination listed in MappedPairs. It collects every failure so that one run reports all
    /// broken pairs.
    /// </summary>
    [Fact]
    public void TheMapperConfiguration_MapsASampleOfEverySourceToEveryDestinationTheServicesAskFor()
    {
        // Same configuration the application uses, so a missing or broken type map shows up here
        // as an exception or as an uncopied result.
        var mapper = AutoMapperConfiguration.GetConfiguration().CreateMapper();
        // Failures are gathered rather than asserted one at a time, so one bad pair doesn't hide
        // the others.
        var failures = new List<string>();
        foreach (var (source, destinations) in MappedPairs)
            foreach (var destination in destinations)
            {
                // Activator.CreateInstance needs a public parameterless constructor on every
                // source type. The sample leaves its members at their defaults (nulls and zeros),
                // which tests that the maps accept empty input.
                var sample = Activator.CreateInstance(source);
                try
                {
                    // The runtime-typed overload is used because source and destination are only
                    // known as Type values here.
                    var mapped = mapper.Map(sample, source, destination);
                    // Without a type map AutoMapper hands back the sample itself when the types are assignable.
                    if (mapped == null || ReferenceEquals(mapped, sample)) failures.Add($"{source.Name} -> {destination.Name}: no copy");
                }
                catch (AutoMapperMappingException e)
                {
                    // Only the first line of the exception message is kept, so the final report
                    // shows one line per failing pair.
                    failures.Add($"{source.Name} -> {destination.Name}: {e.Message.Split('\n')[0]}");
                }
            }

        // The message lists every failure, one per line, and is shown only when the list isn't
        // empty.
        Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
    }

    /// <summary>
    /// Costing and labelling flow through a sub-recipe: Farine and Beurre make up Pâte, and Pommes
    /// plus Pâte make up Tarte. After the rebuild, the stored prices and label must match
    /// hand-worked values, and the form's preview must produce the same label.
    /// </summary>
    [Fact]
    public void ARebuiltRecipe_CostsItsIngredientsThroughItsSubRecipe_AndItsLabelListsTheSubRecipeWithItsIngredients()
    {
        var ingredients = Get<IComposantService>();
        var farine = ingredients.GetById(NewIngredient("Farine", prix: 12m, quantite: 10m, composition: "blé"));
        var beurre = ingredients.GetById(NewIngredient("Beurre", prix: 8m, quantite: 1m));
        var pommes = ingredients.GetById(NewIngredient("Pommes", prix: 3m, quantite: 1m));
        // The price per gram is price ÷ quantity ÷ 1000, since input is in Kg and output in g. For
        // example, Farine is 12 ÷ 10 ÷ 1000 = 0.0012.
        Assert.Equal(new[] { 0.0012m, 0.008m, 0.003m }, new[] { farine.PrixFinal, beurre.PrixFinal, pommes.PrixFinal }); // € per g

        var recipes = Get<IFicheTechniqueService>();
        // The sub-recipe is read back as a FicheTechnique so that its line can carry its name,
        // label and price per gram.
        var pate = recipes.GetById(NewRecipe("Pâte", sousRecette: true, Line(farine, 600), Line(beurre, 400)));
        // The Tarte line for Pâte takes Pâte's price as it stood at creation. The rebuild below
        // must refresh Tarte through its sub-recipe.
        var tarte = NewRecipe("Tarte", sousRecette: false, Line(pommes, 600), Line(pate, 400));
        // The apples' share is shown on the label.
        Get<IDetailFTParametresService>().Upsert(new DetailFicheTechniqueParametres { FitId = tarte, ComposantId = pommes.Id, PourcentageParametre = true });

        // What the ingredient form runs once an ingredient is saved: every recipe using it, then the recipes using those.
        Get<IRebuildService>().RebuildIngredient(farine.Id, "NON");

        // Both recipes are read back through fresh services after the rebuild, so the values come
        // from what was stored.
        var pateRebuilt = Get<IFicheTechniqueService>().GetById(pate.FitId);
        var tarteRebuilt = Get<IFicheTechniqueService>().GetById(tarte);
        // Pâte weighs 1000 g: 600 × 0.0012 + 400 × 0.008 = 7.2 × 0.1 + 3.2 = 3.92. Dividing 3.92
        // by 1000 g gives 0.00392 per g.
        Assert.Equal((3.92m, 0.00392m), (pateRebuilt.FitPrixTotalIngredients, pateRebuilt.FitPrixFinalBrut));         // 600 × 0.0012 + 400 × 0.008
        // Tarte reuses Pâte's rebuilt 0.00392 per g: 1.8 + 1.568 = 3.368 over 1000 g, which is
        // 0.003368 per g.
        Assert.Equal((3.368m, 0.003368m), (tarteRebuilt.FitPrixTotalIngredients, tarteRebuilt.FitPrixFinalBrut));     // 600 × 0.003 + 400 × 0.00392
        // The percentage format comes from the settings row. If the schema had none, Refs seeded
        // "0.##", so 60 prints as "60".
        var pourcent = Get<IParametreGenerauxService>().Get().FormatEtiquetteComposistionPourCent;
        // Pommes is 600 of 1000 g, which gives 60%. Pâte is expanded into its own ingredients.
        // Farine carries its composition in parentheses, and Beurre has an empty composition, so
        // it shows none.
        Assert.Equal($"Pommes {60m.ToString(pourcent)}%, Pâte (Farine (blé), Beurre)", tarteRebuilt.FitEtiquette);

        // The recipe form's preview, from the stored lines, writes the same label.
        var lines = Get<IDetailFicheTechniqueIngredientsService>().GetByFicheTechniqueId(tarte).Select(d => new ComposantFicheTechnique(d));
        // The parameters row written earlier turns on the Pommes percentage. The preview must
        // receive it just as the rebuild did.
        var parametres = Get<IDetailFTParametresService>().GetParametresByFicheTechniqueId(tarte);
        // The preview must match the stored label exactly, including separators and the percentage
        // format.
        Assert.Equal(tarteRebuilt.FitEtiquette, Get<IEtiquetteLabelService>().GenerateForFrmFicheTechnique(false, false, lines, parametres));
    }

    /// <summary>
    /// Shops created before a recipe must each get a stock row for it. The shop order list must
    /// hide the recipe marked as out of stock.
    /// </summary>
    [Fact]
    public void ANewRecipeGetsADefaultStockRowOnEverySite_AndAShopOrderOffersItOnlyWhileItIsNotOutOfStock()
    {
        // The shops are created first, so the recipes created next must add rows to shops that
        // already exist.
        var sites = new[] { NewSite("SHOP1"), NewSite("SHOP2") };
        var enVente = NewRecipe("Éclair", sousRecette: false);
        // The only difference between the two recipes is FitRupture "OUI".
        var enRupture = NewRecipe("Flan", sousRecette: false, rupture: "OUI");

        foreach (var site in sites)
        {
            // The article ids are sorted so they can be compared with the creation order. Éclair
            // is created first and is expected to hold the smaller id.
            var stockRows = Get<IStockSitesCourantRepository>().GetForUpdate(site).Select(s => s.SitstkIdArticle).OrderBy(id => id);
            // Both recipes get a row whether or not they are out of stock.
            Assert.Equal(new[] { enVente, enRupture }, stockRows);
            // Assert.Single fails on zero or several rows. Only the recipe that is for sale may be
            // offered.
            Assert.Equal(enVente, Assert.Single(Get<ICommandeService>().GetStocksBySiteId(site)).IdArticle);
        }
    }

    /// <summary>
    /// With no licence stored, the key check falls back to its "ZERO" answer and the lookup returns
    /// null instead of throwing.
    /// </summary>
    [Fact]
    public void WithNoLicenceInTfsmanagement_TheLicenceCheckAnswersZERO()
    {
        var licence = Get<IZaltariaLicence>();
        Assert.Equal("ZERO", licence.ChekLicenceKey("CLIENT-TEST", "ZENVETO"));
        Assert.Null(licence.Get("CLIENT-TEST"));
    }

    /// <summary>
    /// A password with accented, symbol and currency characters goes in through the encoder. Only
    /// its encoded form is stored, and it must decode back character for character.
    /// </summary>
    [Fact]
    public void AStoredPassword_IsKeptEncodedAndDecodesBackToItself()
    {
        // Non-ASCII characters check that encoding and decoding keep multi-byte characters intact.
        const string password = "Crème§café€42!";
        var crypto = Get<ICryptoPwdService>();
        // The service stores the string it is given, so the test encodes the password first, as
        // the user form does. Empty contact fields are given explicitly.
        Get<IUsersService>().Insert(new UpsertUserCommand { UsrLogin = "pierre", UsrPassWord = crypto.EncrypteString(password), UsrNom = "Pierre", UsrLevel = 1, UsrEmail = "", UsrTel = "", UsrGsm = "" });

        // GetAll returns the mapped user models, and Single fails if the login exists zero times
        // or more than once.
        var stored = Get<IUsersService>().GetAll().Single(u => u.Login == "pierre").Password;
        // A plain fragment of the password must not appear in what was stored.
        Assert.DoesNotContain("café", stored);
        // The round trip proves the stored form holds the whole password.
        Assert.Equal(password, crypto.DecrypteString(stored));
    }

    // ---- seeds and builders -------------------------------------------------------------------

    /// <summary>Reference rows the recipes point at, and the settings row the label reads if the schema has none; made once per run.</summary>
    private static readonly Lazy<(int Famille, int Marque, int Fournisseur, int Etiquette, int Conteneur, int Lieu, int Groupe, int User)> Refs = new(() =>
    {
        // The settings row is only added when the table is empty, so existing settings are kept.
        // This must run before any label is built.
        if (!HasRows("ParamGen")) Seed("ParamGen", ("PARG_FormatEtiquetteComposistionPourCent", "0.##"));
        // Each Seed returns the new row's id, and the recipe and ingredient builders reuse those
        // ids. Lazy runs this block once, on first use, for the whole run.
        return (Seed("Familles", ("FAM_Nom", "Épicerie")), Seed("Marques", ("MAR_Nom", "Maison")), Seed("Fournisseurs", ("FOUR_Nom", "Moulin")),
            Seed("Etiquettes", ("ETI_Nom", "Standard")), Seed("Conteneurs", ("CONT_Nom", "Plateau")), Seed("LieuxStockage", ("LIST_Nom", "Frigo")),
            Seed("Groupes", ("GRP_Libelle", "Pâtisserie"), ("GRP_Couleur", "200200200")), Seed("Users", ("USR_Login", "chef")));
    });

    // As the shops form saves a shop, so that the forms of other tests can show it.
    private static int NewSite(string nom) => Seed("Sites", ("SITE_Nom", nom), ("SITE_Actif", true), ("SITE_Color", "200200200"),
        ("SITE_OrdreAffichage", 1), ("SITE_NombreJoursEcheanceFacture", 30), ("SITE_TvaApplication", "NORMAL"));

    /// <summary>
    /// The service stores the ingredient and works out its PrixFinal from prix, quantite and the
    /// Kg→g units. The id it returns is then read back through GetById.
    /// </summary>
    private int NewIngredient(string nom, decimal prix, decimal quantite, string composition = "") =>
        Get<IComposantService>().Create(new InsertComposantCommand
        {
            CompFood = "OUI", CompNom = nom, CompIdMarque = Refs.Value.Marque, CompIdFamille = Refs.Value.Famille, CompIdFournisseur = Refs.Value.Fournisseur,
            CompReferenceFournisseur = "", CompBarreCode = "", CompUniteMesureEntree = "Kg", CompUniteMesureSortie = "g", CompQuantiteCalcul = quantite,
            CompPrixUnitaire = prix, CompComposition = composition, CompRemarque = "", CompUnique = "NON", CompRecordLockBy = "",
            CompUserModification = "test", CompComputerModification = "test", CompDateModificationMachine = DateTime.Now
        }, 0);

    /// <summary>
    /// The shorter overload makes the recipe available for sale (rupture "NON").
    /// </summary>
    private int NewRecipe(string nom, bool sousRecette, params ComposantFicheTechnique[] lines) => NewRecipe(nom, sousRecette, "NON", lines);

    /// <summary>
    /// The recipe is created active, with site orders allowed, and every reference points at the
    /// seeded Refs rows. FitFormatEtiquette takes a byte, so the Etiquettes id is cast down to it.
    /// </summary>
    private int NewRecipe(string nom, bool sousRecette, string rupture, params ComposantFicheTechnique[] lines) =>
        Get<IFicheTechniqueService>().Create(new InsertFicheTechniqueCommand
        {
            FitNom = nom, FitNomCommercial = nom, FitDescription = "", FitCodeEan = "", FitTemperatureStockage = "", FitNumeroPlu = "1", FitRemarque = "",
            FitComposant = sousRecette ? "OUI" : "NON", FitEtiquette = "", FitRecordLockBy = "", FitUnite = "g", FitChaineAllergenes = "", FitFicheActive = "OUI",
            FitCommandeSiteAutorisee = "OUI", FitRupture = rupture, FitImpressionEtiquette = "NON", FitTypeAliment = "", FitTypeDateLimite = "DLC",
            FitIdCreateur = Refs.Value.User, FitIdApprobateur = Refs.Value.User, FitIdLieuStockage = Refs.Value.Lieu, FitIdConteneur = Refs.Value.Conteneur,
            FitIdGroupe = Refs.Value.Groupe, FitFormatEtiquette = (byte)Refs.Value.Etiquette, FitUserModification = "test", FitComputerModification = "test"
        }, lines.ToList(), null, null);

    /// <summary>A recipe line as the recipe form adds it: the ingredient's name, composition and price per gram.</summary>
    private static ComposantFicheTechnique Line(ComposantModel ingredient, decimal grammes) => Line(ingredient.Id, ingredient.Nom, ingredient.Composition, ingredient.PrixFinal, grammes, "NON");

    /// <summary>A sub-recipe line: the recipe's name, label and price per gram.</summary>
    private static ComposantFicheTechnique Line(FicheTechnique recette, decimal grammes) => Line(recette.FitId, recette.FitNom, recette.FitEtiquette, recette.FitPrixFinalBrut, grammes, "OUI");

    /// <summary>
    /// Every line is built for food, composed on the label, and with MontrePourcentSurEtiquette
    /// "NON". In the recipe test, the percentage on the label is switched on only through
    /// DetailFicheTechniqueParametres. FTComposee tells sub-recipe lines ("OUI") from ingredient
    /// lines.
    /// </summary>
    private static ComposantFicheTechnique Line(int id, string nom, string detail, decimal prix, decimal grammes, string sousRecette) => new()
    {
        IdComposant = id, Nom = nom, DetailComposant = detail, PrixFinal = prix, Quantite = grammes, Unite = "g", FTComposee = sousRecette,
        IdMarque = Refs.Value.Marque, IdFournisseur = Refs.Value.Fournisseur, ComposeEtiquette = "OUI", Food = "OUI", MontrePourcentSurEtiquette = "NON",
        ComposantUnique = "NON", ComposantDeco = "NON", MiniRemarque = "", OrdreImpression = "0"
    };

    /// <summary>
    /// The table name is double-quoted because PostgreSQL folds unquoted names to lower case.
    /// EXISTS yields a boolean, which is unboxed here.
    /// </summary>
    private static bool HasRows(string table) => (bool)Sql($"SELECT EXISTS (SELECT 1 FROM \"{table}\")");
}
