/*
 * Holds an id, a required Nom, an optional Temperature string and modification date, user and
 * computer values.
 */
namespace TorviZa.Models;

public class LieuStockageModel
{
    public int Id { get; set; }

    public string Nom { get; set; }

    public string? Temperature { get; set; }

    public DateTime DateModificationMachine { get; set; }

    public string? UserModification { get; set; }

    public string? ComputerModification { get; set; }
}
