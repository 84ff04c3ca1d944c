/*
 * Declares counting, reading, inserting, updating and deleting Composants. The many parameterless
 * GetBy variants each return a whole collection, selected by fixed combinations of marque,
 * fournisseur and composition.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IComposantRepository : IBaseRepository
{
    int CountComposant();

    void DeleteById(int id);

    void DeleteInDependants(int id);

    IEnumerable<Composants> GetAll();

    /// <summary>
    /// isFood is a string rather than a bool, so callers pass its text form.
    /// </summary>
    IEnumerable<Composants> GetAllByQuery(string query, string isFood);

    IEnumerable<Composants> GetByComposition();

    IEnumerable<Composants> GetByFournisseur();

    IEnumerable<Composants> GetByFournisseurComposition();

    Composants GetById(int id);

    /// <summary>
    /// Takes a List of ids rather than an IEnumerable, so callers holding another sequence must
    /// materialise it first.
    /// </summary>
    IEnumerable<Composants> GetByIds(List<int> ids);

    IEnumerable<Composants> GetByMarque();

    IEnumerable<Composants> GetByMarqueComposition();

    IEnumerable<Composants> GetByMarqueFournisseur();

    IEnumerable<Composants> GetByMarqueFournisseurComposition();

    IEnumerable<Composants> GetByQueryTracabilite(string query);

    /// <summary>
    /// Returns a Composants, so callers can take the inserted entity from the result rather than
    /// from their argument.
    /// </summary>
    Composants Insert(Composants composant);

    void Update(Composants composant);
}
