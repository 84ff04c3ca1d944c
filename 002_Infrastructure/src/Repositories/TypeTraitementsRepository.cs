using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class TypeTraitementsRepository : BaseRepository, ITypeTraitementsRepository
    {
        public TypeTraitementsRepository(IClientContext context) : base(context)
        {

        }

        public IEnumerable<TypeTraitements> GetAll()
        {
            return this.gj.TypeTraitements.ToList();
        }

        public TypeTraitements GetById(int id)
        {
            return this.gj.TypeTraitements.FirstOrDefault(t => t.TyptrId == id);
        }

        public void Insert(TypeTraitements typeTraitements)
        {
            this.gj.TypeTraitements.Add(typeTraitements);
            this.gj.SaveChanges();
        }
    }
}
