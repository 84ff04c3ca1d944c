/*
 * Holds three integer counters in one row, and each one is 0 on a new instance.
 */
namespace Infrastructure.Entities;

public partial class Compteurs
{
    public int CptIdCompteur { get; set; }

    public int CptFacturesVentes { get; set; }

    public int CptBl { get; set; }
}
