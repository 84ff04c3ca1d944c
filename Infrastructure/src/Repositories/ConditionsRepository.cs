/*
 * Reads and records acceptance of the conditions of use. The latest accepted record and the latest
 * conditions version are the rows with the highest Id, or null when the table is empty.
 * CreateLastAccepted adds one row and saves at once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class ConditionsRepository : BaseRepository, IConditionsRepository
    {
        public ConditionsRepository(IClientContext context) : base(context)
        {
        }

        public AcceptedConditions GetLastAccepted()
        {
            return db.AcceptedConditions.OrderByDescending(c => c.Id).FirstOrDefault();
        }

        public ConditionsOfUseVersions GetLastConditionsUpdated()
        {
            return db.ConditionsOfUseVersions.OrderByDescending(c => c.Id).FirstOrDefault();
        }

        public void CreateLastAccepted(AcceptedConditions conditions)
        {
            db.AcceptedConditions.Add(conditions);
            db.SaveChanges();
        }
    }
}
