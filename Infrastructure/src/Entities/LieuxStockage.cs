/*
 * Data class for a named place with a temperature string and audit fields, holding a collection of
 * TorteVanAdmin rows.
 */
using System.Collections.Generic;

namespace Infrastructure.Entities
{
    public class LieuxStockage
    {
        public LieuxStockage()
        {
            // The collection starts as an empty HashSet, so it is never null after construction.
            TorteVanAdmin = new HashSet<TorteVanAdmin>();
        }

        public int ListId { get; set; }
        public string ListNom { get; set; }
        public string ListTemperature { get; set; }
        public DateTime ListDateModificationMachine { get; set; }
        public string ListUserModification { get; set; }
        public string ListComputerModification { get; set; }

        public virtual ICollection<TorteVanAdmin> TorteVanAdmin { get; set; }
    }
}
