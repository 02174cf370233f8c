// Stand-in for the generator's runtime library: the spreadsheet writer of the export procedures.
// The work is ClosedXML's (an .xlsx workbook, one sheet). A relative file name is a file of the
// application folder, so the page can link to it. Errors are reported in ErrCode/ErrDescription.
using System;
using System.IO;
using ClosedXML.Excel;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      XLWorkbook workbook;
      string fileName;

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      /// Opens the file, or starts a new workbook that Save writes there.
      public short Open( string fileName )
      {
         try
         {
            this.fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            workbook = File.Exists(this.fileName) ? new XLWorkbook(this.fileName) : new XLWorkbook();
            if ( workbook.Worksheets.Count == 0 )
               workbook.AddWorksheet("Sheet1");
            return Ok();
         }
         catch ( Exception e )
         {
            return Fail(e);
         }
      }

      /// Empties the sheet.
      public short Clear( )
      {
         if ( workbook != null )
            workbook.Worksheet(1).Clear();
         return 0;
      }

      public ExcelCells get_Cells( int row, int column, int height, int width )
      {
         return new ExcelCells(workbook.Worksheet(1).Range(row, column, row + height - 1, column + width - 1));
      }

      public short Save( )
      {
         try
         {
            // A name of the older format (.xls) gets the same workbook: ClosedXML takes only the
            // xlsx family's extensions in a path, so it is written through a stream.
            if ( string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase) )
            {
               using ( FileStream stream = File.Create(fileName) )
                  workbook.SaveAs(stream);
            }
            else
               workbook.SaveAs(fileName);
            return Ok();
         }
         catch ( Exception e )
         {
            return Fail(e);
         }
      }

      public short Close( )
      {
         if ( workbook != null )
            workbook.Dispose();
         workbook = null;
         return 0;
      }

      short Ok( )
      {
         ErrCode = 0;
         ErrDescription = "";
         return 0;
      }

      short Fail( Exception e )
      {
         ErrCode = 1;
         ErrDescription = e.Message;
         return ErrCode;
      }
   }
}
