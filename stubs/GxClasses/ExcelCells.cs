// Stand-in for the generator's runtime library: a block of cells of the spreadsheet that
// ExcelDocumentI writes (ClosedXML's range), with the value and font the export procedures set.
using System;
using ClosedXML.Excel;

namespace GeneXus.Office
{
   /// A block of cells (usually one) of the sheet.
   public class ExcelCells
   {
      readonly IXLRange range;

      public ExcelCells( IXLRange range )
      {
         this.range = range;
      }

      public string Text
      {
         set { range.SetValue(value ?? ""); }
      }

      public double Number
      {
         set { range.Value = value; }
      }

      public DateTime Date
      {
         set { range.Value = value; }
      }

      public int Bold
      {
         set { range.Style.Font.Bold = value != 0; }
      }

      public double Size
      {
         set { range.Style.Font.FontSize = value; }
      }
   }
}
