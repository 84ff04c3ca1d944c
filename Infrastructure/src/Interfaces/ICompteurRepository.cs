/*
 * Declares reading a single Compteurs record with no key, and updating it.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ICompteurRepository : IBaseRepository
{
    Compteurs Get();

    void Update(Compteurs compteur);
}
