/*
 * Declares reading FacDetail rows by invoice number and deleting a given set of them.
 * GetToBeDeleted returns the same type that Delete accepts.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IFactureDetailRepository : IBaseRepository
{
    void Delete(IEnumerable<FacDetail> factures);

    IEnumerable<FacDetail> GetByNumeroFacture(int numeroFacture);

    IEnumerable<FacDetail> GetToBeDeleted(int numeroFacture);

    void Insert(FacDetail facture);
}
