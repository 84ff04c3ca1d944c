/*
 * Data class for a dated entry with user, station, action, module and JnxVide strings and an Id.
 */
using System;

namespace Infrastructure.Entities
{
    public class Jnx
    {
        public DateTime JnxDate { get; set; }
        /// <summary>
        /// Here the time is a TimeSpan, not a string as in other records.
        /// </summary>
        public TimeSpan JnxHeure { get; set; }
        public string JnxUserApplication { get; set; }
        public string JnxStation { get; set; }
        public string JnxAction { get; set; }
        public string JnxModule { get; set; }
        public string JnxVide { get; set; }
        public int Id { get; set; }
    }
}
