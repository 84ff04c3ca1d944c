/*
 * Id and name of a supplier, for a selection list.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class ComboBoxFournisseurModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
