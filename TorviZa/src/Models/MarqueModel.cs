/*
 * Carries one record with an integer Id, a Nom and three Lib-prefixed modification fields: a
 * non-nullable DateTime, a user string and a computer string.
 */
namespace TorviZa.Models
{
    using System;

    public class MarqueModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public DateTime LibDateModificationMachine { get; set; }
        public string LibUserModification { get; set; }
        public string LibComputerModification { get; set; }
    }
}
