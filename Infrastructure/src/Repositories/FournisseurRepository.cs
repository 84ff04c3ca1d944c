/*
 * Reads and adds suppliers through the inherited context. Every query is run with ToList before it
 * returns, and Insert commits at once and returns the FourId the database assigned.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class FournisseurRepository : BaseRepository, IFournisseurRepository
    {
        #region "constructeur"
        public FournisseurRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        public IEnumerable<Fournisseurs> GetAll()
        {
            // Loads the whole table in no set order.
            return this.db.Fournisseurs.ToList();
        }
        /// <summary>
        /// Returns null when no supplier has this id.
        /// </summary>
        public Fournisseurs GetById(int id)
        {
            return this.db.Fournisseurs.FirstOrDefault(f => f.FourId == id);
        }
        /// <summary>
        /// Suppliers whose name contains the text, sorted by name.
        /// </summary>
        public IEnumerable<Fournisseurs> GetFournisseurs(string chosenFournisseur)
        {
            // Both sides are lowered, so case does not matter: searching "lait" finds a supplier
            // named "LAITERIE". Results are sorted by name.
            return this.db.Fournisseurs.Where(f => f.FourNom.ToLower().Contains(chosenFournisseur.ToLower())).OrderBy(f => f.FourNom).ToList();
        }
        public int Insert(Fournisseurs fournisseur)
        {
            this.db.Fournisseurs.Add(fournisseur);
            this.db.SaveChanges();
            return fournisseur.FourId;
        }
        #endregion
    }
}
