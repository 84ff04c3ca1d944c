/*
 * Declares reading FacAdmin invoices by date range or by number, and inserting one. Insert returns
 * an int.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IFactureRepository : IBaseRepository
{
    IEnumerable<FacAdmin> GetByDates(DateTime startDate, DateTime endDate);

    FacAdmin GetByNumero(int numeroFacture);

    int Insert(FacAdmin facture);
}
