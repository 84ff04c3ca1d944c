/*
 * Id and name of a user, for a selection list.
 */
namespace TorviZa.Models
{
    public class ComboBoxUserModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
