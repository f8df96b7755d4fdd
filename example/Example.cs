using System;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

// exemple: ajoute une premiere page de texte devant un pdf
if (args.Length == 0)
{
    Console.WriteLine("usage: <fichier.pdf> <ligne>...");
    return;
}
AssemblyResolver.LoadTheDLL();
// remplace les polices de l'hote (Arial sous Windows), absentes sous Linux:
GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();

pdfFileCreator creator = new pdfFileCreator();
creator.filePath = args[0];
// Modify mode, since a document opened for import cannot be saved; a missing file starts an empty
// document instead.
creator.document = File.Exists(args[0]) ? PdfReader.Open(args[0], PdfDocumentOpenMode.Modify) : new PdfDocument();
// Every argument after the file name becomes one line of text.
PdfFileTools.AddFirstPdfPage(creator.document, args.Skip(1).ToArray());
Console.WriteLine(creator.getFileName() + " : " + creator.pageCount() + " pages");
creator.document.Save(creator.getFileName());
