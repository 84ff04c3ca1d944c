/*
 * Declares drawing onto a PdfSharp page through its XGraphics: a header and a Facture header, each
 * with a logo and a title, and a footer with a page number and site text.
 */
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Drawing;

namespace ZENVETO.Interfaces;
public interface IPDFGenerator
{
    void HeaderPage(int PremiereLigneImpression, PdfPage MyPage, XGraphics MyGfx, Image MyLogo, string MyTitrePage);

    void HeaderPageFacture(int PremiereLigneImpression, PdfPage MyPage, XGraphics MyGfx, Image MyLogo, string MyTitrePage);

    void PageBas(PdfPage MyPage, XGraphics MyGfx, int NumeroPage, string SiteInterneExterne);
}
