/*
 * Label-wide settings the renderer reads: bio and fusion flags, the percentage format and the main
 * recipe's parametres.
 */
using System.Collections.Generic;
using TorviZa.Models;

namespace TorviZa.Services.EtiquetteLabel;

public record RecetteContext
{
    public bool IsBio { get; init; }
    public bool IsFusion { get; init; }
    public string FormatPourcent { get; init; } = "0.##";
    public IReadOnlyList<DetailFicheTechniqueParametres> Parametres { get; init; } = [];
}
