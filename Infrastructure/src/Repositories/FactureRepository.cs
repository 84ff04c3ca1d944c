/*
 * Looks up invoice headers by number or by date range and inserts new ones, saving immediately and
 * returning the new id.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Implémentation du dépôt pour la gestion des factures.
    /// </summary>
    public class FactureRepository : BaseRepository, IFactureRepository
    {
        public FactureRepository(IClientContext context) : base(context) { }

        public FacAdmin GetByNumero(int numeroFacture)
        {
            return db.FacAdmin.FirstOrDefault(x => x.FacNumero == numeroFacture);
        }

        public IEnumerable<FacAdmin> GetByDates(DateTime startDate, DateTime endDate)
        {
            // Both bounds are inclusive, and the shop navigation is loaded in the same query so
            // callers can read it without a further lookup.
            return db.FacAdmin
                .Where(x => x.FacDateFacture >= startDate && x.FacDateFacture <= endDate)
                .Include(s=>s.FacIdShopNavigation)
                .ToList();
        }

        public int Insert(FacAdmin facture)
        {
            db.FacAdmin.Add(facture);
            db.SaveChanges();

            // FacId is read after SaveChanges, so a key the database assigns on insert is the
            // value returned.
            return facture.FacId;
        }
    }
}
