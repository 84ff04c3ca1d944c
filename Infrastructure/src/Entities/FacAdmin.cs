/*
 * Holds one billing header: billing and due dates, number, shop id with its Sites object, optional
 * client id and reference, a price coefficient, a total, a search date range, a site type and
 * audit fields. The modification date and user strings are nullable, so a row that has never been
 * modified can leave them null.
 */
using System;

namespace Infrastructure.Entities;

public partial class FacAdmin
{
    public int FacId { get; set; }

    public DateTime FacDateFacture { get; set; }

    public DateTime FacDateEcheance { get; set; }

    public int FacNumero { get; set; }

    public int FacIdShop { get; set; }

    public string? FacIdClientBob { get; set; }

    public string? FacReference { get; set; }

    public decimal FacCoeficientCalculPrixVenteShop { get; set; }

    /// <summary>
    /// A stored total; nothing here sums it from FacDetail lines, so it must be updated together
    /// with them.
    /// </summary>
    public decimal FacMontantTotalHtva { get; set; }

    public DateTime FacDateDebutRecherche { get; set; }

    public DateTime FacDateFinRecherche { get; set; }

    public string FacTypeSite { get; set; } = null!;

    public string? FacUser { get; set; }

    public string? FacMachine { get; set; }

    public DateTime? FacDateModification { get; set; }

    public string? FacUserModification { get; set; }

    public string? FacMachineModification { get; set; }

    public virtual Sites FacIdShopNavigation { get; set; } = null!;
}
