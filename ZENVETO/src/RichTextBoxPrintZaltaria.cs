using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZENVETO
{
    /// <summary>
    /// RichTextBox that can print a range of its text on a PrintDocument page. The layout is done
    /// in managed code (Mono has no EM_FORMATRANGE): each paragraph is cut into pieces of one font
    /// and colour (read through the selection), wrapped at spaces inside e.MarginBounds, and drawn
    /// with Graphics.DrawString. Paragraph alignment is kept; tabs are printed as four spaces.
    /// </summary>
    public class RichTextBoxPrintZaltaria : RichTextBox
    {
        /// <summary>
        /// Pixels per millimetre at 96 DPI, the factor LayoutPrinting.MmToP uses, so a top given in
        /// the callers' millimetre lines lands below what LayoutPrinting drew.
        /// </summary>
        private const double PixelsParMm = 3.7795238;

        /// <summary>
        /// Prints characters charFrom to charTo from the top of e.MarginBounds. Returns the index
        /// of the first character not printed, or charTo (at most TextLength) when all of them
        /// fit; while the result is below TextLength the caller sets e.HasMorePages and calls
        /// again with the result on the next page.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            return Imprimer(charFrom, charTo, e, e.MarginBounds.Top);
        }

        /// <summary>
        /// Same as Print(charFrom, charTo, e), but the first line starts at top millimetres from
        /// the top of the page (the cursor of LayoutPrinting) instead of the top margin.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e, int top)
        {
            return Imprimer(charFrom, charTo, e, (float)(top * PixelsParMm));
        }

        private sealed class Fragment
        {
            public int Debut;
            public string Texte;
            public Font Police;
            public Color Couleur;
            public bool EstEspace;
            public float Largeur;
        }

        private int Imprimer(int charFrom, int charTo, PrintPageEventArgs e, float haut)
        {
            string texte = Text;
            int fin = Math.Min(charTo, texte.Length);
            int i = Math.Max(0, charFrom);
            if (i >= fin)
                return Math.Max(fin, 0);

            int selectionDebut = SelectionStart;
            int selectionLongueur = SelectionLength;
            Graphics g = e.Graphics;
            Rectangle marges = e.MarginBounds;
            float largeurZone = marges.Width;
            float y = haut;
            // At least one line goes on each page, so a line taller than the page cannot make
            // the caller loop forever.
            bool lignePosee = false;

            using (StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
                try
                {
                    while (i < fin)
                    {
                        int finParagraphe = texte.IndexOf('\n', i, fin - i);
                        if (finParagraphe < 0)
                            finParagraphe = fin;

                        Select(i, 0);
                        HorizontalAlignment alignement = SelectionAlignment;
                        List<Fragment> fragments = Decouper(texte, i, finParagraphe, g, format);

                        if (fragments.Count == 0)
                        {
                            // Empty line: it still takes the height of its font.
                            float hauteurVide = StyleA(i, out _).GetHeight(g);
                            if (lignePosee && y + hauteurVide > marges.Bottom)
                                return i;
                            y += hauteurVide;
                            lignePosee = true;
                        }

                        int k = 0;
                        while (k < fragments.Count)
                        {
                            int finLigne = FinDeLigne(fragments, k, largeurZone, g, format);

                            float hauteur = 0, ascent = 0;
                            for (int j = k; j < finLigne; j++)
                            {
                                hauteur = Math.Max(hauteur, fragments[j].Police.GetHeight(g));
                                ascent = Math.Max(ascent, Ascent(fragments[j].Police, g));
                            }
                            if (lignePosee && y + hauteur > marges.Bottom)
                                return fragments[k].Debut;

                            float largeurLigne = 0;
                            for (int j = k; j < finLigne; j++)
                                if (!fragments[j].EstEspace || j < finLigne - 1)
                                    largeurLigne += fragments[j].Largeur;
                            float x = marges.Left;
                            if (alignement == HorizontalAlignment.Center)
                                x += Math.Max(0, (largeurZone - largeurLigne) / 2);
                            else if (alignement == HorizontalAlignment.Right)
                                x += Math.Max(0, largeurZone - largeurLigne);

                            for (int j = k; j < finLigne; j++)
                            {
                                Fragment f = fragments[j];
                                if (!f.EstEspace)
                                {
                                    using (Brush pinceau = new SolidBrush(f.Couleur))
                                        g.DrawString(f.Texte, f.Police, pinceau, x, y + ascent - Ascent(f.Police, g), format);
                                }
                                x += f.Largeur;
                            }

                            y += hauteur;
                            lignePosee = true;
                            k = finLigne;
                        }

                        // Skip the line feed that ends the paragraph.
                        i = finParagraphe + 1;
                    }
                }
                finally
                {
                    Select(selectionDebut, selectionLongueur);
                }
            }
            return fin;
        }

        /// <summary>
        /// Index after the last fragment of the line starting at k. The line breaks after the last
        /// space that fits; a word wider than the whole line is cut between characters.
        /// </summary>
        private static int FinDeLigne(List<Fragment> fragments, int k, float largeurZone, Graphics g, StringFormat format)
        {
            float x = 0;
            int dernierBlanc = -1;
            int j = k;
            while (j < fragments.Count)
            {
                Fragment f = fragments[j];
                if (!f.EstEspace && x + f.Largeur > largeurZone)
                    break;
                x += f.Largeur;
                j++;
                if (f.EstEspace)
                    dernierBlanc = j;
            }

            if (j == fragments.Count)
                return j;
            if (dernierBlanc > k)
                return dernierBlanc;

            // No space to break at: cut fragment j where the line is full (one character at least
            // when the line is still empty).
            Fragment trop = fragments[j];
            int n = 0;
            while (n < trop.Texte.Length &&
                   x + Mesurer(trop.Texte.Substring(0, n + 1), trop.Police, g, format) <= largeurZone)
                n++;
            if (n == 0)
            {
                if (j > k)
                    return j;
                n = 1;
            }
            if (n < trop.Texte.Length)
            {
                Fragment reste = new Fragment
                {
                    Debut = trop.Debut + n,
                    Texte = trop.Texte.Substring(n),
                    Police = trop.Police,
                    Couleur = trop.Couleur,
                };
                reste.Largeur = Mesurer(reste.Texte, reste.Police, g, format);
                trop.Texte = trop.Texte.Substring(0, n);
                trop.Largeur = Mesurer(trop.Texte, trop.Police, g, format);
                fragments.Insert(j + 1, reste);
            }
            return j + 1;
        }

        /// <summary>
        /// Cuts texte[debut, fin) into pieces of one font, one colour, and all spaces or no space.
        /// </summary>
        private List<Fragment> Decouper(string texte, int debut, int fin, Graphics g, StringFormat format)
        {
            List<Fragment> fragments = new List<Fragment>();
            Fragment courant = null;
            for (int i = debut; i < fin; i++)
            {
                char c = texte[i];
                if (c == '\r')
                    continue;
                Font police = StyleA(i, out Color couleur);
                bool espace = char.IsWhiteSpace(c);
                string morceau = c == '\t' ? "    " : c.ToString();

                if (courant != null && courant.EstEspace == espace && courant.Couleur == couleur &&
                    courant.Police.Equals(police))
                {
                    courant.Texte += morceau;
                }
                else
                {
                    courant = new Fragment { Debut = i, Texte = morceau, Police = police, Couleur = couleur, EstEspace = espace };
                    fragments.Add(courant);
                }
            }
            foreach (Fragment f in fragments)
                f.Largeur = Mesurer(f.Texte, f.Police, g, format);
            return fragments;
        }

        private Font StyleA(int index, out Color couleur)
        {
            Select(index, 1);
            Font police = SelectionFont ?? Font;
            couleur = SelectionColor;
            if (couleur.IsEmpty)
                couleur = ForeColor;
            return police;
        }

        private static float Mesurer(string texte, Font police, Graphics g, StringFormat format)
        {
            return g.MeasureString(texte, police, PointF.Empty, format).Width;
        }

        /// <summary>
        /// Height above the baseline, used to put pieces of different sizes on one baseline.
        /// </summary>
        private static float Ascent(Font police, Graphics g)
        {
            FontFamily famille = police.FontFamily;
            return police.GetHeight(g) * famille.GetCellAscent(police.Style) / famille.GetLineSpacing(police.Style);
        }
    }
}
