/*
 * Data class with an id, a type string and Lib-prefixed audit fields. It owns Composants,
 * DetailFtingredients and TorteVanAdmin collections.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities
{
    public class TypeTraitements
    {
        public TypeTraitements()
        {
            Composants = new HashSet<Composants>();
            DetailFtingredients = new HashSet<DetailFtingredients>();
        }

        public int TyptrId { get; set; }
        public string TyptrTypeTraitement { get; set; }
        public DateTime? LibDateModificationMachine { get; set; }
        public string LibUserModification { get; set; }
        public string LibComputerModification { get; set; }
        public virtual ICollection<Composants> Composants { get; set; }
        public virtual ICollection<DetailFtingredients> DetailFtingredients { get; set; }
        /// <summary>
        /// The constructor makes the other two collections HashSets, but this one is a List from a
        /// property initializer, so it accepts the same element twice.
        /// </summary>
        public virtual ICollection<TorteVanAdmin> TorteVanAdmin { get; set; } = new List<TorteVanAdmin>();
    }
}
