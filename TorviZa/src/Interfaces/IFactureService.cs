/*
 * Declares facture operations: lookups by numero or by date range, detail reads, an insert
 * returning an int, and updates. It also covers livraison reads and updates over a
 * dateDebut-to-dateFin range, filtered by site or by PLU number.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IFactureService
{
    void DeleteDetailFacture(int numeroFacture);
    IEnumerable<FactureVenteModel> GetByDates(DateTime startDate, DateTime endDate);
    FactureModel GetByNumero(int numeroFacture);
    IEnumerable<DetailFactureModel> GetDetailFacture(int numeroFacture);
    IEnumerable<FactureLivraisonModel> GetLivraisons(DateTime dateDebut, DateTime dateFin, int siteId);
    int Insert(InsertFactureCommand facture);
    void CreateDetailAndUpdateLivraison(InsertDetailFactureCommand detailFacture, DateTime dateDebut, DateTime dateFin);
    void Update(UpdateFactureCommand facture, int numeroFacture);
    void UpdateFactureDetail(int numeroFacture);
    void UpdateLivraisons(int numeroPlu, DateTime dateDebut, DateTime dateFin);
}
