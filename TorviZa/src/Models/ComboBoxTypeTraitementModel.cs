/*
 * Id and treatment type text, for a selection list.
 */
namespace TorviZa.Models
{
    public class ComboBoxTypeTraitementModel
    {
        public int Id { get; set; }
        public string TypeTraitement { get; set; }
    }
}
