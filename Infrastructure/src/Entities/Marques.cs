/*
 * Data class with an id, a name and audit fields, owning collections of Composants,
 * DetailFtingredients and DetailFtlogistic.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities
{
    public class Marques
    {
        public Marques()
        {
            // All three collections start as empty HashSets, so none is null after construction.
            Composants = new HashSet<Composants>();
            DetailFtingredients = new HashSet<DetailFtingredients>();
            DetailFtlogistics = new HashSet<DetailFtlogistic>();
        }

        public int MarId { get; set; }
        public string MarNom { get; set; }
        /// <summary>
        /// The audit properties carry the Lib prefix, not Mar, so searching by the Mar prefix
        /// misses them.
        /// </summary>
        public DateTime LibDateModificationMachine { get; set; }
        public string LibUserModification { get; set; }
        public string LibComputerModification { get; set; }

        public virtual ICollection<Composants> Composants { get; set; }
        public virtual ICollection<DetailFtingredients> DetailFtingredients { get; set; }
        public virtual ICollection<DetailFtlogistic> DetailFtlogistics { get; set; }
    }
}
