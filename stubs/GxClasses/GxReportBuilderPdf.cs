// Stand-in for the generator's runtime library: the PDF report writer that report procedures
// draw on. Positions are points from the page's top left corner (Letter, 612 x 792); text is
// written in the standard Helvetica fonts through the PdfPig package, a text wider than its box
// going on to the next lines. Those fonts lack accented letters: they are written without accent.
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace GeneXus.Printer
{
   public class GxReportBuilderPdf
   {
      const double PageHeight = 792;
      readonly PdfDocumentBuilder builder = new PdfDocumentBuilder();
      readonly PdfDocumentBuilder.AddedFont regular;
      readonly PdfDocumentBuilder.AddedFont bold;
      PdfPageBuilder page;
      PdfDocumentBuilder.AddedFont font;
      double fontSize = 8;
      string docName = "";

      public GxReportBuilderPdf( )
      {
         regular = builder.AddStandard14Font(Standard14Font.Helvetica);
         bold = builder.AddStandard14Font(Standard14Font.HelveticaBold);
         font = regular;
      }

      /// The file the document is written to when it ends.
      public void GxSetDocName( string fileName )
      {
         docName = fileName ?? "";
      }

      public void GxStartPage( )
      {
         page = builder.AddPage(PageSize.Letter);
      }

      public void GxAttris( string fontName, int size, bool isBold )
      {
         fontSize = size;
         font = isBold ? bold : regular;
      }

      /// Writes text in the box from left to right (align 1 right, 2 centered, else left); the
      /// lines it needs go down from top. Returns the position under the last line.
      public int GxDrawText( string text, int left, int top, int right, int align )
      {
         double y = top;
         foreach ( string line in Lines(Plain(text ?? ""), right - left) )
         {
            double width = Width(line);
            double x = align == 1 ? right - width : align == 2 ? left + (right - left - width) / 2 : left;
            y += fontSize + 2;
            if ( line.Length > 0 )
               page.AddText(line, fontSize, new PdfPoint(x, PageHeight - y), font);
         }
         return (int)Math.Ceiling(y);
      }

      public void GxDrawLine( int left, int top, int right, int bottom, int width )
      {
         page.DrawLine(new PdfPoint(left, PageHeight - top), new PdfPoint(right, PageHeight - bottom), width);
      }

      public void GxEndPage( )
      {
      }

      /// Writes the document to its file, making the file's folder.
      public void GxEndDocument( )
      {
         string path = Path.GetFullPath(docName);
         Directory.CreateDirectory(Path.GetDirectoryName(path));
         File.WriteAllBytes(path, builder.Build());
      }

      /// The text in letters the standard fonts have: accents dropped, other letters as '?'.
      static string Plain( string text )
      {
         System.Text.StringBuilder plain = new System.Text.StringBuilder();
         foreach ( char c in text.Normalize(System.Text.NormalizationForm.FormD) )
         {
            if ( System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark )
               plain.Append(c < 127 ? c : '?');
         }
         return plain.ToString();
      }

      double Width( string text )
      {
         IReadOnlyList<Letter> letters = page.MeasureText(text, fontSize, new PdfPoint(0, 0), font);
         return letters.Count == 0 ? 0 : letters[letters.Count - 1].EndBaseLine.X;
      }

      /// The text broken into lines that fit the width: at blanks where it can, anywhere else.
      IEnumerable<string> Lines( string text, double width )
      {
         foreach ( string paragraph in text.Replace("\r", "").Split('\n') )
         {
            string rest = paragraph.TrimEnd();
            do
            {
               int n = rest.Length;
               while ( n > 1 && Width(rest.Substring(0, n)) > width )
               {
                  int blank = rest.LastIndexOf(' ', n - 1, n - 1);
                  n = blank > 0 ? blank : n - 1;
               }
               yield return rest.Substring(0, n);
               rest = rest.Substring(n).TrimStart();
            }
            while ( rest.Length > 0 );
         }
      }
   }
}
