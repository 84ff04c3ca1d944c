/*
 * Declares the logistique detail operations for fiches techniques: a read by fiche technique id,
 * an insert, an update from a command, a hard Delete and UpdateToBeDeleted.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IDetailFicheTechniqueLogistiqueService
{
    void Delete(int id);
    IEnumerable<DetailFicheTechniqueLogistiqueModel> GetByFicheTechniqueId(int ficheTechniqueId);
    void Insert(DetailFicheTechniqueLogistiqueModel detailLogistique);
    void UpdateLogistiqueInRecipe(UpdateLogistiqueCommand logisticToUpdate);
    void UpdateToBeDeleted(int id);
}
