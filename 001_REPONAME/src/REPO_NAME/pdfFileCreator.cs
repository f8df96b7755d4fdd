/*
 * Wraps a PdfSharp document with a file path and two flags, and returns its page count and stored
 * path.
 */
using Microsoft.Win32;

// imports PDF:

using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

public class pdfFileCreator
{
    public bool isValid = false;
    public bool isClosed = false;
    public string filePath = "";
    /// <summary>
    /// Each instance starts with its own empty document, so pageCount returns zero until pages are
    /// added.
    /// </summary>
    public PdfDocument document = new PdfDocument();

    public int pageCount()
    {
        return document.PageCount;
    }

    public string getFileName()
    {
        return filePath;
    }
}
