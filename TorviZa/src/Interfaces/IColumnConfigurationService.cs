using TorviZa.Enums;
using TorviZa.Models;
using System.Collections.Generic;
using ZENVETO.Models;

namespace TorviZa.Interfaces
{
    /// <summary>
    /// Reads and stores column settings per GridTypeEnum and reports favourites as a bool. Both
    /// category methods map a plain int to a ColumnCategoriesEnum, so the caller decides which
    /// field enum the number comes from.
    /// </summary>
    public interface IColumnConfigurationService
    {
        IEnumerable<ConfigurationModel> Get(GridTypeEnum gridType);

        void Upsert(GridTypeEnum gridType, List<ColumnModel> columns);

        bool HasFavorites(GridTypeEnum gridType);

        ColumnCategoriesEnum GetCategoryFicheTechniqueFromEnum(int enumNumber);

        ColumnCategoriesEnum GetCategoryIngredientFromEnum(int enumNumber);
    }
}
