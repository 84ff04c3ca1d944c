/*
 * Holds a component id and name, plus IsFiche typed as a string.
 */
namespace TorviZa.Models;

public class IncompleteComponent
{
    public int ComponentId { get; set; }
    public string ComponantName { get; set; }
    public string IsFiche { get; set; }
}
