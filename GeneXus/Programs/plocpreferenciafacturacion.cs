/*
 * Looks up one setting in table XI000005 for an emitter, fiscal year and setting key under the
 * module 'FACTURA', and returns its three values through ref parameters. executePrivate first
 * resets the outputs to blank, zero and "N". It then reads at most one row through cursor 0 and,
 * if a row is found, copies its values and sets "S". initialize must create the row buffers that
 * the helper's getResults fills before the cursor runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns a setting of the invoicing module (FACTURA) for an emitter and fiscal year: its
   /// text, number and option values. ExistePref is "S" when it is stored and "N" otherwise.
   /// </summary>
   public class plocpreferenciafacturacion : GXProcedure
   {
      public plocpreferenciafacturacion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public plocpreferenciafacturacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All seven parameters are copied back. The key parameters return as given, and whatever the
      /// three value parameters and ExistePref held on entry is replaced.
      /// </summary>
      public void execute( ref string aP0_CveFteMT ,
                           ref short aP1_CveEjeMT ,
                           ref string aP2_Preferen ,
                           ref string aP3_ValTexPref ,
                           ref decimal aP4_ValNumPref ,
                           ref string aP5_ValOpcPref ,
                           ref string aP6_ExistePref )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A51CveEjeMT = aP1_CveEjeMT;
         this.AV12Preferen = aP2_Preferen;
         this.AV10ValTexPref = aP3_ValTexPref;
         this.AV8ValNumPref = aP4_ValNumPref;
         this.AV9ValOpcPref = aP5_ValOpcPref;
         this.AV13ExistePref = aP6_ExistePref;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.A1CveFteMT;
         aP1_CveEjeMT=this.A51CveEjeMT;
         aP2_Preferen=this.AV12Preferen;
         aP3_ValTexPref=this.AV10ValTexPref;
         aP4_ValNumPref=this.AV8ValNumPref;
         aP5_ValOpcPref=this.AV9ValOpcPref;
         aP6_ExistePref=this.AV13ExistePref;
      }

      void executePrivate( )
      {
         // These are the defaults for a missing setting, so only ExistePref lets a caller tell an
         // absent setting from one stored as zero or blank.
         AV8ValNumPref = 0;
         AV9ValOpcPref = "";
         AV10ValTexPref = "";
         AV13ExistePref = "N";
         /* Using cursor P00LP2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A51CveEjeMT, AV12Preferen});
         // The break after the first row means only one row is read, even if the key matched
         // several.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The A fields copy the row buffers, and the AV fields are what go back to the caller.
            A135ValTexPref = P00LP2_A135ValTexPref[0];
            A136ValNumPref = P00LP2_A136ValNumPref[0];
            A137ValOpcPref = P00LP2_A137ValOpcPref[0];
            AV10ValTexPref = A135ValTexPref;
            AV8ValNumPref = A136ValNumPref;
            AV9ValOpcPref = A137ValOpcPref;
            AV13ExistePref = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // Closed whether or not a row was found, and before cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance built its own context, then calls
      /// exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A135ValTexPref = "";
         A137ValOpcPref = "";
         P00LP2_A1CveFteMT = new string[] {""} ;
         P00LP2_A51CveEjeMT = new short[1] ;
         P00LP2_A132CveModApl = new string[] {""} ;
         P00LP2_A133CvePref = new string[] {""} ;
         P00LP2_A135ValTexPref = new string[] {""} ;
         P00LP2_A136ValNumPref = new decimal[1] ;
         P00LP2_A137ValOpcPref = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new plocpreferenciafacturacion__default(),
            new Object[][] {
                new Object[] {
               P00LP2_A1CveFteMT, P00LP2_A51CveEjeMT, P00LP2_A132CveModApl, P00LP2_A133CvePref, P00LP2_A135ValTexPref, P00LP2_A136ValNumPref, P00LP2_A137ValOpcPref
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A135ValTexPref ;
      private decimal A136ValNumPref ;
      private string A137ValOpcPref ;
      private string A1CveFteMT ;
      private short A51CveEjeMT ;
      private string AV10ValTexPref ;
      private string AV12Preferen ;
      private string AV13ExistePref ;
      private decimal AV8ValNumPref ;
      private string AV9ValOpcPref ;
      private string aP0_CveFteMT ;
      private short aP1_CveEjeMT ;
      private string aP2_Preferen ;
      private string aP3_ValTexPref ;
      private decimal aP4_ValNumPref ;
      private string aP5_ValOpcPref ;
      private string aP6_ExistePref ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00LP2_A1CveFteMT ;
      private short[] P00LP2_A51CveEjeMT ;
      private string[] P00LP2_A132CveModApl ;
      private string[] P00LP2_A133CvePref ;
      private string[] P00LP2_A135ValTexPref ;
      private decimal[] P00LP2_A136ValNumPref ;
      private string[] P00LP2_A137ValOpcPref ;
   }

   public class plocpreferenciafacturacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions fills the static def on first use, so every helper shares one cursor
      /// definition.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00LP2;
            // The setting key travels as NChar 10, the same width at which CvePref is read back.
            prmP00LP2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@CveEjeMT",GXType.Int16,4,0) ,
            new ParDef("@AV12Preferen",GXType.NChar,10,0)
            };
            // NOLOCK makes the read take no shared locks, so it can see rows not yet committed.
            // The module is fixed to 'FACTURA' in the SQL text rather than passed in.
            def= new CursorDef[] {
                 new CursorDef("P00LP2", "SELECT [CveFteMT], [CveEjeMT], [CveModApl], [CvePref], [ValTexPref], [ValNumPref], [ValOpcPref] FROM [XI000005] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveEjeMT] = @CveEjeMT and [CveModApl] = 'FACTURA' and [CvePref] = @AV12Preferen ORDER BY [CveFteMT], [CveEjeMT], [CveModApl], [CvePref] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LP2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 exists. Buffer slots follow the SELECT's column order, with text values
         // read at 250 characters and option values at 1.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  return;
         }
      }

   }

}
