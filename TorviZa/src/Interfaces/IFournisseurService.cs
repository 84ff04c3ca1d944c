/*
 * Declares fournisseur reads, as lists or by id or name. Insert returns an int, and Insert and
 * Update share the UpsertFournisseurCommand type.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IFournisseurService
{
    List<FournisseurModel> GetAll();
    List<FournisseurModel> GetByFournisseurName(string name);
    FournisseurModel GetById(int id);
    int Insert(UpsertFournisseurCommand fournisseur);
    void Update(UpsertFournisseurCommand fournisseur, int id);
}
