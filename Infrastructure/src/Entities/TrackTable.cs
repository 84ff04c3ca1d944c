/*
 * Names a table, one column to watch and the EF Core entity states of interest. The constructor
 * wraps the column in a one-element array and keeps the states as given.
 */
using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Entities
{
    public class TrackTable
    {
        /// <summary>
        /// With no states passed, params supplies an empty array, not null.
        /// </summary>
        public TrackTable(string tableName, string column, params EntityState[] states)
        {
            TableName = tableName;
            ColumnToTrack = new[] { column };
            States = states;
        }

        public string TableName { get; set; }
        public EntityState[] States { get; set; }
        public string[] ColumnToTrack { get; set; }
    }
}
