using Infrastructure.Interfaces;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Base of the repositories of the shared tfsmanagement database.
    /// </summary>
    public class BaseCommonRepository : IBaseRepository
    {
        protected readonly ITFSCommonContext _context;

        public BaseCommonRepository(ITFSCommonContext context)
        {
            _context = context;
        }

        public void SaveChanges()
        {
            _context.SaveChanges();
        }
    }
}
