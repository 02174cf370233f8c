using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// An error window: mensajemaster.aspx?CveFteMT,Titulo,Boton,Ventana,Mensaje,Opcion,Portal (as
   /// generarxmldescuento opens it when the provider refuses). It is mensajeskipan with an error
   /// message; the data source, the window's name, the option and the portal are read and left.
   /// </summary>
   public class mensajemaster : mensajeskipan
   {
      public mensajemaster( ) : base( )
      {
      }

      public mensajemaster( IGxContext context ) : base( context)
      {
      }

      protected override void ReadParameters( )
      {
         GetNextPar( );
         AV9Titulo = GetNextPar( );
         AV10Boton = GetNextPar( );
         GetNextPar( );
         AV11Mensaje = GetNextPar( );
         GetNextPar( );
         GetNextPar( );
         AV8Tipo = "E";
      }

      public override String GetPgmname( )
      {
         return "MensajeMaster" ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("mensajemaster.aspx")  ;
      }
   }
}
