/*
 * Holds the same id, Nom and Temperature as LieuStockageModel, without the modification fields.
 */
namespace TorviZa.Models;
public class LieuxStockageFicheTechniqueModel
{
    public int Id { get; set; }
    public string Nom { get; set; }
    public string? Temperature { get; set; }
}
