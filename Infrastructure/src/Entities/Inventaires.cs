/*
 * Data class holding integer ids for site, user and article, a date plus a separate time string, a
 * PLU, an article name, an integer value, audit fields, a deletion flag, an optional group id and
 * its own Id.
 */
using System;

namespace Infrastructure.Entities
{
    public class Inventaires
    {
        public int InvIdSite { get; set; }
        public int InvIdUser { get; set; }
        public DateTime InvDate { get; set; }
        /// <summary>
        /// The time is a string kept apart from the DateTime date, and this class does not check
        /// its format.
        /// </summary>
        public string InvHeure { get; set; }
        public int InvIdArticle { get; set; }
        public int InvPlu { get; set; }
        public string InvNomArticle { get; set; }
        public int InvValeur { get; set; }
        public DateTime? InvDateModificationMachine { get; set; }
        public string InvUserModification { get; set; }
        public string InvComputerModification { get; set; }
        public bool InvToBeDeleted { get; set; }
        public int? InvIdGroupe { get; set; }
        public int Id { get; set; }
    }
}
