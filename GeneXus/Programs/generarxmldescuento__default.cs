/*
 * Defines the one read cursor that fetches an invoice row from FEFACTURAS by CveFteMT and
 * FacturasId. It binds those two values as parameters and copies four columns into one-element
 * buffers supplied by the caller. getCursors builds the definition on first use, then
 * setParameters and getResults are called with cursor index 0 to bind the inputs and unpack each
 * fetched row.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Save;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class generarxmldescuento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it, and it is filled only once, on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH003G2 ;
            prmH003G2 = new Object[] {
            new Object[] {"@AV18CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV5FacturasId",SqlDbType.Int,6,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("H003G2", "SELECT [FacturasId], [CveFteMT], [SerieFolioId], [SerieId] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @AV18CveFteMT and [FacturasId] = @AV5FacturasId ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003G2, 1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer positions follow the SELECT column order: FacturasId, CveFteMT,
               // SerieFolioId, SerieId. The 10 and 15 are the most characters read for the two
               // text columns.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions 1 and 2 match @AV18CveFteMT and @AV5FacturasId in the query. The
                  // casts unbox, so parms[1] must hold a boxed int or the call throws
                  // InvalidCastException.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
