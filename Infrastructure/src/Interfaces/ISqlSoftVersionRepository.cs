/*
 * Declares a parameterless Get returning a single SqlSoftVersion entity.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface ISqlSoftVersionRepository : IBaseRepository
    {
        SqlSoftVersion Get();
    }
}
