/*
 * Data class for a rate stored as a decimal, with a TorteVanAdmin collection that starts as an
 * empty HashSet.
 */
using System.Collections.Generic;

namespace Infrastructure.Entities
{
    public class Tva
    {
        public Tva()
        {
            TorteVanAdmin = new HashSet<TorteVanAdmin>();
        }

        public int TvaId { get; set; }
        public decimal TvaTaux { get; set; }

        public virtual ICollection<TorteVanAdmin> TorteVanAdmin { get; set; }
    }
}
