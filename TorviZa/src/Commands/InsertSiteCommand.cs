namespace TorviZa.Commands;

/// <summary>
/// Holds the settings for inserting one site as settable properties with no logic.
/// </summary>
public class InsertSiteCommand
{
    public string Nom { get; set; }
    public string NomComplet { get; set; }
    public string Adresse { get; set; }
    public string Tel { get; set; }
    public string Email { get; set; }
    public string NomResponsable { get; set; }
    public string GsmResponsable { get; set; }
    public string Color { get; set; }
    /// <summary>
    /// Actif and CommandeDefinitive are plain bool and default to false; the other flags are bool?
    /// and default to null, so unset stays distinct from false.
    /// </summary>
    public bool Actif { get; set; }
    public bool? Externe { get; set; }
    public int? OrdreAffichage { get; set; }
    public bool? VisibleDansGestionCommandeInterne { get; set; }
    public bool? CommandesNonFoodAutorisees { get; set; }
    public bool? CommandeNonFoodDefinitive { get; set; }
    public bool? CommandeInterneUniquement { get; set; }
    public string? TvaApplication { get; set; }
    public string? NumeroTva { get; set; }
    public int? NombreJoursEcheanceFacture { get; set; }
    /// <summary>
    /// Nullable here, unlike the non-nullable coefficient on the invoice commands.
    /// </summary>
    public decimal? CoeficientCalculPrixVenteShop { get; set; }
    public bool CommandeDefinitive { get; set; }
    /// <summary>
    /// Two nullable strings, null when unset.
    /// </summary>
    public string? CommandeInUseOnMachine { get; set; }
    public string? CommandeInUseBy { get; set; }
}
