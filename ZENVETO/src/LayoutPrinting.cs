/*
 * Draws the blocks of A4 portrait product sheets onto the Graphics of a PrintPageEventArgs: title
 * header, product admin data, composition and allergens, footer, company line, costed fabrication
 * and production ingredient tables, photos and pictograms. Positions are worked out in whole
 * millimetres below GlobalVar.MargeHautA4 and right of GlobalVar.MargeGaucheA4, then turned into
 * pixels by MmToP just before each draw, with TraceRectangleEtFill drawing the boxes behind the
 * text. All methods share a vertical cursor Ligne, a scratch Rect and one StringFormat whose
 * alignment is set again before each use, so calls on one instance must not interleave. Each
 * public section method restarts the cursor from the row it is given, and those returning an int
 * hand back the row where the caller can continue. The production table first runs
 * DetermineEchelleUnites, whose flags then drive every g/Kg and ml/L choice of the unit helpers.
 */
using TorviZa;
using TorviZa.Helpers;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZENVETO
{

    /// <summary>
    /// No method here sets HasMorePages or checks the height left on the page; callers choose where
    /// each section starts through PremiereLigneImpression and chain sections with the returned
    /// rows.
    /// </summary>
    internal class LayoutPrinting
    {

        // Format des quantités dans les fiches de fabrication et de production

        private const string FormatQuantiteFicheProduction = "0.000";    // 3 décimales (ex: 0,425 kg)
        /// <summary>
        /// The large-unit format keeps three decimals with the custom "0.000" pattern, so 0.425
        /// prints with the current culture's decimal separator, e.g. 0,425 under a French culture;
        /// the small-unit format below rounds to a whole number.
        /// </summary>
        private const string FormatQuantiteGrandeUnite = "0.000";        // 3 décimales, lignes en Kg / L

        // Format quand la ligne est écrite en petite unité (g / ml) : entier
        private const string FormatQuantitePetiteUnite = "0";            // 0 décimale (ex: 425 g)

        /// <summary>
        /// Held in millimetres below GlobalVar.MargeHautA4; every public drawing method overwrites
        /// it from PremiereLigneImpression, so nothing carries over between calls except through
        /// the values they return.
        /// </summary>
        int Ligne;   //Ligne ou se trouve mon curseur d'impression
        /// <summary>
        /// Scratch rectangle in pixels reused by most draw calls; CalculRectangleSize resizes it in
        /// place, so it has to be set to the target box immediately before that call.
        /// </summary>
        Rectangle Rect;
        /// <summary>
        /// Kept as fields, together with the next one, because the final TOTAL of
        /// FicheDetailProductionDataGridView adds them after their own sections are drawn.
        /// </summary>
        private decimal TotalQuantiteMelange;
        private decimal TotalQuantiteIngredientPremier;

        // Échelle d'affichage commune à toute la fiche : dès qu'une quantité atteint 1 000 g (ou ml),
        // toutes les lignes en g (ou ml) sont affichées en Kg (ou L)
        private bool _poidsEnKg;
        private bool _volumeEnLitre;
        /// <summary>
        /// _aDuPoids and _aDuVolume record whether any named row uses a gram or millilitre unit at
        /// all; UniteTotal reads them to decide which unit families appear beside the totals,
        /// independently of the Kg/L switch flags.
        /// </summary>
        private bool _aDuPoids;
        private bool _aDuVolume;

        /// <summary>
        /// Overwritten by the assignments written inside the Sort calls; each such assignment also
        /// supplies the direction passed to Sort.
        /// </summary>
        private ListSortDirection TryDirection = ListSortDirection.Descending;
        /// <summary>
        /// NoClip lets text drawn through this format spill past its layout rectangle instead of
        /// being cut; because the instance is shared, each draw sets Alignment again rather than
        /// relying on the previous value.
        /// </summary>
        private StringFormat StrFormat = new StringFormat(StringFormatFlags.NoClip);


        /// <summary>
        /// Multiplies by a fixed pixels-per-millimetre factor and rounds with Convert.ToInt32,
        /// which sends ties to the even integer: 10 mm gives 37.795238, drawn at pixel 38, 80 mm
        /// gives 302 and 70 mm gives 265. Only whole millimetres are accepted, so every layout
        /// offset in this class is an integer number of millimetres.
        /// </summary>
        public int MmToP(int FromMm)  //Conversion Mm en Pixel
        {
            return Convert.ToInt32(FromMm * 3.7795238);

        }

        /// <summary>
        /// Draws the filled title band, the optional logo in its top-left corner and the centred
        /// title in PF16Bold. The band and logo follow PremiereLigneImpression, while the title
        /// rectangle sits at MargeHautA4 + 5 mm whatever row is passed in.
        /// </summary>
        public void HeaderPage(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e, Image LogoFactory, string Titre)
        {
            Ligne = PremiereLigneImpression;


            // Drawn first so the logo and the title paint over the light blue fill and keep the
            // black outline around them.
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, GlobalVar.MargeHautA4 + Ligne + 33, Color.LightBlue, "RF");  // Rectangle haut gauche Titre
            // Logo box of 40 x 32 mm inset 1 mm from the band's top-left corner; DrawImage with a
            // rectangle stretches the image to that box without keeping its proportions.
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 1)), new Size(MmToP(40), MmToP(32)));  //LOGO Factory
            {
                if (LogoFactory != null)
                {
                    e.Graphics.DrawImage(LogoFactory, Rect);
                }
            }
            // With a logo the title rectangle starts at a fixed x of 151 pixels, used directly
            // without MmToP; without one it starts at the left margin plus 20 mm converted to
            // pixels.
            int LogoDecal;  // Décalage G pour PF16BOld
            if (LogoFactory != null)
                LogoDecal = 151;
            else
                LogoDecal = MmToP(GlobalVar.MargeGaucheA4 + 20);



            // Centring happens inside a rectangle that begins at LogoDecal and is the page width
            // less 40 mm wide, so the title is centred in that box rather than on the whole page.
            StrFormat.Alignment = StringAlignment.Center;
            Rect = new Rectangle(new Point(LogoDecal, MmToP(GlobalVar.MargeHautA4 + 5)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - 40), MmToP(35)));
            e.Graphics.DrawString(Titre, PrinterFont.PF16Bold, Brushes.Black, Rect, StrFormat);

        }

        /// <summary>
        /// Lays out the product identity page from top to bottom: name row, description row, the
        /// creation and article info block with two photos beside it, the storage block, then a row
        /// of up to ten pictograms. Ligne advances after each row, so everything below the name
        /// shifts down 5 mm when the name needs two lines.
        /// </summary>
        public void AdminProduit(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e, Image PhotoGrandPlat, Image PhotoPetitPlat, string NomProduit, string Description, string Createur, DateTime DateCreation, DateTime DateRevision, string Approbation, string CodeEAN, string NumeroArticle, string LieuStockage, string TemperatureStockage, string DateLimiteConservation,
                                Image Picto0, Image Picto1, Image Picto2, Image Picto3, Image Picto4, Image Picto5, Image Picto6, Image Picto7, Image Picto8, Image Picto9, string NomGroupe)
        {
            Ligne = PremiereLigneImpression;

            if (NomProduit.Length > 60)
            {

                // The label column is filled first and the full-width border drawn afterwards, so
                // the black outline is not painted over by the fill.
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 50, GlobalVar.MargeHautA4 + 13, Color.LightBlue, "F");
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, GlobalVar.MargeHautA4 + 13, Color.LightBlue, "R");
                e.Graphics.DrawString("NOM DU PRODUIT", PrinterFont.PF12Bold, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 5), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
                e.Graphics.DrawString(NomProduit.Substring(0, 60), PrinterFont.PF12Bold, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 50), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
                e.Graphics.DrawString(NomProduit.Substring(60), PrinterFont.PF12Bold, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 50), MmToP(GlobalVar.MargeHautA4 + Ligne + 7));

                Ligne = Ligne + 13;
            }
            else
            {
                // Short names take a single 8 mm row with the same label fill and full-width
                // border.
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 50, GlobalVar.MargeHautA4 + 8, Color.LightBlue, "F");
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, GlobalVar.MargeHautA4 + 8, Color.LightBlue, "R");
                e.Graphics.DrawString("NOM DU PRODUIT", PrinterFont.PF12Bold, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 5), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
                e.Graphics.DrawString(NomProduit, PrinterFont.PF12Bold, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 50), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
                Ligne = Ligne + 8;
            }

            // The description row reuses the 13 mm label cell but its text rectangle, 145 x 18 mm
            // starting 51 mm from the margin, lets DrawString wrap the description over several
            // lines; the cursor then advances 15 mm.
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 50, GlobalVar.MargeHautA4 + 13, Color.LightBlue, "F");
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, GlobalVar.MargeHautA4 + 13, Color.LightBlue, "R");
            e.Graphics.DrawString("Description", PrinterFont.PF12Bold, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 5), MmToP(GlobalVar.MargeHautA4 + Ligne + 4));
            StrFormat.Alignment = StringAlignment.Near;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 51), MmToP(GlobalVar.MargeHautA4 + Ligne + 1)), new Size(MmToP(145), MmToP(18)));
            e.Graphics.DrawString(Description, PrinterFont.PF8Normal, Brushes.Black, Rect);

            Ligne = Ligne + 15;

            // Two 40 mm wide, 45 mm tall columns form the coloured background of the info block:
            // labels are drawn at +1 mm and values at +42 mm from the margin.
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 40, 45, Color.LightBlue, "RF");
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 40, GlobalVar.MargeHautA4 + Ligne, 40, 45, Color.LightCyan, "RF");

            // Both photos are anchored at the top of the info block, to its right from +90 mm and
            // +160 mm, and do not move Ligne; each is stretched to its fixed box, and a null photo
            // simply leaves its area empty.
            if (PhotoGrandPlat != null)
            {
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 90), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(65), MmToP(63)));
                e.Graphics.DrawImage(PhotoGrandPlat, Rect);
            }
            if (PhotoPetitPlat != null)
            {
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 160), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(32), MmToP(30)));
                e.Graphics.DrawImage(PhotoPetitPlat, Rect);
            }
            e.Graphics.DrawString("Création:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(Createur, PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            // Each info line moves the cursor 6 mm; both dates are printed as dd/MM/yyyy.
            Ligne = Ligne + 6;
            e.Graphics.DrawString("Date céation:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(DateCreation.ToString("dd/MM/yyyy"), PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            Ligne = Ligne + 6;
            e.Graphics.DrawString("Date révision:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(DateRevision.ToString("dd/MM/yyyy"), PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            Ligne = Ligne + 6;
            e.Graphics.DrawString("Approbation:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(Approbation, PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            Ligne = Ligne + 6;
            e.Graphics.DrawString("Code EAN:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(CodeEAN, PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            Ligne = Ligne + 6;
            e.Graphics.DrawString("N° Article / PLU:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(NumeroArticle, PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            // A larger 8 mm step separates the info block from the storage block, whose two
            // background columns are 25 mm tall.
            Ligne = Ligne + 8;
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 40, 25, Color.LightGray, "RF");
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 40, GlobalVar.MargeHautA4 + Ligne, 40, 25, Color.LightCyan, "RF");
            e.Graphics.DrawString("Lieu stockage:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(LieuStockage, PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            Ligne = Ligne + 6;
            e.Graphics.DrawString("Température stockage:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            // A degree sign is appended to the temperature text exactly as it is given.
            e.Graphics.DrawString(TemperatureStockage + "°", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            Ligne = Ligne + 6;
            e.Graphics.DrawString("DLC:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(DateLimiteConservation, PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));

            Ligne = Ligne + 6;
            e.Graphics.DrawString("Groupe:", PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));
            e.Graphics.DrawString(NomGroupe, PrinterFont.PF10Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 42), MmToP(GlobalVar.MargeHautA4 + Ligne + 2));

            // Pictograms go on the row below the group line; a null slot leaves a gap because each
            // slot's x position depends on its index, not on how many earlier slots were drawn.
            Ligne = Ligne + 8;

            if (Picto0 != null)
                TraceLesPictogramm(e, Picto0, 0);
            if (Picto1 != null)
                TraceLesPictogramm(e, Picto1, 1);
            if (Picto2 != null)
                TraceLesPictogramm(e, Picto2, 2);
            if (Picto3 != null)
                TraceLesPictogramm(e, Picto3, 3);
            if (Picto4 != null)
                TraceLesPictogramm(e, Picto4, 4);
            if (Picto5 != null)
                TraceLesPictogramm(e, Picto5, 5);
            if (Picto6 != null)
                TraceLesPictogramm(e, Picto6, 6);
            if (Picto7 != null)
                TraceLesPictogramm(e, Picto7, 7);
            if (Picto8 != null)
                TraceLesPictogramm(e, Picto8, 8);
            if (Picto9 != null)
                TraceLesPictogramm(e, Picto9, 9);
        }

        /// <summary>
        /// Draws a yellow COMPOSITION heading band, a 60 mm bordered box holding the label text,
        /// then an ALLERGENES heading and a 40 mm box with the allergen text. Starting from
        /// PremiereLigneImpression the block spans 5 + 62 + 5 + 40 = 112 mm; the cursor is not
        /// returned, so callers place the next section themselves.
        /// </summary>
        public void EtiquetteEtAllergenes(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e, string Etiquette, string Allergenes)
        {
            Ligne = PremiereLigneImpression;

            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 5, Color.Yellow, "RF");
            StrFormat.Alignment = StringAlignment.Center;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - 2), MmToP(8)));
            e.Graphics.DrawString("COMPOSITION", PrinterFont.PF10Normal, Brushes.Black, Rect, StrFormat);

            Ligne = Ligne + 5;
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 60, Color.Gray, "R");
            StrFormat.Alignment = StringAlignment.Near;
            // The label text wraps inside a 40 mm tall rectangle within the 60 mm box; the cursor
            // then jumps 62 mm, leaving a 2 mm gap before the allergen heading.
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne + 2)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - 2), MmToP(40)));
            e.Graphics.DrawString(Etiquette, PrinterFont.PF10Normal, Brushes.Black, Rect, StrFormat);

            Ligne = Ligne + 62;
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 5, Color.Yellow, "RF");
            StrFormat.Alignment = StringAlignment.Center;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 1), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - 2), MmToP(8)));
            e.Graphics.DrawString("ALLERGENES", PrinterFont.PF10Normal, Brushes.Black, Rect, StrFormat);
            Ligne = Ligne + 5;
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 40, Color.Yellow, "R");
            StrFormat.Alignment = StringAlignment.Near;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne + 2)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - 2), MmToP(38)));
            // Allergen text uses the smaller PF8Normal font inside a 38 mm rectangle, wrapping
            // within the 40 mm box drawn just above.
            e.Graphics.DrawString(Allergenes, PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);


        }
        /// <summary>
        /// Draws a 25 mm light grey footer band and centres Text1 and Text2 in it.
        /// </summary>
        public void BottomPage(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e, string Text1, string Text2)
        {
            Ligne = PremiereLigneImpression;

            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 25, Color.LightGray, "RF");
            StrFormat.Alignment = StringAlignment.Center;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne + 1)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - 2), MmToP(42)));
            // Text1 and Text2 are joined by a run of carriage-return and line-feed characters so
            // Text2 starts on a lower line of the same centred block.
            e.Graphics.DrawString(Text1 + "\r" + "\r\n" + "\n" + Text2, PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);

        }

        /// <summary>
        /// Prints the company identity as two centred lines in a 20 mm high rectangle at the
        /// cursor. FrmFactory is resolved from the application's service provider, where
        /// GetRequiredService throws if it is not registered, and the instance returned by
        /// ReadDataFactoryFromSql replaces it before any field is read.
        /// </summary>
        public void FactoryData(int LargeurPage, int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Ligne = PremiereLigneImpression;
            FrmFactory FormFactory = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmFactory>();
            FormFactory = FormFactory.ReadDataFactoryFromSql();
            string Infos = FormFactory._Nom;
            // Each optional part is appended with a " - " separator only when it is non-empty,
            // while the name always starts the first line.
            if (FormFactory._Adresse.Length > 0)
                Infos = Infos + " - " + FormFactory._Adresse;
            if (FormFactory._Pays.Length > 0)
                Infos = Infos + " - " + FormFactory._Pays;
            if (FormFactory._Tel.Length > 0)
                Infos = Infos + " - " + FormFactory._Tel;
            if (FormFactory._Sitewww.Length > 0)
                Infos = Infos + " - " + FormFactory._Sitewww;
            // The break puts name, address, country, phone and website on the first line and
            // approval and VAT data on the second; since second-line parts also begin with " - ",
            // a name N, phone P and VAT V give "N - P", a line break, then " - TVA: V".
            Infos = Infos + "\r\n";
            if (FormFactory._AgreationOrganisme1.Length > 0)
                Infos = Infos + " - Agr.: " + FormFactory._AgreationOrganisme1;
            if (FormFactory._AgreationNumero1.Length > 0)
                Infos = Infos + " - " + FormFactory._AgreationNumero1;
            if (FormFactory._NumTva.Length > 0)
                Infos = Infos + " - TVA: " + FormFactory._NumTva;
            StrFormat.Alignment = StringAlignment.Center;
            // Width is LargeurPage less the right margin, taken from the argument rather than the
            // A4 portrait constant, so centring follows the page width passed in.
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(LargeurPage - GlobalVar.MargeDroiteA4), MmToP(20)));
            e.Graphics.DrawString(Infos, PrinterFont.PF9Normal, Brushes.Black, Rect, StrFormat);

        }


        /// <summary>
        /// Places pictogram slot Numero at a fixed 16 mm pitch: x = left margin + Numero × 16 + 5
        /// mm, drawn as a 14 × 14 mm square at the current cursor row. Slot 3 starts 53 mm and slot
        /// 9 starts 149 mm past the margin, ending at 163 mm; each image is stretched to the
        /// square.
        /// </summary>
        private void TraceLesPictogramm(System.Drawing.Printing.PrintPageEventArgs e, Image Picto, int Numero)
        {
            Rectangle SrcRect = new Rectangle();
            int Decal = Numero * 16;
            if (Picto != null)
            {
                SrcRect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + Decal + 5), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(14), MmToP(14)));
                e.Graphics.DrawImage(Picto, SrcRect);
            }

        }


        /// <summary>
        /// All four geometry arguments are millimetres converted by MmToP, and l and h are width
        /// and height rather than a second corner. Filling selects "RF" for fill then black border,
        /// "R" for border only and "F" for fill only; any other string, including another letter
        /// case, draws nothing. In "RF" the fill comes first so the 1-pixel outline stays visible
        /// on top.
        /// </summary>
        public void TraceRectangleEtFill(System.Drawing.Printing.PrintPageEventArgs e, int x, int y, int l, int h, Color BackCol, string Filling)
        {
            if (Filling == "RF" || Filling == "R" || Filling == "F")
            {
                if (Filling == "RF")
                {
                    SolidBrush sb = new SolidBrush(BackCol);
                    Pen pen = new Pen(sb);
                    e.Graphics.FillRectangle(sb, MmToP(x), MmToP(y), MmToP(l), MmToP(h));
                    e.Graphics.DrawRectangle(Pens.Black, MmToP(x), MmToP(y), MmToP(l), MmToP(h));  //Bordure
                }
                if (Filling == "R")
                {
                    e.Graphics.DrawRectangle(Pens.Black, MmToP(x), MmToP(y), MmToP(l), MmToP(h));  //Bordure
                }
                if (Filling == "F")
                {
                    SolidBrush sb = new SolidBrush(BackCol);
                    Pen pen = new Pen(sb);
                    e.Graphics.FillRectangle(sb, MmToP(x), MmToP(y), MmToP(l), MmToP(h));

                }
            }
        }
        /// <summary>
        /// Draws one 5 mm row of alternating label cells, filled light cyan, and value cells with
        /// border only: creator, creation date, revision date and approval. The cursor is never
        /// moved inside, so the returned value equals PremiereLigneImpression and the caller adds
        /// the 5 mm row height itself.
        /// </summary>
        public int AdminFicheInfo(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e,
                                                                    string Createur, DateTime DateCreation,
                                                                    DateTime DateRevision, string Approbation)
        {
            Ligne = PremiereLigneImpression;

            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightCyan, "RF");
            e.Graphics.DrawString("Créé par:", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 20, GlobalVar.MargeHautA4 + Ligne, 35, 5, Color.LightCyan, "R");
            e.Graphics.DrawString(Createur, PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 22), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 55, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightCyan, "RF");
            e.Graphics.DrawString("Date créat.:", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 57), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 75, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightCyan, "R");
            e.Graphics.DrawString(DateCreation.ToString("dd/MM/yyyy"), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 77), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 95, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightCyan, "RF");
            e.Graphics.DrawString("Date révis.:", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 97), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 115, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightCyan, "R");
            e.Graphics.DrawString(DateRevision.ToString("dd/MM/yyyy"), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 117), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 135, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightCyan, "RF");
            e.Graphics.DrawString("Approbation:", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 137), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            // The approval value cell starts at +155 mm and its width is derived from the page
            // width and both margins, so it stretches toward the right edge of the page.
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 155, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - (GlobalVar.MargeGaucheA4 + 153), 5, Color.LightCyan, "R");
            e.Graphics.DrawString(Approbation, PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 157), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            return Ligne;
        }

        /// <summary>
        /// Prints the costed fabrication table: a header row, a green Ingrédients box with one 5 mm
        /// row per named ingredient and its totals, a grey Logistique / Emballage box with its
        /// totals, and the cumulated totals. Quantities are multiplied by QuantiteAFabriquer; price
        /// columns, their headers and row separators appear only when QuantiteAFabriquer is 1. Rows
        /// with an empty Nom are skipped in every loop. It returns the row after the last total and
        /// leaves DgIngredients sorted by Quantite descending.
        /// </summary>
        public int FicheDetailFabricationDataGridView(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e, DataGridView DgIngredients, DataGridView DgLogistique, int QuantiteAFabriquer)
        {
            Ligne = PremiereLigneImpression;
            int NbIngredients = 0;

            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 70, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Ingrédients", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 70, GlobalVar.MargeHautA4 + Ligne, 30, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Marque", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 100, GlobalVar.MargeHautA4 + Ligne, 30, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Fournisseur", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 102), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 130, GlobalVar.MargeHautA4 + Ligne, 10, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Unité", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 132), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 140, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Quantité", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 142), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            // Price headers appear only for a single unit; for larger batches the table shows
            // quantities without prices.
            if (QuantiteAFabriquer == 1)
            {
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 155, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightGray, "RF");
                e.Graphics.DrawString("Px unit.", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 157), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 175, GlobalVar.MargeHautA4 + Ligne, 17, 5, Color.LightGray, "RF");
                e.Graphics.DrawString("%", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 177), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 187, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - (GlobalVar.MargeGaucheA4 + 185), 5, Color.LightGray, "RF");
                e.Graphics.DrawString("Prix", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 188), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            }
            Ligne = Ligne + 5;
            NbIngredients = 0;
            // The count of named rows sizes the green box before any row is drawn: 10 mm for its
            // title plus 5 mm per row, so 4 ingredients give a 30 mm box.
            for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
            { if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0) NbIngredients++; }
            // Quantités en grande unité : 3 décimales (FormatQuantiteGrandeUnite) — cohérent avec le total.
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 10 + (NbIngredients * 5), Color.LightGreen, "RF");
            StrFormat.Alignment = StringAlignment.Center;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(10)));
            e.Graphics.DrawString("Ingrédients", PrinterFont.PF12BoldS, Brushes.Black, Rect, StrFormat);
            Ligne = Ligne + 10;

            decimal TotalQuantiteIngredient = 0;  //Total poids Ingrédinet

            decimal TotalPriceIngredient = 0;  //Total Prix des ingrédients
            // Counts printed rows so the separator test below can recognise the last one.
            int PriceNumEnreg = 0;
            for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
            {
                if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0)
                {
                    PriceNumEnreg = PriceNumEnreg + 1;
                    e.Graphics.DrawString(DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne));
                    StrFormat.Alignment = StringAlignment.Center;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));
                    e.Graphics.DrawString(DgIngredients.Rows[mLigne].Cells["Marque"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                    StrFormat.Alignment = StringAlignment.Center;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 100), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));
                    e.Graphics.DrawString(DgIngredients.Rows[mLigne].Cells["Fournisseur"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                    // The grid quantity is per unit of product; multiplying by QuantiteAFabriquer
                    // gives the batch amount, e.g. 250 g × 6 = 1500 g.
                    decimal Quantity = Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["Quantite"].Value) * QuantiteAFabriquer;
                    // CheckQuantity and GetUnit both receive the batch amount, so a line switches
                    // to Kg or L only above 1000 of its own unit: 1500 g prints 1.500 Kg, 1234 g
                    // is rounded to 1.23 and printed 1.230 Kg, and exactly 1000 g stays 1000.000
                    // g.
                    decimal _quantity = CheckQuantity(DgIngredients.Rows[mLigne].Cells["UniteMesure"].Value.ToString(), Quantity);
                    string Unit = GetUnit(DgIngredients.Rows[mLigne].Cells["UniteMesure"].Value.ToString(), Quantity);
                    StrFormat.Alignment = StringAlignment.Far;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 133), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
                    e.Graphics.DrawString(_quantity.ToString(FormatQuantiteGrandeUnite), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                    StrFormat.Alignment = StringAlignment.Center;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(10), MmToP(6)));
                    e.Graphics.DrawString(Unit, PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                    if (QuantiteAFabriquer == 1)
                    {
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
                        // The unit price is printed as stored, while percentage and line total are
                        // multiplied by QuantiteAFabriquer, which is 1 inside this branch.
                        e.Graphics.DrawString(Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["PrixFinal"].Value).ToString(GlobalVar.FormatFicheDeProductionPrixUnitaire), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 175), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(10), MmToP(6)));
                        e.Graphics.DrawString((Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["PourCentageTotalPrixLigne"].Value) * QuantiteAFabriquer).ToString(GlobalVar.FormatImpressionPourcentageFicheFabrication), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 180), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
                        e.Graphics.DrawString((Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["TotalPrixLigne"].Value) * QuantiteAFabriquer).ToString(GlobalVar.FormatFicheDeProductionPrixTotalLigne), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        // A separator goes under each priced row except the last, by comparing the
                        // running row number with the count of named rows taken earlier.
                        if (PriceNumEnreg < NbIngredients)
                        { e.Graphics.DrawLine(Pens.Black, MmToP(GlobalVar.MargeGaucheA4 + 3), MmToP(GlobalVar.MargeHautA4 + Ligne + 4), MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(GlobalVar.MargeHautA4 + Ligne + 4)); }
                    }
                    Ligne = Ligne + 5;
                    // The running total adds the batch amount before CheckQuantity, so it stays in
                    // the grid's own units: a 1500 g row shown as 1.500 Kg adds 1500.
                    TotalQuantiteIngredient = TotalQuantiteIngredient + Quantity;
                    TotalPriceIngredient = TotalPriceIngredient + Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["TotalPrixLigne"].Value) * QuantiteAFabriquer;
                }
            }

            Ligne = Ligne + 1;
            // Total quantité : 3 décimales (FormatQuantiteGrandeUnite).
            e.Graphics.DrawString("TOTAL:", PrinterFont.PF9Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 80), MmToP(Ligne));
            StrFormat.Alignment = StringAlignment.Far;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 133), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
            e.Graphics.DrawString(TotalQuantiteIngredient.ToString(FormatQuantiteGrandeUnite), PrinterFont.PF9Bold, Brushes.DarkCyan, Rect, StrFormat);
            decimal PriceTotalMachieHomme = 0; decimal PriceTotal;
            if (QuantiteAFabriquer == 1)
            {
                PriceTotal = TotalPriceIngredient;
                if (GlobalVar.CoeficientCoutProduction > 0)
                {
                    PriceTotalMachieHomme = PriceTotal + PriceTotal / 100 * GlobalVar.CoeficientCoutProduction;

                }
                else
                { PriceTotalMachieHomme = PriceTotal; }

                StrFormat.Alignment = StringAlignment.Near;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 180), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(35), MmToP(6)));
                e.Graphics.DrawString(TotalPriceIngredient.ToString(GlobalVar.FormatFicheDeProductionPrixTotalLigne), PrinterFont.PF9Bold, Brushes.DarkCyan, Rect, StrFormat);
            }
            Ligne = Ligne + 7;
            //********** Logistic
            NbIngredients = 0;
            // NbIngredients is reused to count named logistics rows, sizing the grey box the same
            // way: 10 mm plus 5 mm per row.
            for (int mLigne = 0; mLigne < DgLogistique.Rows.Count; mLigne++)
            { if (DgLogistique.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0) NbIngredients++; }

            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 10 + (NbIngredients * 5), Color.LightGray, "RF");
            StrFormat.Alignment = StringAlignment.Center;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(10)));
            e.Graphics.DrawString("Logistique / Emballage", PrinterFont.PF12BoldS, Brushes.Black, Rect, StrFormat);
            Ligne = Ligne + 10;

            decimal TotalQuantiteLogistique = 0;  //Total quantité logistique
            decimal TotalPriceLogistique = 0;  //Total Prix logistique
            int PriceEnreg2 = 0;
            for (int mLigne = 0; mLigne < DgLogistique.Rows.Count; mLigne++)
            {
                if (DgLogistique.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0)
                {
                    PriceEnreg2 = PriceEnreg2 + 1;
                    e.Graphics.DrawString(DgLogistique.Rows[mLigne].Cells["Nom"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne));
                    StrFormat.Alignment = StringAlignment.Center;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));
                    e.Graphics.DrawString(DgLogistique.Rows[mLigne].Cells["Marque"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                    StrFormat.Alignment = StringAlignment.Center;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 100), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));

                    e.Graphics.DrawString(DgLogistique.Rows[mLigne].Cells["Fournisseur"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);


                    StrFormat.Alignment = StringAlignment.Center;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(10), MmToP(6)));
                    // Logistics rows print their unit as stored and their quantity times
                    // QuantiteAFabriquer, with no conversion to Kg or L.
                    e.Graphics.DrawString(DgLogistique.Rows[mLigne].Cells["UniteMesure"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                    StrFormat.Alignment = StringAlignment.Far;
                    Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 133), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
                    e.Graphics.DrawString((Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["Quantite"].Value) * QuantiteAFabriquer).ToString(FormatQuantiteGrandeUnite), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                    if (QuantiteAFabriquer == 1)
                    {

                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
                        e.Graphics.DrawString((Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["PrixFinal"].Value) * QuantiteAFabriquer).ToString(GlobalVar.FormatFicheDeProductionPrixUnitaire), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);

                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 175), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(10), MmToP(6)));
                        // The logistics percentage uses GlobalVar.FormatFicheDeProductionPourcent,
                        // a different format setting from the ingredient rows' percentage.
                        e.Graphics.DrawString((Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["PourCentageTotalPrixLigne"].Value) * QuantiteAFabriquer).ToString(GlobalVar.FormatFicheDeProductionPourcent), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 180), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
                        e.Graphics.DrawString((Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["TotalPrixLigne"].Value) * QuantiteAFabriquer).ToString(GlobalVar.FormatFicheDeProductionPrixTotalLigne), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        if (PriceEnreg2 < NbIngredients)
                        { e.Graphics.DrawLine(Pens.Black, MmToP(GlobalVar.MargeGaucheA4 + 3), MmToP(GlobalVar.MargeHautA4 + Ligne + 4), MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(GlobalVar.MargeHautA4 + Ligne + 4)); }
                    }
                    Ligne = Ligne + 5;
                    // Both logistics totals accumulate for every named row whatever
                    // QuantiteAFabriquer is, while the price total is printed only when it is 1.
                    TotalQuantiteLogistique = TotalQuantiteLogistique + Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["Quantite"].Value) * QuantiteAFabriquer;

                    TotalPriceLogistique = TotalPriceLogistique + Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["TotalPrixLigne"].Value) * QuantiteAFabriquer;
                }
            }
            Ligne = Ligne + 1;
            // Total logistique : 3 décimales (FormatQuantiteGrandeUnite).
            e.Graphics.DrawString("TOTAL:", PrinterFont.PF9Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 80), MmToP(Ligne));
            StrFormat.Alignment = StringAlignment.Far;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 133), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
            e.Graphics.DrawString(TotalQuantiteLogistique.ToString(FormatQuantiteGrandeUnite), PrinterFont.PF9Bold, Brushes.DarkCyan, Rect, StrFormat);
            if (QuantiteAFabriquer == 1)
            {
                StrFormat.Alignment = StringAlignment.Far;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 180), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
                e.Graphics.DrawString(TotalPriceLogistique.ToString(GlobalVar.FormatFicheDeProductionPrixTotalLigne), PrinterFont.PF9Bold, Brushes.DarkCyan, Rect, StrFormat);
            }
            Ligne = Ligne + 5;
            decimal TotalPriceCumulated;
            e.Graphics.DrawString("TOTAL CUMULE:", PrinterFont.PF9Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 80), MmToP(Ligne));
            StrFormat.Alignment = StringAlignment.Far;  // Total cumulé : même précision que le TOTAL (3 décimales)
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 133), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(20), MmToP(6)));
            // TOTAL CUMULE adds the unconverted ingredient quantity total and the logistics
            // quantity total into one figure; for a single unit the price beside it is the
            // ingredient price total plus the logistics price total.
            e.Graphics.DrawString((TotalQuantiteIngredient + TotalQuantiteLogistique).ToString(FormatQuantiteGrandeUnite), PrinterFont.PF9Bold, Brushes.DarkCyan, Rect, StrFormat);
            TotalPriceCumulated = TotalPriceLogistique + PriceTotalMachieHomme;
            if (QuantiteAFabriquer == 1)
            {
                StrFormat.Alignment = StringAlignment.Near;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 180), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));
                e.Graphics.DrawString((TotalPriceIngredient + TotalPriceLogistique).ToString(GlobalVar.FormatFicheDeProductionPrixTotalLigne), PrinterFont.PF9Bold, Brushes.DarkCyan, Rect, StrFormat);
            }
            // Sorting by Quantite descending reorders the caller's grid after printing; the
            // assignment inside the call also stores Descending in TryDirection.
            DgIngredients.Sort(DgIngredients.Columns["Quantite"], TryDirection = ListSortDirection.Descending);
            Ligne = Ligne + 5;


            return Ligne;
        }
        /// <summary>
        /// Shrinks Rect so an image of width × height keeps its proportions inside the box Rect
        /// currently holds, keeping the top-left corner. A relatively wider image loses height,
        /// otherwise width: with an 80 × 70 mm box (302 × 265 px), a 400 × 200 image gets height
        /// 200/400 × 302 = 151 px, and a 100 × 200 image gets width 0.5 × 265 = 132 px after
        /// truncation.
        /// </summary>
        private void CalculRectangleSize(int width, int height)
        {
            if (((double)width / height) > ((double)Rect.Width / Rect.Height))
            {
                Rect.Height = (int)(((double)height / width) * Rect.Width);
            }
            else
            {
                Rect.Width = (int)(((double)width / height) * Rect.Height);
            }
        }
        /// <summary>
        /// Draws up to three photos side by side on one row, each scaled to fit its box without
        /// distortion, then the ten pictogram slots 72 mm lower. A null photo leaves its box empty
        /// and the others keep their fixed positions.
        /// </summary>
        public void PhotoEtLabelFicheProduction(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e,
            Image? Photo1, Image? Photo2, Image? Photo3,
            Image Picto0, Image Picto1, Image Picto2, Image Picto3, Image Picto4, Image Picto5, Image Picto6, Image Picto7, Image Picto8, Image Picto9)
        {
            Ligne = PremiereLigneImpression;
            if (Photo1 != null)
            {
                // Photo1 and Photo2 get 80 × 70 mm boxes at +0 and +80 mm and Photo3 a smaller 50
                // × 30 mm box at +165 mm; Rect must hold the box before CalculRectangleSize
                // shrinks it.
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 0), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(80), MmToP(70)));
                CalculRectangleSize(Photo1.Width, Photo1.Height);
                e.Graphics.DrawImage(Photo1, Rect);
            }
            if (Photo2 != null)
            {
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 80), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(80), MmToP(70)));
                CalculRectangleSize(Photo2.Width, Photo2.Height);
                e.Graphics.DrawImage(Photo2, Rect);
            }
            if (Photo3 != null)
            {
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 165), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(50), MmToP(30)));
                CalculRectangleSize(Photo3.Width, Photo3.Height);
                e.Graphics.DrawImage(Photo3, Rect);
            }
            // 72 mm covers the 70 mm photo boxes plus a 2 mm gap before the pictograms.
            Ligne = Ligne + 72;
            if (Picto0 != null)
                TraceLesPictogramm(e, Picto0, 0);
            if (Picto1 != null)
                TraceLesPictogramm(e, Picto1, 1);
            if (Picto2 != null)
                TraceLesPictogramm(e, Picto2, 2);
            if (Picto3 != null)
                TraceLesPictogramm(e, Picto3, 3);
            if (Picto4 != null)
                TraceLesPictogramm(e, Picto4, 4);
            if (Picto5 != null)
                TraceLesPictogramm(e, Picto5, 5);
            if (Picto6 != null)
                TraceLesPictogramm(e, Picto6, 6);
            if (Picto7 != null)
                TraceLesPictogramm(e, Picto7, 7);
            if (Picto8 != null)
                TraceLesPictogramm(e, Picto8, 8);
            if (Picto9 != null)
                TraceLesPictogramm(e, Picto9, 9);
        }

        /// <summary>
        /// Trims and lower-cases before comparing, so " G " and "Gr" count as grams while "kg" does
        /// not; Trim on a null unit throws.
        /// </summary>
        private static bool EstGramme(string unite)
        {
            string uniteMin = unite.Trim().ToLower();
            return uniteMin == "g" || uniteMin == "gr";
        }

        /// <summary>
        /// Same normalisation as EstGramme; only "ml", in any case and with surrounding spaces, is
        /// a millilitre unit, so "cl" or "l" stay unscaled.
        /// </summary>
        private static bool EstMillilitre(string unite)
        {
            return unite.Trim().ToLower() == "ml";
        }

        // Détermine l'échelle commune à toute la fiche (ingrédients et logistique) :
        // une seule quantité >= 1000 g (ou ml) fait passer toutes les lignes en g (ou ml) en Kg (ou L)
        private void DetermineEchelleUnites(DataGridView dgIngredients, DataGridView dgLogistique, int quantiteAFabriquer)
        {
            // All four flags are reset first because the instance may already have printed another
            // sheet; the scan then skips rows with an empty Nom. Quantities are multiplied by
            // quantiteAFabriquer before the 1000 test, so 200 g made 5 times (1000 g) switches
            // every gram line of the sheet to Kg, while 999 g does not.
            _poidsEnKg = false;
            _volumeEnLitre = false;
            _aDuPoids = false;
            _aDuVolume = false;
            // Ingredients and logistics are scanned together, so a large gram or millilitre
            // quantity in either grid changes how those lines are printed in both.
            foreach (DataGridView Grille in new DataGridView[] { dgIngredients, dgLogistique })
            {
                for (int mLigne = 0; mLigne < Grille.Rows.Count; mLigne++)
                {
                    if (Grille.Rows[mLigne].Cells["Nom"].Value.ToString().Length == 0)
                        continue;
                    string Unit = Grille.Rows[mLigne].Cells["UniteMesure"].Value.ToString();
                    decimal Quantity = Convert.ToDecimal(Grille.Rows[mLigne].Cells["Quantite"].Value) * quantiteAFabriquer;
                    if (EstGramme(Unit))
                        _aDuPoids = true;
                    if (EstMillilitre(Unit))
                        _aDuVolume = true;
                    if (Quantity >= 1000 && EstGramme(Unit))
                        _poidsEnKg = true;
                    if (Quantity >= 1000 && EstMillilitre(Unit))
                        _volumeEnLitre = true;
                }
            }
        }

        // Unité(s) des totaux : "Kg", "g", "L", "ml" ou combinaison "Kg/L"
        private string UniteTotal()
        {
            // Weight comes before volume: Kg-scale weights with small volumes give "Kg/ml", and a
            // sheet with neither gram nor millilitre rows gives an empty string from the join.
            List<string> Unites = new List<string>();
            if (_aDuPoids)
                Unites.Add(_poidsEnKg ? "Kg" : "g");
            if (_aDuVolume)
                Unites.Add(_volumeEnLitre ? "L" : "ml");
            return string.Join("/", Unites);
        }

        /// <summary>
        /// True only when the row's own unit is g, gr or ml and DetermineEchelleUnites switched
        /// that family to the large unit; rows already in kg or l are never divided again.
        /// </summary>
        private bool LigneEnGrandeUnite(string unite)
        {
            return (EstGramme(unite) && _poidsEnKg) || (EstMillilitre(unite) && _volumeEnLitre);
        }

        /// <summary>
        /// Returns Kg or L for a scaled row; every other unit, including unscaled g or ml, is
        /// passed to UniteMesureHelper.Convert for its printed form.
        /// </summary>
        private string UniteAffichee(string unite)
        {
            if (EstGramme(unite) && _poidsEnKg)
                return "Kg";
            if (EstMillilitre(unite) && _volumeEnLitre)
                return "L";
            return UniteMesureHelper.Convert(unite);
        }

        /// <summary>
        /// Divides by 1000 only for scaled rows: 250 g on a Kg sheet becomes 0.25, printed 0.250,
        /// and on a gram sheet it stays 250. The result relies on the flags of the last
        /// DetermineEchelleUnites call.
        /// </summary>
        private decimal QuantiteAffichee(string unite, decimal quantiteReelle)
        {
            if (!LigneEnGrandeUnite(unite))
                return quantiteReelle;
            return quantiteReelle / 1000;
        }

        /// <summary>
        /// Chooses the whole-number pattern for small units, so 425.6 g prints 426, and the
        /// three-decimal pattern for Kg or L.
        /// </summary>
        private string FormatQuantite(bool enGrandeUnite)
        {
            if (!enGrandeUnite)
                return FormatQuantitePetiteUnite;
            return FormatQuantiteGrandeUnite;
        }

        // Rappel de la quantité réelle "(…g)" pour une ligne passée en Kg / L mais inférieure à 1000
        private string RappelReel(string unite, decimal quantiteReelle)
        {
            // A scaled row below 1000 of its real unit gets a reminder: 250 g on a Kg sheet yields
            // " (250" followed by UniteMesureHelper.Convert of the unit and ")"; "0.###" drops
            // trailing zeros and keeps up to three decimals. Unscaled rows and rows of 1000 or
            // more return an empty string.
            if (!LigneEnGrandeUnite(unite) || !(quantiteReelle < 1000))
                return "";
            return " (" + quantiteReelle.ToString("0.###") + UniteMesureHelper.Convert(unite) + ")";
        }

        /// <summary>
        /// The combined text fills the 22 mm unit column, e.g. Kg followed by the reminder for a
        /// 250 g row.
        /// </summary>
        private string UniteAvecRappel(string unite, decimal quantiteReelle)
        {
            return UniteAffichee(unite) + RappelReel(unite, quantiteReelle);
        }

        // Écrit le texte sur une ligne en réduisant la police (jusqu'à 5 pt) pour qu'il tienne dans le rectangle
        private void DrawTexteAjuste(Graphics g, string texte, Rectangle rect, StringAlignment alignment)
        {
            // Null or empty text is skipped; Marque and Fournisseur cells are read through
            // Convert.ToString, which gives an empty string for a null value.
            if (string.IsNullOrEmpty(texte))
                return;
            // Uses its own NoWrap format rather than the shared StrFormat, so the text stays on
            // one line and, lacking NoClip, is cut at the rectangle edge; the using block disposes
            // it.
            StringFormat Format = new StringFormat(StringFormatFlags.NoWrap);
            Format.Alignment = alignment;
            using (Format)
            {
                // Starts at PF8Normal's size and steps down 0.5 pt, measuring each candidate font
                // against rect.Width; the loop stops at the first size that fits. Each rejected
                // font is disposed before the next is created, and the one kept is disposed after
                // drawing.
                float Taille = PrinterFont.PF8Normal.Size;
                Font Police;
                while (true)
                {
                    Police = new Font(PrinterFont.PF8Normal.FontFamily, Taille, PrinterFont.PF8Normal.Style);
                    // The floor check comes before measuring, so once the size is 5 pt or less the
                    // text is drawn at that size even if it is still wider than the rectangle.
                    if (Taille <= 5f)
                        break;
                    if (g.MeasureString(texte, Police).Width <= rect.Width)
                        break;
                    Police.Dispose();
                    Taille -= 0.5f;
                }
                g.DrawString(texte, Police, Brushes.Black, rect, Format);
                Police.Dispose();
            }
        }

        /// <summary>
        /// Prints the production table in sections: first ingredients marked "*", the base mix, the
        /// remaining ingredients with decorations highlighted, the totals and the logistics list.
        /// DetermineEchelleUnites must run first because every quantity, unit and total below reads
        /// its flags. The method writes converted values back into OrdreImpression and Quantite
        /// cells, re-sorts the ingredient grid several times, leaves it sorted by Quantite
        /// descending and returns the row after the last logistics line.
        /// </summary>
        public int FicheDetailProductionDataGridView(int PremiereLigneImpression, System.Drawing.Printing.PrintPageEventArgs e, DataGridView DgIngredients, DataGridView DgLogistique, int QuantiteAFabriquer)
        {
            DetermineEchelleUnites(DgIngredients, DgLogistique, QuantiteAFabriquer);
            Ligne = PremiereLigneImpression;
            int NbIngredients = 0;
            decimal TotalQuantiteIngredients = 0;
            // Both fields feed the final TOTAL, so they are zeroed here; a section whose condition
            // is not met is skipped and adds nothing.
            TotalQuantiteMelange = 0;
            TotalQuantiteIngredientPremier = 0;

            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, 70, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Ingrédients", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 70, GlobalVar.MargeHautA4 + Ligne, 30, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Marque", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 100, GlobalVar.MargeHautA4 + Ligne, 30, 5, Color.LightGray, "RF");
            e.Graphics.DrawString("Fournisseur", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 102), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 130, GlobalVar.MargeHautA4 + Ligne, 20, 5, Color.LightGray, "RF");   //Quantité
            e.Graphics.DrawString("Quantité", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 150, GlobalVar.MargeHautA4 + Ligne, 22, 5, Color.LightGray, "RF");   //Unité
            e.Graphics.DrawString("Unité", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4 + 172, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4 - (GlobalVar.MargeGaucheA4 + 170), 5, Color.LightGray, "RF"); //Remarques
            e.Graphics.DrawString("Rem.", PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 174), MmToP(GlobalVar.MargeHautA4 + Ligne + 1));


            NbIngredients = 0;
            for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
            {
                // Writing the value back as an Int32 makes the later Sort compare print orders as
                // numbers, so 10 sorts after 9 rather than before 2.
                DgIngredients.Rows[mLigne].Cells["OrdreImpression"].Value = Convert.ToInt32(DgIngredients.Rows[mLigne].Cells["OrdreImpression"].Value);
                // Only named rows marked "*" count; the yellow box below is 13 mm plus 5 mm per
                // such row, so 2 first ingredients give 23 mm.
                if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0 && DgIngredients.Rows[mLigne].Cells["IngredientPremier"].Value.ToString() == "*") NbIngredients++;
            }
            if (NbIngredients > 0)  //Si existe l'indicateur d'ingrédient premier
            {
                // Ascending OrdreImpression fixes the row sequence used by this section and the
                // ones that follow.
                DgIngredients.Sort(DgIngredients.Columns["OrdreImpression"], TryDirection = ListSortDirection.Ascending);
                Ligne = Ligne + 6;
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 13 + (NbIngredients * 5), Color.LightYellow, "RF");
                StrFormat.Alignment = StringAlignment.Center;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(10)));
                e.Graphics.DrawString("Ingredient(s) Premier(s)", PrinterFont.PF12BoldS, Brushes.Black, Rect, StrFormat);
                Ligne = Ligne + 6;
                TotalQuantiteIngredientPremier = 0;
                for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
                {
                    if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0 && DgIngredients.Rows[mLigne].Cells["IngredientPremier"].Value.ToString() == "*")
                    {
                        e.Graphics.DrawString(DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne));
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Marque
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Marque"].Value), Rect, StringAlignment.Center);
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 100), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Fournisseur
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Fournisseur"].Value), Rect, StringAlignment.Center);
                        // First-ingredient rows print their whole Quantite times the batch count,
                        // with no QuantiteMelange taken off.
                        decimal Quantity = Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["Quantite"].Value) * QuantiteAFabriquer;
                        string Unit = DgIngredients.Rows[mLigne].Cells["UniteMesure"].Value.ToString();
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(18), MmToP(6)));
                        //Quantité à imprimer : petites unités (g/ml) ⇒ entier ; grande unité (Kg/L) ⇒ 3 décimales
                        e.Graphics.DrawString(QuantiteAffichee(Unit, Quantity).ToString(FormatQuantite(LigneEnGrandeUnite(Unit))), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        // Unité à imprimer (Kg/L selon l'échelle de la fiche, avec rappel "(…g)" si la quantité réelle est < 1000)
                        StrFormat.Alignment = StringAlignment.Near;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(22), MmToP(6)));
                        e.Graphics.DrawString(UniteAvecRappel(Unit, Quantity), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Near;   //Remarques
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 174), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(50), MmToP(6)));
                        e.Graphics.DrawString(Convert.ToString(DgIngredients.Rows[mLigne].Cells["MiniRemarque"].Value), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        // Each printed row gets an underline 4 mm below its top, the last one
                        // included.
                        e.Graphics.DrawLine(Pens.Black, MmToP(GlobalVar.MargeGaucheA4 + 3), MmToP(GlobalVar.MargeHautA4 + Ligne + 4), MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(GlobalVar.MargeHautA4 + Ligne + 4));
                        Ligne = Ligne + 5;
                        // Gram and millilitre rows add into the same number, labelled by
                        // UniteTotal, e.g. "Kg/L", because the sum uses the printed values.
                        TotalQuantiteIngredientPremier = TotalQuantiteIngredientPremier + QuantiteAffichee(Unit, Quantity);
                    }
                }
                Ligne = Ligne + 4;
                e.Graphics.DrawString("TOTAL INGR. PREM.:", PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 90), MmToP(Ligne - 1));
                StrFormat.Alignment = StringAlignment.Far;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 147), MmToP(Ligne - 1)), new Size(MmToP(21), MmToP(6)));
                // 3 décimales dès qu'une ligne passe en Kg / L (échelle commune à toute la fiche)
                e.Graphics.DrawString(TotalQuantiteIngredientPremier.ToString(FormatQuantite(_poidsEnKg || _volumeEnLitre)), PrinterFont.PF12Bold, Brushes.DarkCyan, Rect, StrFormat);
                StrFormat.Alignment = StringAlignment.Near;
                // The unit beside the total comes from UniteTotal, so it names the unit families
                // present on the whole sheet, not only in this section.
                e.Graphics.DrawString(UniteTotal(), PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 170), MmToP(Ligne - 1));
            }
            Ligne = Ligne + 4;
            NbIngredients = 0;
            for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
            {
                DgIngredients.Rows[mLigne].Cells["OrdreImpression"].Value = Convert.ToInt32(DgIngredients.Rows[mLigne].Cells["OrdreImpression"].Value);
                //*** Mélange réel prévu pour la tranche qui sera mixée (mais n'appartient pas aux ingrédients premiers)
                if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0 && Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["QuantiteMelange"].Value) > 0) NbIngredients++;
            }
            // Counts named rows with a positive QuantiteMelange, where Convert.ToDecimal turns a
            // null value into 0; the box height of 13 mm plus 5 mm per row uses this count, which
            // also includes first-ingredient and decoration rows that the loop below does not
            // print.
            if (NbIngredients > 0)  //Si existe un mélange de base
            {
                DgIngredients.Sort(DgIngredients.Columns["OrdreImpression"], TryDirection = ListSortDirection.Ascending);
                Ligne = Ligne + 6;
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 13 + (NbIngredients * 5), Color.LightYellow, "RF");
                StrFormat.Alignment = StringAlignment.Center;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(10)));
                e.Graphics.DrawString("Mélange de base ingrédients", PrinterFont.PF12BoldS, Brushes.Black, Rect, StrFormat);
                Ligne = Ligne + 6;
                TotalQuantiteMelange = 0;
                for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
                {
                    //*** Mélange réel prévu pour la tranche qui sera mixée (mais n'appartient pas aux ingrédients premiers)
                    if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0 &&
                        Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["QuantiteMelange"].Value) > 0 &&
                        DgIngredients.Rows[mLigne].Cells["ComposantDeco"].Value.ToString() == "NON" &&
                        DgIngredients.Rows[mLigne].Cells["IngredientPremier"].Value.ToString() != "*"
                        )
                    {
                        // Rows reaching here belong neither to the first ingredients nor to the
                        // decorations, and their printed amount is QuantiteMelange times the batch
                        // count instead of Quantite.
                        e.Graphics.DrawString(DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne));
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Marque
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Marque"].Value), Rect, StringAlignment.Center);
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 100), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Fournisseur
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Fournisseur"].Value), Rect, StringAlignment.Center);
                        //Quantité du mélange de base
                        decimal Quantity = Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["QuantiteMelange"].Value) * QuantiteAFabriquer;
                        string Unit = DgIngredients.Rows[mLigne].Cells["UniteMesure"].Value.ToString();
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(18), MmToP(6)));
                        //Quantité à imprimer : petites unités (g/ml) ⇒ entier ; grande unité (Kg/L) ⇒ 3 décimales
                        e.Graphics.DrawString(QuantiteAffichee(Unit, Quantity).ToString(FormatQuantite(LigneEnGrandeUnite(Unit))), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        // Unité à imprimer (Kg/L selon l'échelle de la fiche, avec rappel "(…g)" si la quantité réelle est < 1000)
                        StrFormat.Alignment = StringAlignment.Near;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(22), MmToP(6)));
                        e.Graphics.DrawString(UniteAvecRappel(Unit, Quantity), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Near;   //Remarques
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 174), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(50), MmToP(6)));
                        e.Graphics.DrawString(Convert.ToString(DgIngredients.Rows[mLigne].Cells["MiniRemarque"].Value), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        e.Graphics.DrawLine(Pens.Black, MmToP(GlobalVar.MargeGaucheA4 + 3), MmToP(GlobalVar.MargeHautA4 + Ligne + 4), MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(GlobalVar.MargeHautA4 + Ligne + 4));
                        Ligne = Ligne + 5;
                        TotalQuantiteMelange = TotalQuantiteMelange + QuantiteAffichee(Unit, Quantity);
                    }
                }
                Ligne = Ligne + 1;
                e.Graphics.DrawString("TOTAL MELANGE:", PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 90), MmToP(Ligne - 1));
                StrFormat.Alignment = StringAlignment.Far;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 147), MmToP(Ligne - 1)), new Size(MmToP(21), MmToP(6)));
                // 3 décimales dès qu'une ligne passe en Kg / L (échelle commune à toute la fiche)
                e.Graphics.DrawString(TotalQuantiteMelange.ToString(FormatQuantite(_poidsEnKg || _volumeEnLitre)), PrinterFont.PF12Bold, Brushes.DarkCyan, Rect, StrFormat);
                StrFormat.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(UniteTotal(), PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 170), MmToP(Ligne - 1));
            }
            Ligne = Ligne + 4;
            //*******************************************************************************************
            // Autres ingrédients non Premiers et non décor
            NbIngredients = 0;
            // Quantite is rewritten as a decimal so later sorts on that column compare numbers;
            // each named row whose Quantite exceeds QuantiteMelange adds 2 to the count.
            for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
            {
                DgIngredients.Rows[mLigne].Cells["Quantite"].Value = Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["Quantite"].Value);
                if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0 && (Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["Quantite"].Value) - Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["QuantiteMelange"].Value)) > 0)
                {
                    NbIngredients = NbIngredients + 2;
                }
            }
            DgIngredients.Sort(DgIngredients.Columns["OrdreImpression"], TryDirection = ListSortDirection.Ascending);
            // With the count stepping by 2, the height NbIngredients * 5 - 10 is 10 mm per
            // qualifying row minus 10, so three rows give 6 × 5 − 10 = 20 mm.
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, NbIngredients * 5 - 10, Color.LightGreen, "RF");
            StrFormat.Alignment = StringAlignment.Center;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(10)));
            e.Graphics.DrawString("Ingrédients", PrinterFont.PF12BoldS, Brushes.Black, Rect, StrFormat);
            Ligne = Ligne + 6;
            for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
            {
                // The single & evaluates every operand, so ComposantDeco and IngredientPremier are
                // read even when Nom is empty; only non-decoration rows outside the first
                // ingredients print here.
                if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0 & DgIngredients.Rows[mLigne].Cells["ComposantDeco"].Value.ToString() == "NON" &
                    DgIngredients.Rows[mLigne].Cells["IngredientPremier"].Value.ToString() != "*"
                   )
                {
                    // The printed amount is what remains after the base mix: Quantite 500 and
                    // QuantiteMelange 200 with a batch of 2 give 1000 − 400 = 600, and rows with
                    // nothing left are skipped.
                    decimal Quantity = Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["Quantite"].Value) * QuantiteAFabriquer -
                                       Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["QuantiteMelange"].Value) * QuantiteAFabriquer
                    ;
                    if (Quantity > 0)
                    {
                        e.Graphics.DrawString(DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne));
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Marque
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Marque"].Value), Rect, StringAlignment.Center);
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 100), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Fournisseur
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Fournisseur"].Value), Rect, StringAlignment.Center);
                        string Unit = DgIngredients.Rows[mLigne].Cells["UniteMesure"].Value.ToString();
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(18), MmToP(6)));
                        //Quantité à imprimer : petites unités (g/ml) ⇒ entier ; grande unité (Kg/L) ⇒ 3 décimales
                        e.Graphics.DrawString(QuantiteAffichee(Unit, Quantity).ToString(FormatQuantite(LigneEnGrandeUnite(Unit))), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        // Unité à imprimer (Kg/L selon l'échelle de la fiche, avec rappel "(…g)" si la quantité réelle est < 1000)
                        StrFormat.Alignment = StringAlignment.Near;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(22), MmToP(6)));
                        e.Graphics.DrawString(UniteAvecRappel(Unit, Quantity), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Near;   //Remarques
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 174), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(50), MmToP(6)));
                        e.Graphics.DrawString(Convert.ToString(DgIngredients.Rows[mLigne].Cells["MiniRemarque"].Value), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        e.Graphics.DrawLine(Pens.Black, MmToP(GlobalVar.MargeGaucheA4 + 3), MmToP(GlobalVar.MargeHautA4 + Ligne + 4), MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(GlobalVar.MargeHautA4 + Ligne + 4));
                        Ligne = Ligne + 5;
                        TotalQuantiteIngredients = TotalQuantiteIngredients + QuantiteAffichee(Unit, Quantity);
                    }


                }
            }
            //On traite les garnitures (Les ingrédients décors) en rouge
            for (int mLigne = 0; mLigne < DgIngredients.Rows.Count; mLigne++)
            {
                // Decoration rows, ComposantDeco "OUI", print after the others on a light coral
                // band whatever their IngredientPremier mark, and add to the same ingredient
                // total.
                if (DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0 & DgIngredients.Rows[mLigne].Cells["ComposantDeco"].Value.ToString() == "OUI")
                {
                    decimal Quantity = Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["Quantite"].Value) * QuantiteAFabriquer -
                             Convert.ToDecimal(DgIngredients.Rows[mLigne].Cells["QuantiteMelange"].Value) * QuantiteAFabriquer
                    ;
                    if (Quantity > 0)
                    {   // En rouge pour les décors
                        // The band starts 1 mm above the text row and is 5 mm tall, matching the 5
                        // mm row step.
                        TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne - 1, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 5, Color.LightCoral, "RF");
                        e.Graphics.DrawString(DgIngredients.Rows[mLigne].Cells["Nom"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne));
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Marque
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Marque"].Value), Rect, StringAlignment.Center);
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 100), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Fournisseur
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgIngredients.Rows[mLigne].Cells["Fournisseur"].Value), Rect, StringAlignment.Center);
                        string Unit = DgIngredients.Rows[mLigne].Cells["UniteMesure"].Value.ToString();
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(18), MmToP(6)));
                        //Quantité à imprimer : petites unités (g/ml) ⇒ entier ; grande unité (Kg/L) ⇒ 3 décimales
                        e.Graphics.DrawString(QuantiteAffichee(Unit, Quantity).ToString(FormatQuantite(LigneEnGrandeUnite(Unit))), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        // Unité à imprimer (Kg/L selon l'échelle de la fiche, avec rappel "(…g)" si la quantité réelle est < 1000)
                        StrFormat.Alignment = StringAlignment.Near;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(22), MmToP(6)));
                        e.Graphics.DrawString(UniteAvecRappel(Unit, Quantity), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Near;   //Remarques
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 174), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(50), MmToP(6)));
                        e.Graphics.DrawString(Convert.ToString(DgIngredients.Rows[mLigne].Cells["MiniRemarque"].Value), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        e.Graphics.DrawLine(Pens.Black, MmToP(GlobalVar.MargeGaucheA4 + 3), MmToP(GlobalVar.MargeHautA4 + Ligne + 4), MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(GlobalVar.MargeHautA4 + Ligne + 4));
                        Ligne = Ligne + 5;
                        TotalQuantiteIngredients = TotalQuantiteIngredients + QuantiteAffichee(Unit, Quantity);
                    }
                }
            }

            Ligne = Ligne + 4;
            // This total covers the remaining and decoration rows only; the first-ingredient and
            // base-mix totals are added in the TOTAL line below.
            e.Graphics.DrawString("TOTAL INGREDIENTS:", PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 90), MmToP(Ligne));
            StrFormat.Alignment = StringAlignment.Far;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 147), MmToP(Ligne)), new Size(MmToP(21), MmToP(6)));
            // 3 décimales dès qu'une ligne passe en Kg / L (échelle commune à toute la fiche)
            e.Graphics.DrawString(TotalQuantiteIngredients.ToString(FormatQuantite(_poidsEnKg || _volumeEnLitre)), PrinterFont.PF12Bold, Brushes.DarkCyan, Rect, StrFormat);
            StrFormat.Alignment = StringAlignment.Near;
            e.Graphics.DrawString(UniteTotal(), PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 170), MmToP(Ligne));
            //****************************************************************************************************
            Ligne = Ligne + 6;
            // The cyan TOTAL band sums the three section totals, all in printed units, with three
            // decimals whenever either family was switched to Kg or L.
            TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 6, Color.Cyan, "RF");
            e.Graphics.DrawString("TOTAL:", PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 90), MmToP(Ligne));
            StrFormat.Alignment = StringAlignment.Far;
            Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 147), MmToP(Ligne)), new Size(MmToP(21), MmToP(6)));
            // 3 décimales dès qu'une ligne passe en Kg / L (échelle commune à toute la fiche)
            e.Graphics.DrawString((TotalQuantiteIngredients + TotalQuantiteMelange + TotalQuantiteIngredientPremier).ToString(FormatQuantite(_poidsEnKg || _volumeEnLitre)), PrinterFont.PF12Bold, Brushes.DarkCyan, Rect, StrFormat);
            StrFormat.Alignment = StringAlignment.Near;
            e.Graphics.DrawString(UniteTotal(), PrinterFont.PF12Bold, Brushes.DarkCyan, MmToP(GlobalVar.MargeGaucheA4 + 170), MmToP(Ligne));
            //********** Logistic
            NbIngredients = 0;
            for (int mLigne = 0; mLigne < DgLogistique.Rows.Count; mLigne++)
            {
                // Logistics quantities are rewritten as decimals and named rows counted; the grey
                // box is 10 mm plus 5 mm per named row.
                DgLogistique.Rows[mLigne].Cells["Quantite"].Value = Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["Quantite"].Value);
                if (DgLogistique.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0)
                {
                    NbIngredients = NbIngredients + 1;
                }
            }
            // This sort and the one before returning reorder DgIngredients by Quantite descending;
            // the logistics grid itself is never re-sorted.
            DgIngredients.Sort(DgIngredients.Columns["Quantite"], TryDirection = ListSortDirection.Descending);
            if (NbIngredients > 0)
            {
                Ligne = Ligne + 8;
                TraceRectangleEtFill(e, GlobalVar.MargeGaucheA4, GlobalVar.MargeHautA4 + Ligne, GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4, 10 + (NbIngredients * 5), Color.LightGray, "RF");
                StrFormat.Alignment = StringAlignment.Center;
                Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(10)));
                e.Graphics.DrawString("Logistique / Emballage", PrinterFont.PF12BoldS, Brushes.Black, Rect, StrFormat);
                Ligne = Ligne + 10;
                for (int mLigne = 0; mLigne < DgLogistique.Rows.Count; mLigne++)
                {
                    if (DgLogistique.Rows[mLigne].Cells["Nom"].Value.ToString().Length > 0)
                    {
                        e.Graphics.DrawString(DgLogistique.Rows[mLigne].Cells["Nom"].Value.ToString(), PrinterFont.PF8Normal, Brushes.Black, MmToP(GlobalVar.MargeGaucheA4 + 2), MmToP(GlobalVar.MargeHautA4 + Ligne));
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 72), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Marque
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgLogistique.Rows[mLigne].Cells["Marque"].Value), Rect, StringAlignment.Center);
                        StrFormat.Alignment = StringAlignment.Center;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 100), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(30), MmToP(6)));    //Fournisseur
                        DrawTexteAjuste(e.Graphics, Convert.ToString(DgLogistique.Rows[mLigne].Cells["Fournisseur"].Value), Rect, StringAlignment.Center);
                        string Unit = DgLogistique.Rows[mLigne].Cells["UniteMesure"].Value.ToString();
                        // Logistics quantities follow the same scaling as ingredients, since
                        // DetermineEchelleUnites scanned this grid too, but they add to no printed
                        // total.
                        decimal Quantity = Convert.ToDecimal(DgLogistique.Rows[mLigne].Cells["Quantite"].Value) * QuantiteAFabriquer;
                        StrFormat.Alignment = StringAlignment.Far;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 130), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(18), MmToP(6)));
                        //Quantité à imprimer : petites unités (g/ml) ⇒ entier ; grande unité (Kg/L) ⇒ 3 décimales
                        e.Graphics.DrawString(QuantiteAffichee(Unit, Quantity).ToString(FormatQuantite(LigneEnGrandeUnite(Unit))), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        // Unité à imprimer (Kg/L selon l'échelle de la fiche, avec rappel "(…g)" si la quantité réelle est < 1000)
                        StrFormat.Alignment = StringAlignment.Near;
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 150), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(22), MmToP(6)));
                        e.Graphics.DrawString(UniteAvecRappel(Unit, Quantity), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        StrFormat.Alignment = StringAlignment.Near;   //Remarques
                        Rect = new Rectangle(new Point(MmToP(GlobalVar.MargeGaucheA4 + 174), MmToP(GlobalVar.MargeHautA4 + Ligne)), new Size(MmToP(50), MmToP(6)));
                        e.Graphics.DrawString(Convert.ToString(DgLogistique.Rows[mLigne].Cells["MiniRemarque"].Value), PrinterFont.PF8Normal, Brushes.Black, Rect, StrFormat);
                        e.Graphics.DrawLine(Pens.Black, MmToP(GlobalVar.MargeGaucheA4 + 3), MmToP(GlobalVar.MargeHautA4 + Ligne + 4), MmToP(GlobalVar.LargeurPageA4Portrait - GlobalVar.MargeDroiteA4), MmToP(GlobalVar.MargeHautA4 + Ligne + 4));
                        Ligne = Ligne + 5;
                    }
                }
            }
            DgIngredients.Sort(DgIngredients.Columns["Quantite"], TryDirection = ListSortDirection.Descending);
            return Ligne;
        }

        /// <summary>
        /// Retourne l'unité à afficher pour un ingrédient donné.
        /// Stockées en grammes ou millilitres dans la base, les unités "g" et "ml" sont converties
        /// en "Kg" et "L" pour l'affichage et l'impression si la quantité dépasse 1 000.
        /// </summary>
        /// <param name="unit">Unité telle que stockée en base (g, gr, ml, kg, lt, l...)</param>
        /// <param name="quantity">Quantité à afficher / imprimer</param>
        /// <returns>Unité à afficher / imprimer</returns>
        public string GetUnit(string unit, decimal quantity)
        {

                // Compares the lower-cased text without trimming, so " g" is left as given here
                // although EstGramme would treat it as grams; when no conversion applies, the
                // original string is returned with its case unchanged.
                string unité = unit.ToLower();
      

            // Strictly above 1000: 1500 g gives Kg and 1500 ml gives L, while exactly 1000 g keeps
            // g; CheckQuantity applies the same test, so unit and value switch together.
            if (quantity > 1000 && CheckIfUnitIsGramsOrMilliliters(unit))
            {
                if (unité == "g" || unité == "gr")
                { unit = "Kg"; }

                if (unité == "ml")
                { unit = "L"; }
            }

            return unit;
        }

        // Au-delà de 1000 g ou ml, la quantité est convertie en Kg ou L (arrondie à 2 décimales)
        public decimal CheckQuantity(string unit, decimal quantity)
        {

            // Converts 1234 g to 1.234, rounds it to "1.23" with the two-decimal pattern and
            // parses it back to 1.23; formatting and parsing both use the current culture, so the
            // decimal separator round-trips. Other units, and amounts up to 1000, are returned
            // unchanged.
            if (quantity > 1000 && CheckIfUnitIsGramsOrMilliliters(unit))
            {

                decimal Quantite = (quantity / 1000);
                quantity = Convert.ToDecimal((Quantite).ToString("0.00"));

            }

            return quantity;
        }


        public bool CheckIfUnitIsGramsOrMilliliters(string uniteMesure)
        {
            // Case-insensitive through ToLower; kg, l and lt are listed explicitly but give the
            // same false result as any other unit, and a null argument throws on ToLower.
            switch (uniteMesure.ToLower())
            {
                case "g": return true;
                case "gr": return true;
                case "ml": return true;
                case "kg": return false;
                case "l": return false;
                case "lt": return false;
                default: return false;
            }
        }
    }
}
