using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class ColumnConfigurationRepository : BaseRepository, IColumnConfigurationRepository
    {
        #region "constructeur"
        public ColumnConfigurationRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        /// <summary>
        /// The rows stay tracked, so changes made to them are written by SaveChanges.
        /// </summary>
        public IEnumerable<ColumnConfiguration> Get(int gridType)
        {
            return this.db.ColumnConfiguration.Where(c => c.GridType == gridType).ToList();
        }
        public void Insert(ColumnConfiguration columnConfiguration)
        {
            this.db.ColumnConfiguration.Add(columnConfiguration);
            this.db.SaveChanges();
        }
        /// <summary>
        /// Update marks a row with an unset (0) id as added, so a new configuration is inserted;
        /// ColumnConfigurationService.Upsert relies on this for grids that have no rows yet.
        /// </summary>
        public void Update(ColumnConfiguration columnConfiguration)
        {
            this.db.ColumnConfiguration.Update(columnConfiguration);
            this.db.SaveChanges();
        }
        public bool CheckIfHasFavorites(int gridType)
        {
            return this.db.ColumnConfiguration.Any(c => c.GridType == gridType);
        }
        #endregion
    }
}
