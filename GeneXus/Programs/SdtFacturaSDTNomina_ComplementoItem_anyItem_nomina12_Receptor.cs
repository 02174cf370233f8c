/*
 * Holds the employee data of the payroll complement as XML-mapped properties: sixteen text values
 * and one integer. Each public gxTpr_ property passes straight through to a protected backing
 * field, and the XmlElement attributes supply the element names XmlSerializer writes and reads.
 * Construction always ends in initialize, which gives every string field "", so none starts as
 * null. The integer RiesgoPuesto is not touched there and starts at 0 from the CLR default. Dates,
 * seniority and salaries are plain strings, and nothing here validates, parses or formats them.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The employee in the payroll complement.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor : GxUserType
   {
      /// <summary>
      /// The parameterless form leaves the inherited context field as the base type initializes it;
      /// use the other constructor when a context must be attached.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor( )
      {
         initialize();
      }

      /// <summary>
      /// Assigns the inherited context field, then resets all string fields through initialize; the
      /// integer is left at its default 0.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Curp")]
      public string gxTpr_Curp
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Curp ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Curp = value; }
      }

      /// <summary>
      /// Held as text, so leading zeros in a number such as this one survive; an int field would
      /// drop them.
      /// </summary>
      [XmlElement(ElementName="NumSeguridadSocial")]
      public string gxTpr_Numseguridadsocial
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numseguridadsocial ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numseguridadsocial = value; }
      }

      /// <summary>
      /// The start date is held as text, not as a DateTime, so its format is whatever the caller
      /// supplies. It is stored and serialized character for character, and an empty string is
      /// written as an empty element.
      /// </summary>
      [XmlElement(ElementName="FechaInicioRelLaboral")]
      public string gxTpr_Fechainiciorellaboral
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Fechainiciorellaboral ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Fechainiciorellaboral = value; }
      }

      /// <summary>
      /// Also a string, so a seniority value keeps whatever notation it was given; nothing here
      /// derives it from the start date above.
      /// </summary>
      [XmlElement(ElementName="Antiguedad")]
      public string gxTpr_Antiguedad
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Antiguedad ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Antiguedad = value; }
      }

      [XmlElement(ElementName="TipoContrato")]
      public string gxTpr_Tipocontrato
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipocontrato ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipocontrato = value; }
      }

      [XmlElement(ElementName="TipoJornada")]
      public string gxTpr_Tipojornada
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipojornada ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipojornada = value; }
      }

      [XmlElement(ElementName="TipoRegimen")]
      public string gxTpr_Tiporegimen
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tiporegimen ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tiporegimen = value; }
      }

      [XmlElement(ElementName="NumEmpleado")]
      public string gxTpr_Numempleado
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numempleado ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numempleado = value; }
      }

      [XmlElement(ElementName="Departamento")]
      public string gxTpr_Departamento
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Departamento ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Departamento = value; }
      }

      [XmlElement(ElementName="Puesto")]
      public string gxTpr_Puesto
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Puesto ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Puesto = value; }
      }

      /// <summary>
      /// The only non-string property of the type. XmlSerializer writes the int as a number, and
      /// because initialize skips it, an unset value goes out as 0 rather than being left out.
      /// </summary>
      [XmlElement(ElementName="RiesgoPuesto")]
      public int gxTpr_Riesgopuesto
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Riesgopuesto ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Riesgopuesto = value; }
      }

      [XmlElement(ElementName="PeriodicidadPago")]
      public string gxTpr_Periodicidadpago
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Periodicidadpago ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Periodicidadpago = value; }
      }

      [XmlElement(ElementName="Banco")]
      public string gxTpr_Banco
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Banco ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Banco = value; }
      }

      [XmlElement(ElementName="CuentaBancaria")]
      public string gxTpr_Cuentabancaria
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Cuentabancaria ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Cuentabancaria = value; }
      }

      /// <summary>
      /// Both salary values are text. As with the other amounts, rounding and decimal places are
      /// the caller's responsibility, since the setter stores the string as given.
      /// </summary>
      [XmlElement(ElementName="SalarioBaseCotApor")]
      public string gxTpr_Salariobasecotapor
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariobasecotapor ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariobasecotapor = value; }
      }

      [XmlElement(ElementName="SalarioDiarioIntegrado")]
      public string gxTpr_Salariodiariointegrado
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariodiariointegrado ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariodiariointegrado = value; }
      }

      [XmlElement(ElementName="ClaveEntFed")]
      public string gxTpr_Claveentfed
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Claveentfed ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Claveentfed = value; }
      }

      /// <summary>
      /// Resets exactly the sixteen string fields to "". Riesgopuesto keeps its current value, so
      /// calling this on a used instance clears everything except that integer.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Curp = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numseguridadsocial = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Fechainiciorellaboral = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Antiguedad = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipocontrato = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipojornada = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tiporegimen = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numempleado = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Departamento = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Puesto = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Periodicidadpago = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Banco = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Cuentabancaria = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariobasecotapor = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariodiariointegrado = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Claveentfed = "";
      }

      /// <summary>
      /// Protected backing fields: XmlSerializer sees only the public attributed properties, so
      /// renaming a field does not change the XML, while changing an ElementName does.
      /// </summary>
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Curp ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numseguridadsocial ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Fechainiciorellaboral ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Antiguedad ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipocontrato ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tipojornada ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Tiporegimen ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Numempleado ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Departamento ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Puesto ;
      /// <summary>
      /// Declared among the strings but, unlike them, not reset by initialize.
      /// </summary>
      protected int gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Riesgopuesto ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Periodicidadpago ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Banco ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Cuentabancaria ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariobasecotapor ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Salariodiariointegrado ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor_Claveentfed ;
   }

}
