using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Entities
{
    /// <summary>
    /// Describes a table to watch: the entity states and the columns that count as changes.
    /// </summary>
    public class TrackTable
    {
        public string TableName { get; set; }
        public EntityState[] States { get; set; }
        public string[] ColumnToTrack { get; set; }
    }
}
