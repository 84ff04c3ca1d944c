/*
 * Declares Sites storage: list all, list active (alone or with further conditions named in each
 * method), fetch by id, and insert returning an int.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface ISiteRepository : IBaseRepository
    {
        IEnumerable<Sites> GetAll();

        IEnumerable<Sites> GetAllActive();

        IEnumerable<Sites> GetAllActiveAndGestionNonFoodAutorisee();

        IEnumerable<Sites> GetAllActiveAndVisible();

        Sites GetById(int id);

        int Insert(Sites site);
    }
}
