/*
 * Contract to list, fetch by id and insert AllergenList entries, with SaveChanges from
 * IBaseRepository.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IAllergenRepository : IBaseRepository
{
    IEnumerable<AllergenList> GetAllergens();
    AllergenList GetById(int id);
    int Insert(AllergenList allergen);
}
