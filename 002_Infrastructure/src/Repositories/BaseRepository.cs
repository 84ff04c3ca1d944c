using Infrastructure.Interfaces;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Base of the client-database repositories: gj and db are the same scoped context, under the
    /// two names the repositories read it by.
    /// </summary>
    public class BaseRepository : IBaseRepository
    {
        protected readonly IClientContext gj;
        protected readonly IClientContext db;

        public BaseRepository(IClientContext context)
        {
            gj = context;
            db = context;
        }

        public void SaveChanges()
        {
            gj.SaveChanges();
        }
    }
}
