/*
 * Exercises PdfFileTools and AssemblyResolver with xUnit. Each AddFirstPdfPage test builds a
 * document in memory, adds the front page, then checks the page count and the front page's size,
 * orientation and content. Font resolution is set once, for every test, by the static constructor.
 * The resolver test first calls LoadTheDLL, then resolves a name directly through the handler.
 */
using System;
using System.IO;
using System.Linq;
using PdfSharp;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

// compile une fois pour chaque partie (001 et 002)
public class PdfFileToolsTests
{
    /// <summary>
    /// Runs once, before any test uses the class, so every test that draws text gets the
    /// replacement fonts.
    /// </summary>
    static PdfFileToolsTests()
    {
        // remplace les polices de l'hote, absentes sous Linux
        GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
    }

    [Fact]
    public void StrArrayToStrMetUnElementParLigne()
    {
        // Elements are joined with '\n' and no newline follows the last one.
        Assert.Equal("a\nb\nc", PdfFileTools.StrArrayToStr(new[] { "a", "b", "c" }));
        Assert.Equal("", PdfFileTools.StrArrayToStr(new string[0]));
    }

    [Fact]
    public void AddFirstPdfPageAjouteUnePagePaysageDeLaTailleDeLaPage1()
    {
        pdfFileCreator creator = new pdfFileCreator();
        creator.document = new PdfDocument();
        creator.document.AddPage().Size = PageSize.A3;
        PdfFileTools.AddFirstPdfPage(creator.document, new[] { "Bonjour", "42 fichiers" });
        Assert.Equal(2, creator.pageCount());

        // relit le document enregistre, comme un lecteur pdf:
        MemoryStream stream = new MemoryStream();
        creator.document.Save(stream);
        PdfPage page = PdfReader.Open(stream, PdfDocumentOpenMode.Import).Pages[0];
        Assert.Equal(PageOrientation.Landscape, page.Orientation);
        // The precision of 0 compares whole millimetres: A3 portrait is 297 by 420, so its
        // landscape copy is 420 wide and 297 high.
        Assert.Equal(420, page.Width.Millimeter, 0);
        Assert.Equal(297, page.Height.Millimeter, 0);
        // Tj is the PDF operator that shows a text string, so the new page must carry drawn text.
        Assert.Contains(ContentReader.ReadContent(page).OfType<COperator>(), o => o.OpCode.Name == "Tj");
    }

    [Fact]
    public void AddFirstPdfPageDonneA1AUnDocumentSansPage()
    {
        PdfDocument doc = new PdfDocument();
        PdfFileTools.AddFirstPdfPage(doc, new[] { "Bonjour" });
        Assert.Equal(1, doc.PageCount);
        Assert.Equal(PageOrientation.Landscape, doc.Pages[0].Orientation);
        // Without a page 1 to copy, the size is A1 in landscape, 841 by 594 mm.
        Assert.Equal(841, doc.Pages[0].Width.Millimeter, 0);
        Assert.Equal(594, doc.Pages[0].Height.Millimeter, 0);
    }

    [Fact]
    public void MyResolveEventHandlerChargeLAssemblyDuDossierDeLaLibrairie()
    {
        AssemblyResolver.LoadTheDLL();
        string name = typeof(PdfDocument).Assembly.FullName;
        // The sender is passed as null; the handler resolves from the name alone.
        System.Reflection.Assembly asm = AssemblyResolver.MyResolveEventHandler(null, new ResolveEventArgs(name));
        Assert.Equal("PdfSharp", asm.GetName().Name);
        Assert.Equal(Path.GetDirectoryName(typeof(PdfFileTools).Assembly.Location), Path.GetDirectoryName(asm.Location));
        // une assembly sans fichier dans le dossier: null, pas d'exception
        Assert.Null(AssemblyResolver.MyResolveEventHandler(null, new ResolveEventArgs("Absente")));
    }
}
