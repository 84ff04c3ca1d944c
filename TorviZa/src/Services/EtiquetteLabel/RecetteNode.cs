/*
 * One component in the tree that the node builder produces and the renderer walks. A node with at
 * least one child counts as a sub-recipe.
 */
using System.Collections.Generic;
using Infrastructure.Entities;

namespace TorviZa.Services.EtiquetteLabel;

public record RecetteNode
{
    public int IdComposant { get; init; }
    public IReadOnlyList<int> IdComposants { get; init; } = [];
    public string Nom { get; init; } = "";
    public string DetailComposant { get; init; } = "";
    public decimal Quantite { get; init; }
    public decimal PourcentageQuantite { get; init; }
    public string Unite { get; init; } = "";
    public bool IsBio { get; init; }
    public bool MontrePourcentSurEtiquette { get; init; }
    public bool ComposantUnique { get; init; }
    /// <summary>
    /// Derived rather than stored, so a sub-recipe node built without children reads as a plain
    /// ingredient.
    /// </summary>
    public bool EstSousRecette => Enfants.Count > 0;
    public IReadOnlyList<RecetteNode> Enfants { get; init; } = [];
}
