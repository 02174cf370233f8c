/*
 * Builds the code for a new good or service of one family and group from three reads through
 * pr_default: cursor 0 gives the family prefix, cursor 1 the group prefix, and cursor 2 every code
 * in the group. executePrivate joins the two prefixes and scans the codes for the highest number
 * that follows the prefix. It then returns the prefix plus that number plus one, padded with
 * zeros. The __default helper holds the queries, binds their parameters in order and copies each
 * row's single column into the procedure's one-element buffers, which initialize links to the
 * cursors before any read.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Proposes the code of the next good or service of a group: the family's prefix and the
   /// group's prefix (FEFamilias.FamiliasPrefijo, FEGrupos.GruposPrefijo) followed by the next
   /// number after the highest code of the group's goods that starts with them, padded with zeros
   /// to the code's ten characters. Example: prefixes "SV" and "CU", codes "SVCU000001" and
   /// "SVCU000002" in the group: "SVCU000003".
   /// </summary>
   public class rdeterminasiguientebienserviciogrupo : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure makes its own context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public rdeterminasiguientebienserviciogrupo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Called from another program: the caller's context is shared, and cleanup leaves its
      /// connections open.
      /// </summary>
      public rdeterminasiguientebienserviciogrupo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Only the out argument receives a new value; the three keys are copied back as given.
      /// </summary>
      public void execute( ref string aP0_CveFteMT ,
                           ref string aP1_FamiliasId ,
                           ref string aP2_GruposId ,
                           out string aP3_NuevoBienServicio )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FamiliasId = aP1_FamiliasId;
         this.AV10GruposId = aP2_GruposId;
         this.AV11NuevoBienServicio = "" ;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_FamiliasId=this.AV9FamiliasId;
         aP2_GruposId=this.AV10GruposId;
         aP3_NuevoBienServicio=this.AV11NuevoBienServicio;
      }

      void executePrivate( )
      {
         // The prefix starts empty, so a missing family contributes nothing to it.
         AV12Prefijo = "";
         /* Using cursor P000X2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FamiliasId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The value is trimmed so trailing padding in the stored prefix does not enter the
            // code. The break keeps only the first row.
            AV12Prefijo = StringUtil.Trim( P000X2_A125FamiliasPrefijo[0]);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P000X3 */
         pr_default.execute(1, new Object[] {AV8CveFteMT, AV9FamiliasId, AV10GruposId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The group prefix is appended after the family prefix; when there is no group row,
            // the prefix is the family's alone.
            AV12Prefijo = AV12Prefijo + StringUtil.Trim( P000X3_A129GruposPrefijo[0]);
            if (true) break;
         }
         pr_default.close(1);
         // 0 means there is no numbered code yet, so the first code of a group ends in 1.
         AV13Ultimo = 0;
         /* Using cursor P000X4 */
         pr_default.execute(2, new Object[] {AV8CveFteMT, AV9FamiliasId, AV10GruposId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A30BienesServiciosId = StringUtil.Trim( P000X4_A30BienesServiciosId[0]);
            // A code counts only if it starts with the full prefix and has characters after it, so
            // a code equal to the prefix itself is skipped.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( A30BienesServiciosId, 1, StringUtil.Len( AV12Prefijo)), AV12Prefijo) == 0 ) && ( StringUtil.Len( A30BienesServiciosId) > StringUtil.Len( AV12Prefijo) ) )
            {
               // The part after the prefix is read as a number and the largest one is kept, so the
               // order of the rows does not matter. Example: with prefix "SVCU", the codes
               // "SVCU000009" and "SVCU000010" leave 10 as the highest.
               AV14Numero = (long)(NumberUtil.Val( StringUtil.Substring( A30BienesServiciosId, StringUtil.Len( AV12Prefijo)+1, 10), "."));
               if ( AV14Numero > AV13Ultimo )
               {
                  AV13Ultimo = AV14Numero;
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // The number fills the places the prefix leaves out of ten. Example: prefix "SVCU" (4
         // characters) and highest 42 give 43 padded to 6 digits, "SVCU000043". With no matching
         // code the result is "SVCU000001".
         AV11NuevoBienServicio = AV12Prefijo + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ultimo+1), 10, 0)), (short)(10-StringUtil.Len( AV12Prefijo)), "0");
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run, and the run then ends through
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

      /// <summary>
      /// There is one buffer per cursor, each holding the single column its query selects.
      /// </summary>
      public override void initialize( )
      {
         AV12Prefijo = "";
         A30BienesServiciosId = "";
         P000X2_A125FamiliasPrefijo = new string[] {""} ;
         P000X3_A129GruposPrefijo = new string[] {""} ;
         P000X4_A30BienesServiciosId = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.rdeterminasiguientebienserviciogrupo__default(),
            new Object[][] {
                new Object[] {
               P000X2_A125FamiliasPrefijo
               }
               , new Object[] {
               P000X3_A129GruposPrefijo
               }
               , new Object[] {
               P000X4_A30BienesServiciosId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV13Ultimo ;
      private long AV14Numero ;
      private string AV8CveFteMT ;
      private string AV9FamiliasId ;
      private string AV10GruposId ;
      private string AV11NuevoBienServicio ;
      private string AV12Prefijo ;
      private string A30BienesServiciosId ;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P000X2_A125FamiliasPrefijo ;
      private string[] P000X3_A129GruposPrefijo ;
      private string[] P000X4_A30BienesServiciosId ;
   }

   /// <summary>
   /// Holds the procedure's three queries and moves data between them and its buffers; the cursor
   /// number here is the index passed to pr_default.execute.
   /// </summary>
   public class rdeterminasiguientebienserviciogrupo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each query becomes a ForEachCursor, in the same order as def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// The field is static, so the definitions are built on first use and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000X2;
            prmP000X2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FamiliasId",SqlDbType.Char,10,0}
            };
            Object[] prmP000X3;
            prmP000X3 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@AV10GruposId",SqlDbType.Char,10,0}
            };
            // All three queries filter on the source key and read WITH (NOLOCK); the two prefix
            // queries ask for TOP 1. Cursor 2 reuses prmP000X3 because it takes the same three
            // parameters in the same order.
            def= new CursorDef[] {
                new CursorDef("P000X2", "SELECT TOP 1 [FamiliasPrefijo] FROM [FEFamilias] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FamiliasId] = @AV9FamiliasId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000X2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000X3", "SELECT TOP 1 [GruposPrefijo] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FamiliasId] = @AV9FamiliasId and [GruposId] = @AV10GruposId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000X3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000X4", "SELECT [BienesServiciosId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FamiliasId] = @AV9FamiliasId and [GruposId] = @AV10GruposId ORDER BY [CveFteMT], [BienesServiciosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000X3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row's only column into slot 0 of the cursor's buffer; the prefixes are
      /// read with a length of 3 and the code with a length of 10.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               break;
               case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               break;
         }
      }

      /// <summary>
      /// Binds the values in the order execute passed them: source key and family for cursor 0,
      /// plus group for cursors 1 and 2, matching the @ parameters of each query.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               break;
               case 1 :
               case 2 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               break;
         }
      }

   }

}
