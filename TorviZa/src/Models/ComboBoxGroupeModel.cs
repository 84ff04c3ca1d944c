/*
 * Id and label of a group, for a selection list.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class ComboBoxGroupeModel
    {
        public int Id { get; set; }
        public string Libelle { get; set; }
    }
}
