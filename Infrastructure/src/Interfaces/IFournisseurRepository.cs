/*
 * Declares listing and fetching Fournisseurs by id, filtering by a chosen fournisseur string, and
 * inserting one with an int result.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IFournisseurRepository : IBaseRepository
{
    IEnumerable<Fournisseurs> GetAll();

    Fournisseurs GetById(int id);

    IEnumerable<Fournisseurs> GetFournisseurs(string chosenFournisseur);

    int Insert(Fournisseurs fournisseur);
}
