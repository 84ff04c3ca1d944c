namespace TorviZa.Commands;

/// <summary>
/// Four settable values pairing a site and an article with user and machine strings.
/// </summary>
public class InsertStockSiteCourantCommand
{
    public int IdSite { get; set; }
    public int IdArticle { get; set; }
    public string UserModification { get; set; }
    public string ComputerModification { get; set; }
}
