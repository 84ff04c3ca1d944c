using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class ConteneurRepository : BaseRepository, IConteneurRepository
    {
        public ConteneurRepository(IClientContext context) : base(context)
        {
        }

        public IEnumerable<Conteneurs> GetAll()
        {
            return gj.Conteneurs.ToList();
        }
        public Conteneurs GetById(int id)
        {
            // Returns null when no container has this id.
            return gj.Conteneurs.FirstOrDefault(f => f.ContId == id);
        }

        public void Insert(Conteneurs conteneurs)
        {
            gj.Conteneurs.Add(conteneurs);
            gj.SaveChanges();
         }
    }
}
