/*
 * Holds a PDFsharp document with its file path and two flags, exposing its page count and path.
 */
using System;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
public class pdfFileCreator{
	public Boolean isValid;
	public Boolean isClosed;
	public PdfDocument document;
	public string filePath;
	public int pageCount(){
		return document.PageCount;
	}
	public string getFileName(){
		return filePath;
	}
}
