/*
 * Data class with an id, an integer version number and a conditions text.
 */
namespace Infrastructure.Entities
{
    public class SqlSoftVersion
    {
        public int VId { get; set; }
        public int VVersionZenveto { get; set; }
        public string VConditionsLogiciel { get; set; }
    }
}
