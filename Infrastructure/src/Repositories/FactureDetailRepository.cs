/*
 * Reads invoice lines by invoice number, or only those flagged for deletion, and inserts or
 * removes lines. Every write calls SaveChanges at once, so a single Insert or Delete call is
 * committed on its own.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Implémentation du dépôt pour la gestion des détails de factures.
    /// </summary>
    public class FactureDetailRepository : BaseRepository, IFactureDetailRepository
    {
        public FactureDetailRepository(IClientContext context) : base(context) { }

        public IEnumerable<FacDetail> GetByNumeroFacture(int numeroFacture)
        {
            return db.FacDetail.Where(f => f.DetfacNumeroFacture == numeroFacture).ToList();
        }

        public IEnumerable<FacDetail> GetToBeDeleted(int numeroFacture)
        {
            // Only lines of this invoice whose DetfacToBeDeleted is true are returned; lines with
            // the flag false or unset are left out.
            return db.FacDetail.Where(f => f.DetfacNumeroFacture == numeroFacture && f.DetfacToBeDeleted == true).ToList();
        }

        public void Insert(FacDetail facture)
        {
            db.FacDetail.Add(facture);
            db.SaveChanges();
        }

        /// <summary>
        /// Removes the whole given set in one save; an empty set removes nothing.
        /// </summary>
        public void Delete(IEnumerable<FacDetail> factures)
        {
            db.FacDetail.RemoveRange(factures);
            db.SaveChanges();
        }
    }
}
