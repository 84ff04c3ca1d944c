/*
 * Declares Pictogram storage: list all, fetch by int id, insert returning a short.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface IPictogramRepository : IBaseRepository
    {
        IEnumerable<Pictogram> GetAll();

        Pictogram GetById(int id);

        short Insert(Pictogram pictogram);
    }
}
