/*
 * Manages ingredient components. It reads and writes them through the component repository and
 * converts between entities, commands and list models with the shared AutoMapper instance.
 * GetAllComposants fills the listeComposants cache on its first call. Create, both clone methods,
 * Update and Delete then keep that cache in step, but only once it has been loaded. Prices always
 * come from CalculPrixComposant. When the result differs from the caller's old price, a row is
 * added to the price archive. The linked-sheet lookups also delete detail rows whose technical
 * sheet no longer exists.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class ComposantService : IComposantService
{
    private readonly IComposantRepository _composantRepository;
    private readonly IArchiveComposantsRepository _archiveRepository;
    private readonly IDetailFicheTechniqueIngredientsRepository _detailIngredientRepository;
    private readonly IDetailFTLogisticRepository _detailLogisticRepository;
    private readonly ITorteVanRepository _torteVanRepository;

    /// <summary>
    /// Shared static mapper, so every service maps with the same configuration.
    /// </summary>
    private readonly Mapper _mapper = ZenvetoAutoMapper.mapper;

    /// <summary>
    /// In-memory copy of the component list, used as a cache: a count of zero means "not loaded
    /// yet". If the database itself returns no components, the list stays empty and the repository
    /// is queried again on every call.
    /// </summary>
    private List<ComponentsListIngredientModel> listeComposants = new();


    public ComposantService(IComposantRepository composantRepository, ITorteVanRepository torteVanRepository,
        IArchiveComposantsRepository archiveRepository, IDetailFicheTechniqueIngredientsRepository detailIngredientRepository,
        IDetailFTLogisticRepository detailLogisticRepository)
    {
        _composantRepository = composantRepository;
        _archiveRepository = archiveRepository;
        _detailIngredientRepository = detailIngredientRepository;
        _detailLogisticRepository = detailLogisticRepository;
        _torteVanRepository = torteVanRepository;
    }


    public IEnumerable<ComponentsListIngredientModel> GetAllComposants()
    {
        // First call loads and maps every component. Later calls return the same list object,
        // including any edits made to it by the other methods.
        if (listeComposants.Count == 0)
        {
            listeComposants =
                _mapper.Map<List<ComponentsListIngredientModel>>(_composantRepository.GetAll());
        }

        return listeComposants;
    }

    public ComposantModel GetById(int id)
    {
        var composant = _composantRepository.GetById(id);
        return _mapper.Map<ComposantModel>(composant);
    }

    public IEnumerable<Infrastructure.Entities.Composants> GetByIds(List<int> ids)
    {
        return _composantRepository.GetByIds(ids);
    }

    public IEnumerable<DataTableIngredient> GetAllByQuery(string query, string isFood)
    {
        return _mapper.Map<IEnumerable<DataTableIngredient>>(_composantRepository.GetAllByQuery(query, isFood));
    }


    public void Delete(int id)
    {
        _composantRepository.DeleteById(id);
        // If the id is not cached (or the cache is not loaded), FirstOrDefault yields null and
        // List.Remove(null) finds nothing and returns false, so the database delete still stands.
        listeComposants.Remove(listeComposants.FirstOrDefault(x => x.Id == id)!);
    }

    public int CloneIngredient(int id)
    {
        var ficheOriginal = _composantRepository.GetById(id);
        // The copy is made by mapping the stored entity to an insert command and back to a new
        // entity, so only fields covered by those two mappings are copied.
        var command = _mapper.Map<InsertComposantCommand>(ficheOriginal);
        var ficheCopy = _composantRepository.Insert(_mapper.Map<Infrastructure.Entities.Composants>(command));
        // The list row is built from the command, which carries no database id, so the id is taken
        // from the inserted entity.
        var returnModel = _mapper.Map<ComponentsListIngredientModel>(command);
        returnModel.Id = ficheCopy.CompId;
        returnModel.Date = DateTime.Now;
        // When the cache is not loaded, the copy is not added here; the next GetAllComposants
        // reads it from the database.
        if (listeComposants.Count > 0)
        {
            listeComposants.Add(returnModel);
        }

        return ficheCopy.CompId;
    }

    /// <summary>
    /// Inserts a copy of component id like CloneIngredient. The cached row is mapped from the
    /// inserted entity, and its Famille, Marque, Fournisseur and TypeCoefficient labels are taken
    /// from ficheToCopy. Returns nothing.
    /// </summary>
    public void CloneIngredientFromList(int id, ComponentsListIngredientModel ficheToCopy)
    {
        var ficheOriginal = _composantRepository.GetById(id);
        var command = _mapper.Map<InsertComposantCommand>(ficheOriginal);
        var ficheCopy = _composantRepository.Insert(_mapper.Map<Infrastructure.Entities.Composants>(command));
        var returnModel = _mapper.Map<ComponentsListIngredientModel>(ficheCopy);
        returnModel.Date = DateTime.Now;
        returnModel.Famille = ficheToCopy.Famille;
        returnModel.Marque = ficheToCopy.Marque;
        returnModel.Fournisseur = ficheToCopy.Fournisseur;
        returnModel.TypeCoefficient = ficheToCopy.TypeCoefficient;
        if (listeComposants.Count > 0)
        {
            listeComposants.Add(returnModel);
        }
    }

    public int Create(InsertComposantCommand command, decimal oldPrice)
    {
        // A null treatment coefficient becomes 0, which CalculPrixComposant treats as "leave the
        // quantity as is". CompVariation is passed as the discount percentage.
        command.CompPrixFinal = CalculPrixComposant(command.CompPrixUnitaire, command.CompQuantiteCalcul,
            command.CompCoefficientTraitement.GetValueOrDefault(), command.CompUniteMesureEntree, command.CompVariation);
        // Gross price is stored equal to the final price; ApplyRecalculatedPrice keeps the same
        // rule.
        command.CompPrixBrut = command.CompPrixFinal;

        //On crée le composant
        var composant = _composantRepository.Insert(_mapper.Map<Infrastructure.Entities.Composants>(command));
        var newIngredient = _mapper.Map<ComponentsListIngredientModel>(composant);
        newIngredient.Date = DateTime.Now;
        //Si le prix de l'ingrédient crée est différent de l'ancien prix, on l'ajoute à l'historique des prix
        if (oldPrice != command.CompPrixFinal)
        {
            var archive = _mapper.Map<Infrastructure.Entities.ArchiveComposants>(command);
            // The archive row is linked to the new component through the id the insert produced.
            archive.ArchcoIdComposant = composant.CompId;
            archive.ArchcoOldFinalPrice = oldPrice;
            _archiveRepository.Insert(archive);
        }

        // As in Update, the cache is only kept once it has been loaded: an empty cache is read
        // from the database on the next GetAllComposants.
        if (listeComposants.Count > 0)
        {
            listeComposants.Add(newIngredient);
        }

        return composant.CompId;
    }

    public void Update(UpdateComposantCommand command, decimal oldPrice)
    {
        command.CompPrixFinal = CalculPrixComposant(command.CompPrixUnitaire, command.CompQuantiteCalcul,
            command.CompCoefficientTraitement.GetValueOrDefault(), command.CompUniteMesureEntree, command.CompVariation);
        command.CompPrixBrut = command.CompPrixFinal;
        // The tracked entity is loaded, the command is mapped onto it and SaveChanges writes the
        // changes, so fields the mapping does not cover keep their stored values.
        var composant = _composantRepository.GetById(command.CompId);
        _mapper.Map(command, composant);
        _composantRepository.SaveChanges();

        //Si le prix de l'ingrédient modifié est différent, on l'ajoute à l'historique des prix
        if (oldPrice != command.CompPrixFinal)
        {
            // Only the old final price is set by hand here; every other archive field comes from
            // mapping the command.
            var archive = _mapper.Map<Infrastructure.Entities.ArchiveComposants>(command);
            archive.ArchcoOldFinalPrice = oldPrice;
            _archiveRepository.Insert(archive);
        }

        if (listeComposants.Count > 0)
        {
            //On met à jour les données présentes dans le cache
            _mapper.Map(command, listeComposants.FirstOrDefault(f => f.Id == command.CompId));
        }
    }

    public int InsertInArchive(InsertArchiveComposantCommand archive)
    {
        return _archiveRepository.Insert(_mapper.Map<Infrastructure.Entities.ArchiveComposants>(archive));
    }

    /// <summary>
    /// Returns the id and name of each technical sheet whose ingredient details use component id. A
    /// detail row whose sheet no longer exists is deleted during the scan, so this read also writes
    /// to the database.
    /// </summary>
    public IEnumerable<FicheTechnique> GetDetailIngredientByComposantId(int id)
    {
        var fichesToLink = new List<FicheTechnique>();
        var ingredients = _detailIngredientRepository.GetIngredientByComposantId(id, false);
        foreach (var ingredient in ingredients)
        {
            var fiche = _torteVanRepository.GetById(ingredient.DetftiIdFicheTchnique);
            if (fiche != null)
            {
                fichesToLink.Add(new FicheTechnique { FitId = fiche.FitId, FitNom = fiche.FitNom });
            }
            else
            {
                _detailIngredientRepository.DeleteById(ingredient.Id);
            }
        }

        return fichesToLink;
    }

    /// <summary>
    /// Same scan as GetDetailIngredientByComposantId, over the logistic detail rows; rows pointing
    /// to a missing sheet are deleted.
    /// </summary>
    public IEnumerable<FicheTechnique> GetDetailLogistiqueByComposantId(int id)
    {
        var fichesToLink = new List<FicheTechnique>();
        var detailLogistiques = _detailLogisticRepository.GetByIdComposant(id);
        foreach (var detailLogistique in detailLogistiques)
        {
            var fiche = _torteVanRepository.GetById(detailLogistique.DetftlIdFicheTchnique);
            if (fiche != null)
            {
                fichesToLink.Add(new FicheTechnique { FitId = fiche.FitId, FitNom = fiche.FitNom });
            }
            else
            {
                _detailLogisticRepository.DeleteById(detailLogistique.Id);
            }
        }

        return fichesToLink;
    }

    /// <summary>
    /// Each item must already be in the cache: FindIndex returns -1 for an unknown id, and the
    /// indexer then throws ArgumentOutOfRangeException.
    /// </summary>
    public void UnselectFromListeComposants(IEnumerable<ComponentsListIngredientModel> composants)
    {
        foreach (var item in composants)
        {
            var index = listeComposants.FindIndex(f => f.Id == item.Id);
            // The caller's object replaces the cached row, so clearing Selected on the next line
            // also changes the item the caller passed in.
            listeComposants[index] = item;
            listeComposants[index].Selected = false;
        }
    }

    /// <summary>
    /// Renames a family, brand, supplier or treatment-type label on every cached row whose matching
    /// foreign id equals id. The database is not touched, and an unloaded cache leaves nothing to
    /// rename.
    /// </summary>
    public void UpdateElementsFromList(int id, string newName, UpdatedFieldEnum field)
    {
        if (listeComposants != null)
        {
            switch (field)
            {
                case UpdatedFieldEnum.Familles:
                {
                    var listeCompoToEdit = listeComposants.Where(f => f.FamilleId == id).ToList();
                    if (listeCompoToEdit.Count > 0)
                    {
                        foreach (var element in listeCompoToEdit)
                        {
                            // FindIndex returns the very row being iterated, so this is the same
                            // as assigning element.Famille; the other cases follow the same
                            // pattern.
                            var index = listeComposants.FindIndex(f => f.Id == element.Id);
                            listeComposants[index].Famille = newName;
                        }
                    }

                    break;
                }
                case UpdatedFieldEnum.Marques:
                {
                    var listeCompoToEdit = listeComposants.Where(f => f.MarqueId == id).ToList();
                    if (listeCompoToEdit.Count > 0)
                    {
                        foreach (var element in listeCompoToEdit)
                        {
                            var index = listeComposants.FindIndex(f => f.Id == element.Id);
                            listeComposants[index].Marque = newName;
                        }
                    }

                    break;
                }
                case UpdatedFieldEnum.Fournisseurs:
                {
                    var listeCompoToEdit = listeComposants.Where(f => f.FournisseurId == id).ToList();
                    if (listeCompoToEdit.Count > 0)
                    {
                        foreach (var element in listeCompoToEdit)
                        {
                            var index = listeComposants.FindIndex(f => f.Id == element.Id);
                            listeComposants[index].Fournisseur = newName;
                        }
                    }

                    break;
                }
                case UpdatedFieldEnum.TypesTraitement:
                {
                    var listeCompoToEdit = listeComposants.Where(f => f.TypeCoefficientId == id).ToList();
                    if (listeCompoToEdit.Count > 0)
                    {
                        foreach (var element in listeCompoToEdit)
                        {
                            var index = listeComposants.FindIndex(f => f.Id == element.Id);
                            listeComposants[index].TypeCoefficient = newName;
                        }
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Example: quantite 2 with coefficientTraitement 1.5 gives quantif 3, while a coefficient of 0
    /// or less keeps 2. A remise of 10 on prixUnitaire 20 gives prix 20 × (1 − 10/100) = 18. Both
    /// values then go to PriceHelper.CalculPrix with the input unit.
    /// </summary>
    public decimal CalculPrixComposant(decimal prixUnitaire, decimal quantite, decimal coefficientTraitement,
        string uniteMesureEntree, decimal remise)
    {
        var quantif = coefficientTraitement > 0 ? quantite * coefficientTraitement : quantite;
        var prix = remise == 0 ? prixUnitaire : prixUnitaire * (1 - remise / 100);

        return PriceHelper.CalculPrix(uniteMesureEntree, prix, quantif);
    }

    public void RebuildPrice(int composantId)
    {
        var composant = _composantRepository.GetById(composantId);
        // An unknown id does nothing.
        if (composant is not null)
        {
            ApplyRecalculatedPrice(composant);
            _composantRepository.SaveChanges();
        }
    }

    /// <summary>
    /// Every component is recalculated in memory and written with a single SaveChanges at the end.
    /// The list cache is not refreshed.
    /// </summary>
    public void RebuildAllPrices()
    {
        var composants = _composantRepository.GetAll();
        foreach (var composant in composants)
        {
            ApplyRecalculatedPrice(composant);
        }

        _composantRepository.SaveChanges();
    }

    private void ApplyRecalculatedPrice(Infrastructure.Entities.Composants composant)
    {
        composant.CompPrixFinal = CalculPrixComposant(
            composant.CompPrixUnitaire,
            composant.CompQuantiteCalcul,
            composant.CompCoefficientTraitement ?? 0,
            composant.CompUniteMesureEntree,
            composant.CompVariation);
        composant.CompPrixBrut = composant.CompPrixFinal;
    }
}
