/*
 * Describes a print entry by index, TypeImpression value, name and visibility flag.
 */
namespace TorviZa.Models;

public class Impression
{
    public int Index { get; set; }
    public TypeImpression TypeImpression { get; set; }
    public string Name { get; set; }
    public bool IsVisible { get; set; }

}
