/*
 * Carries one list row's values as a plain data holder. Each value lives in a protected field and
 * is read and written unchanged through its gxTpr_ property, with no checks or conversion. Both
 * constructors end in initialize, so a new item starts with every string empty and both dates at
 * DateTime.MinValue. The numeric ids and the exercise stay 0 until a caller sets them. Only the
 * context-taking constructor assigns context, and it does so before initialize runs. As a
 * Serializable GxUserType, the item carries its whole field set.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One row of the cancellation-request list (WWBitacoraSolCanFacturas) as a selected row passes it on: the
   /// request's key and values with its invoice's UUID, issuer and customer.
   /// </summary>
   [Serializable]
   public class SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem : GxUserType
   {
      /// <summary>
      /// Builds a detached item: its fields get their starting values from initialize, and context
      /// is not assigned here.
      /// </summary>
      public SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem( )
      {
         initialize();
      }

      /// <summary>
      /// Keeps the caller's context, then resets the fields; initialize touches only the value
      /// fields, so this order does not affect the context.
      /// </summary>
      public SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Source key (CveFteMT); after construction it is an empty string, not null, unless a caller
      /// assigns null.
      /// </summary>
      public string gxTpr_Cveftemt
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Cveftemt ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Cveftemt = value; }
      }

      /// <summary>
      /// Invoice id; together with Cveftemt it forms the pair of key columns that the FEFacturas
      /// queries filter on. It is 0 when not set.
      /// </summary>
      public int gxTpr_Facturasid
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Facturasid ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Facturasid = value; }
      }

      /// <summary>
      /// Request id; the setter stores any value, including 0 or a negative number, because nothing
      /// here validates it.
      /// </summary>
      public int gxTpr_Bitacorasolcanfacturasid
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasid ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasid = value; }
      }

      /// <summary>
      /// The exercise is a short, so it cannot hold values above 32767; it is 0 by default.
      /// </summary>
      public short gxTpr_Bitacorasolcanfacturasejer
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasejer ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasejer = value; }
      }

      public string gxTpr_Bitacorasolcanfacturasusuario
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasusuario ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasusuario = value; }
      }

      /// <summary>
      /// Request date; DateTime.MinValue after initialize means no date was set, so readers must
      /// test for that value rather than for null, which a DateTime cannot hold.
      /// </summary>
      public DateTime gxTpr_Bitacorasolcanfacturasfecha
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasfecha ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasfecha = value; }
      }

      public string gxTpr_Bitacorasolcanfacturasedo
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasedo ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasedo = value; }
      }

      /// <summary>
      /// Invoice UUID as text; empty until a caller fills it.
      /// </summary>
      public string gxTpr_Facturasuuid
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Facturasuuid ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Facturasuuid = value; }
      }

      public int gxTpr_Datosfuenteid
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Datosfuenteid ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Datosfuenteid = value; }
      }

      public string gxTpr_Datosfuenterfc
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Datosfuenterfc ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Datosfuenterfc = value; }
      }

      /// <summary>
      /// The customer id is a long while the other ids are int, so copying it into an int needs an
      /// explicit, possibly narrowing, cast.
      /// </summary>
      public long gxTpr_Clienteid
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Clienteid ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Clienteid = value; }
      }

      public string gxTpr_Clienterfc
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Clienterfc ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Clienterfc = value; }
      }

      public string gxTpr_Bitacorasolcanfacturasobserv
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasobserv ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasobserv = value; }
      }

      /// <summary>
      /// The three verification values hold who checked the request and when; the time is kept as a
      /// separate string beside the date, so the reader has to combine the two.
      /// </summary>
      public string gxTpr_Bitacorasolcanfactusuarioverifica
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactusuarioverifica ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactusuarioverifica = value; }
      }

      public DateTime gxTpr_Bitacorasolcanfactfechaverifica
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactfechaverifica ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactfechaverifica = value; }
      }

      public string gxTpr_Bitacorasolcanfacthoraverifica
      {
         get { return gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacthoraverifica ; }
         set { gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacthoraverifica = value; }
      }

      /// <summary>
      /// Resets only the string and date fields, setting strings to empty and both dates to
      /// DateTime.MinValue. The int, short and long fields are not touched, so calling it again on
      /// a used item leaves its ids and exercise as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Cveftemt = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasusuario = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasfecha = DateTime.MinValue;
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasedo = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Facturasuuid = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Datosfuenterfc = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Clienterfc = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasobserv = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactusuarioverifica = "";
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactfechaverifica = DateTime.MinValue;
         gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacthoraverifica = "";
      }

      /// <summary>
      /// Backing fields, one per property; they are protected, so subclasses can reach them without
      /// going through the properties.
      /// </summary>
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Cveftemt ;
      protected int gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Facturasid ;
      protected int gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasid ;
      protected short gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasejer ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasusuario ;
      protected DateTime gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasfecha ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasedo ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Facturasuuid ;
      protected int gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Datosfuenteid ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Datosfuenterfc ;
      protected long gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Clienteid ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Clienterfc ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacturasobserv ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactusuarioverifica ;
      protected DateTime gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfactfechaverifica ;
      protected string gxTv_SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem_Bitacorasolcanfacthoraverifica ;
   }

}
