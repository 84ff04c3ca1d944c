/*
 * Holds a famille id and name, plus modification date, user and computer fields that carry the Lib
 * prefix.
 */
namespace TorviZa.Models;

public class FamilleModel
{
    public int Id { get; set; }
    public string Nom { get; set; }
    public DateTime LibDateModificationMachine { get; set; }
    public string? LibUserModification { get; set; }
    public string? LibComputerModification { get; set; }
}
