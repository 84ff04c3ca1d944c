/*
 * Pairs a byte identifier with an optional name and holds no logic.
 */
namespace TorviZa.Models;
public class ComboBoxLogoModel
{
    public byte Id { get; set; }
    public string? Nom { get; set; }
}
