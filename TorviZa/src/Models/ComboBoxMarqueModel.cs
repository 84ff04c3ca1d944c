/*
 * Id and name of a brand, for a selection list.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class ComboBoxMarqueModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
