/*
 * Works out the tax amount of one invoice line from a source key, a good or service code and the
 * line subtotal, using three nested reads through pr_default. Cursor 0 finds the good's family and
 * group, cursor 1 walks the taxes of that family and group, and cursor 2 reads each tax's rate and
 * type. Every read lands in the one-element P0019x arrays that initialize binds to the cursors, so
 * initialize must run before executePrivate on each call. execute copies the ref arguments into
 * fields, runs the reads and copies the fields back, with the total in the last argument;
 * executeUdp returns that total instead.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The tax of an invoice line: for each tax assigned to the group of the line's good or service
   /// (FEAsignaImpuestoGrupo), the subtotal times the tax's rate, rounded to cents; a transferred
   /// tax (T) adds, a withheld one (R) subtracts. The cursor definitions are in
   /// rcalculaimpuestoporbienservicio__default.
   /// </summary>
   public class rcalculaimpuestoporbienservicio : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure makes its own context, so IsMain is true and cleanup closes
      /// that context's connections at the end.
      /// </summary>
      public rcalculaimpuestoporbienservicio( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Called from another program: the caller's context is used, and cleanup leaves its
      /// connections open.
      /// </summary>
      public rcalculaimpuestoporbienservicio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Only the source key, the good's code and the subtotal drive the result; the invoice and
      /// line ids are carried through and copied back. The tax starts at 0, so the out value is 0
      /// when nothing is found.
      /// </summary>
      public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref int aP2_FacturaDetalleId ,
                           ref string aP3_BienesServiciosId ,
                           ref decimal aP4_FacturaDetalleSubTotal ,
                           out decimal aP5_FacturaDetalleImpuesto )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV12FacturasId = aP1_FacturasId;
         this.AV13FacturaDetalleId = aP2_FacturaDetalleId;
         this.AV8BienesServiciosId = aP3_BienesServiciosId;
         this.AV11FacturaDetalleSubTotal = aP4_FacturaDetalleSubTotal;
         this.AV15FacturaDetalleImpuesto = 0 ;
         initialize();
         executePrivate();
         // executePrivate never assigns these fields, so callers get back the values they passed.
         aP0_CveFteMT=this.A1CveFteMT;
         aP1_FacturasId=this.AV12FacturasId;
         aP2_FacturaDetalleId=this.AV13FacturaDetalleId;
         aP3_BienesServiciosId=this.AV8BienesServiciosId;
         aP4_FacturaDetalleSubTotal=this.AV11FacturaDetalleSubTotal;
         aP5_FacturaDetalleImpuesto=this.AV15FacturaDetalleImpuesto;
      }

      public decimal executeUdp( ref string aP0_CveFteMT ,
                                 ref int aP1_FacturasId ,
                                 ref int aP2_FacturaDetalleId ,
                                 ref string aP3_BienesServiciosId ,
                                 ref decimal aP4_FacturaDetalleSubTotal )
      {
         // The out argument is the field itself, so the value returned is the total that execute
         // just wrote.
         execute(ref aP0_CveFteMT, ref aP1_FacturasId, ref aP2_FacturaDetalleId, ref aP3_BienesServiciosId, ref aP4_FacturaDetalleSubTotal, out AV15FacturaDetalleImpuesto);
         return AV15FacturaDetalleImpuesto ;
      }

      void executePrivate( )
      {
         AV15FacturaDetalleImpuesto = 0;
         /* Using cursor P00192 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV8BienesServiciosId});
         // Status 101 is treated as no row, so when the good is not found the tax stays 0; only
         // the first row of cursor 0 is used.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9FamiliasId = P00192_A24FamiliasId[0];
            AV10GruposId = P00192_A25GruposId[0];
            /* Using cursor P00193 */
            pr_default.execute(1, new Object[] {A1CveFteMT, AV9FamiliasId, AV10GruposId});
            // There is one pass per tax of the family and group; when there are none, the loop
            // does not run and the tax is 0.
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV14ImpuestosId = P00193_A26ImpuestosId[0];
               /* Using cursor P00194 */
               pr_default.execute(2, new Object[] {A1CveFteMT, AV14ImpuestosId});
               // A tax id with no matching tax row adds nothing, and only the first row of cursor
               // 2 is read.
               if ( (pr_default.getStatus(2) != 101) )
               {
                  // The rate is taken as a percentage, and each tax is rounded to two places
                  // before it is summed, so the total is a sum of rounded amounts. Example: a
                  // subtotal of 123.45 at 16 gives 19.752, which rounds to 19.75.
                  AV16Importe = NumberUtil.Round( AV11FacturaDetalleSubTotal*P00194_A29ImpuestosTasa[0]/ (decimal)(100), 2);
                  // Type "R" flips the sign and any other type is added as is. Example: a subtotal
                  // of 1000.00 with a 16 tax of type T and a 10 tax of type R gives 160.00 -
                  // 100.00 = 60.00.
                  if ( StringUtil.StrCmp(P00194_A112ImpuestosTipo[0], "R") == 0 )
                  {
                     AV16Importe = (decimal)(-AV16Importe);
                  }
                  AV15FacturaDetalleImpuesto = (decimal)(AV15FacturaDetalleImpuesto+AV16Importe);
               }
               // Cursor 2 is closed on every pass, before cursor 1 moves on, so it can be opened
               // again for the next tax id.
               pr_default.close(2);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         pr_default.close(0);
         // cleanup runs on every path through this method, including when the good is not found.
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run; either way the run ends through
      /// exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// The provider writes each column of the current row into slot 0 of the matching array, in
      /// the order listed for each cursor. Gx_err is reset so an earlier error does not carry into
      /// this run.
      /// </summary>
      public override void initialize( )
      {
         P00192_A1CveFteMT = new string[] {""} ;
         P00192_A30BienesServiciosId = new string[] {""} ;
         P00192_A24FamiliasId = new string[] {""} ;
         P00192_A25GruposId = new string[] {""} ;
         P00193_A1CveFteMT = new string[] {""} ;
         P00193_A25GruposId = new string[] {""} ;
         P00193_A24FamiliasId = new string[] {""} ;
         P00193_A26ImpuestosId = new int[1] ;
         P00194_A1CveFteMT = new string[] {""} ;
         P00194_A26ImpuestosId = new int[1] ;
         P00194_A112ImpuestosTipo = new string[] {""} ;
         P00194_A29ImpuestosTasa = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new rcalculaimpuestoporbienservicio__default(),
            new Object[][] {
                new Object[] {
               P00192_A1CveFteMT, P00192_A30BienesServiciosId, P00192_A24FamiliasId, P00192_A25GruposId
               }
               , new Object[] {
               P00193_A1CveFteMT, P00193_A25GruposId, P00193_A24FamiliasId, P00193_A26ImpuestosId
               }
               , new Object[] {
               P00194_A1CveFteMT, P00194_A26ImpuestosId, P00194_A112ImpuestosTipo, P00194_A29ImpuestosTasa
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV12FacturasId ;
      private int AV13FacturaDetalleId ;
      private int AV14ImpuestosId ;
      private decimal AV11FacturaDetalleSubTotal ;
      private decimal AV15FacturaDetalleImpuesto ;
      private decimal AV16Importe ;
      private string A1CveFteMT ;
      private string AV8BienesServiciosId ;
      private string AV9FamiliasId ;
      private string AV10GruposId ;
      private IDataStoreProvider pr_default ;
      private string[] P00192_A1CveFteMT ;
      private string[] P00192_A30BienesServiciosId ;
      private string[] P00192_A24FamiliasId ;
      private string[] P00192_A25GruposId ;
      private string[] P00193_A1CveFteMT ;
      private string[] P00193_A25GruposId ;
      private string[] P00193_A24FamiliasId ;
      private int[] P00193_A26ImpuestosId ;
      private string[] P00194_A1CveFteMT ;
      private int[] P00194_A26ImpuestosId ;
      private string[] P00194_A112ImpuestosTipo ;
      private decimal[] P00194_A29ImpuestosTasa ;
   }

}
