/*
 * Declares TypeTraitements storage: list all, fetch by int id, and an insert that returns nothing.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface ITypeTraitementsRepository : IBaseRepository
    {
        IEnumerable<TypeTraitements> GetAll();

        TypeTraitements GetById(int id);

        void Insert(TypeTraitements typeTraitements);
    }
}
