using Microsoft.Win32;
// import pour convertir du texte en pdf:
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

public class PdfFileTools
{
    /// <summary>
    /// Joins with "\n" between items and none after the last; an empty array gives "".
    /// </summary>
    public static string StrArrayToStr(string[] tabS)
    {
        int i;
        string s = "";
        for (i = 0; i < tabS.Length; i++)
        {
            s = s + tabS[i];
            if (i != (tabS.Length - 1)) { s = s + "\n"; }
        }
        return s;
    }

    public static void AddFirstPdfPage(PdfDocument pdfDoc, string[] texteAAjouter)
    {
        // la premiere page contient le debut des resultats:

        // je cree une page Pdf en premiere position:
        PdfPage pdfPage1 = pdfDoc.InsertPage(0);
        // je defini sa taille selon la page 1:
        if (pdfDoc.PageCount == 1)
        {
            pdfPage1.Size = PdfSharp.PageSize.A1;
        }
        else
        {
            pdfPage1.Width = pdfDoc.Pages[1].Width;
            pdfPage1.Height = pdfDoc.Pages[1].Height;
        }

        // je arrange pour que la frame fasse 80% de la page en largeur et 50% en hauteur:
        double pageWidthMM;
        double pageHeightMM;
        double marginMM;
        XUnit marginUnit;
        // la largeur de la page en mm:
        pageWidthMM = (pdfPage1.Width) * (25.4 / 72);
        pageHeightMM = (pdfPage1.Height) * (25.4 / 72);

        // je force l'orientation Paysage pour la premiere page:
        pdfPage1.Orientation = PdfSharp.PageOrientation.Landscape;

        // je cree l'objet gx pour dessiner dans la premiere page nouvellement creee:
        PdfSharp.Drawing.XGraphics gx = XGraphics.FromPdfPage(pdfPage1);

        // je cree une police fonte 14 grasse:
        XFont xf = new XFont("Arial", 14, XFontStyleEx.Bold); // arial fonte 14

        // j'ecris dans la premiere page:
        XTextFormatter tf; // ecrit dans l'objet gx
        // je cree un objet pour ecrire le texte:
        tf = new XTextFormatter(gx);
        // Both offsets are 20% of the page width; with a box 80% wide it ends at the right edge,
        // e.g. 20 + 80 of 100 mm.
        marginMM = pageWidthMM * 0.2;
        marginUnit = XUnit.FromMillimeter(marginMM);
        XUnit yUnit = XUnit.FromMillimeter(marginMM);
        XRect gxRect;
        // Width and height go back from millimetres to points.
        gxRect = new XRect(marginUnit, // margin en X
                           yUnit, // margin en Y
                           pageWidthMM * 0.8 / (25.4 / 72), // width en X
                           pageHeightMM * 0.5 / (25.4 / 72) // height en Y
                           );

        // je centre le texte dans la zone dessinable de la premiere page:
        tf.Alignment =
            XParagraphAlignment.Center;

        // je converti le tableau de texte en string:
        string textstr = "";
        textstr = StrArrayToStr(texteAAjouter);

        tf.DrawString(textstr, // texte d'avis
                        xf, // fonte arial 14
                        XBrushes.Black, // brush noir
                        gxRect); // place du texte
    }

}
