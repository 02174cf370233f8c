/*
 * Reads the first sheet of a workbook through NPOI and wraps its cells for the tests. Sheet turns
 * row and column numbers counted from 1 into NPOI's indexes counted from 0. It also enumerates the
 * cells that are not blank. SheetCell reads a cell as text, as a number or as a date, and reports
 * whether it is empty or bold. A missing row or cell becomes a SheetCell holding null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;

namespace Facturacion.Tests
{
   /// The first sheet of a spreadsheet an export wrote (.xls or .xlsx), read with NPOI; rows and
   /// columns from 1, as the export procedures number them.
   public sealed class Sheet : IDisposable
   {
      readonly IWorkbook book;
      readonly ISheet sheet;

      /// <summary>
      /// The stream is disposed as soon as the workbook is built, so callers hand it over and do
      /// not close it themselves.
      /// </summary>
      public Sheet( Stream file )
      {
         using ( file )
            book = WorkbookFactory.Create(file);
         sheet = book.GetSheetAt(0);
      }

      public void Dispose( )
      {
         book.Close();
      }

      public SheetCell Cell( int row, int column )
      {
         // Cell(9, 3) reads row index 8 and cell index 2. If the row is missing, ?. passes null,
         // and the cell then reads as empty.
         return new SheetCell(book, sheet.GetRow(row - 1)?.GetCell(column - 1));
      }

      public IEnumerable<SheetCell> CellsUsed( )
      {
         // Only rows that exist between the first and last row numbers are visited, and blank
         // cells in them are skipped.
         for ( int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++ )
            if ( sheet.GetRow(r) != null )
               foreach ( ICell cell in sheet.GetRow(r).Cells.Where(c => c.CellType != CellType.Blank) )
                  yield return new SheetCell(book, cell);
      }
   }

   public sealed class SheetCell
   {
      readonly IWorkbook book;
      readonly ICell cell;

      public SheetCell( IWorkbook book, ICell cell )
      {
         this.book = book;
         this.cell = cell;
      }

      public string GetString( )
      {
         // A null cell gives "". Numbers are formatted with the invariant culture, so 2 reads as
         // "2" in any locale.
         return cell == null ? "" : cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString(CultureInfo.InvariantCulture) : cell.StringCellValue;
      }

      public double GetDouble( )
      {
         // Unlike GetString, this reads the cell directly, with no check for a null cell.
         return cell.NumericCellValue;
      }

      public DateTime GetDateTime( )
      {
         return cell.DateCellValue.Value;
      }

      public bool IsEmpty( )
      {
         return cell == null || cell.CellType == CellType.Blank;
      }

      public bool Bold
      {
         get { return cell.CellStyle.GetFont(book).IsBold; }
      }
   }
}
