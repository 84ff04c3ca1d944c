using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class AllergenRepository : BaseRepository, IAllergenRepository
    {
        #region "constructeur"
        public AllergenRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        /// <summary>
        /// Sorted by id: AllergenService numbers the allergens by their position in this list, so
        /// the order must not change when a row is updated.
        /// </summary>
        public IEnumerable<AllergenList> GetAllergens()
        {
            return this.db.AllergenList.OrderBy(a => a.AleId).ToList();
        }
        public AllergenList GetById(int id)
        {
            return this.db.AllergenList.FirstOrDefault(a => a.AleId == id);
        }
        public int Insert(AllergenList allergen)
        {
            this.db.AllergenList.Add(allergen);
            this.db.SaveChanges();
            return allergen.AleId;
        }
        #endregion
    }
}
