/*
 * Reads, adds and deletes the allergen detail rows of a fiche technique, saving each write at
 * once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class DetailFicheTechniqueAllergenesRepository : BaseRepository, IDetailFicheTechniqueAllergenesRepository
    {
        public DetailFicheTechniqueAllergenesRepository(IClientContext context) : base(context)
        {
        }

        public IEnumerable<DetailFtallergenes> GetDetailFtAllergenesById(int idFicheTechnique)
        {
            // Filters by the fiche technique id, not by the row's own id, so every allergen row of
            // that sheet comes back.
            return db.DetailFtallergenes.Where(x => x.DftaIdFicheTchnique == idFicheTechnique).ToList();
        }
        public void Insert(DetailFtallergenes detailAllergene)
        {
            db.DetailFtallergenes.Add(detailAllergene);
            db.SaveChanges();
        }

        public void Delete(int id)
        {
            // The parameter is a fiche technique id. Only that sheet's rows flagged
            // DftaToBeDeleted are removed, and rows without the flag stay.
            db.DetailFtallergenes.RemoveRange(db.DetailFtallergenes.Where(l => l.DftaIdFicheTchnique == id && l.DftaToBeDeleted == true));
            db.SaveChanges();
        }
    }
}
