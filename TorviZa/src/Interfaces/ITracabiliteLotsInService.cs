/*
 * Declares traceability operations for incoming lots: component lookups, fetching a record by
 * number and supplier id, and inserting or updating a record. Detail rows are read, added, deleted
 * or marked for deletion by an admin id.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces
{
    public interface ITracabiliteLotsInService
    {
        void DeleteDetail(int idAdmin);
        IEnumerable<ComposantTracabiliteModel> GetAllComposants();
        ComposantModel GetByIdComposants(int id);
        TracabiliteModel GetByNumeroAndFournisseur(string numero, int fournisseur);
        IEnumerable<ComposantTracabiliteModel> GetComposantsByQuery(string query);
        IEnumerable<TracabiliteDetailModel> GetDetailByAdminId(int adminId);
        int Insert(UpsertTacabiliteCommand tracabilite);
        void InsertDetail(InsertDetailTracabiliteCommand detail);
        void Update(int id, UpsertTacabiliteCommand tracabilite);
        void UpdateDetailForDeletion(int idAdmin);
    }
}
