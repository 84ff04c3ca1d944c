/*
 * Declares reads of DetailFicheTechniqueParametres by fiche technique id, an Upsert overloaded to
 * take one item or a sequence, and an IsBio update by id.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IDetailFTParametresService
{
    IEnumerable<DetailFicheTechniqueParametres> GetParametresByFicheTechniqueId(int ficheTechniqueId);
    void Upsert(IEnumerable<DetailFicheTechniqueParametres> composantParams);
    void Upsert(DetailFicheTechniqueParametres composantParams);
    void UpdateIsBio(int id, bool isBio);
}
