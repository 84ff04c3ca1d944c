/*
 * Manages technical recipe sheets and maps repository entities to models through the shared
 * AutoMapper instance. On create, update or duplicate it writes the main record first, then uses
 * its id to save ingredient, parameter, logistics and allergen details, and on creation it also
 * adds a default stock row per site. An in-memory list of sheet rows is filled on the first GetAll
 * and is then kept in step by Create, Update, Delete, UnselectFromListeFicheTechnique and
 * UpdateElementsFromList; most of these skip it while it is still null. For sub-recipes it scales
 * nested ingredient quantities into the parent recipe and runs a depth-first search to detect
 * recipe cycles.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public partial class FicheTechniqueService : IFicheTechniqueService
{
    /// <summary>
    /// Taken from the static shared configuration in the constructor rather than passed in like the
    /// other dependencies.
    /// </summary>
    private readonly Mapper _mapper;
    private readonly ITorteVanRepository _torteVanRepository;
    private readonly ILieuxStockageRepository _lieuxStockageRepository;
    private readonly IDetailFicheTechniqueIngredientsService _detailIngredientService;
    private readonly IDetailFicheTechniqueLogistiqueService _detailLogistiqueService;
    private readonly IDetailFTParametresService _detailParametresService;
    private readonly IDetailFicheTechniqueAllergenesService _detailAllergenesService;
    private readonly IAllergenService _allergenService;
    private readonly IPictogramRepository _pictogramRepository;
    private readonly IGroupeRepository _groupeRepository;
    private readonly IParametreGenerauxService _parametreGenerauxService;
    private readonly IStockSiteCourantService _stockSiteCourantService;
    private readonly ISiteService _siteService;
    /// <summary>
    /// Cache of sheet list rows that stays null until GetAll loads it; every editing method checks
    /// for null first except UnselectFromListeFicheTechnique, which expects it to be loaded.
    /// </summary>
    private List<ComponentsListFicheTechniqueModel> listeFichesTechniques;

    public FicheTechniqueService(ITorteVanRepository torteVanRepository,
        ILieuxStockageRepository lieuxStockageRepository,
        IParametreGenerauxService parametreGenerauxService,
        IDetailFicheTechniqueIngredientsService detailIngredientService,
        IPictogramRepository pictogramRepository,
        IGroupeRepository groupeRepository,
        IDetailFicheTechniqueLogistiqueService detailLogistiqueService,
        IDetailFicheTechniqueAllergenesService detailAllergenesService,
        IAllergenService allergenService,
        IDetailFTParametresService detailParametresService,
        IStockSiteCourantService stockSiteCourantService,
        ISiteService siteService)
    {
        _mapper = AutoMapperConfig.ZenvetoAutoMapper.mapper;
        _torteVanRepository = torteVanRepository;
        _lieuxStockageRepository = lieuxStockageRepository;
        _detailIngredientService = detailIngredientService;
        _pictogramRepository = pictogramRepository;
        _groupeRepository = groupeRepository;
        _detailLogistiqueService = detailLogistiqueService;
        _detailAllergenesService = detailAllergenesService;
        _allergenService = allergenService;
        _detailParametresService = detailParametresService;
        _parametreGenerauxService = parametreGenerauxService;
        _stockSiteCourantService = stockSiteCourantService;
        _siteService = siteService;
    }

    public FicheTechnique GetById(int id)
        => _mapper.Map<FicheTechnique>(_torteVanRepository.GetById(id));

    public int CountAll() => _torteVanRepository.CountAllRecipes();

    public IEnumerable<ComponentsListFicheTechniqueModel> GetAll()
    {
        // Loads once; later calls return the same list object, so edits made through the other
        // methods are visible to callers already holding it.
        if (listeFichesTechniques == null)
        {
            InitListeFichesTechniques();
        }

        return listeFichesTechniques;
    }

    public IEnumerable<DataTableIngredient> GetAllRecipesBySearchQuery(string query)
        => _mapper.Map<IEnumerable<DataTableIngredient>>(_torteVanRepository.GetFichesComposantByQuery(query)).ToList();

    public IEnumerable<CommandeFicheTechnique> GetByCommandeAutorisee()
        => _mapper.Map<IEnumerable<CommandeFicheTechnique>>(_torteVanRepository.GetAllWithGroup());

    public IEnumerable<FicheTechnique> GetByIds(List<int> ids) => _mapper.Map<IEnumerable<FicheTechnique>>(_torteVanRepository.GetByIds(ids));

    public FicheTechnique GetPrixFinalById(int id) => _mapper.Map<FicheTechnique>(_torteVanRepository.GetPrixFinalById(id));

    /// <summary>
    /// The details need the id the repository assigns on insert, so they can only be written after
    /// Insert returns.
    /// </summary>
    public int Create(InsertFicheTechniqueCommand ficheTechnique,
        List<ComposantFicheTechnique> ingredients,
        List<DetailFicheTechniqueLogistiqueModel> logistiques,
        List<DetailFicheTechniqueParametres> parametres)
    {
        var fiche = _mapper.Map<TorteVanAdmin>(ficheTechnique);

        // Any type other than exactly "DLC", including null, gets the best-before wording.
        fiche.FitLibelleTypeDateLimite = ficheTechnique.FitTypeDateLimite == "DLC"
            ? "À consommer jusqu’au "
            : "À consommer de préférence avant le ";

        var torteVanAdminInserted = _torteVanRepository.Insert(fiche);
        var id = torteVanAdminInserted.FitId;
        // The list row is built from the inserted entity so it carries the stored values, and its
        // Id is set explicitly from FitId.
        var componentToAdd = _mapper.Map<ComponentsListFicheTechniqueModel>(torteVanAdminInserted);
        componentToAdd.Id = id;

        SaveDetailIngredients(id, ingredients);
        SaveDetailParametres(id, parametres);
        SaveLogistique(id, logistiques);
        // Allergens are not passed in; they are derived from the label text.
        SaveDetailAllergenes(ficheTechnique.FitEtiquette, id);
        // Only creation adds stock rows; Update does not call this.
        CreateStockDefaut(id);

        if (listeFichesTechniques != null)
        {
            listeFichesTechniques.Add(componentToAdd);
        }

        return id;
    }

    /// <summary>
    /// Copies a sheet by turning it into an insert command and calling Create, so the copy also
    /// gets new detail rows, default stock rows and a cache entry; a sheet named Tarte becomes
    /// Tarte (copie), with an empty EAN code and PLU number 0.
    /// </summary>
    public int Duplicate(int ficheTechniqueId)
    {
        var ficheOriginale = GetById(ficheTechniqueId);
        var command = _mapper.Map<InsertFicheTechniqueCommand>(ficheOriginale);

        command.FitNom += " (copie)";
        command.FitCodeEan = "";
        command.FitNumeroPlu = "0";
        // All creation, revision and lock timestamps restart at now, and the modifier becomes the
        // current user and machine.
        command.FitDateCreation = DateTime.Now;
        command.FitDateCreationReelle = DateTime.Now;
        command.FitDateRevision = DateTime.Now;
        command.FitDateModificationMachine = DateTime.Now;
        command.FitRecordLockTime = DateTime.Now;
        command.FitUserModification = MyUser.Nom;
        command.FitComputerModification = Environment.MachineName;

        // Ingredient rows are wrapped as ComposantFicheTechnique so they go through the same
        // SaveDetailIngredients path as user input.
        var detailsFiche = _detailIngredientService.GetByFicheTechniqueId(ficheTechniqueId).ToList();
        var ingredients = detailsFiche
            .Select(c => new ComposantFicheTechnique(c))
            .ToList();

        var detailsFicheLogistiques = _detailLogistiqueService.GetByFicheTechniqueId(ficheTechniqueId);
        var logistiques = detailsFicheLogistiques.ToList();

        var detailsFicheParametres = _detailParametresService.GetParametresByFicheTechniqueId(ficheTechniqueId);
        var parametres = detailsFicheParametres.ToList();

        return Create(command, ingredients, logistiques, parametres);
    }

    public void Update(UpdateFicheTechniqueCommand ficheTechnique, List<ComposantFicheTechnique> ingredients,
        List<DetailFicheTechniqueLogistiqueModel> logistiques, List<DetailFicheTechniqueParametres> parametres)
    {
        // Loads the stored entity, sets the date label, overlays the command's fields and saves,
        // then rewrites each detail set for FitId in the same order as Create.
        var torteVanAdmin = _torteVanRepository.GetById(ficheTechnique.FitId);
        torteVanAdmin.FitLibelleTypeDateLimite = ficheTechnique.FitTypeDateLimite == "DLC"
            ? "À consommer jusqu’au "
            : "À consommer de préférence avant le ";

        _mapper.Map(ficheTechnique, torteVanAdmin);
        _torteVanRepository.Update(torteVanAdmin);

        SaveDetailIngredients(ficheTechnique.FitId, ingredients);
        SaveDetailParametres(ficheTechnique.FitId, parametres);
        SaveLogistique(ficheTechnique.FitId, logistiques);
        SaveDetailAllergenes(ficheTechnique.FitEtiquette, ficheTechnique.FitId);

        if (listeFichesTechniques != null)
        {
            // The cached row is found by id and the command's fields are mapped onto it in place.
            var componentToUpdate =
                listeFichesTechniques.FirstOrDefault(f => f.Id.Equals(ficheTechnique.FitId));
            _mapper.Map(ficheTechnique, componentToUpdate);
        }
    }

    /// <summary>
    /// A null list leaves parameters untouched; otherwise each item's FitId is overwritten with
    /// ficheId, which changes the caller's objects, before a single Upsert call.
    /// </summary>
    public void SaveDetailParametres(int ficheId, List<DetailFicheTechniqueParametres> parametres)
    {
        if (parametres != null)
        {
            foreach (var parametreModel in parametres)
            {
                parametreModel.FitId = ficheId;
            }

            _detailParametresService.Upsert(parametres);
        }
    }

    /// <summary>
    /// Existing rows are flagged through UpdateToBeDeleted, the new list is then inserted one row
    /// at a time, and Delete(ficheId) runs only after all inserts; with a null list only the
    /// flagging step runs and Delete is not called.
    /// </summary>
    public void SaveDetailIngredients(int ficheId, List<ComposantFicheTechnique> ingredients)
    {
        _detailIngredientService.UpdateToBeDeleted(ficheId);

        if (ingredients != null)
        {
            foreach (var ingredient in ingredients)
            {
                _detailIngredientService.Insert(ingredient, ficheId);
            }

            _detailIngredientService.Delete(ficheId);
        }
    }


    /// <summary>
    /// Same flag, insert, delete sequence as SaveDetailIngredients; each detail's IdFicheTechnique
    /// is set to ficheId before it is inserted.
    /// </summary>
    public void SaveLogistique(int ficheId, List<DetailFicheTechniqueLogistiqueModel> detailsLogistique)
    {
        _detailLogistiqueService.UpdateToBeDeleted(ficheId);

        if (detailsLogistique != null)
        {
            foreach (var detail in detailsLogistique)
            {
                detail.IdFicheTechnique = ficheId;
                _detailLogistiqueService.Insert(detail);
            }

            _detailLogistiqueService.Delete(ficheId);
        }
    }

    /// <summary>
    /// Scans the label text for allergens and passes whatever is found to SaveListeAllergenes for
    /// sheet id.
    /// </summary>
    public void SaveDetailAllergenes(string etiquette, int id)
    {
        var allergenes = _allergenService.RechercheAllergenesDansEtiquette(etiquette);
        _detailAllergenesService.SaveListeAllergenes(id, allergenes);
    }

    public void Delete(int id)
    {
        // Dependent rows are removed before the sheet itself, and SaveChanges commits both.
        _torteVanRepository.DeleteInDependants(id);
        _torteVanRepository.Delete(id);
        _torteVanRepository.SaveChanges();

        if (listeFichesTechniques != null)
        {
            // If no cached row has this id, FirstOrDefault yields null and List.Remove returns
            // false without throwing.
            listeFichesTechniques.Remove(listeFichesTechniques.FirstOrDefault(f => f.Id.Equals(id)));
        }
    }

    public LieuxStockageFicheTechniqueModel GetLieuxStockageById(int id)
        => _mapper.Map<LieuxStockageFicheTechniqueModel>(_lieuxStockageRepository.GetById(id));
    
    /// <summary>
    /// Builds light FicheTechnique objects holding only FitId and FitNom for each sheet that
    /// GetIngredientByComposantId returns for id with isFiche true; when GetById finds no sheet for
    /// a row, Delete is called with that row's IdComposant instead of adding an entry.
    /// </summary>
    public IEnumerable<FicheTechnique> GetDetailByComposantId(int id)
    {
        var fichesTechniques = new List<FicheTechnique>();
        var ingredients = _detailIngredientService.GetIngredientByComposantId(id, isFiche: true);
        foreach (var detail in ingredients)
        {
            var fiche = GetById(detail.IdFicheTechnique);
            if (fiche != null)
            {
                fichesTechniques.Add(new FicheTechnique
                {
                    FitId = fiche.FitId,
                    FitNom = fiche.FitNom,
                });
            }
            else
            {
                _detailIngredientService.Delete(detail.IdComposant);
            }
        }

        return fichesTechniques;
    }

    /// <summary>
    /// This is a deferred query: GetById runs for each row every time the result is enumerated, and
    /// sheets GetById cannot find appear as null entries.
    /// </summary>
    public IEnumerable<FicheTechnique> GetFicheTechniquesByRecetteId(int id)
        => _detailIngredientService.GetIngredientByComposantId(id, isFiche: true).Select(detail => GetById(detail.IdFicheTechnique));
    
    /// <summary>
    /// Replaces each matching cached row with the passed item and clears its Selected flag; the
    /// cache must be loaded and must hold every item's Id, because FindIndex returns -1 for a
    /// missing id and the indexer then throws ArgumentOutOfRangeException.
    /// </summary>
    public void UnselectFromListeFicheTechnique(IEnumerable<ComponentsListFicheTechniqueModel> fiches)
    {
        foreach (var item in fiches)
        {
            var indexItem = listeFichesTechniques.FindIndex(f => f.Id == item.Id);
            listeFichesTechniques[indexItem] = item;
            listeFichesTechniques[indexItem].Selected = false;
        }
    }

    /// <summary>
    /// Inserts one stock row per site, using the sheet id as the article; with no sites nothing is
    /// inserted.
    /// </summary>
    private void CreateStockDefaut(int ficheId)
    {
        var sitesModels = _siteService.GetAll().ToList();
        if (sitesModels.Count == 0)
        {
            return;
        }

        foreach (var itemSite in sitesModels)
        {
            var command = new InsertStockSiteCourantCommand
            {
                ComputerModification = Environment.MachineName,
                IdArticle = ficheId,
                IdSite = itemSite.Id,
                UserModification = MyUser.Nom
            };

            _stockSiteCourantService.Insert(command);
        }
    }

    /// <summary>
    /// Flattens a recipe tree into leaf ingredients: each detail is first scaled into the top
    /// recipe, a detail whose DetftiFtcomposee is NON is added as a leaf, and any other value is
    /// treated as a sub-recipe whose ingredients are loaded, summed and recursed into, with that
    /// sub-recipe's scaled quantity as their weight in the parent. Results accumulate in
    /// detailsComposants, which is also returned, and quantiteTotale is passed down unchanged as
    /// the base for every percentage.
    /// </summary>
    public List<ComposantFicheTechnique> GetAllIngredientsInSousRecettesAndCalculatePourcentage(
        IEnumerable<DetailFicheTechniqueIngredientModel> ingredients, List<ComposantFicheTechnique> detailsComposants,
        decimal quantiteTotale, decimal parentTotalWeight, decimal parentWeightInRecipe)
    {
        foreach (var detail in ingredients)
        {
            // Scaling happens before the branch, so a sub-recipe's quantity is already converted
            // when it is passed down as parentWeightInRecipe.
            CalculQuantitesInSousRecettes(detail, parentTotalWeight, quantiteTotale, parentWeightInRecipe);

            if (detail.DetftiFtcomposee == "NON")
            {
                detailsComposants.Add(new ComposantFicheTechnique(detail));
            }
            else
            {
                var sousRecetteIngredients = _detailIngredientService.GetByFicheTechniqueId(detail.DetftiIdComposant);
                // If the sub-recipe has ingredients whose quantities sum to zero, the scaling
                // division on the next level throws DivideByZeroException.
                var quantiteSousRecette = sousRecetteIngredients
                    .Sum(f => f.DetftiQuantite);
                GetAllIngredientsInSousRecettesAndCalculatePourcentage(sousRecetteIngredients, detailsComposants,
                    quantiteTotale, quantiteSousRecette, detail.DetftiQuantite);
            }
        }

        return detailsComposants;
    }
    
    /// <summary>
    /// Rescales the ingredient in place by its share of the sub-recipe: an ingredient of 200 in a
    /// sub-recipe totalling 1000 that is used at 300 in the parent becomes 200 × (300 / 1000) = 60,
    /// and its percentage is then computed from 60 against quantiteTotale.
    /// </summary>
    public void CalculQuantitesInSousRecettes(DetailFicheTechniqueIngredientModel ingredient, decimal quantiteSousRecette, decimal quantiteTotale, decimal quantiteIngredient)
    {
        ingredient.DetftiQuantite = ingredient.DetftiQuantite * (quantiteIngredient / quantiteSousRecette);
        ingredient.DetftiPourCentageQuantite = PourcentageQuantiteHelper.Calculer(ingredient.DetftiQuantite, quantiteTotale);
    }

    /// <summary>
    /// Pushes a renamed lookup value into cached rows whose matching key equals id; for example,
    /// renaming group 5 to Desserts sets Groupe on every cached row with GroupeId 5. Nothing
    /// happens while the cache is unloaded or for an enum value not handled here.
    /// </summary>
    public void UpdateElementsFromList(int id, string newName, UpdatedFieldEnum field)
    {
        if (listeFichesTechniques != null)
        {
            switch (field)
            {
                case UpdatedFieldEnum.Groupes:
                    var elementsReferences = listeFichesTechniques.Where(f => f.GroupeId.Equals(id)).ToList();
                    if (elementsReferences.Count > 0)
                    {
                        foreach (ComponentsListFicheTechniqueModel element in elementsReferences)
                        {
                            var indexElement = listeFichesTechniques.FindIndex(f => f.Id == element.Id);
                            listeFichesTechniques[indexElement].Groupe = newName;
                        }
                    }

                    break;
                case UpdatedFieldEnum.Etiquettes:
                    var elementsReferencesEtiquettes =
                        listeFichesTechniques.Where(f => f.FormatEtiquetteId == id).ToList();
                    if (elementsReferencesEtiquettes.Count > 0)
                    {
                        foreach (ComponentsListFicheTechniqueModel element in elementsReferencesEtiquettes)
                        {
                            var indexElement = listeFichesTechniques.FindIndex(f => f.Id == element.Id);
                            listeFichesTechniques[indexElement].FormatEtiquette = newName;
                        }
                    }

                    break;
                case UpdatedFieldEnum.Conteneurs:
                    var elementsReferencesConteneurs =
                        listeFichesTechniques.Where(f => f.ConteneurId == id).ToList();
                    if (elementsReferencesConteneurs.Count > 0)
                    {
                        foreach (ComponentsListFicheTechniqueModel element in elementsReferencesConteneurs)
                        {
                            var indexElement = listeFichesTechniques.FindIndex(f => f.Id == element.Id);
                            listeFichesTechniques[indexElement].Conteneur = newName;
                        }
                    }

                    break;
                case UpdatedFieldEnum.LieuxStockage:
                    var elementsReferencesLieuxStockage =
                        listeFichesTechniques.Where(f => f.StockageId == id).ToList();
                    if (elementsReferencesLieuxStockage.Count > 0)
                    {
                        foreach (ComponentsListFicheTechniqueModel element in elementsReferencesLieuxStockage)
                        {
                            var indexElement = listeFichesTechniques.FindIndex(f => f.Id == element.Id);
                            listeFichesTechniques[indexElement].Stockage = newName;
                        }
                    }

                    break;
                case UpdatedFieldEnum.TypesTraitement:
                    var elementsReferencesTypesTraitement =
                        listeFichesTechniques.Where(f => f.TypeCoefficientId == id).ToList();
                    if (elementsReferencesTypesTraitement.Count > 0)
                    {
                        foreach (ComponentsListFicheTechniqueModel element in elementsReferencesTypesTraitement)
                        {
                            var indexElement = listeFichesTechniques.FindIndex(f => f.Id == element.Id);
                            listeFichesTechniques[indexElement].TypeCoefficient = newName;
                        }
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// Reports whether idComposant can be reached from idFicheTechnique by repeatedly following,
    /// from each sheet, the rows GetIngredientByComposantId returns for it to each row's
    /// IdFicheTechnique. For example, if the rows for A point to B and those for B point to C,
    /// FindRecetteCyclique(A, C) walks A, B, C and returns true.
    /// </summary>
    public bool FindRecetteCyclique(int idFicheTechnique, int idComposant)
    {
        var visites = new HashSet<int>();
        return DFS(idFicheTechnique, idComposant, visites);
    }

    /// <summary>
    /// The visited set lets each sheet be expanded at most once, so a loop already present in the
    /// data cannot recurse forever; the direct IdFicheTechnique check returns on a match without
    /// another call.
    /// </summary>
    private bool DFS(int recetteCourante, int recetteRecherchee, HashSet<int> visites)
    {
        if (recetteCourante == recetteRecherchee) return true;
        if (visites.Contains(recetteCourante)) return false;
        visites.Add(recetteCourante);

        var ingredients = _detailIngredientService.GetIngredientByComposantId(recetteCourante, isFiche: true);
        foreach (var sousRecette in ingredients)
        {
            if (sousRecette.IdFicheTechnique == recetteRecherchee)
                return true;
            if (DFS(sousRecette.IdFicheTechnique, recetteRecherchee, visites))
                return true;
        }

        return false;
    }
}
