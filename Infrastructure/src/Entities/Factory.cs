/*
 * Holds the company's identity, contact, tax, two bank account sets, an optional logo, audit
 * fields and three certification number/organisation pairs. Every string is non-nullable but
 * starts as null through null!.
 */
using System;

namespace Infrastructure.Entities;

public partial class Factory
{
    public int FacId { get; set; }

    public string FacNom { get; set; } = null!;

    public string FacAdresse { get; set; } = null!;

    public string FacPays { get; set; } = null!;

    public string FacTel { get; set; } = null!;

    public string FacGsm { get; set; } = null!;

    public string FacNumTva { get; set; } = null!;

    public string FacNomBanque1 { get; set; } = null!;

    public string FacBicBanque1 { get; set; } = null!;

    public string FacIbanBanque1 { get; set; } = null!;

    public string FacNomBanque2 { get; set; } = null!;

    public string FacBicBanque2 { get; set; } = null!;

    public string FacIbanBanque2 { get; set; } = null!;

    public string FacEMail { get; set; } = null!;

    public string FacSiteWeb { get; set; } = null!;

    /// <summary>
    /// A nullable byte array: null and an empty array are different values, and the whole image is
    /// held in memory with the entity.
    /// </summary>
    public byte[]? FacLogo { get; set; }

    public DateTime FacDateModificationMachine { get; set; }

    public string FacUserModification { get; set; } = null!;

    public string FacComputerModification { get; set; } = null!;

    /// <summary>
    /// Three numbered pairs are used instead of a collection, so storing a fourth would need new
    /// properties.
    /// </summary>
    public string FacAgreationNumero1 { get; set; } = null!;

    public string FacAgreationNumero2 { get; set; } = null!;

    public string FacAgreationNumero3 { get; set; } = null!;

    public string FacAgreationOrganisme1 { get; set; } = null!;

    public string FacAgreationOrganisme2 { get; set; } = null!;

    public string FacAgreationOrganisme3 { get; set; } = null!;
}
