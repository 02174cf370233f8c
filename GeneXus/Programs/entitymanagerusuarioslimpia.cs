// Entity manager of the system's users: nothing in the first commit links to it; it follows the
// K2B naming of entitymanagercliente: entitymanagerusuarioslimpia.aspx?<Mode>,<CveFteMT>,<TabCode>.
// It hosts tusuarioslimpia, a form with its own browse buttons that takes no key (ELSCR. loads
// the user of the typed key).
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerusuarioslimpia : k2bentitymanager
   {
      public entitymanagerusuarioslimpia( )
      {
      }

      public entitymanagerusuarioslimpia( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "UsuariosLimpia"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tusuarioslimpia(context );
      }

      protected override int KeyCount
      {
         get { return 0; }
      }
   }
}
