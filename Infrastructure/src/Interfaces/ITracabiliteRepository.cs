/*
 * Declares TracInAdmin storage: insert returning an int, lookup by id, or by numero plus
 * idFournisseur.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface ITracabiliteRepository : IBaseRepository
    {
        int Insert(TracInAdmin tracabilite);

        TracInAdmin GetById(int id);

        TracInAdmin GetByNumeroAndFournisseur(string numero, int idFournisseur);
    }
}
