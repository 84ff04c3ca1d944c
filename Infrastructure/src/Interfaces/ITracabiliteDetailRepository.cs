/*
 * Declares TracInDetail storage: single insert, batch delete of a collection, and two queries
 * taking an admin id, GetTracabiliteDetailByAdminId and GetTracToDelete.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface ITracabiliteDetailRepository : IBaseRepository
    {
        void Insert(TracInDetail detail);

        void Delete(IEnumerable<TracInDetail> details);

        IEnumerable<TracInDetail> GetTracabiliteDetailByAdminId(int adminId);

        IEnumerable<TracInDetail> GetTracToDelete(int adminId);
    }
}
