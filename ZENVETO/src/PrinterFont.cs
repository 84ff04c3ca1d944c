using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace ZENVETO
{
    /// <summary>
    /// Polices d'impression partagées, toutes en Arial. Les PF* (System.Drawing) servent aux
    /// impressions PrintDocument, les xPFf* (PDFsharp) aux PDF. Le nombre est la taille en points ;
    /// Normal / Bold est la graisse ; le suffixe U (XFont) ou S (Font, « souligné ») ajoute le
    /// soulignement, utilisé pour les titres de section et les en-têtes de colonnes.
    /// Les polices sont créées une seule fois et ne doivent pas être libérées par les appelants.
    /// </summary>
    public static class PrinterFont
    {
        /// <summary>
        /// Famille demandée partout. Sous Linux, fontconfig la remplace par Liberation Sans pour
        /// System.Drawing, et ArialFontResolver fait de même pour PDFsharp.
        /// </summary>
        public const string FamilleArial = "Arial";

        // --------- System.Drawing (PrintDocument) ---------
        public static readonly Font PF8Normal;
        public static readonly Font PF9Normal;
        public static readonly Font PF9Bold;
        public static readonly Font PF10Normal;
        public static readonly Font PF10Bold;
        public static readonly Font PF12Bold;
        /// <summary>Gras souligné, pour les titres de section (Ingrédients, Logistique / Emballage).</summary>
        public static readonly Font PF12BoldS;
        public static readonly Font PF16Bold;

        // --------- PDFsharp (PDF) ---------
        public static readonly XFont xPFf6Normal;
        public static readonly XFont xPFf7Normal;
        public static readonly XFont xPFf7Bold;
        public static readonly XFont xPFf8Normal;
        public static readonly XFont xPFf8Bold;
        public static readonly XFont xPFf8BoldU;
        public static readonly XFont xPFf9Normal;
        public static readonly XFont xPFf10Normal;
        public static readonly XFont xPFf10NormalU;
        public static readonly XFont xPFf10Bold;
        public static readonly XFont xPFf10BoldU;
        public static readonly XFont xPFf12Normal;
        public static readonly XFont xPFf12Bold;
        public static readonly XFont xPFf14Bold;
        public static readonly XFont xPFf18Bold;

        /// <summary>
        /// The resolver must be installed before the first XFont exists, so everything is built
        /// here rather than in field initialisers (those would run before this body).
        /// </summary>
        static PrinterFont()
        {
            // Un résolveur déjà installé par ailleurs est conservé : PDFsharp refuse d'en changer
            // une fois qu'une police a été résolue.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new ArialFontResolver();

            PF8Normal = new Font(FamilleArial, 8f, FontStyle.Regular);
            PF9Normal = new Font(FamilleArial, 9f, FontStyle.Regular);
            PF9Bold = new Font(FamilleArial, 9f, FontStyle.Bold);
            PF10Normal = new Font(FamilleArial, 10f, FontStyle.Regular);
            PF10Bold = new Font(FamilleArial, 10f, FontStyle.Bold);
            PF12Bold = new Font(FamilleArial, 12f, FontStyle.Bold);
            PF12BoldS = new Font(FamilleArial, 12f, FontStyle.Bold | FontStyle.Underline);
            PF16Bold = new Font(FamilleArial, 16f, FontStyle.Bold);

            xPFf6Normal = new XFont(FamilleArial, 6, XFontStyleEx.Regular);
            xPFf7Normal = new XFont(FamilleArial, 7, XFontStyleEx.Regular);
            xPFf7Bold = new XFont(FamilleArial, 7, XFontStyleEx.Bold);
            xPFf8Normal = new XFont(FamilleArial, 8, XFontStyleEx.Regular);
            xPFf8Bold = new XFont(FamilleArial, 8, XFontStyleEx.Bold);
            xPFf8BoldU = new XFont(FamilleArial, 8, XFontStyleEx.Bold | XFontStyleEx.Underline);
            xPFf9Normal = new XFont(FamilleArial, 9, XFontStyleEx.Regular);
            xPFf10Normal = new XFont(FamilleArial, 10, XFontStyleEx.Regular);
            xPFf10NormalU = new XFont(FamilleArial, 10, XFontStyleEx.Underline);
            xPFf10Bold = new XFont(FamilleArial, 10, XFontStyleEx.Bold);
            xPFf10BoldU = new XFont(FamilleArial, 10, XFontStyleEx.Bold | XFontStyleEx.Underline);
            xPFf12Normal = new XFont(FamilleArial, 12, XFontStyleEx.Regular);
            xPFf12Bold = new XFont(FamilleArial, 12, XFontStyleEx.Bold);
            xPFf14Bold = new XFont(FamilleArial, 14, XFontStyleEx.Bold);
            xPFf18Bold = new XFont(FamilleArial, 18, XFontStyleEx.Bold);
        }
    }

    /// <summary>
    /// PDFsharp font resolver: every family is served as Arial, read from the first file found
    /// among Windows' Arial, Liberation Sans (Debian fonts-liberation / fonts-liberation2, same
    /// metrics as Arial) and DejaVu Sans (fonts-dejavu-core). Underline is drawn by PDFsharp itself,
    /// so only bold and italic pick a file. The bytes are read once per face and kept.
    /// </summary>
    internal sealed class ArialFontResolver : IFontResolver
    {
        private static readonly string DossierWindows =
            Path.Combine(Environment.GetEnvironmentVariable("WINDIR") ?? @"C:\Windows", "Fonts");

        private static readonly string[] DossiersLiberation =
        {
            "/usr/share/fonts/truetype/liberation",
            "/usr/share/fonts/truetype/liberation2",
        };

        private const string DossierDejaVu = "/usr/share/fonts/truetype/dejavu";

        private readonly Dictionary<string, byte[]> _cache = new Dictionary<string, byte[]>();

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string face = "Arial#" + (bold ? "B" : "") + (italic ? "I" : "") + (bold || italic ? "" : "R");
            return new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            lock (_cache)
            {
                if (_cache.TryGetValue(faceName, out byte[] data))
                    return data;

                foreach (string fichier in Candidats(faceName))
                {
                    if (File.Exists(fichier))
                    {
                        data = File.ReadAllBytes(fichier);
                        _cache[faceName] = data;
                        return data;
                    }
                }
            }
            throw new InvalidOperationException(
                $"Aucune police trouvée pour {faceName} (Arial, Liberation Sans ou DejaVu Sans). " +
                "Sous Linux, installer le paquet fonts-liberation.");
        }

        private static IEnumerable<string> Candidats(string faceName)
        {
            string style = faceName.Substring(faceName.IndexOf('#') + 1);
            string arial, liberation, dejaVu;
            switch (style)
            {
                case "B":
                    arial = "arialbd.ttf"; liberation = "LiberationSans-Bold.ttf"; dejaVu = "DejaVuSans-Bold.ttf";
                    break;
                case "I":
                    arial = "ariali.ttf"; liberation = "LiberationSans-Italic.ttf"; dejaVu = "DejaVuSans-Oblique.ttf";
                    break;
                case "BI":
                    arial = "arialbi.ttf"; liberation = "LiberationSans-BoldItalic.ttf"; dejaVu = "DejaVuSans-BoldOblique.ttf";
                    break;
                default:
                    arial = "arial.ttf"; liberation = "LiberationSans-Regular.ttf"; dejaVu = "DejaVuSans.ttf";
                    break;
            }

            yield return Path.Combine(DossierWindows, arial);
            foreach (string dossier in DossiersLiberation)
                yield return Path.Combine(dossier, liberation);
            yield return Path.Combine(DossierDejaVu, dejaVu);
        }
    }
}
