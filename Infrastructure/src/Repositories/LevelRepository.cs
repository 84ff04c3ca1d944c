/*
 * Looks up Level rows by module name or by id, and lists them all; each lookup returns the first
 * match or null.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class LevelRepository : BaseRepository, ILevelRepository
{
    public LevelRepository(IClientContext context) : base(context) { }

    public Level? GetByModule(string moduleName)
    {
        return db.Level.FirstOrDefault(l => l.LevModuleName == moduleName);
    }

    public Level? GetById(int id)
    {
        return db.Level.FirstOrDefault(l => l.LevId == id);
    }

    public IEnumerable<Level> GetAll()
    {
        return db.Level.ToList();
    }

    public void Update(Level level)
    {
        // This only marks the entity as modified on the context; nothing is written until
        // SaveChanges runs on the same context.
        db.Level.Update(level);
    }
}
