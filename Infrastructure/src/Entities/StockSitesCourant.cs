/*
 * Data class for one stock row that links a site id to an article id. It holds seven integer
 * values, one per weekday property from Lundi to Dimanche, plus audit fields, a deletion flag and
 * a TorteVanAdmin reference.
 */
using System;

namespace Infrastructure.Entities
{
    public class StockSitesCourant
    {
        public int SitstkId { get; set; }
        public int SitstkIdSite { get; set; }
        public int SitstkIdArticle { get; set; }
        /// <summary>
        /// The seven day values are separate ints, not an array, so code working by weekday must
        /// map each day to its own property.
        /// </summary>
        public int SitstkStkLundi { get; set; }
        public int SitstkStkMardi { get; set; }
        public int SitstkStkMercredi { get; set; }
        public int SitstkStkJeudi { get; set; }
        public int SitstkStkVendredi { get; set; }
        public int SitstkStkSamedi { get; set; }
        public int SitstkStkDimanche { get; set; }
        public DateTime SitstkDateModificationMachine { get; set; }
        public string SitstkUserModification { get; set; }
        public string SitstkComputerModification { get; set; }
        public bool SitstkToBeDeleted { get; set; }

        public virtual TorteVanAdmin SitstkIdArticleNavigation { get; set; }
    }
}
