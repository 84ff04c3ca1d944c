/*
 * Data class holding site and user ids, a date with a string time, an article id, an optional
 * group id, an internal code, a name, integer value and Conditionnement fields, audit fields, a
 * deletion flag and its own Id.
 */
namespace Infrastructure.Entities
{
    public class InventairesNf
    {
        public int InvnfIdSite { get; set; }
        public int InvnfIdUser { get; set; }
        public DateTime InvnfDate { get; set; }
        /// <summary>
        /// The time is a plain string next to the DateTime date, and this class does not check its
        /// format.
        /// </summary>
        public string InvnfHeure { get; set; }
        public int InvnfIdArticleNf { get; set; }
        public int? InvnfIdGroupeNf { get; set; }
        public int InvnfCodeInterne { get; set; }
        public string InvnfNomArticle { get; set; }
        public int InvnfValeur { get; set; }
        public int InvnfConditionnement { get; set; }
        public DateTime? InvnfDateModificationMachine { get; set; }
        public string InvnfvUserModification { get; set; }
        public string InvnfComputerModification { get; set; }
        public bool InvnfToBeDeleted { get; set; }
        public int Id { get; set; }
    }
}
