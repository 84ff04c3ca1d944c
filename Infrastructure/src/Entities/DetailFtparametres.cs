/*
 * Stores three boolean settings for a FitId and ComposantId pair, with no navigation properties.
 */
namespace Infrastructure.Entities;

public partial class DetailFtparametres
{
    public int FitId { get; set; }

    public int ComposantId { get; set; }

    public bool EstComposee { get; set; }

    public bool PourcentageParametre { get; set; }

    public bool IsBio { get; set; }
}
