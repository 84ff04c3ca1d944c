/*
 * Plain data record of one daily order line. It records which site and user ordered which article,
 * and when. It also holds the article's group and place in that group, its PLU, DLC and name, the
 * default and real stock, the ordered quantity, the label format and the day string.
 */
using System;

namespace Infrastructure.Entities;

public class CommandesJournalieres
{
    public int ComIdSite { get; set; }

    public int ComIdUserCommande { get; set; }

    public DateTime ComDateCommande { get; set; }

    public DateTime ComDateModificationCommande { get; set; }

    public int ComIdArticle { get; set; }

    public int ComIdGroupe { get; set; }

    public int ComOrdreDansGroupe { get; set; }

    public string ComPlu { get; set; } = null!;

    public int ComDlc { get; set; }

    public string? ComNomArticle { get; set; }

    public int ComStockDefaut { get; set; }

    public int ComStockReel { get; set; }

    public int ComCommande { get; set; }

    public int ComFormatEtiquette { get; set; }

    public string ComCommandeJour { get; set; } = null!;

    public DateTime? ComDateModificationMachine { get; set; }

    public string? ComUserModification { get; set; }

    public string? ComComputerModification { get; set; }

    /// <summary>
    /// Marks the line for removal without deleting it.
    /// </summary>
    public bool ComToBeDeleted { get; set; }

    public int Id { get; set; }

    /// <summary>
    /// Required group row for ComIdGroupe; null! only silences the nullable check until the
    /// property is filled.
    /// </summary>
    public virtual Groupes ComIdGroupeNavigation { get; set; } = null!;
}
