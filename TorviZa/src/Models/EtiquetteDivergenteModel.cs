/*
 * Holds an id, a name and two optional etiquette strings, one actuelle and one attendue, with no
 * logic.
 */
namespace TorviZa.Models;
public class EtiquetteDivergenteModel
{
    public int Id { get; set; }
    public string? Nom { get; set; }
    public string? EtiquetteActuelle { get; set; }
    public string? EtiquetteAttendue { get; set; }
}
