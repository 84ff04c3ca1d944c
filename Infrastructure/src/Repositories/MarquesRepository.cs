using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class MarquesRepository : BaseRepository, IMarquesRepository
{
    public MarquesRepository(IClientContext context) : base(context) { }

    public IEnumerable<Marques> GetAll()
    {
        return db.Marques.ToList();
    }

    /// <summary>
    /// Returns null when no brand has this id.
    /// </summary>
    public Marques GetById(int id)
    {
        return db.Marques.FirstOrDefault(x => x.MarId == id);
    }

    public IEnumerable<Marques> GetFromQuery(string query)
    {
        // Both sides in lower case, so the match ignores case whatever the database collation;
        // results come sorted by name.
        return db.Marques.Where(m => m.MarNom.ToLower().Contains(query.ToLower())).OrderBy(m => m.MarNom).ToList();
    }

    public void Insert(Marques marque)
    {
        db.Marques.Add(marque);
        db.SaveChanges();
    }
}
