using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One character replacement of an alphabet: Alpha is the character looked for, Betha the text
   /// that takes its place (ppasautf8, reemplazacaracteresxml).
   /// </summary>
   [Serializable]
   public class SdtAlfabeto_Letra : GxUserType
   {
      public SdtAlfabeto_Letra( )
      {
         initialize();
      }

      public SdtAlfabeto_Letra( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Alpha
      {
         get { return gxTv_SdtAlfabeto_Letra_Alpha ; }
         set { gxTv_SdtAlfabeto_Letra_Alpha = value; }
      }

      public string gxTpr_Betha
      {
         get { return gxTv_SdtAlfabeto_Letra_Betha ; }
         set { gxTv_SdtAlfabeto_Letra_Betha = value; }
      }

      public void initialize( )
      {
         gxTv_SdtAlfabeto_Letra_Alpha = "";
         gxTv_SdtAlfabeto_Letra_Betha = "";
      }

      protected string gxTv_SdtAlfabeto_Letra_Alpha ;
      protected string gxTv_SdtAlfabeto_Letra_Betha ;
   }

}
