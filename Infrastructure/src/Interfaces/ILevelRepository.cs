/*
 * Declares listing Level entries, fetching one by id or by module name string, and updating one.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ILevelRepository : IBaseRepository
{
    IEnumerable<Level> GetAll();

    Level GetById(int id);

    Level GetByModule(string moduleName);

    void Update(Level level);
}
