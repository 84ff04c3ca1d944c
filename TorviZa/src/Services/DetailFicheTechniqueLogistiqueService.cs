/*
 * Maintains the logistics lines of technical sheets. It reads them as mapped models, inserts
 * mapped entities, and propagates edits of a component to every line built from it. Removal is
 * done in two ways: UpdateToBeDeleted sets a flag on a sheet's lines, and Delete removes one item
 * through the repository.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class DetailFicheTechniqueLogistiqueService : IDetailFicheTechniqueLogistiqueService
{
    private readonly IDetailFTLogisticRepository _detailLogistiqueRepository;
    private readonly Mapper _mapper;

    public DetailFicheTechniqueLogistiqueService(IDetailFTLogisticRepository detailLogistiqueRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _detailLogistiqueRepository = detailLogistiqueRepository;
    }

    public IEnumerable<DetailFicheTechniqueLogistiqueModel> GetByFicheTechniqueId(int ficheTechniqueId)
    {
        // Results are mapped to models, so callers do not receive the repository entities.
        return _mapper.Map<IEnumerable<DetailFicheTechniqueLogistiqueModel>>(_detailLogistiqueRepository.GetByIdFicheTechnique(ficheTechniqueId));
    }

    public void UpdateToBeDeleted(int id)
    {
        // The repository chooses which lines of sheet id to return. All of them are flagged and
        // then saved together.
        var logistics = _detailLogistiqueRepository.GetItemsToDelete(id);
        foreach (var logistic in logistics)
        {
            logistic.DetftlToBeDeleted = true;
        }

        _detailLogistiqueRepository.SaveChanges();
    }

    /// <summary>
    /// Loads every line built from component Id and copies its name, composition, brand, supplier,
    /// price, uniqueness, food flag and remark. SaveChanges runs once per line.
    /// </summary>
    public void UpdateLogistiqueInRecipe(UpdateLogistiqueCommand logisticToUpdate)
    {
        // ToList materialises the query before the loop edits and saves the entities.
        var logisticsToUpdate = _detailLogistiqueRepository.GetByIdComposant(logisticToUpdate.Id).ToList();

        foreach (var logistic in logisticsToUpdate)
        {
            logistic.DetftlNom = logisticToUpdate.Nom;
            logistic.DetftlDetailComposant = logisticToUpdate.Composition;
            logistic.DetftlIdMarque = logisticToUpdate.BrandId;
            logistic.DetftlIdFournisseur = logisticToUpdate.SupplierId;
            logistic.DetftlPrixFinal = Convert.ToDouble(logisticToUpdate.PrixFinal);
            logistic.DetftlComposantUnique = logisticToUpdate.Unique;
            logistic.DetftlFood = logisticToUpdate.Food;
            logistic.DetftlMiniRemarque = logisticToUpdate.Remarque;

            _detailLogistiqueRepository.SaveChanges();
        }
    }

    public void Insert(DetailFicheTechniqueLogistiqueModel detailLogistique)
    {
        _detailLogistiqueRepository.Insert(_mapper.Map<DetailFtlogistic>(detailLogistique));
    }

    // on supprime l'item passé en paramètre
    public void Delete(int id)
    {
        _detailLogistiqueRepository.Delete(id);
    }
}
