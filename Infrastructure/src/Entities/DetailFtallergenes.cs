/*
 * Links two integer ids with a ToBeDeleted flag and its own Id, and declares no navigation
 * properties.
 */
namespace Infrastructure.Entities;

public partial class DetailFtallergenes
{
    public int DftaIdFicheTchnique { get; set; }

    public int DftaIdAllergene { get; set; }

    public bool DftaToBeDeleted { get; set; }

    public int Id { get; set; }
}
