namespace TorviZa.Commands;

/// <summary>
/// Four settable values; LevMinimumLevel is a byte, so it holds only 0 to 255.
/// </summary>
public class InsertLevelCommand
{
    public byte LevMinimumLevel { get; set; }
    public DateTime LevDateModificationMachine { get; set; }
    public string? LevUserModification { get; set; }
    public string? LevComputerModification { get; set; }
}
