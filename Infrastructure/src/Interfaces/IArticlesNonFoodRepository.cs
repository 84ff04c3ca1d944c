/*
 * Contract for ArticlesNonFood records that lists all, lists through GetAllWithGroupe, fetches by
 * id, searches with a query string and inserts. SaveChanges is inherited.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IArticlesNonFoodRepository : IBaseRepository
{
    IEnumerable<ArticlesNonFood> GetAllNonFood();
    IEnumerable<ArticlesNonFood> GetAllWithGroupe();
    ArticlesNonFood GetNonFoodById(int id);
    IEnumerable<ArticlesNonFood> GetNonFoodByQuery(string query);
    int InsertNonFood(ArticlesNonFood article);
}
