/*
 * Holds a level id as a short, a module name, a byte minimum level and optional text.
 */
namespace TorviZa.Models;

public class LevelModel
{
    public short LevId { get; set; }

    public string LevModuleName { get; set; }

    public byte LevMinimumLevel { get; set; }

    public string? LevTexteComplet { get; set; }
}
