/*
 * Draws the shared page furniture of the program's PDF reports with PdfSharp: a footer with
 * company details and page number, and two header styles, one a grey banner with logo and title
 * and the other a lighter invoice header. Each method draws straight onto the XGraphics it is
 * given and keeps no state between calls, so a caller draws a header and the footer on each page
 * itself. Positions mix offsets from the page size with millimetre sizes turned into drawing units
 * by MmToPixel of the injected IReadWriteData.
 */
using ZENVETO.Interfaces;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Services;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO.Services;

class PDFGenerator : IPDFGenerator
{
    private readonly IReadWriteData _readWriteData;

    public PDFGenerator(IReadWriteData readWriteData)
    {
        _readWriteData = readWriteData;
    }

    /// <summary>
    /// Reloads the company record from SQL on every call, so each page costs one read. Each text
    /// field is tested with Length, so none may be null. The first line joins the set fields, each
    /// prefixed by " - ", so with only a name and phone it reads " - Name - Phone"; empty fields
    /// are skipped.
    /// </summary>
    public void PageBas(PdfPage MyPage, XGraphics MyGfx, int NumeroPage, string SiteInterneExterne)
    {
        XPen p = new XPen(XColors.Black, 0.5);
        FrmFactory frm10 = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
        frm10 = frm10.ReadDataFactoryFromSql();

        string strLignePage = "";
        string strLignePage2 = "";

        if (frm10._Nom.Length > 0) { strLignePage = strLignePage + " - " + frm10._Nom; }
        if (frm10._Adresse.Length > 0) { strLignePage = strLignePage + " - " + frm10._Adresse; }
        if (frm10._Pays.Length > 0) { strLignePage = strLignePage + " - " + frm10._Pays; }
        if (frm10._Tel.Length > 0) { strLignePage = strLignePage + " - " + frm10._Tel; }
        if (frm10._Sitewww.Length > 0) { strLignePage = strLignePage + " - " + frm10._Sitewww; }

        if (frm10._AgreationOrganisme1.Length > 0) { strLignePage2 = strLignePage2 + "Agréat. org. : - " + frm10._AgreationOrganisme1; }
        if (frm10._AgreationNumero1.Length > 0) { strLignePage2 = strLignePage2 + " - Numéro: " + frm10._AgreationNumero1; }
        if (frm10._NumTva.Length > 0) { strLignePage2 = strLignePage2 + " - TVA: " + frm10._NumTva; }
        if (frm10._eMail.Length > 0) { strLignePage2 = strLignePage2 + " - eMail: " + frm10._eMail; }

        // Footer rows are placed upward from the page bottom: the rule at 47 units, the two detail
        // lines at 45 and 37, and the company string and page number sharing the row at 17, one
        // centred and one right-aligned.
        MyGfx.DrawLine(p, 0, MyPage.Height - 47, MyPage.Width, MyPage.Height - 47);
        MyGfx.DrawString(strLignePage, PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(0, MyPage.Height - 45, MyPage.Width, _readWriteData.MmToPixel(10)), XStringFormats.TopCenter);
        MyGfx.DrawString(strLignePage2, PrinterFont.xPFf8Normal, XBrushes.Black, new XRect(0, MyPage.Height - 37, MyPage.Width, _readWriteData.MmToPixel(10)), XStringFormats.TopCenter);
        MyGfx.DrawString(GlobalVar.StringCompany, PrinterFont.xPFf6Normal, XBrushes.Black, new XRect(0, MyPage.Height - 17, MyPage.Width - 20, _readWriteData.MmToPixel(5)), XStringFormats.TopCenter);
        MyGfx.DrawString("Page: " + NumeroPage, PrinterFont.xPFf6Normal, XBrushes.Black, new XRect(0, MyPage.Height - 17, MyPage.Width, _readWriteData.MmToPixel(5)), XStringFormats.TopRight);

    }
    
    public void HeaderPage(int PremiereLigneImpression, PdfPage MyPage, XGraphics MyGfx, System.Drawing.Image MyLogo, string MyTitrePage)
    {
        XPen p = new XPen(XColors.Black, 0.5);
        XBrush r = new XSolidBrush(XColor.FromArgb((int)150, (int)150, (int)150));
        // The banner is 40 mm tall (118 units at 75 dpi) and starts at the top and left margins;
        // the title box begins 40 mm further right so it stays clear of the logo.
        XRect myRect = new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4), _readWriteData.MmToPixel(GlobalVar.MargeHautA4), MyPage.Width, _readWriteData.MmToPixel(40));

        MyGfx.DrawRectangle(r, myRect);
        MyGfx.DrawString(MyTitrePage, PrinterFont.xPFf18Bold, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 40), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + 5), MyPage.Width - _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 40), _readWriteData.MmToPixel(35)), XStringFormats.Center);

        // The logo is re-encoded as JPEG in memory and loaded back as an XImage, then fitted into
        // a 38 mm square set 1 mm inside the banner corner.
        System.IO.MemoryStream mstream = new System.IO.MemoryStream();
        MyLogo.Save(mstream, System.Drawing.Imaging.ImageFormat.Jpeg);
        XImage Picture = XImage.FromStream(mstream);

        XRect r2 = new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 1), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + 1), _readWriteData.MmToPixel(38), _readWriteData.MmToPixel(38));
        MyGfx.DrawImage(Picture, r2);

    }

    /// <summary>
    /// Invoice variant without a banner: the title is bottom-centred in a 25 mm tall box starting
    /// 30 mm right of the margin, and the logo fills a 25 mm square just inside the margin corner.
    /// </summary>
    public void HeaderPageFacture(int PremiereLigneImpression, PdfPage MyPage, XGraphics MyGfx, System.Drawing.Image MyLogo, string MyTitrePage)
    {
        XPen p = new XPen(XColors.Black, 0.5);
        XBrush r = new XSolidBrush(XColor.FromArgb(255, 255, 255));

        MyGfx.DrawString(MyTitrePage, PrinterFont.xPFf18Bold, XBrushes.Black, new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 30), _readWriteData.MmToPixel(GlobalVar.MargeHautA4), MyPage.Width - _readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 30), _readWriteData.MmToPixel(25)), XStringFormats.BottomCenter);

        System.IO.MemoryStream mstream = new System.IO.MemoryStream();
        MyLogo.Save(mstream, System.Drawing.Imaging.ImageFormat.Jpeg);
        XImage Picture = XImage.FromStream(mstream);

        XRect r2 = new XRect(_readWriteData.MmToPixel(GlobalVar.MargeGaucheA4 + 1), _readWriteData.MmToPixel(GlobalVar.MargeHautA4 + 1), _readWriteData.MmToPixel(25), _readWriteData.MmToPixel(25));
        MyGfx.DrawImage(Picture, r2);

    }
}
