/*
 * Declares LieuStockageModel listing, an insert returning an int and an update by id.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ILieuxStockageService
{
    IEnumerable<LieuStockageModel> GetAll();
    int Insert(UpsertLieuStockageCommand lieuStockage);
    void Update(int id, UpsertLieuStockageCommand lieuStockage);
}
