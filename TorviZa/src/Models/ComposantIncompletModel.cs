/*
 * Plain record of a component's id, name, Food string, creation and update dates, and brand,
 * family and supplier names; no logic.
 */
using System;

namespace TorviZa.Models
{
    public class ComposantIncompletModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public string Food { get; set; }
        public DateTime DateCreation { get; set; }
        public DateTime DateUpdateFiche { get; set; }
        public string NomMarque { get; set; }
        public string NomFamille { get; set; }
        public string NomFournisseur { get; set; }
    }
}
