/*
 * Declares reading, inserting and updating ColumnConfiguration rows by an integer grid type, and
 * checking whether that grid type has favorites.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IColumnConfigurationRepository : IBaseRepository
{
    IEnumerable<ColumnConfiguration> Get(int gridType);

    void Insert(ColumnConfiguration columnConfiguration);

    void Update(ColumnConfiguration columnConfiguration);   

    bool CheckIfHasFavorites(int gridType);
}
