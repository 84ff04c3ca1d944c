using Infrastructure.Interfaces;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Base of the client-database repositories: db is their scoped context.
    /// </summary>
    public class BaseRepository : IBaseRepository
    {
        protected readonly IClientContext db;

        public BaseRepository(IClientContext context)
        {
            db = context;
        }

        public void SaveChanges()
        {
            db.SaveChanges();
        }
    }
}
