// Stand-in for the generator's runtime library: the spreadsheet writer of the export procedures.
// The work is NPOI's: one sheet, in the format the file's name says (.xls the older binary
// workbook, any other name an .xlsx workbook). A relative file name is a file of the application
// folder, so the page can link to it. Errors are reported in ErrCode/ErrDescription.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      IWorkbook workbook;
      string fileName;

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      /// Opens the file, or starts a new workbook that Save writes there.
      public short Open( string fileName )
      {
         try
         {
            this.fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            if ( File.Exists(this.fileName) )
            {
               using ( FileStream stream = File.OpenRead(this.fileName) )
                  workbook = WorkbookFactory.Create(stream);
            }
            else
               workbook = string.Equals(Path.GetExtension(this.fileName), ".xls", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            if ( workbook.NumberOfSheets == 0 )
               workbook.CreateSheet("Sheet1");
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
         {
            ISheet sheet = workbook.GetSheetAt(0);
            for ( int row = sheet.LastRowNum; row >= 0; row-- )
               if ( sheet.GetRow(row) != null )
                  sheet.RemoveRow(sheet.GetRow(row));
         }
         return 0;
      }

      public ExcelCells get_Cells( int row, int column, int height, int width )
      {
         return new ExcelCells(workbook, row - 1, column - 1, height, width);
      }

      public short Save( )
      {
         try
         {
            using ( FileStream stream = File.Create(fileName) )
               workbook.Write(stream);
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
            workbook.Close();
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
