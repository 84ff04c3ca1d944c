/*
 * Reads the SqlSoftVersion row from the common context rather than the client one.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class SqlSoftVersionRepository : BaseCommonRepository, ISqlSoftVersionRepository
    {
        #region "constructeur"
        public SqlSoftVersionRepository(ITFSCommonContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        public SqlSoftVersion Get()
        {
            // Takes the first row with no ordering, or null on an empty table.
            return this._context.SqlSoftVersion.FirstOrDefault();
        }
        #endregion
    }
}
