/*
 * Carries a subset of the FicheTechnique values under names without the Fit prefix, with no logic.
 */
namespace TorviZa.Models;

public class FicheExportModel
{
    public string? Nom { get; set; }
    public string? Etiquette { get; set; }
    public decimal PrixVenteFinal { get; set; }
    public string? NumeroPlu { get; set; }
    public int PoidsArrondiInferieur { get; set; }
    /// <summary>
    /// Non-nullable and not initialised, although FitChaineAllergenes is nullable, so a null source
    /// value can still land here at runtime.
    /// </summary>
    public string ChaineAllergenes { get; set; }
    public string? Description { get; set; }
    public int Dlc { get; set; }
    public string? CodeEan { get; set; }
    public string? TemperatureStockage { get; set; }
    /// <summary>
    /// Ten logo bytes are numbered 1 to 9 and then 0, in the same order as FitLogo1 to FitLogo0.
    /// </summary>
    public byte Logo1 { get; set; }
    public byte Logo2 { get; set; }
    public byte Logo3 { get; set; }
    public byte Logo4 { get; set; }
    public byte Logo5 { get; set; }
    public byte Logo6 { get; set; }
    public byte Logo7 { get; set; }
    public byte Logo8 { get; set; }
    public byte Logo9 { get; set; }
    public byte Logo0 { get; set; }
    /// <summary>
    /// Has no member of the same name in FicheTechnique. It is non-nullable with no initial value.
    /// </summary>
    public string NomEtiquette { get; set; }
}
