/*
 * Holds an optional full name and address and an Externe flag.
 */
namespace TorviZa.Models;

public class LivraisonSiteModel
{
    public string? NomComplet { get; set; }
    public string? Adresse { get; set; }
    public bool Externe { get; set; }
}
