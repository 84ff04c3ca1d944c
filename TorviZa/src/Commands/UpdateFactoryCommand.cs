namespace TorviZa.Commands;

/// <summary>
/// Holds one settable set of contact, bank and approval values, all strings apart from the
/// modification timestamp.
/// </summary>
public class UpdateFactoryCommand
{
    public string Nom { get; set; }
    public string Adresse { get; set; }
    public string Pays { get; set; }
    public string Tel { get; set; }
    public string Gsm { get; set; }
    public string NumTva { get; set; }
    /// <summary>
    /// Two parallel bank slots, 1 and 2, each with name, BIC and IBAN strings; nothing here checks
    /// their formats.
    /// </summary>
    public string NomBanque1 { get; set; }
    public string BicBanque1 { get; set; }
    public string IbanBanque1 { get; set; }
    public string NomBanque2 { get; set; }
    public string BicBanque2 { get; set; }
    public string IbanBanque2 { get; set; }
    public string EMail { get; set; }
    public string SiteWeb { get; set; }
    public DateTime DateModificationMachine { get; set; }
    public string UserModification { get; set; }
    public string ComputerModification { get; set; }
    /// <summary>
    /// Three numbered values, each matched to the AgreationOrganisme field with the same suffix
    /// only by naming.
    /// </summary>
    public string AgreationNumero1 { get; set; }
    public string AgreationNumero2 { get; set; }
    public string AgreationNumero3 { get; set; }
    public string AgreationOrganisme1 { get; set; }
    public string AgreationOrganisme2 { get; set; }
    public string AgreationOrganisme3 { get; set; }
}
