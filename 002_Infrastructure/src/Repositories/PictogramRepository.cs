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
            return this.gj.Pictogram.ToList();
        }

        public Pictogram GetById(int id)
        {
            return this.gj.Pictogram.FirstOrDefault(p => p.PicId == id);
        }

        public short Insert(Pictogram pictogram)
        {
            this.gj.Pictogram.Add(pictogram);
            this.gj.SaveChanges();
            return pictogram.PicId;
        }
    }
}
