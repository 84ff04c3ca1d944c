/*
 * Holds an id, a required Text, an optional file name and optional modification date, user and
 * computer values.
 */
namespace TorviZa.Models;

public class HelpLinkModel
{
    public int Id { get; set; }

    public string Text { get; set; }

    public string? FileName { get; set; }

    public DateTime? ModificationMachineDate { get; set; }

    public string? UserModification { get; set; }

    public string? ComputerModification { get; set; }
}
