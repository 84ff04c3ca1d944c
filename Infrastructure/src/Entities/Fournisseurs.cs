/*
 * Holds a supplier's name, address and contact strings with optional audit fields. Composants,
 * DetailFtingredients and DetailFtlogistics start as empty HashSets, and those types point back
 * here through their supplier navigations.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities;

public partial class Fournisseurs
{
    public int FourId { get; set; }

    public string FourNom { get; set; } = null!;

    public string FourAdresse { get; set; } = null!;

    public string FourCp { get; set; } = null!;

    public string FourVille { get; set; } = null!;

    public string FourTel { get; set; } = null!;

    public string FourEmail { get; set; } = null!;

    public string FourGsm { get; set; } = null!;

    public string FourUrl { get; set; } = null!;

    public string FourContact { get; set; } = null!;

    /// <summary>
    /// Unlike most audit fields here, the date, user and computer are nullable, so an unmodified
    /// supplier can keep them null.
    /// </summary>
    public DateTime? FourDateModificationMachine { get; set; }

    public string? FourUserModification { get; set; }

    public string? FourComputerModification { get; set; }

    public virtual ICollection<Composants> Composants { get; set; } = new HashSet<Composants>();

    public virtual ICollection<DetailFtingredients> DetailFtingredients { get; set; } = new HashSet<DetailFtingredients>();

    public virtual ICollection<DetailFtlogistic> DetailFtlogistics { get; set; } = new HashSet<DetailFtlogistic>();
}
