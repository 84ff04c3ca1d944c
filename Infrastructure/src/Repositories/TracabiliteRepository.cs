/*
 * Finds TracInAdmin records by id, or by document number and supplier, and adds new ones, saving
 * each insert at once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class TracabiliteRepository : BaseRepository, Interfaces.ITracabiliteRepository
    {
        public TracabiliteRepository(IClientContext context) : base(context)
        {

        }

        public TracInAdmin GetById(int id)
        {
            return this.db.TracInAdmin.FirstOrDefault(t => t.TracinId == id);
        }

        public TracInAdmin GetByNumeroAndFournisseur(string numero, int idFournisseur)
        {
            // Both the supplier id and the document number must match; if several rows do, the
            // first found is returned, else null.
            return this.db.TracInAdmin.FirstOrDefault(t => t.TracinIdFournisseur == idFournisseur && t.TracinNumeroDocument == numero);
        }

        public int Insert(TracInAdmin tracabilite)
        {
            this.db.TracInAdmin.Add(tracabilite);
            this.db.SaveChanges();
            // Read after SaveChanges, so a key generated by the store is returned.
            return tracabilite.TracinId;
        }
    }
}
