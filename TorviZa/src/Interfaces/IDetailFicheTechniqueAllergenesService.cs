/*
 * Declares saving allergens from a string, which also returns a string, plus Insert, Delete and
 * UpdateToBeDeleted.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IDetailFicheTechniqueAllergenesService
{
    string SaveListeAllergenes(int idFicheTechnique, string chaineAllergenes);
    void Delete(int idFiche);
    void Insert(DetailAllergeneModel detailAllergene);
    void UpdateToBeDeleted(int idFiche);
}
