/*
 * Pairs a group id with an integer value and holds no logic.
 */
namespace TorviZa.Models;

public class GroupeValueModel
{
    public int GroupeId { get; set; }
    public int Value { get; set; }
}
