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
            return this.gj.AllergenList.OrderBy(a => a.AleId).ToList();
        }
        public AllergenList GetById(int id)
        {
            return this.gj.AllergenList.FirstOrDefault(a => a.AleId == id);
        }
        public int Insert(AllergenList allergen)
        {
            this.gj.AllergenList.Add(allergen);
            this.gj.SaveChanges();
            return allergen.AleId;
        }
        #endregion
    }
}
