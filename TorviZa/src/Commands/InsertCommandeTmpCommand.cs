/*
 * Six settable values with no behavior; unset int fields stay 0 and unset strings stay null.
 */
namespace TorviZa.Commands;

public class InsertCommandeTmpCommand
{
    public string Plu { get; set; }
    public string Groupe { get; set; }
    public int Total { get; set; }
    public string Jour { get; set; }
    public int OrdreDansGroupeImp { get; set; }
    public int OrdreDuGroupe { get; set; }
}
