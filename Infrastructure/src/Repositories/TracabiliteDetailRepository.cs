/*
 * Reads, adds and removes TracInDetail rows that belong to one admin id through TracindetIdAdmin.
 * Each write calls SaveChanges at once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class TracabiliteDetailRepository : BaseRepository, ITracabiliteDetailRepository
    {
        public TracabiliteDetailRepository(IClientContext context) : base(context)
        {

        }

        public IEnumerable<TracInDetail> GetTracabiliteDetailByAdminId(int adminId)
        {
            return this.db.TracInDetail.Where(e => e.TracindetIdAdmin == adminId).ToList();
        }

        public IEnumerable<TracInDetail> GetTracToDelete(int adminId)
        {
            // Narrows the admin's details to those flagged TracindetToBeDeleted; the result can be
            // passed straight to Delete.
            return this.db.TracInDetail.Where(e => e.TracindetIdAdmin == adminId && e.TracindetToBeDeleted == true).ToList();
        }
        public void Delete(IEnumerable<TracInDetail> details)
        {
            this.db.TracInDetail.RemoveRange(details);
            this.db.SaveChanges();
        }
        public void Insert(TracInDetail detail)
        {
            this.db.TracInDetail.Add(detail);
            // Nothing is returned, so a generated key must be read from the passed detail after
            // the call.
            this.db.SaveChanges();
        }
    }
}
