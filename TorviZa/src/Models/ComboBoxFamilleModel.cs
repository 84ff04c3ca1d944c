/*
 * Id and name of a family, for a selection list.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class ComboBoxFamilleModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
