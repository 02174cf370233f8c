/*
 * Inserts one FEFolio row for each number after the starting folio up to the final one, through
 * the single insert cursor P000J2 defined in the helper class. execute copies its four ref
 * arguments into fields, runs initialize to build the data store provider, then runs
 * executePrivate, and copies the fields back unchanged. executePrivate gets the current user once
 * from rusuariotonalliweb, then for each folio number fills the A fields and runs the insert with
 * them.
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
   /// Creates the folios of a serie (FEFolio) that follow AV10SerieFolioInicial up to
   /// AV11SerieFolioFinal, each new ("N"), stamped with the user and date. tserie calls it before
   /// it writes the serie: on insert with 0 (folios 1 to the final), on a raise with the final as
   /// it stood (only the new folios). A folio already there is left as it is. The caller commits.
   /// </summary>
   public class pcreafolios : GXProcedure
   {
      public pcreafolios( )
      {
         // Standalone entry: the procedure builds its own context and loads the data stores.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public pcreafolios( IGxContext context )
      {
         // Uses the caller's context, so its inserts go through the caller's connections; IsMain
         // false keeps cleanup from closing them.
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CveFteMT ,
                           ref string aP1_SerieId ,
                           ref long aP2_SerieFolioInicial ,
                           ref long aP3_SerieFolioFinal )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9SerieId = aP1_SerieId;
         this.AV10SerieFolioInicial = aP2_SerieFolioInicial;
         this.AV11SerieFolioFinal = aP3_SerieFolioFinal;
         // initialize must run before executePrivate, because it creates pr_default, which the
         // insert loop uses.
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_SerieId=this.AV9SerieId;
         aP2_SerieFolioInicial=this.AV10SerieFolioInicial;
         aP3_SerieFolioFinal=this.AV11SerieFolioFinal;
      }

      void executePrivate( )
      {
         GXt_char1 = AV12Usuario;
         // The user is fetched once and the same value is stamped on every folio.
         new rusuariotonalliweb(context ).execute( out  GXt_char1) ;
         AV12Usuario = GXt_char1;
         // The starting value is treated as the last folio that already exists. For example, 0 and
         // 3 insert 1, 2 and 3, while 10 and 12 insert 11 and 12. A final value that is not above
         // the start inserts nothing.
         AV13Folio = (long)(AV10SerieFolioInicial+1);
         while ( AV13Folio <= AV11SerieFolioFinal )
         {
            /*
               INSERT RECORD ON TABLE FEFolio

            */
            A1CveFteMT = AV8CveFteMT;
            A95SerieId = AV9SerieId;
            A96SerieFolioId = AV13Folio;
            A151SerieFolioEstado = "N";
            A152SerieFolioUsuarioAlta = AV12Usuario;
            // The date is taken from the server on each pass, so every row gets the server date at
            // the moment of its own insert.
            A153SerieFolioFechaAlta = DateTimeUtil.ServerDate( context, "DEFAULT");
            /* Using cursor P000J2 */
            pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId, A151SerieFolioEstado, A152SerieFolioUsuarioAlta, A153SerieFolioFechaAlta});
            pr_default.close(0);
            // Status 1 means this row was not inserted. Gx_err and Gx_emsg are set on every pass,
            // so after the loop they describe only the last folio tried.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            AV13Folio = (long)(AV13Folio+1);
         }
         // cleanup closes connections only when the procedure runs standalone, then calls
         // exitApplication.
         this.cleanup();
      }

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
         AV12Usuario = "";
         GXt_char1 = "";
         A1CveFteMT = "";
         A95SerieId = "";
         A151SerieFolioEstado = "";
         A152SerieFolioUsuarioAlta = "";
         // These values are placeholders; each insert sets every A field before the row is
         // written.
         A153SerieFolioFechaAlta = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcreafolios__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV10SerieFolioInicial ;
      private long AV11SerieFolioFinal ;
      private long AV13Folio ;
      private long A96SerieFolioId ;
      private string AV8CveFteMT ;
      private string AV9SerieId ;
      private string AV12Usuario ;
      private string GXt_char1 ;
      private string A1CveFteMT ;
      private string A95SerieId ;
      private string A151SerieFolioEstado ;
      private string A152SerieFolioUsuarioAlta ;
      private string Gx_emsg ;
      private DateTime A153SerieFolioFechaAlta ;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
   }

   public class pcreafolios__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// Static: the insert definition is built once and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000J2;
            prmP000J2 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@SerieId",SqlDbType.Char,15,0} ,
            new Object[] {"@SerieFolioId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@SerieFolioEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@SerieFolioUsuarioAlta",SqlDbType.Char,8,0} ,
            new Object[] {"@SerieFolioFechaAlta",SqlDbType.DateTime,8,0}
            };
            def= new CursorDef[] {
                new CursorDef("P000J2", "INSERT INTO [FEFolio]([CveFteMT], [SerieId], [SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta]) VALUES(@CveFteMT, @SerieId, @SerieFolioId, @SerieFolioEstado, @SerieFolioUsuarioAlta, @SerieFolioFechaAlta)", GxErrorMask.GX_NOMASK,prmP000J2)
            };
         }
      }

      /// <summary>
      /// No result columns: an INSERT returns no rows, so there is nothing to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               // The six values bind in the INSERT's column order; parms[0] to parms[5] follow the
               // array executePrivate passes.
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (long)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               stmt.SetParameter(6, (DateTime)parms[5]);
               break;
         }
      }

   }

}
