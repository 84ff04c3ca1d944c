namespace TorviZa.Commands;

/// <summary>
/// Five settable values with no logic.
/// </summary>
public class UpdateDetailLogistiqueCommand
{
    public string DetailComposant { get; set; }
    /// <summary>
    /// A double, while the other price fields are decimal, so converting needs an explicit cast.
    /// </summary>
    public double PrixFinal { get; set; }
    public string Nom { get; set; }
    public int IdMarque { get; set; }
    public int IdFournisseur { get; set; }
}
