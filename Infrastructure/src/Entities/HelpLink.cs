/*
 * Stores an optional text and file name with an optional modification date, user and computer.
 */
using System;

namespace Infrastructure.Entities;

public partial class HelpLink
{
    public int Id { get; set; }

    public string? Text { get; set; }

    public string? FileName { get; set; }

    public DateTime? ModificationMachineDate { get; set; }

    public string? UserModification { get; set; }

    public string? ComputerModification { get; set; }
}
