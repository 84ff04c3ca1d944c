/*
 * Holds the values for updating a logistics item by Id; here PrixFinal is a decimal, whereas the
 * ingredient commands carry it as a string.
 */
namespace TorviZa.Commands
{
    public class UpdateLogistiqueCommand
    {
        public int Id { get; set; }

        public string Nom { get; set; }

        public string Composition { get; set; }      
        
        public int BrandId { get; set; }
       
        public int SupplierId { get; set; }
        
        public decimal PrixFinal { get; set; }

        public string Unique { get; set; }
        
        public string Food { get; set; }
        
        public string Remarque { get; set; }
    }
}
