/*
 * Lists, finds by TyptrId and adds TypeTraitements rows through the inherited client context.
 */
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
            return this.db.TypeTraitements.ToList();
        }

        public TypeTraitements GetById(int id)
        {
            // Null when no row has this TyptrId.
            return this.db.TypeTraitements.FirstOrDefault(t => t.TyptrId == id);
        }

        public void Insert(TypeTraitements typeTraitements)
        {
            this.db.TypeTraitements.Add(typeTraitements);
            // No key is returned, so the caller reads TyptrId from the passed object after the
            // save.
            this.db.SaveChanges();
        }
    }
}
