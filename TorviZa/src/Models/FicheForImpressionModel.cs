/*
 * Holds just a Plu string and an etiquette string, both optional.
 */
namespace TorviZa.Models;

public class FicheForImpressionModel
{
    public string? NumeroPlu { get; set; }
    public string? Etiquette { get; set; }
}
