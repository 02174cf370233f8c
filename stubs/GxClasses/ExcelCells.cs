// Stand-in for the generator's runtime library: a block of cells of the spreadsheet that
// ExcelDocumentI writes (NPOI's cells of its first sheet), with the value and font the export
// procedures set. An empty date leaves the cells empty.
using System;
using NPOI.SS.UserModel;

namespace GeneXus.Office
{
   /// A block of cells (usually one) of the sheet; rows and columns from 0.
   public class ExcelCells
   {
      readonly IWorkbook workbook;
      readonly int row, column, height, width;

      public ExcelCells( IWorkbook workbook, int row, int column, int height, int width )
      {
         this.workbook = workbook;
         this.row = row;
         this.column = column;
         this.height = height;
         this.width = width;
      }

      void Each( Action<ICell> set )
      {
         ISheet sheet = workbook.GetSheetAt(0);
         for ( int r = row; r < row + height; r++ )
         {
            IRow cells = sheet.GetRow(r) ?? sheet.CreateRow(r);
            for ( int c = column; c < column + width; c++ )
               set(cells.GetCell(c) ?? cells.CreateCell(c));
         }
      }

      short DateFormat
      {
         get { return workbook.CreateDataFormat().GetFormat("dd/mm/yyyy hh:mm:ss"); }
      }

      /// The workbook's style of that font and format, made the first time it is asked for.
      ICellStyle Style( bool bold, double size, bool date )
      {
         for ( short i = 0; i < workbook.NumCellStyles; i++ )
         {
            ICellStyle style = workbook.GetCellStyleAt(i);
            IFont font = style.GetFont(workbook);
            if ( font.IsBold == bold && font.FontHeightInPoints == size && ( style.DataFormat == DateFormat ) == date )
               return style;
         }
         ICellStyle made = workbook.CreateCellStyle();
         IFont madeFont = workbook.CreateFont();
         madeFont.IsBold = bold;
         madeFont.FontHeightInPoints = size;
         made.SetFont(madeFont);
         if ( date )
            made.DataFormat = DateFormat;
         return made;
      }

      /// The cell's style with the changes given (null keeps what the cell has).
      void Restyle( ICell cell, bool? bold, double? size, bool? date )
      {
         IFont font = cell.CellStyle.GetFont(workbook);
         cell.CellStyle = Style(bold ?? font.IsBold, size ?? font.FontHeightInPoints, date ?? cell.CellStyle.DataFormat == DateFormat);
      }

      public string Text
      {
         set { Each(cell => cell.SetCellValue(value ?? "")); }
      }

      public double Number
      {
         set { Each(cell => cell.SetCellValue(value)); }
      }

      public DateTime Date
      {
         set
         {
            if ( value == DateTime.MinValue )
               Each(cell => cell.SetBlank());
            else
               Each(cell => { cell.SetCellValue(value); Restyle(cell, null, null, true); });
         }
      }

      public int Bold
      {
         set { Each(cell => Restyle(cell, value != 0, null, null)); }
      }

      public double Size
      {
         set { Each(cell => Restyle(cell, null, value, null)); }
      }
   }
}
