/*
 * Inserts a new first page into a PDFsharp document and draws the given lines on it as centered
 * bold text, joined by newlines.
 */
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

public class PdfFileTools{
	/// <summary>
	/// Puts a newline between lines but none after the last; an empty array gives an empty string.
	/// </summary>
	public static string StrArrayToStr(string[] tabS){
		int i;
		string s = "";
		i=0;
		if(tabS.Length>0){
			do{
				s = s + tabS[i];
				if(i != (tabS.Length-1)){
					s = s + "\n";
				}
				i++;
			}while(i < tabS.Length);
		}
		return s;
	}
	public static void AddFirstPdfPage(PdfDocument pdfDoc, string[] texteAAjouter){
      XTextFormatter tf;
      string leTexte;
      XRect rect;
      PdfPage page = pdfDoc.InsertPage(0);
      // If the new page is the only page, it is A1; otherwise it copies the former first page, now
      // at index 1.
      if(pdfDoc.PageCount == 1){
		  page.Size = PageSize.A1;
      }else{
		  page.Width = pdfDoc.Pages[1].Width;
		  page.Height = pdfDoc.Pages[1].Height;
      }
      page.Orientation =PageOrientation.Landscape;
      XGraphics gfx = XGraphics.FromPdfPage(page);
      // Create a font
      XFont font = new XFont("Arial", 14, XFontStyleEx.Bold);

      tf = new XTextFormatter(gfx);
      //Position des éléments
      double m = 72/25.4;
      // Page sizes are in points, so multiplying by 25.4/72 gives millimetres; m converts back.
      double lX = page.Width * (25.4 / 72);
      double lY = page.Height  * (25.4 / 72);
      double xM = lX * 0.20;
      double yM = xM ;
      XUnit x = XUnit.FromMillimeter(xM);
      XUnit y = XUnit.FromMillimeter(yM);
      rect = new XRect(x,y,lX *  0.8 * m, lY*0.5 * m);
      tf.Alignment = XParagraphAlignment.Center;
      leTexte =PdfFileTools.StrArrayToStr(texteAAjouter);
      tf.DrawString(leTexte, font, XBrushes.Black, rect);
	}
}
