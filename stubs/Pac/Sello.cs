// Stand-in for the provider's check of the emitter's seal: the original chain of the CFDI received
// is rebuilt by the SAT's rule (CFDI 3.2 and 3.3, payroll complement 1.2): "||" and the values of
// the attributes, element after element in the document's order, each element's attributes in the
// order the SAT lists them (a required one even when blank, an optional one only when it has a
// value), spaces collapsed, "|" between them, and "||" at the end; the stamp
// (TimbreFiscalDigital) is not part of it. The seal must be the RSA/SHA-256 signature of that chain
// with the key of the certificate the CFDI carries.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Pac
{
   public sealed partial class PacServer
   {
      /// Each element's attributes in the chain's order ("?" marks an optional one). An element
      /// not listed adds nothing; its children still do.
      static readonly Dictionary<string, string[]> Order = new Dictionary<string, string[]> {
         // CFDI 3.2
         {"3.2 Comprobante", new[] {"version", "serie?", "folio?", "fecha", "formaDePago", "noCertificado", "condicionesDePago?", "subTotal", "descuento?", "TipoCambio?", "Moneda?", "total", "tipoDeComprobante", "metodoDePago", "LugarExpedicion", "NumCtaPago?", "FolioFiscalOrig?", "SerieFolioFiscalOrig?", "FechaFolioFiscalOrig?", "MontoFolioFiscalOrig?"}},
         {"3.2 Emisor", new[] {"rfc", "nombre?"}},
         {"3.2 Receptor", new[] {"rfc", "nombre?"}},
         {"3.2 DomicilioFiscal", new[] {"calle", "noExterior?", "noInterior?", "colonia?", "localidad?", "referencia?", "municipio", "estado", "pais", "codigoPostal"}},
         {"3.2 ExpedidoEn", new[] {"calle?", "noExterior?", "noInterior?", "colonia?", "localidad?", "referencia?", "municipio?", "estado?", "pais", "codigoPostal?"}},
         {"3.2 Domicilio", new[] {"calle?", "noExterior?", "noInterior?", "colonia?", "localidad?", "referencia?", "municipio?", "estado?", "pais", "codigoPostal?"}},
         {"3.2 RegimenFiscal", new[] {"Regimen"}},
         {"3.2 Concepto", new[] {"cantidad", "unidad", "noIdentificacion?", "descripcion", "valorUnitario", "importe"}},
         {"3.2 Retencion", new[] {"impuesto", "importe"}},
         {"3.2 Traslado", new[] {"impuesto", "tasa", "importe"}},
         {"3.2 Impuestos", new[] {"totalImpuestosRetenidos?", "totalImpuestosTrasladados?"}},
         // CFDI 3.3
         {"3.3 Comprobante", new[] {"Version", "Serie?", "Folio?", "Fecha", "FormaPago?", "NoCertificado", "CondicionesDePago?", "SubTotal", "Descuento?", "Moneda", "TipoCambio?", "Total", "TipoDeComprobante", "MetodoPago?", "LugarExpedicion", "Confirmacion?"}},
         {"3.3 CfdiRelacionados", new[] {"TipoRelacion"}},
         {"3.3 CfdiRelacionado", new[] {"UUID"}},
         {"3.3 Emisor", new[] {"Rfc", "Nombre?", "RegimenFiscal"}},
         {"3.3 Receptor", new[] {"Rfc", "Nombre?", "ResidenciaFiscal?", "NumRegIdTrib?", "UsoCFDI"}},
         {"3.3 Concepto", new[] {"ClaveProdServ", "NoIdentificacion?", "Cantidad", "ClaveUnidad", "Unidad?", "Descripcion", "ValorUnitario", "Importe", "Descuento?"}},
         {"3.3 Traslado", new[] {"Base?", "Impuesto", "TipoFactor?", "TasaOCuota?", "Importe?"}},
         {"3.3 Retencion", new[] {"Base?", "Impuesto", "TipoFactor?", "TasaOCuota?", "Importe"}},
         {"3.3 Impuestos", new[] {"TotalImpuestosRetenidos?", "TotalImpuestosTrasladados?"}},
         {"3.3 InformacionAduanera", new[] {"NumeroPedimento"}},
         {"3.3 CuentaPredial", new[] {"Numero"}},
         // Payroll complement 1.2
         {"nomina12 Nomina", new[] {"Version", "TipoNomina", "FechaPago", "FechaInicialPago", "FechaFinalPago", "NumDiasPagados", "TotalPercepciones?", "TotalDeducciones?", "TotalOtrosPagos?"}},
         {"nomina12 Emisor", new[] {"Curp?", "RegistroPatronal?", "RfcPatronOrigen?"}},
         {"nomina12 EntidadSNCF", new[] {"OrigenRecurso", "MontoRecursoPropio?"}},
         {"nomina12 Receptor", new[] {"Curp", "NumSeguridadSocial?", "FechaInicioRelLaboral?", "Antigüedad?", "TipoContrato", "Sindicalizado?", "TipoJornada?", "TipoRegimen", "NumEmpleado", "Departamento?", "Puesto?", "RiesgoPuesto?", "PeriodicidadPago", "Banco?", "CuentaBancaria?", "SalarioBaseCotApor?", "SalarioDiarioIntegrado?", "ClaveEntFed"}},
         {"nomina12 SubContratacion", new[] {"RfcLabora", "PorcentajeTiempo"}},
         {"nomina12 Percepciones", new[] {"TotalSueldos?", "TotalSeparacionIndemnizacion?", "TotalJubilacionPensionRetiro?", "TotalGravado", "TotalExento"}},
         {"nomina12 Percepcion", new[] {"TipoPercepcion", "Clave", "Concepto", "ImporteGravado", "ImporteExento"}},
         {"nomina12 HorasExtra", new[] {"Dias", "TipoHoras", "HorasExtra", "ImportePagado"}},
         {"nomina12 Deducciones", new[] {"TotalOtrasDeducciones?", "TotalImpuestosRetenidos?"}},
         {"nomina12 Deduccion", new[] {"TipoDeduccion", "Clave", "Concepto", "Importe"}},
         {"nomina12 OtroPago", new[] {"TipoOtroPago", "Clave", "Concepto", "Importe"}},
         {"nomina12 SubsidioAlEmpleo", new[] {"SubsidioCausado"}},
         {"nomina12 Incapacidad", new[] {"DiasIncapacidad", "TipoIncapacidad", "ImporteMonetario?"}},
      };

      /// The original chain of a CFDI, rebuilt from it.
      public static string CadenaOriginal( XElement comprobante )
      {
         StringBuilder chain = new StringBuilder("|");
         Add(chain, comprobante, Attribute(comprobante, "Version"));
         return chain.Append("||").ToString();
      }

      static void Add( StringBuilder chain, XElement e, string version )
      {
         if ( e.Name == Tfd + "TimbreFiscalDigital" )
            return;
         string[] order;
         if ( Order.TryGetValue((e.Name.Namespace == Nomina12 ? "nomina12" : version) + " " + e.Name.LocalName, out order) )
         {
            foreach ( string a in order )
            {
               string value = Regex.Replace(((string)e.Attribute(a.TrimEnd('?')) ?? "").Trim(), "\\s+", " ");
               if ( value.Length > 0 || !a.EndsWith("?") )
                  chain.Append('|').Append(value);
            }
         }
         foreach ( XElement child in e.Elements() )
            Add(chain, child, version);
      }

      /// Why the emitter's seal does not hold, or null when it does.
      static string CheckSeal( XElement root )
      {
         if ( Attribute(root, "NoCertificado").Length == 0 )
            return "Error 303 - Falta el número de certificado del emisor";
         X509Certificate2 certificate;
         try
         {
            certificate = new X509Certificate2(Convert.FromBase64String(Attribute(root, "Certificado")));
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException )
         {
            return "Error 308 - Certificado no válido";
         }
         byte[] seal;
         try
         {
            seal = Convert.FromBase64String(Attribute(root, "Sello"));
         }
         catch ( FormatException )
         {
            seal = new byte[0];
         }
         using ( RSA key = certificate.GetRSAPublicKey() )
         {
            if ( seal.Length == 0 || key == null || !key.VerifyData(Encoding.UTF8.GetBytes(CadenaOriginal(root)), seal, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1) )
               return "Error 302 - Sello mal formado o inválido";
         }
         return null;
      }
   }
}
