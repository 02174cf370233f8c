/*
 * Carries one preference record as seven text fields and one decimal through get/set properties
 * over protected fields. initialize empties the seven strings but leaves Valnumer at the decimal
 * default of 0, so a new record cannot tell a stored zero from a missing numeric value. Both
 * constructors end in initialize, and the one that takes a context stores it first in the
 * inherited field.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One default setting of the billing module: key, option/numeric/text/long text values, who made it,
   /// its creation date as day/month/year text and its description.
   /// </summary>
   [Serializable]
   public class SdtListaPreferencias_Preferencia : GxUserType
   {
      public SdtListaPreferencias_Preferencia( )
      {
         initialize();
      }

      public SdtListaPreferencias_Preferencia( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Listpref
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Listpref ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Listpref = value; }
      }

      public string gxTpr_Valopcio
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Valopcio ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Valopcio = value; }
      }

      /// <summary>
      /// The decimal type keeps exact base-10 digits, so a value such as 0.1 is stored without
      /// binary rounding.
      /// </summary>
      public decimal gxTpr_Valnumer
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Valnumer ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Valnumer = value; }
      }

      public string gxTpr_Valtexto
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Valtexto ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Valtexto = value; }
      }

      /// <summary>
      /// Vtexlarg sits beside Valtexto as a second text slot, and this class puts no length limit
      /// on either one.
      /// </summary>
      public string gxTpr_Vtexlarg
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Vtexlarg ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Vtexlarg = value; }
      }

      public string gxTpr_Nomdesa
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Nomdesa ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Nomdesa = value; }
      }

      /// <summary>
      /// The date is held as a string, so nothing here checks that it is a valid day/month/year.
      /// Comparing two of these compares characters left to right, so the day digits decide the
      /// order before the month or the year.
      /// </summary>
      public string gxTpr_Feccrep
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Feccrep ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Feccrep = value; }
      }

      public string gxTpr_Exppbref
      {
         get { return gxTv_SdtListaPreferencias_Preferencia_Exppbref ; }
         set { gxTv_SdtListaPreferencias_Preferencia_Exppbref = value; }
      }

      public void initialize( )
      {
         // The empty strings mean a getter returns non-null text until a setter stores null.
         gxTv_SdtListaPreferencias_Preferencia_Listpref = "";
         gxTv_SdtListaPreferencias_Preferencia_Valopcio = "";
         gxTv_SdtListaPreferencias_Preferencia_Valtexto = "";
         gxTv_SdtListaPreferencias_Preferencia_Vtexlarg = "";
         gxTv_SdtListaPreferencias_Preferencia_Nomdesa = "";
         gxTv_SdtListaPreferencias_Preferencia_Feccrep = "";
         gxTv_SdtListaPreferencias_Preferencia_Exppbref = "";
      }

      protected string gxTv_SdtListaPreferencias_Preferencia_Listpref ;
      protected string gxTv_SdtListaPreferencias_Preferencia_Valopcio ;
      protected decimal gxTv_SdtListaPreferencias_Preferencia_Valnumer ;
      protected string gxTv_SdtListaPreferencias_Preferencia_Valtexto ;
      protected string gxTv_SdtListaPreferencias_Preferencia_Vtexlarg ;
      protected string gxTv_SdtListaPreferencias_Preferencia_Nomdesa ;
      protected string gxTv_SdtListaPreferencias_Preferencia_Feccrep ;
      protected string gxTv_SdtListaPreferencias_Preferencia_Exppbref ;
   }

}
