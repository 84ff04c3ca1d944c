/*
 * Reads and adds Pictogram rows through the client context inherited from BaseRepository, saving
 * each insert at once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class PictogramRepository : BaseRepository, IPictogramRepository
    {
        public PictogramRepository(IClientContext context) : base(context)
        {

        }

        public IEnumerable<Pictogram> GetAll()
        {
            return this.db.Pictogram.ToList();
        }

        public Pictogram GetById(int id)
        {
            // Returns null when no pictogram has this PicId.
            return this.db.Pictogram.FirstOrDefault(p => p.PicId == id);
        }

        public short Insert(Pictogram pictogram)
        {
            this.db.Pictogram.Add(pictogram);
            this.db.SaveChanges();
            // Read after SaveChanges, so a key generated by the store is returned, as a short.
            return pictogram.PicId;
        }
    }
}
