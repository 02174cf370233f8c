/*
 * Resets the string, date and buffer fields of the importaencabezado data area to starting values,
 * then builds the DataStoreProvider that its database cursors use. String fields become empty
 * strings and date fields become DateTime.MinValue. Each cursor gets one-slot arrays for its
 * output columns, most of them paired with bool arrays that start false. The provider is
 * constructed last, from a new importaencabezado__default instance and an outer array of fifteen
 * positional entries, each listing the buffer arrays for one cursor position.
 * IRequiresSessionState is the ASP.NET marker interface that gives the page read-write session
 * access during a request.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
	public partial class importaencabezado : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Each statement here either assigns a literal or creates a new object, and none reads
      /// another field except the provider construction at the end, which captures references to
      /// buffer arrays. Lines above it can therefore be regrouped without changing the result, but
      /// a buffer allocated after that point would leave the provider holding whatever the field
      /// referenced before. Numeric A fields (int, short, decimal) get no assignment in this
      /// method; as value types they cannot hold null, unlike the strings set to "" throughout.
      /// </summary>
      public override void initialize( )
      {
            // Strings start as "" rather than null. An empty string has Length 0 and accepts
            // member calls such as Trim or Substring(0, 0), whereas calling any instance method on
            // a null string throws NullReferenceException. Every string assignment in this method
            // uses "", including the attribute, label, button and event fields below.
            sPrefix = "";
            scmdbuf = "";
            // The first web parameter and its backup are cleared together, so right after this
            // method gxfirstwebparm equals gxfirstwebparm_bkp and both have length 0. Clearing
            // only one of them would leave the pair unequal before anything had been read into
            // either.
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            // A1CveFteMT and A831ImportaEnTimbradoNominaDescFormaPago are reset here, ahead of the
            // page and label strings, while the other string A fields are reset beside their
            // labels further down. Their Z partners sit in the Z block instead, so pair A and Z
            // fields by the number in the name, not by where they appear in this method.
            A1CveFteMT = "";
            A831ImportaEnTimbradoNominaDescFormaPago = "";
            // PreviousTooltip and PreviousCaption start empty, so a later comparison between a new
            // tooltip or caption and the stored previous one has a defined zero-length value on
            // the old side instead of null.
            PreviousTooltip = "";
            PreviousCaption = "";
            // Assigning a new GXWebForm replaces the reference Form held before. Any other object
            // that kept the old reference still points at the old instance, because the field is
            // reassigned, not cleared in place.
            Form = new GXWebForm();
            // GX_FocusControl holds no control name at this point; its Length is 0 until later
            // code stores one.
            GX_FocusControl = "";
            // sStyleString, ClassString, StyleString and TempTags are reset as one group. Each
            // begins with zero characters, so text built into any of them later does not carry
            // content from an earlier assignment.
            sStyleString = "";
            ClassString = "";
            StyleString = "";
            TempTags = "";
            // Each of the three command buttons, enter, cancel and delete, has one _Jsonclick
            // string. The same suffix appears on every text-block label and image button reset
            // below, and each of those fields also starts as "", so a new control added to the
            // page fits the same one-line reset.
            bttBtn_enter_Jsonclick = "";
            bttBtn_cancel_Jsonclick = "";
            bttBtn_delete_Jsonclick = "";
            // From here down to the image buttons, lines alternate between a label's _Jsonclick
            // field and, for string or date attributes only, that attribute's A field. A label
            // with no A line after it marks an int, short or decimal attribute. For example, the
            // CveEmpleado label is followed directly by the next label, and the CveEmpleado
            // buffers below are int[1].
            lblTextblockimportaencabezadoid_Jsonclick = "";
            lblTextblockcveempleado_Jsonclick = "";
            lblTextblockimportaencabezadotrfc_Jsonclick = "";
            // A768ImportaEncabezadoTRFC starts as "", the same value placed in slot 0 of its
            // T001P3, T001P5 and T001P10 buffers, so before any fetch the field and each of its
            // buffers hold equal values. The same holds for the other string A fields reset in
            // this run of lines.
            A768ImportaEncabezadoTRFC = "";
            lblTextblockimportaencabezadotnombreempleado_Jsonclick = "";
            A769ImportaEncabezadoTNombreEmpleado = "";
            lblTextblockimportaencabezadotcurp_Jsonclick = "";
            A770ImportaEncabezadoTCURP = "";
            lblTextblockimportaencabezadotnumempleado_Jsonclick = "";
            A771ImportaEncabezadoTNumEmpleado = "";
            // The NumPlaza label has no A line after it because the attribute is int, with int[1]
            // buffers. Its name lacks the T that most neighbours carry: search for
            // ImportaEncabezadoNumPlaza, not ImportaEncabezadoTNumPlaza, when tracing it.
            lblTextblockimportaencabezadonumplaza_Jsonclick = "";
            lblTextblockimportaencabezadottipocontrato_Jsonclick = "";
            A773ImportaEncabezadoTTipoContrato = "";
            lblTextblockimportaencabezadotdepartamento_Jsonclick = "";
            A774ImportaEncabezadoTDepartamento = "";
            lblTextblockimportaencabezadotpuesto_Jsonclick = "";
            A775ImportaEncabezadoTPuesto = "";
            // TRiesgoPuesto and, two labels later, TAdcripcion are int attributes, so only their
            // labels are reset. TJornada between them is a string and gets an empty A field.
            lblTextblockimportaencabezadotriesgopuesto_Jsonclick = "";
            lblTextblockimportaencabezadotjornada_Jsonclick = "";
            A777ImportaEncabezadoTJornada = "";
            lblTextblockimportaencabezadotadcripcion_Jsonclick = "";
            lblTextblockimportaencabezadotfechaingreso_Jsonclick = "";
            // Date attributes start at DateTime.MinValue, which is the same value as
            // default(DateTime), and their cursor buffers start at that value too. A test such as
            // A779ImportaEncabezadoTFechaIngreso == DateTime.MinValue is therefore true right
            // after this method.
            A779ImportaEncabezadoTFechaIngreso = DateTime.MinValue;
            lblTextblockimportaencabezadotantiguedad_Jsonclick = "";
            // TAntiguedad is a string, not a number, with string buffers starting at "". Any
            // arithmetic on it needs a conversion first, and an empty value does not convert to a
            // number.
            A780ImportaEncabezadoTAntiguedad = "";
            lblTextblockimportaencabezadottiporegimen_Jsonclick = "";
            A781ImportaEncabezadoTTipoRegimen = "";
            lblTextblockimportaencabezadotfechapago_Jsonclick = "";
            // The pay date and the start and end dates that follow are all DateTime.MinValue at
            // this point. Start therefore equals end and neither comes after the pay date, so a
            // check that needs a start strictly before an end fails on these starting values
            // alone.
            A782ImportaEncabezadoTFechaPago = DateTime.MinValue;
            lblTextblockimportaencabezadotfechainicio_Jsonclick = "";
            A783ImportaEncabezadoTFechaInicio = DateTime.MinValue;
            lblTextblockimportaencabezadotfechafin_Jsonclick = "";
            A784ImportaEncabezadoTFechaFin = DateTime.MinValue;
            lblTextblockimportaencabezadotbanco_Jsonclick = "";
            // TBanco and TCLABE are strings. Text keeps leading zeros through assignment and
            // comparison, which a numeric type such as int would drop, so a value like "012" stays
            // three characters in this field.
            A785ImportaEncabezadoTBanco = "";
            lblTextblockimportaencabezadotclabe_Jsonclick = "";
            A786ImportaEncabezadoTCLABE = "";
            // TDiasPago is int, so its label stands without an A line. TFormaPago and TMetodoPago
            // after it are strings that start empty.
            lblTextblockimportaencabezadotdiaspago_Jsonclick = "";
            lblTextblockimportaencabezadotformapago_Jsonclick = "";
            A788ImportaEncabezadoTFormaPago = "";
            lblTextblockimportaencabezadotmetodopago_Jsonclick = "";
            A789ImportaEncabezadoTMetodoPago = "";
            // TRegistroPatronal is a string. The two labels that follow, TSalarioBase and TSDI,
            // belong to decimal attributes whose buffers start at 0m, and their A fields are not
            // assigned here.
            lblTextblockimportaencabezadotregistropatronal_Jsonclick = "";
            A790ImportaEncabezadoTRegistroPatronal = "";
            lblTextblockimportaencabezadotsalariobase_Jsonclick = "";
            lblTextblockimportaencabezadotsdi_Jsonclick = "";
            // TDiasIncapacidad, TTipoIncapacidad and TDiasHorasExtra are int attributes, so their
            // labels come one after another with no A lines between them.
            lblTextblockimportaencabezadotdiasincapacidad_Jsonclick = "";
            lblTextblockimportaencabezadottipoincapacidad_Jsonclick = "";
            lblTextblockimportaencabezadotdiashorasextra_Jsonclick = "";
            lblTextblockimportaencabezadottipohoraextra_Jsonclick = "";
            // A796ImportaEncabezadoTTipoHoraExtra is the only string in this overtime group.
            // TTipoIncapacidad, also a type field, is int, so a similar name does not mean the
            // same storage type; check the buffer array type before changing either.
            A796ImportaEncabezadoTTipoHoraExtra = "";
            lblTextblockimportaencabezadothorasextra_Jsonclick = "";
            // The six total labels from here on belong to decimal attributes, as do
            // TDescuentoIncapacidad, TImporteHorasExtras and TLiquido after them; none of those
            // nine A fields is assigned in this method.
            lblTextblockimportaencabezadottotalpercepciones_Jsonclick = "";
            lblTextblockimportaencabezadottotaldeducciones_Jsonclick = "";
            lblTextblockimportaencabezadottotalgravadopercepcion_Jsonclick = "";
            lblTextblockimportaencabezadottotalexentopercepcion_Jsonclick = "";
            lblTextblockimportaencabezadottotalgravadodeduccion_Jsonclick = "";
            lblTextblockimportaencabezadottotalexentodeduccion_Jsonclick = "";
            lblTextblockimportaencabezadotdescuentoincapacidad_Jsonclick = "";
            lblTextblockimportaencabezadotimportehorasextras_Jsonclick = "";
            lblTextblockimportaencabezadotliquido_Jsonclick = "";
            // TTipoPago and TSerie are int, while TRecibo right after is a string. A receipt value
            // with letters or leading zeros therefore fits its field, and it starts empty.
            lblTextblockimportaencabezadottipopago_Jsonclick = "";
            lblTextblockimportaencabezadotserie_Jsonclick = "";
            lblTextblockimportaencabezadotrecibo_Jsonclick = "";
            A809ImportaEncabezadoTRecibo = "";
            lblTextblockimportaencabezadotnumctapago_Jsonclick = "";
            A810ImportaEncabezadoTNumCtaPago = "";
            // TImpuesto and TImpuestoRetenido are decimal, so only their labels are reset.
            // TNivelDescripcion after them is a string and gets an empty A field.
            lblTextblockimportaencabezadotimpuesto_Jsonclick = "";
            lblTextblockimportaencabezadotimpuestoretenido_Jsonclick = "";
            lblTextblockimportaencabezadotniveldescripcion_Jsonclick = "";
            A813ImportaEncabezadoTNivelDescripcion = "";
            // TRefEstatus and TIDReferencia are int and get label resets only. The CveFteMT label
            // is also here, but A1CveFteMT was already emptied near the start of the method, so no
            // A line follows it.
            lblTextblockimportaencabezadotrefestatus_Jsonclick = "";
            lblTextblockcveftemt_Jsonclick = "";
            lblTextblockimportaencabezadotidreferencia_Jsonclick = "";
            // From TFormadePago through TRegimenPatronal, the attributes are strings, so labels
            // and A fields alternate one for one. The one exception is TImporteRecursoMixto, a
            // decimal with a label line only.
            lblTextblockimportaencabezadotformadepago_Jsonclick = "";
            A816ImportaEncabezadoTFormadePago = "";
            // TNumProceso is stored as a string. Its buffers are string[] starting at "", so
            // ordering on it is textual: "10" sorts before "9", unlike the int columns elsewhere.
            lblTextblockimportaencabezadotnumproceso_Jsonclick = "";
            A817ImportaEncabezadoTNumProceso = "";
            // TApellidoPaterno, TApellidoMaterno and TNombresEmpleado are three separate string
            // fields, each starting empty, alongside TNombreEmpleado reset earlier. Nothing in
            // this method links their values to each other.
            lblTextblockimportaencabezadotapellidopaterno_Jsonclick = "";
            A818ImportaEncabezadoTApellidoPaterno = "";
            lblTextblockimportaencabezadotapellidomaterno_Jsonclick = "";
            A819ImportaEncabezadoTApellidoMaterno = "";
            lblTextblockimportaencabezadotnombresempleado_Jsonclick = "";
            A820ImportaEncabezadoTNombresEmpleado = "";
            // TNumeroSegSocial is also a string, so its digits are kept as text, leading zeros
            // included, and it starts with length 0.
            lblTextblockimportaencabezadotnumerosegsocial_Jsonclick = "";
            A821ImportaEncabezadoTNumeroSegSocial = "";
            lblTextblockimportaencabezadotperiodicidadpago_Jsonclick = "";
            A822ImportaEncabezadoTPeriodicidadPago = "";
            lblTextblockimportaencabezadottiponomina_Jsonclick = "";
            A823ImportaEncabezadoTTipoNomina = "";
            // TEntidadFederativa, TCodigoPostalPadron and TRegimenFiscalPadron are strings.
            // Keeping the postal code as text preserves a leading zero, which an int would drop,
            // for example "01000" staying five characters.
            lblTextblockimportaencabezadotentidadfederativa_Jsonclick = "";
            A824ImportaEncabezadoTEntidadFederativa = "";
            lblTextblockimportaencabezadotcodigopostalpadron_Jsonclick = "";
            A825ImportaEncabezadoTCodigoPostalPadron = "";
            lblTextblockimportaencabezadotregimenfiscalpadron_Jsonclick = "";
            A826ImportaEncabezadoTRegimenFiscalPadron = "";
            lblTextblockimportaencabezadotorigenrecurso_Jsonclick = "";
            A827ImportaEncabezadoTOrigenRecurso = "";
            lblTextblockimportaencabezadotimporterecursomixto_Jsonclick = "";
            lblTextblockimportaencabezadotregimenpatronal_Jsonclick = "";
            A829ImportaEncabezadoTRegimenPatronal = "";
            // TIndentificaTipoNom is int, so its label has no A line. The next label's attribute,
            // A831ImportaEnTimbradoNominaDescFormaPago, was reset near the top, so no A line
            // follows that label either.
            lblTextblockimportaencabezadotindentificatiponom_Jsonclick = "";
            lblTextblockimportaentimbradonominadescformapago_Jsonclick = "";
            // The Doble and Domingo overtime groups each use four attributes: a day count (int), a
            // type (string), a quantity (int) and an amount (decimal). Only the two type strings,
            // TTipoHorasExtrasDoble and TTipoHorasExtrasDomingo, receive A resets in this block.
            lblTextblockimportaencabezadotdiashorasextradoble_Jsonclick = "";
            lblTextblockimportaencabezadottipohorasextrasdoble_Jsonclick = "";
            A833ImportaEncabezadoTTipoHorasExtrasDoble = "";
            lblTextblockimportaencabezadotcantidadhorasextrasdoble_Jsonclick = "";
            lblTextblockimportaencabezadotimportehorasextrasdoble_Jsonclick = "";
            lblTextblockimportaencabezadotdiashorasextradomingo_Jsonclick = "";
            lblTextblockimportaencabezadottipohorasextrasdomingo_Jsonclick = "";
            A837ImportaEncabezadoTTipoHorasExtrasDomingo = "";
            lblTextblockimportaencabezadotcantidadhorasextrasdomingo_Jsonclick = "";
            lblTextblockimportaencabezadotimportehorasextrasdomingo_Jsonclick = "";
            // The last nine labels, from totalpagado through subsidiocausado, all belong to
            // numeric attributes: decimal, except NumAniosSer, which is short. The label block
            // therefore ends without any A line. Most of these names, such as
            // ImportaEncabezadoNumAniosSer, carry no T before the attribute part, so search for
            // them without it.
            lblTextblockimportaencabezadototalpagado_Jsonclick = "";
            lblTextblockimportaencabezadonumaniosser_Jsonclick = "";
            lblTextblockimportaencabezadousmo_Jsonclick = "";
            lblTextblockimportaencabezadoingresoacu_Jsonclick = "";
            lblTextblockimportaencabezadoingresonoacu_Jsonclick = "";
            lblTextblockimportaencabezadojubtotalunaexhibicion_Jsonclick = "";
            lblTextblockimportaencabezadojubtotalparcialidad_Jsonclick = "";
            lblTextblockimportaencabezadojubmontodiario_Jsonclick = "";
            lblTextblockimportaencabezadosubsidiocausado_Jsonclick = "";
            // Eight image buttons (first, previous, next, last, select, enter2, cancel2 and
            // delete2) each have a _Jsonclick field and a matching separator _Jsonclick field.
            // That makes sixteen strings, each starting empty.
            imgBtn_first_Jsonclick = "";
            imgBtn_first_separator_Jsonclick = "";
            imgBtn_previous_Jsonclick = "";
            imgBtn_previous_separator_Jsonclick = "";
            imgBtn_next_Jsonclick = "";
            imgBtn_next_separator_Jsonclick = "";
            imgBtn_last_Jsonclick = "";
            imgBtn_last_separator_Jsonclick = "";
            imgBtn_select_Jsonclick = "";
            imgBtn_select_separator_Jsonclick = "";
            imgBtn_enter2_Jsonclick = "";
            imgBtn_enter2_separator_Jsonclick = "";
            imgBtn_cancel2_Jsonclick = "";
            imgBtn_cancel2_separator_Jsonclick = "";
            imgBtn_delete2_Jsonclick = "";
            imgBtn_delete2_separator_Jsonclick = "";
            // Forty Z fields follow, one for each string or date A field reset above, matched by
            // the number in the name and given the same starting value. Every such A and Z pair is
            // therefore equal when this method returns. The list runs in numeric order except
            // Z1CveFteMT, which comes last, while A1CveFteMT was reset first. Numeric attributes
            // get no Z reset here, matching their A fields.
            Z768ImportaEncabezadoTRFC = "";
            Z769ImportaEncabezadoTNombreEmpleado = "";
            Z770ImportaEncabezadoTCURP = "";
            Z771ImportaEncabezadoTNumEmpleado = "";
            Z773ImportaEncabezadoTTipoContrato = "";
            Z774ImportaEncabezadoTDepartamento = "";
            Z775ImportaEncabezadoTPuesto = "";
            Z777ImportaEncabezadoTJornada = "";
            // Z date fields start at DateTime.MinValue like their A partners. Comparing
            // A779ImportaEncabezadoTFechaIngreso with Z779ImportaEncabezadoTFechaIngreso right
            // after this method shows them equal, even though neither has been loaded.
            Z779ImportaEncabezadoTFechaIngreso = DateTime.MinValue;
            Z780ImportaEncabezadoTAntiguedad = "";
            Z781ImportaEncabezadoTTipoRegimen = "";
            Z782ImportaEncabezadoTFechaPago = DateTime.MinValue;
            Z783ImportaEncabezadoTFechaInicio = DateTime.MinValue;
            Z784ImportaEncabezadoTFechaFin = DateTime.MinValue;
            Z785ImportaEncabezadoTBanco = "";
            Z786ImportaEncabezadoTCLABE = "";
            Z788ImportaEncabezadoTFormaPago = "";
            Z789ImportaEncabezadoTMetodoPago = "";
            Z790ImportaEncabezadoTRegistroPatronal = "";
            Z796ImportaEncabezadoTTipoHoraExtra = "";
            Z809ImportaEncabezadoTRecibo = "";
            Z810ImportaEncabezadoTNumCtaPago = "";
            Z813ImportaEncabezadoTNivelDescripcion = "";
            Z816ImportaEncabezadoTFormadePago = "";
            Z817ImportaEncabezadoTNumProceso = "";
            Z818ImportaEncabezadoTApellidoPaterno = "";
            Z819ImportaEncabezadoTApellidoMaterno = "";
            Z820ImportaEncabezadoTNombresEmpleado = "";
            Z821ImportaEncabezadoTNumeroSegSocial = "";
            Z822ImportaEncabezadoTPeriodicidadPago = "";
            Z823ImportaEncabezadoTTipoNomina = "";
            Z824ImportaEncabezadoTEntidadFederativa = "";
            Z825ImportaEncabezadoTCodigoPostalPadron = "";
            Z826ImportaEncabezadoTRegimenFiscalPadron = "";
            Z827ImportaEncabezadoTOrigenRecurso = "";
            Z829ImportaEncabezadoTRegimenPatronal = "";
            Z831ImportaEnTimbradoNominaDescFormaPago = "";
            Z833ImportaEncabezadoTTipoHorasExtrasDoble = "";
            Z837ImportaEncabezadoTTipoHorasExtrasDomingo = "";
            // Z1CveFteMT is reset last among the Z fields, though its A partner was the first
            // attribute reset. The two still end up equal, both "", because each assignment stands
            // alone.
            Z1CveFteMT = "";
            // Gx_mode starts empty. A comparison of it against any non-empty value is false until
            // later code assigns it, and member calls on it do not throw.
            Gx_mode = "";
            // The four event fields sEvt, EvtGridId, EvtRowId and sEvtType are cleared as a set,
            // so this method never leaves one of them holding text while the others are empty.
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            // The T001P5 buffers cover 84 columns, from ImportaEncabezadoId through the
            // SubsidioCausado attribute plus CveFteMT. Each column gets a one-element value array,
            // and each column except ImportaEncabezadoId and TIDReferencia also gets a bool array.
            // That gives 84 + 82 = 166 arrays, the same 166 entries listed for T001P5 at index 3
            // of the provider's outer array.
            T001P5_A766ImportaEncabezadoId = new int[1] ;
            T001P5_A767CveEmpleado = new int[1] ;
            // Each n-prefixed array starts as {false} and sits beside the value array with the
            // same number. In the provider list each flag also directly follows its value array,
            // so keeping the pairs adjacent here makes the two lists easy to check against each
            // other.
            T001P5_n767CveEmpleado = new bool[] {false} ;
            T001P5_A768ImportaEncabezadoTRFC = new string[] {""} ;
            T001P5_n768ImportaEncabezadoTRFC = new bool[] {false} ;
            T001P5_A769ImportaEncabezadoTNombreEmpleado = new string[] {""} ;
            T001P5_n769ImportaEncabezadoTNombreEmpleado = new bool[] {false} ;
            T001P5_A770ImportaEncabezadoTCURP = new string[] {""} ;
            T001P5_n770ImportaEncabezadoTCURP = new bool[] {false} ;
            T001P5_A771ImportaEncabezadoTNumEmpleado = new string[] {""} ;
            T001P5_n771ImportaEncabezadoTNumEmpleado = new bool[] {false} ;
            // new int[1] creates an array whose single element is 0, so numeric buffers start at
            // zero without an initializer list. String buffers need {""} instead, because new
            // string[1] would hold null in its only slot.
            T001P5_A772ImportaEncabezadoNumPlaza = new int[1] ;
            T001P5_n772ImportaEncabezadoNumPlaza = new bool[] {false} ;
            T001P5_A773ImportaEncabezadoTTipoContrato = new string[] {""} ;
            T001P5_n773ImportaEncabezadoTTipoContrato = new bool[] {false} ;
            T001P5_A774ImportaEncabezadoTDepartamento = new string[] {""} ;
            T001P5_n774ImportaEncabezadoTDepartamento = new bool[] {false} ;
            T001P5_A775ImportaEncabezadoTPuesto = new string[] {""} ;
            T001P5_n775ImportaEncabezadoTPuesto = new bool[] {false} ;
            T001P5_A776ImportaEncabezadoTRiesgoPuesto = new int[1] ;
            T001P5_n776ImportaEncabezadoTRiesgoPuesto = new bool[] {false} ;
            T001P5_A777ImportaEncabezadoTJornada = new string[] {""} ;
            T001P5_n777ImportaEncabezadoTJornada = new bool[] {false} ;
            T001P5_A778ImportaEncabezadoTAdcripcion = new int[1] ;
            T001P5_n778ImportaEncabezadoTAdcripcion = new bool[] {false} ;
            // Date buffers use new DateTime[] {DateTime.MinValue}. Since default(DateTime) equals
            // DateTime.MinValue, new DateTime[1] would give the same one-slot array; either form
            // starts the slot at MinValue, matching the date A fields.
            T001P5_A779ImportaEncabezadoTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
            T001P5_n779ImportaEncabezadoTFechaIngreso = new bool[] {false} ;
            T001P5_A780ImportaEncabezadoTAntiguedad = new string[] {""} ;
            T001P5_n780ImportaEncabezadoTAntiguedad = new bool[] {false} ;
            T001P5_A781ImportaEncabezadoTTipoRegimen = new string[] {""} ;
            T001P5_n781ImportaEncabezadoTTipoRegimen = new bool[] {false} ;
            T001P5_A782ImportaEncabezadoTFechaPago = new DateTime[] {DateTime.MinValue} ;
            T001P5_n782ImportaEncabezadoTFechaPago = new bool[] {false} ;
            T001P5_A783ImportaEncabezadoTFechaInicio = new DateTime[] {DateTime.MinValue} ;
            T001P5_n783ImportaEncabezadoTFechaInicio = new bool[] {false} ;
            T001P5_A784ImportaEncabezadoTFechaFin = new DateTime[] {DateTime.MinValue} ;
            T001P5_n784ImportaEncabezadoTFechaFin = new bool[] {false} ;
            T001P5_A785ImportaEncabezadoTBanco = new string[] {""} ;
            T001P5_n785ImportaEncabezadoTBanco = new bool[] {false} ;
            T001P5_A786ImportaEncabezadoTCLABE = new string[] {""} ;
            T001P5_n786ImportaEncabezadoTCLABE = new bool[] {false} ;
            T001P5_A787ImportaEncabezadoTDiasPago = new int[1] ;
            T001P5_n787ImportaEncabezadoTDiasPago = new bool[] {false} ;
            T001P5_A788ImportaEncabezadoTFormaPago = new string[] {""} ;
            T001P5_n788ImportaEncabezadoTFormaPago = new bool[] {false} ;
            T001P5_A789ImportaEncabezadoTMetodoPago = new string[] {""} ;
            T001P5_n789ImportaEncabezadoTMetodoPago = new bool[] {false} ;
            T001P5_A790ImportaEncabezadoTRegistroPatronal = new string[] {""} ;
            T001P5_n790ImportaEncabezadoTRegistroPatronal = new bool[] {false} ;
            // Decimal buffers start at 0m. Decimal keeps base-10 digits exactly, so 0.1m + 0.2m in
            // such a slot gives exactly 0.3m, where double arithmetic would give
            // 0.30000000000000004.
            T001P5_A791ImportaEncabezadoTSalarioBase = new decimal[1] ;
            T001P5_n791ImportaEncabezadoTSalarioBase = new bool[] {false} ;
            T001P5_A792ImportaEncabezadoTSDI = new decimal[1] ;
            T001P5_n792ImportaEncabezadoTSDI = new bool[] {false} ;
            T001P5_A793ImportaEncabezadoTDiasIncapacidad = new int[1] ;
            T001P5_n793ImportaEncabezadoTDiasIncapacidad = new bool[] {false} ;
            T001P5_A794ImportaEncabezadoTTipoIncapacidad = new int[1] ;
            T001P5_n794ImportaEncabezadoTTipoIncapacidad = new bool[] {false} ;
            T001P5_A795ImportaEncabezadoTDiasHorasExtra = new int[1] ;
            T001P5_n795ImportaEncabezadoTDiasHorasExtra = new bool[] {false} ;
            T001P5_A796ImportaEncabezadoTTipoHoraExtra = new string[] {""} ;
            T001P5_n796ImportaEncabezadoTTipoHoraExtra = new bool[] {false} ;
            T001P5_A797ImportaEncabezadoTHorasExtra = new int[1] ;
            T001P5_n797ImportaEncabezadoTHorasExtra = new bool[] {false} ;
            T001P5_A798ImportaEncabezadoTTotalPercepciones = new decimal[1] ;
            T001P5_n798ImportaEncabezadoTTotalPercepciones = new bool[] {false} ;
            T001P5_A799ImportaEncabezadoTTotalDeducciones = new decimal[1] ;
            T001P5_n799ImportaEncabezadoTTotalDeducciones = new bool[] {false} ;
            T001P5_A800ImportaEncabezadoTTotalGravadoPercepcion = new decimal[1] ;
            T001P5_n800ImportaEncabezadoTTotalGravadoPercepcion = new bool[] {false} ;
            T001P5_A801ImportaEncabezadoTTotalExentoPercepcion = new decimal[1] ;
            T001P5_n801ImportaEncabezadoTTotalExentoPercepcion = new bool[] {false} ;
            T001P5_A802ImportaEncabezadoTTotalGravadoDeduccion = new decimal[1] ;
            T001P5_n802ImportaEncabezadoTTotalGravadoDeduccion = new bool[] {false} ;
            T001P5_A803ImportaEncabezadoTTotalExentoDeduccion = new decimal[1] ;
            T001P5_n803ImportaEncabezadoTTotalExentoDeduccion = new bool[] {false} ;
            T001P5_A804ImportaEncabezadoTDescuentoIncapacidad = new decimal[1] ;
            T001P5_n804ImportaEncabezadoTDescuentoIncapacidad = new bool[] {false} ;
            T001P5_A805ImportaEncabezadoTImporteHorasExtras = new decimal[1] ;
            T001P5_n805ImportaEncabezadoTImporteHorasExtras = new bool[] {false} ;
            T001P5_A806ImportaEncabezadoTLiquido = new decimal[1] ;
            T001P5_n806ImportaEncabezadoTLiquido = new bool[] {false} ;
            T001P5_A807ImportaEncabezadoTTipoPago = new int[1] ;
            T001P5_n807ImportaEncabezadoTTipoPago = new bool[] {false} ;
            T001P5_A808ImportaEncabezadoTSerie = new int[1] ;
            T001P5_n808ImportaEncabezadoTSerie = new bool[] {false} ;
            T001P5_A809ImportaEncabezadoTRecibo = new string[] {""} ;
            T001P5_n809ImportaEncabezadoTRecibo = new bool[] {false} ;
            T001P5_A810ImportaEncabezadoTNumCtaPago = new string[] {""} ;
            T001P5_n810ImportaEncabezadoTNumCtaPago = new bool[] {false} ;
            T001P5_A811ImportaEncabezadoTImpuesto = new decimal[1] ;
            T001P5_n811ImportaEncabezadoTImpuesto = new bool[] {false} ;
            T001P5_A812ImportaEncabezadoTImpuestoRetenido = new decimal[1] ;
            T001P5_n812ImportaEncabezadoTImpuestoRetenido = new bool[] {false} ;
            T001P5_A813ImportaEncabezadoTNivelDescripcion = new string[] {""} ;
            T001P5_n813ImportaEncabezadoTNivelDescripcion = new bool[] {false} ;
            T001P5_A814ImportaEncabezadoTRefEstatus = new int[1] ;
            T001P5_n814ImportaEncabezadoTRefEstatus = new bool[] {false} ;
            // TIDReferencia is the one non-key column with no flag array, so its int[1] stands
            // alone. When counting entries in a provider row, this column adds one array, not two.
            T001P5_A815ImportaEncabezadoTIDReferencia = new int[1] ;
            T001P5_A816ImportaEncabezadoTFormadePago = new string[] {""} ;
            T001P5_n816ImportaEncabezadoTFormadePago = new bool[] {false} ;
            T001P5_A817ImportaEncabezadoTNumProceso = new string[] {""} ;
            T001P5_n817ImportaEncabezadoTNumProceso = new bool[] {false} ;
            T001P5_A818ImportaEncabezadoTApellidoPaterno = new string[] {""} ;
            T001P5_n818ImportaEncabezadoTApellidoPaterno = new bool[] {false} ;
            T001P5_A819ImportaEncabezadoTApellidoMaterno = new string[] {""} ;
            T001P5_n819ImportaEncabezadoTApellidoMaterno = new bool[] {false} ;
            T001P5_A820ImportaEncabezadoTNombresEmpleado = new string[] {""} ;
            T001P5_n820ImportaEncabezadoTNombresEmpleado = new bool[] {false} ;
            T001P5_A821ImportaEncabezadoTNumeroSegSocial = new string[] {""} ;
            T001P5_n821ImportaEncabezadoTNumeroSegSocial = new bool[] {false} ;
            T001P5_A822ImportaEncabezadoTPeriodicidadPago = new string[] {""} ;
            T001P5_n822ImportaEncabezadoTPeriodicidadPago = new bool[] {false} ;
            T001P5_A823ImportaEncabezadoTTipoNomina = new string[] {""} ;
            T001P5_n823ImportaEncabezadoTTipoNomina = new bool[] {false} ;
            T001P5_A824ImportaEncabezadoTEntidadFederativa = new string[] {""} ;
            T001P5_n824ImportaEncabezadoTEntidadFederativa = new bool[] {false} ;
            T001P5_A825ImportaEncabezadoTCodigoPostalPadron = new string[] {""} ;
            T001P5_n825ImportaEncabezadoTCodigoPostalPadron = new bool[] {false} ;
            T001P5_A826ImportaEncabezadoTRegimenFiscalPadron = new string[] {""} ;
            T001P5_n826ImportaEncabezadoTRegimenFiscalPadron = new bool[] {false} ;
            T001P5_A827ImportaEncabezadoTOrigenRecurso = new string[] {""} ;
            T001P5_n827ImportaEncabezadoTOrigenRecurso = new bool[] {false} ;
            T001P5_A828ImportaEncabezadoTImporteRecursoMixto = new decimal[1] ;
            T001P5_n828ImportaEncabezadoTImporteRecursoMixto = new bool[] {false} ;
            T001P5_A829ImportaEncabezadoTRegimenPatronal = new string[] {""} ;
            T001P5_n829ImportaEncabezadoTRegimenPatronal = new bool[] {false} ;
            T001P5_A830ImportaEncabezadoTIndentificaTipoNom = new int[1] ;
            T001P5_n830ImportaEncabezadoTIndentificaTipoNom = new bool[] {false} ;
            T001P5_A831ImportaEnTimbradoNominaDescFormaPago = new string[] {""} ;
            T001P5_n831ImportaEnTimbradoNominaDescFormaPago = new bool[] {false} ;
            T001P5_A832ImportaEncabezadoTDiasHorasExtraDoble = new int[1] ;
            T001P5_n832ImportaEncabezadoTDiasHorasExtraDoble = new bool[] {false} ;
            T001P5_A833ImportaEncabezadoTTipoHorasExtrasDoble = new string[] {""} ;
            T001P5_n833ImportaEncabezadoTTipoHorasExtrasDoble = new bool[] {false} ;
            T001P5_A834ImportaEncabezadoTCantidadHorasExtrasDoble = new int[1] ;
            T001P5_n834ImportaEncabezadoTCantidadHorasExtrasDoble = new bool[] {false} ;
            T001P5_A835ImportaEncabezadoTImporteHorasExtrasDoble = new decimal[1] ;
            T001P5_n835ImportaEncabezadoTImporteHorasExtrasDoble = new bool[] {false} ;
            T001P5_A836ImportaEncabezadoTDiasHorasExtraDomingo = new int[1] ;
            T001P5_n836ImportaEncabezadoTDiasHorasExtraDomingo = new bool[] {false} ;
            T001P5_A837ImportaEncabezadoTTipoHorasExtrasDomingo = new string[] {""} ;
            T001P5_n837ImportaEncabezadoTTipoHorasExtrasDomingo = new bool[] {false} ;
            T001P5_A838ImportaEncabezadoTCantidadHorasExtrasDomingo = new int[1] ;
            T001P5_n838ImportaEncabezadoTCantidadHorasExtrasDomingo = new bool[] {false} ;
            T001P5_A839ImportaEncabezadoTImporteHorasExtrasDomingo = new decimal[1] ;
            T001P5_n839ImportaEncabezadoTImporteHorasExtrasDomingo = new bool[] {false} ;
            T001P5_A894ImportaEncabezadoTotalPagado = new decimal[1] ;
            T001P5_n894ImportaEncabezadoTotalPagado = new bool[] {false} ;
            // NumAniosSer is the only short column in the set. short[1] starts at 0, and the type
            // tops out at 32767, a narrower range than the int columns around it.
            T001P5_A895ImportaEncabezadoNumAniosSer = new short[1] ;
            T001P5_n895ImportaEncabezadoNumAniosSer = new bool[] {false} ;
            T001P5_A896ImportaEncabezadoUSMO = new decimal[1] ;
            T001P5_n896ImportaEncabezadoUSMO = new bool[] {false} ;
            T001P5_A897ImportaEncabezadoIngresoAcu = new decimal[1] ;
            T001P5_n897ImportaEncabezadoIngresoAcu = new bool[] {false} ;
            T001P5_A898ImportaEncabezadoIngresoNoAcu = new decimal[1] ;
            T001P5_n898ImportaEncabezadoIngresoNoAcu = new bool[] {false} ;
            T001P5_A921ImportaEncabezadoJubTotalUnaExhibicion = new decimal[1] ;
            T001P5_n921ImportaEncabezadoJubTotalUnaExhibicion = new bool[] {false} ;
            T001P5_A922ImportaEncabezadoJubTotalParcialidad = new decimal[1] ;
            T001P5_n922ImportaEncabezadoJubTotalParcialidad = new bool[] {false} ;
            T001P5_A923ImportaEncabezadoJubMontoDiario = new decimal[1] ;
            T001P5_n923ImportaEncabezadoJubMontoDiario = new bool[] {false} ;
            T001P5_A935ImportaEncabezadoSubsidioCausado = new decimal[1] ;
            T001P5_n935ImportaEncabezadoSubsidioCausado = new bool[] {false} ;
            // CveFteMT closes the 84-column set as its last value and flag pair. It is also the
            // only column in the T001P4, T001P6 and T001P16 buffers.
            T001P5_A1CveFteMT = new string[] {""} ;
            T001P5_n1CveFteMT = new bool[] {false} ;
            // T001P4, at provider index 2, and T001P6 just below, at index 4, each buffer only
            // CveFteMT: a single string slot starting as "" plus its bool, with nothing from the
            // header columns.
            T001P4_A1CveFteMT = new string[] {""} ;
            T001P4_n1CveFteMT = new bool[] {false} ;
            T001P6_A1CveFteMT = new string[] {""} ;
            T001P6_n1CveFteMT = new bool[] {false} ;
            // T001P7, at provider index 5, holds a single int slot for ImportaEncabezadoId and
            // nothing else. T001P8, T001P9 and T001P15 use the same one-column shape.
            T001P7_A766ImportaEncabezadoId = new int[1] ;
            // T001P3, at provider index 1, repeats the T001P5 shape column for column: the same 84
            // value arrays in the same order and the same 82 flags, 166 arrays in all. Each cursor
            // needs its own instances, because two cursors sharing one array would each overwrite
            // the slot the other had filled.
            T001P3_A766ImportaEncabezadoId = new int[1] ;
            T001P3_A767CveEmpleado = new int[1] ;
            T001P3_n767CveEmpleado = new bool[] {false} ;
            T001P3_A768ImportaEncabezadoTRFC = new string[] {""} ;
            T001P3_n768ImportaEncabezadoTRFC = new bool[] {false} ;
            T001P3_A769ImportaEncabezadoTNombreEmpleado = new string[] {""} ;
            T001P3_n769ImportaEncabezadoTNombreEmpleado = new bool[] {false} ;
            T001P3_A770ImportaEncabezadoTCURP = new string[] {""} ;
            T001P3_n770ImportaEncabezadoTCURP = new bool[] {false} ;
            T001P3_A771ImportaEncabezadoTNumEmpleado = new string[] {""} ;
            T001P3_n771ImportaEncabezadoTNumEmpleado = new bool[] {false} ;
            T001P3_A772ImportaEncabezadoNumPlaza = new int[1] ;
            T001P3_n772ImportaEncabezadoNumPlaza = new bool[] {false} ;
            T001P3_A773ImportaEncabezadoTTipoContrato = new string[] {""} ;
            T001P3_n773ImportaEncabezadoTTipoContrato = new bool[] {false} ;
            T001P3_A774ImportaEncabezadoTDepartamento = new string[] {""} ;
            T001P3_n774ImportaEncabezadoTDepartamento = new bool[] {false} ;
            T001P3_A775ImportaEncabezadoTPuesto = new string[] {""} ;
            T001P3_n775ImportaEncabezadoTPuesto = new bool[] {false} ;
            T001P3_A776ImportaEncabezadoTRiesgoPuesto = new int[1] ;
            T001P3_n776ImportaEncabezadoTRiesgoPuesto = new bool[] {false} ;
            T001P3_A777ImportaEncabezadoTJornada = new string[] {""} ;
            T001P3_n777ImportaEncabezadoTJornada = new bool[] {false} ;
            T001P3_A778ImportaEncabezadoTAdcripcion = new int[1] ;
            T001P3_n778ImportaEncabezadoTAdcripcion = new bool[] {false} ;
            T001P3_A779ImportaEncabezadoTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
            T001P3_n779ImportaEncabezadoTFechaIngreso = new bool[] {false} ;
            T001P3_A780ImportaEncabezadoTAntiguedad = new string[] {""} ;
            T001P3_n780ImportaEncabezadoTAntiguedad = new bool[] {false} ;
            T001P3_A781ImportaEncabezadoTTipoRegimen = new string[] {""} ;
            T001P3_n781ImportaEncabezadoTTipoRegimen = new bool[] {false} ;
            T001P3_A782ImportaEncabezadoTFechaPago = new DateTime[] {DateTime.MinValue} ;
            T001P3_n782ImportaEncabezadoTFechaPago = new bool[] {false} ;
            T001P3_A783ImportaEncabezadoTFechaInicio = new DateTime[] {DateTime.MinValue} ;
            T001P3_n783ImportaEncabezadoTFechaInicio = new bool[] {false} ;
            T001P3_A784ImportaEncabezadoTFechaFin = new DateTime[] {DateTime.MinValue} ;
            T001P3_n784ImportaEncabezadoTFechaFin = new bool[] {false} ;
            T001P3_A785ImportaEncabezadoTBanco = new string[] {""} ;
            T001P3_n785ImportaEncabezadoTBanco = new bool[] {false} ;
            T001P3_A786ImportaEncabezadoTCLABE = new string[] {""} ;
            T001P3_n786ImportaEncabezadoTCLABE = new bool[] {false} ;
            T001P3_A787ImportaEncabezadoTDiasPago = new int[1] ;
            T001P3_n787ImportaEncabezadoTDiasPago = new bool[] {false} ;
            T001P3_A788ImportaEncabezadoTFormaPago = new string[] {""} ;
            T001P3_n788ImportaEncabezadoTFormaPago = new bool[] {false} ;
            T001P3_A789ImportaEncabezadoTMetodoPago = new string[] {""} ;
            T001P3_n789ImportaEncabezadoTMetodoPago = new bool[] {false} ;
            T001P3_A790ImportaEncabezadoTRegistroPatronal = new string[] {""} ;
            T001P3_n790ImportaEncabezadoTRegistroPatronal = new bool[] {false} ;
            T001P3_A791ImportaEncabezadoTSalarioBase = new decimal[1] ;
            T001P3_n791ImportaEncabezadoTSalarioBase = new bool[] {false} ;
            T001P3_A792ImportaEncabezadoTSDI = new decimal[1] ;
            T001P3_n792ImportaEncabezadoTSDI = new bool[] {false} ;
            T001P3_A793ImportaEncabezadoTDiasIncapacidad = new int[1] ;
            T001P3_n793ImportaEncabezadoTDiasIncapacidad = new bool[] {false} ;
            T001P3_A794ImportaEncabezadoTTipoIncapacidad = new int[1] ;
            T001P3_n794ImportaEncabezadoTTipoIncapacidad = new bool[] {false} ;
            T001P3_A795ImportaEncabezadoTDiasHorasExtra = new int[1] ;
            T001P3_n795ImportaEncabezadoTDiasHorasExtra = new bool[] {false} ;
            T001P3_A796ImportaEncabezadoTTipoHoraExtra = new string[] {""} ;
            T001P3_n796ImportaEncabezadoTTipoHoraExtra = new bool[] {false} ;
            T001P3_A797ImportaEncabezadoTHorasExtra = new int[1] ;
            T001P3_n797ImportaEncabezadoTHorasExtra = new bool[] {false} ;
            T001P3_A798ImportaEncabezadoTTotalPercepciones = new decimal[1] ;
            T001P3_n798ImportaEncabezadoTTotalPercepciones = new bool[] {false} ;
            T001P3_A799ImportaEncabezadoTTotalDeducciones = new decimal[1] ;
            T001P3_n799ImportaEncabezadoTTotalDeducciones = new bool[] {false} ;
            T001P3_A800ImportaEncabezadoTTotalGravadoPercepcion = new decimal[1] ;
            T001P3_n800ImportaEncabezadoTTotalGravadoPercepcion = new bool[] {false} ;
            T001P3_A801ImportaEncabezadoTTotalExentoPercepcion = new decimal[1] ;
            T001P3_n801ImportaEncabezadoTTotalExentoPercepcion = new bool[] {false} ;
            T001P3_A802ImportaEncabezadoTTotalGravadoDeduccion = new decimal[1] ;
            T001P3_n802ImportaEncabezadoTTotalGravadoDeduccion = new bool[] {false} ;
            T001P3_A803ImportaEncabezadoTTotalExentoDeduccion = new decimal[1] ;
            T001P3_n803ImportaEncabezadoTTotalExentoDeduccion = new bool[] {false} ;
            T001P3_A804ImportaEncabezadoTDescuentoIncapacidad = new decimal[1] ;
            T001P3_n804ImportaEncabezadoTDescuentoIncapacidad = new bool[] {false} ;
            T001P3_A805ImportaEncabezadoTImporteHorasExtras = new decimal[1] ;
            T001P3_n805ImportaEncabezadoTImporteHorasExtras = new bool[] {false} ;
            T001P3_A806ImportaEncabezadoTLiquido = new decimal[1] ;
            T001P3_n806ImportaEncabezadoTLiquido = new bool[] {false} ;
            T001P3_A807ImportaEncabezadoTTipoPago = new int[1] ;
            T001P3_n807ImportaEncabezadoTTipoPago = new bool[] {false} ;
            T001P3_A808ImportaEncabezadoTSerie = new int[1] ;
            T001P3_n808ImportaEncabezadoTSerie = new bool[] {false} ;
            T001P3_A809ImportaEncabezadoTRecibo = new string[] {""} ;
            T001P3_n809ImportaEncabezadoTRecibo = new bool[] {false} ;
            T001P3_A810ImportaEncabezadoTNumCtaPago = new string[] {""} ;
            T001P3_n810ImportaEncabezadoTNumCtaPago = new bool[] {false} ;
            T001P3_A811ImportaEncabezadoTImpuesto = new decimal[1] ;
            T001P3_n811ImportaEncabezadoTImpuesto = new bool[] {false} ;
            T001P3_A812ImportaEncabezadoTImpuestoRetenido = new decimal[1] ;
            T001P3_n812ImportaEncabezadoTImpuestoRetenido = new bool[] {false} ;
            T001P3_A813ImportaEncabezadoTNivelDescripcion = new string[] {""} ;
            T001P3_n813ImportaEncabezadoTNivelDescripcion = new bool[] {false} ;
            T001P3_A814ImportaEncabezadoTRefEstatus = new int[1] ;
            T001P3_n814ImportaEncabezadoTRefEstatus = new bool[] {false} ;
            T001P3_A815ImportaEncabezadoTIDReferencia = new int[1] ;
            T001P3_A816ImportaEncabezadoTFormadePago = new string[] {""} ;
            T001P3_n816ImportaEncabezadoTFormadePago = new bool[] {false} ;
            T001P3_A817ImportaEncabezadoTNumProceso = new string[] {""} ;
            T001P3_n817ImportaEncabezadoTNumProceso = new bool[] {false} ;
            T001P3_A818ImportaEncabezadoTApellidoPaterno = new string[] {""} ;
            T001P3_n818ImportaEncabezadoTApellidoPaterno = new bool[] {false} ;
            T001P3_A819ImportaEncabezadoTApellidoMaterno = new string[] {""} ;
            T001P3_n819ImportaEncabezadoTApellidoMaterno = new bool[] {false} ;
            T001P3_A820ImportaEncabezadoTNombresEmpleado = new string[] {""} ;
            T001P3_n820ImportaEncabezadoTNombresEmpleado = new bool[] {false} ;
            T001P3_A821ImportaEncabezadoTNumeroSegSocial = new string[] {""} ;
            T001P3_n821ImportaEncabezadoTNumeroSegSocial = new bool[] {false} ;
            T001P3_A822ImportaEncabezadoTPeriodicidadPago = new string[] {""} ;
            T001P3_n822ImportaEncabezadoTPeriodicidadPago = new bool[] {false} ;
            T001P3_A823ImportaEncabezadoTTipoNomina = new string[] {""} ;
            T001P3_n823ImportaEncabezadoTTipoNomina = new bool[] {false} ;
            T001P3_A824ImportaEncabezadoTEntidadFederativa = new string[] {""} ;
            T001P3_n824ImportaEncabezadoTEntidadFederativa = new bool[] {false} ;
            T001P3_A825ImportaEncabezadoTCodigoPostalPadron = new string[] {""} ;
            T001P3_n825ImportaEncabezadoTCodigoPostalPadron = new bool[] {false} ;
            T001P3_A826ImportaEncabezadoTRegimenFiscalPadron = new string[] {""} ;
            T001P3_n826ImportaEncabezadoTRegimenFiscalPadron = new bool[] {false} ;
            T001P3_A827ImportaEncabezadoTOrigenRecurso = new string[] {""} ;
            T001P3_n827ImportaEncabezadoTOrigenRecurso = new bool[] {false} ;
            T001P3_A828ImportaEncabezadoTImporteRecursoMixto = new decimal[1] ;
            T001P3_n828ImportaEncabezadoTImporteRecursoMixto = new bool[] {false} ;
            T001P3_A829ImportaEncabezadoTRegimenPatronal = new string[] {""} ;
            T001P3_n829ImportaEncabezadoTRegimenPatronal = new bool[] {false} ;
            T001P3_A830ImportaEncabezadoTIndentificaTipoNom = new int[1] ;
            T001P3_n830ImportaEncabezadoTIndentificaTipoNom = new bool[] {false} ;
            T001P3_A831ImportaEnTimbradoNominaDescFormaPago = new string[] {""} ;
            T001P3_n831ImportaEnTimbradoNominaDescFormaPago = new bool[] {false} ;
            T001P3_A832ImportaEncabezadoTDiasHorasExtraDoble = new int[1] ;
            T001P3_n832ImportaEncabezadoTDiasHorasExtraDoble = new bool[] {false} ;
            T001P3_A833ImportaEncabezadoTTipoHorasExtrasDoble = new string[] {""} ;
            T001P3_n833ImportaEncabezadoTTipoHorasExtrasDoble = new bool[] {false} ;
            T001P3_A834ImportaEncabezadoTCantidadHorasExtrasDoble = new int[1] ;
            T001P3_n834ImportaEncabezadoTCantidadHorasExtrasDoble = new bool[] {false} ;
            T001P3_A835ImportaEncabezadoTImporteHorasExtrasDoble = new decimal[1] ;
            T001P3_n835ImportaEncabezadoTImporteHorasExtrasDoble = new bool[] {false} ;
            T001P3_A836ImportaEncabezadoTDiasHorasExtraDomingo = new int[1] ;
            T001P3_n836ImportaEncabezadoTDiasHorasExtraDomingo = new bool[] {false} ;
            T001P3_A837ImportaEncabezadoTTipoHorasExtrasDomingo = new string[] {""} ;
            T001P3_n837ImportaEncabezadoTTipoHorasExtrasDomingo = new bool[] {false} ;
            T001P3_A838ImportaEncabezadoTCantidadHorasExtrasDomingo = new int[1] ;
            T001P3_n838ImportaEncabezadoTCantidadHorasExtrasDomingo = new bool[] {false} ;
            T001P3_A839ImportaEncabezadoTImporteHorasExtrasDomingo = new decimal[1] ;
            T001P3_n839ImportaEncabezadoTImporteHorasExtrasDomingo = new bool[] {false} ;
            T001P3_A894ImportaEncabezadoTotalPagado = new decimal[1] ;
            T001P3_n894ImportaEncabezadoTotalPagado = new bool[] {false} ;
            T001P3_A895ImportaEncabezadoNumAniosSer = new short[1] ;
            T001P3_n895ImportaEncabezadoNumAniosSer = new bool[] {false} ;
            T001P3_A896ImportaEncabezadoUSMO = new decimal[1] ;
            T001P3_n896ImportaEncabezadoUSMO = new bool[] {false} ;
            T001P3_A897ImportaEncabezadoIngresoAcu = new decimal[1] ;
            T001P3_n897ImportaEncabezadoIngresoAcu = new bool[] {false} ;
            T001P3_A898ImportaEncabezadoIngresoNoAcu = new decimal[1] ;
            T001P3_n898ImportaEncabezadoIngresoNoAcu = new bool[] {false} ;
            T001P3_A921ImportaEncabezadoJubTotalUnaExhibicion = new decimal[1] ;
            T001P3_n921ImportaEncabezadoJubTotalUnaExhibicion = new bool[] {false} ;
            T001P3_A922ImportaEncabezadoJubTotalParcialidad = new decimal[1] ;
            T001P3_n922ImportaEncabezadoJubTotalParcialidad = new bool[] {false} ;
            T001P3_A923ImportaEncabezadoJubMontoDiario = new decimal[1] ;
            T001P3_n923ImportaEncabezadoJubMontoDiario = new bool[] {false} ;
            T001P3_A935ImportaEncabezadoSubsidioCausado = new decimal[1] ;
            T001P3_n935ImportaEncabezadoSubsidioCausado = new bool[] {false} ;
            T001P3_A1CveFteMT = new string[] {""} ;
            T001P3_n1CveFteMT = new bool[] {false} ;
            // sMode60 starts empty. Like Gx_mode, it is a plain string reset here, and nothing in
            // this method reads it.
            sMode60 = "";
            // T001P8 and T001P9, at provider indexes 6 and 7, each hold only an
            // ImportaEncabezadoId slot starting at 0, with no flag array, as ImportaEncabezadoId
            // never has one in this method.
            T001P8_A766ImportaEncabezadoId = new int[1] ;
            T001P9_A766ImportaEncabezadoId = new int[1] ;
            // T001P10, at provider index 8, is the third full 84-column copy, again 166 arrays. If
            // a column is added to the header attribute set, T001P3, T001P5 and T001P10 would all
            // need a matching value array, and a flag where used, in the same position.
            T001P10_A766ImportaEncabezadoId = new int[1] ;
            T001P10_A767CveEmpleado = new int[1] ;
            T001P10_n767CveEmpleado = new bool[] {false} ;
            T001P10_A768ImportaEncabezadoTRFC = new string[] {""} ;
            T001P10_n768ImportaEncabezadoTRFC = new bool[] {false} ;
            T001P10_A769ImportaEncabezadoTNombreEmpleado = new string[] {""} ;
            T001P10_n769ImportaEncabezadoTNombreEmpleado = new bool[] {false} ;
            T001P10_A770ImportaEncabezadoTCURP = new string[] {""} ;
            T001P10_n770ImportaEncabezadoTCURP = new bool[] {false} ;
            T001P10_A771ImportaEncabezadoTNumEmpleado = new string[] {""} ;
            T001P10_n771ImportaEncabezadoTNumEmpleado = new bool[] {false} ;
            T001P10_A772ImportaEncabezadoNumPlaza = new int[1] ;
            T001P10_n772ImportaEncabezadoNumPlaza = new bool[] {false} ;
            T001P10_A773ImportaEncabezadoTTipoContrato = new string[] {""} ;
            T001P10_n773ImportaEncabezadoTTipoContrato = new bool[] {false} ;
            T001P10_A774ImportaEncabezadoTDepartamento = new string[] {""} ;
            T001P10_n774ImportaEncabezadoTDepartamento = new bool[] {false} ;
            T001P10_A775ImportaEncabezadoTPuesto = new string[] {""} ;
            T001P10_n775ImportaEncabezadoTPuesto = new bool[] {false} ;
            T001P10_A776ImportaEncabezadoTRiesgoPuesto = new int[1] ;
            T001P10_n776ImportaEncabezadoTRiesgoPuesto = new bool[] {false} ;
            T001P10_A777ImportaEncabezadoTJornada = new string[] {""} ;
            T001P10_n777ImportaEncabezadoTJornada = new bool[] {false} ;
            T001P10_A778ImportaEncabezadoTAdcripcion = new int[1] ;
            T001P10_n778ImportaEncabezadoTAdcripcion = new bool[] {false} ;
            T001P10_A779ImportaEncabezadoTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
            T001P10_n779ImportaEncabezadoTFechaIngreso = new bool[] {false} ;
            T001P10_A780ImportaEncabezadoTAntiguedad = new string[] {""} ;
            T001P10_n780ImportaEncabezadoTAntiguedad = new bool[] {false} ;
            T001P10_A781ImportaEncabezadoTTipoRegimen = new string[] {""} ;
            T001P10_n781ImportaEncabezadoTTipoRegimen = new bool[] {false} ;
            T001P10_A782ImportaEncabezadoTFechaPago = new DateTime[] {DateTime.MinValue} ;
            T001P10_n782ImportaEncabezadoTFechaPago = new bool[] {false} ;
            T001P10_A783ImportaEncabezadoTFechaInicio = new DateTime[] {DateTime.MinValue} ;
            T001P10_n783ImportaEncabezadoTFechaInicio = new bool[] {false} ;
            T001P10_A784ImportaEncabezadoTFechaFin = new DateTime[] {DateTime.MinValue} ;
            T001P10_n784ImportaEncabezadoTFechaFin = new bool[] {false} ;
            T001P10_A785ImportaEncabezadoTBanco = new string[] {""} ;
            T001P10_n785ImportaEncabezadoTBanco = new bool[] {false} ;
            T001P10_A786ImportaEncabezadoTCLABE = new string[] {""} ;
            T001P10_n786ImportaEncabezadoTCLABE = new bool[] {false} ;
            T001P10_A787ImportaEncabezadoTDiasPago = new int[1] ;
            T001P10_n787ImportaEncabezadoTDiasPago = new bool[] {false} ;
            T001P10_A788ImportaEncabezadoTFormaPago = new string[] {""} ;
            T001P10_n788ImportaEncabezadoTFormaPago = new bool[] {false} ;
            T001P10_A789ImportaEncabezadoTMetodoPago = new string[] {""} ;
            T001P10_n789ImportaEncabezadoTMetodoPago = new bool[] {false} ;
            T001P10_A790ImportaEncabezadoTRegistroPatronal = new string[] {""} ;
            T001P10_n790ImportaEncabezadoTRegistroPatronal = new bool[] {false} ;
            T001P10_A791ImportaEncabezadoTSalarioBase = new decimal[1] ;
            T001P10_n791ImportaEncabezadoTSalarioBase = new bool[] {false} ;
            T001P10_A792ImportaEncabezadoTSDI = new decimal[1] ;
            T001P10_n792ImportaEncabezadoTSDI = new bool[] {false} ;
            T001P10_A793ImportaEncabezadoTDiasIncapacidad = new int[1] ;
            T001P10_n793ImportaEncabezadoTDiasIncapacidad = new bool[] {false} ;
            T001P10_A794ImportaEncabezadoTTipoIncapacidad = new int[1] ;
            T001P10_n794ImportaEncabezadoTTipoIncapacidad = new bool[] {false} ;
            T001P10_A795ImportaEncabezadoTDiasHorasExtra = new int[1] ;
            T001P10_n795ImportaEncabezadoTDiasHorasExtra = new bool[] {false} ;
            T001P10_A796ImportaEncabezadoTTipoHoraExtra = new string[] {""} ;
            T001P10_n796ImportaEncabezadoTTipoHoraExtra = new bool[] {false} ;
            T001P10_A797ImportaEncabezadoTHorasExtra = new int[1] ;
            T001P10_n797ImportaEncabezadoTHorasExtra = new bool[] {false} ;
            T001P10_A798ImportaEncabezadoTTotalPercepciones = new decimal[1] ;
            T001P10_n798ImportaEncabezadoTTotalPercepciones = new bool[] {false} ;
            T001P10_A799ImportaEncabezadoTTotalDeducciones = new decimal[1] ;
            T001P10_n799ImportaEncabezadoTTotalDeducciones = new bool[] {false} ;
            T001P10_A800ImportaEncabezadoTTotalGravadoPercepcion = new decimal[1] ;
            T001P10_n800ImportaEncabezadoTTotalGravadoPercepcion = new bool[] {false} ;
            T001P10_A801ImportaEncabezadoTTotalExentoPercepcion = new decimal[1] ;
            T001P10_n801ImportaEncabezadoTTotalExentoPercepcion = new bool[] {false} ;
            T001P10_A802ImportaEncabezadoTTotalGravadoDeduccion = new decimal[1] ;
            T001P10_n802ImportaEncabezadoTTotalGravadoDeduccion = new bool[] {false} ;
            T001P10_A803ImportaEncabezadoTTotalExentoDeduccion = new decimal[1] ;
            T001P10_n803ImportaEncabezadoTTotalExentoDeduccion = new bool[] {false} ;
            T001P10_A804ImportaEncabezadoTDescuentoIncapacidad = new decimal[1] ;
            T001P10_n804ImportaEncabezadoTDescuentoIncapacidad = new bool[] {false} ;
            T001P10_A805ImportaEncabezadoTImporteHorasExtras = new decimal[1] ;
            T001P10_n805ImportaEncabezadoTImporteHorasExtras = new bool[] {false} ;
            T001P10_A806ImportaEncabezadoTLiquido = new decimal[1] ;
            T001P10_n806ImportaEncabezadoTLiquido = new bool[] {false} ;
            T001P10_A807ImportaEncabezadoTTipoPago = new int[1] ;
            T001P10_n807ImportaEncabezadoTTipoPago = new bool[] {false} ;
            T001P10_A808ImportaEncabezadoTSerie = new int[1] ;
            T001P10_n808ImportaEncabezadoTSerie = new bool[] {false} ;
            T001P10_A809ImportaEncabezadoTRecibo = new string[] {""} ;
            T001P10_n809ImportaEncabezadoTRecibo = new bool[] {false} ;
            T001P10_A810ImportaEncabezadoTNumCtaPago = new string[] {""} ;
            T001P10_n810ImportaEncabezadoTNumCtaPago = new bool[] {false} ;
            T001P10_A811ImportaEncabezadoTImpuesto = new decimal[1] ;
            T001P10_n811ImportaEncabezadoTImpuesto = new bool[] {false} ;
            T001P10_A812ImportaEncabezadoTImpuestoRetenido = new decimal[1] ;
            T001P10_n812ImportaEncabezadoTImpuestoRetenido = new bool[] {false} ;
            T001P10_A813ImportaEncabezadoTNivelDescripcion = new string[] {""} ;
            T001P10_n813ImportaEncabezadoTNivelDescripcion = new bool[] {false} ;
            T001P10_A814ImportaEncabezadoTRefEstatus = new int[1] ;
            T001P10_n814ImportaEncabezadoTRefEstatus = new bool[] {false} ;
            T001P10_A815ImportaEncabezadoTIDReferencia = new int[1] ;
            T001P10_A816ImportaEncabezadoTFormadePago = new string[] {""} ;
            T001P10_n816ImportaEncabezadoTFormadePago = new bool[] {false} ;
            T001P10_A817ImportaEncabezadoTNumProceso = new string[] {""} ;
            T001P10_n817ImportaEncabezadoTNumProceso = new bool[] {false} ;
            T001P10_A818ImportaEncabezadoTApellidoPaterno = new string[] {""} ;
            T001P10_n818ImportaEncabezadoTApellidoPaterno = new bool[] {false} ;
            T001P10_A819ImportaEncabezadoTApellidoMaterno = new string[] {""} ;
            T001P10_n819ImportaEncabezadoTApellidoMaterno = new bool[] {false} ;
            T001P10_A820ImportaEncabezadoTNombresEmpleado = new string[] {""} ;
            T001P10_n820ImportaEncabezadoTNombresEmpleado = new bool[] {false} ;
            T001P10_A821ImportaEncabezadoTNumeroSegSocial = new string[] {""} ;
            T001P10_n821ImportaEncabezadoTNumeroSegSocial = new bool[] {false} ;
            T001P10_A822ImportaEncabezadoTPeriodicidadPago = new string[] {""} ;
            T001P10_n822ImportaEncabezadoTPeriodicidadPago = new bool[] {false} ;
            T001P10_A823ImportaEncabezadoTTipoNomina = new string[] {""} ;
            T001P10_n823ImportaEncabezadoTTipoNomina = new bool[] {false} ;
            T001P10_A824ImportaEncabezadoTEntidadFederativa = new string[] {""} ;
            T001P10_n824ImportaEncabezadoTEntidadFederativa = new bool[] {false} ;
            T001P10_A825ImportaEncabezadoTCodigoPostalPadron = new string[] {""} ;
            T001P10_n825ImportaEncabezadoTCodigoPostalPadron = new bool[] {false} ;
            T001P10_A826ImportaEncabezadoTRegimenFiscalPadron = new string[] {""} ;
            T001P10_n826ImportaEncabezadoTRegimenFiscalPadron = new bool[] {false} ;
            T001P10_A827ImportaEncabezadoTOrigenRecurso = new string[] {""} ;
            T001P10_n827ImportaEncabezadoTOrigenRecurso = new bool[] {false} ;
            T001P10_A828ImportaEncabezadoTImporteRecursoMixto = new decimal[1] ;
            T001P10_n828ImportaEncabezadoTImporteRecursoMixto = new bool[] {false} ;
            T001P10_A829ImportaEncabezadoTRegimenPatronal = new string[] {""} ;
            T001P10_n829ImportaEncabezadoTRegimenPatronal = new bool[] {false} ;
            T001P10_A830ImportaEncabezadoTIndentificaTipoNom = new int[1] ;
            T001P10_n830ImportaEncabezadoTIndentificaTipoNom = new bool[] {false} ;
            T001P10_A831ImportaEnTimbradoNominaDescFormaPago = new string[] {""} ;
            T001P10_n831ImportaEnTimbradoNominaDescFormaPago = new bool[] {false} ;
            T001P10_A832ImportaEncabezadoTDiasHorasExtraDoble = new int[1] ;
            T001P10_n832ImportaEncabezadoTDiasHorasExtraDoble = new bool[] {false} ;
            T001P10_A833ImportaEncabezadoTTipoHorasExtrasDoble = new string[] {""} ;
            T001P10_n833ImportaEncabezadoTTipoHorasExtrasDoble = new bool[] {false} ;
            T001P10_A834ImportaEncabezadoTCantidadHorasExtrasDoble = new int[1] ;
            T001P10_n834ImportaEncabezadoTCantidadHorasExtrasDoble = new bool[] {false} ;
            T001P10_A835ImportaEncabezadoTImporteHorasExtrasDoble = new decimal[1] ;
            T001P10_n835ImportaEncabezadoTImporteHorasExtrasDoble = new bool[] {false} ;
            T001P10_A836ImportaEncabezadoTDiasHorasExtraDomingo = new int[1] ;
            T001P10_n836ImportaEncabezadoTDiasHorasExtraDomingo = new bool[] {false} ;
            T001P10_A837ImportaEncabezadoTTipoHorasExtrasDomingo = new string[] {""} ;
            T001P10_n837ImportaEncabezadoTTipoHorasExtrasDomingo = new bool[] {false} ;
            T001P10_A838ImportaEncabezadoTCantidadHorasExtrasDomingo = new int[1] ;
            T001P10_n838ImportaEncabezadoTCantidadHorasExtrasDomingo = new bool[] {false} ;
            T001P10_A839ImportaEncabezadoTImporteHorasExtrasDomingo = new decimal[1] ;
            T001P10_n839ImportaEncabezadoTImporteHorasExtrasDomingo = new bool[] {false} ;
            T001P10_A894ImportaEncabezadoTotalPagado = new decimal[1] ;
            T001P10_n894ImportaEncabezadoTotalPagado = new bool[] {false} ;
            T001P10_A895ImportaEncabezadoNumAniosSer = new short[1] ;
            T001P10_n895ImportaEncabezadoNumAniosSer = new bool[] {false} ;
            T001P10_A896ImportaEncabezadoUSMO = new decimal[1] ;
            T001P10_n896ImportaEncabezadoUSMO = new bool[] {false} ;
            T001P10_A897ImportaEncabezadoIngresoAcu = new decimal[1] ;
            T001P10_n897ImportaEncabezadoIngresoAcu = new bool[] {false} ;
            T001P10_A898ImportaEncabezadoIngresoNoAcu = new decimal[1] ;
            T001P10_n898ImportaEncabezadoIngresoNoAcu = new bool[] {false} ;
            T001P10_A921ImportaEncabezadoJubTotalUnaExhibicion = new decimal[1] ;
            T001P10_n921ImportaEncabezadoJubTotalUnaExhibicion = new bool[] {false} ;
            T001P10_A922ImportaEncabezadoJubTotalParcialidad = new decimal[1] ;
            T001P10_n922ImportaEncabezadoJubTotalParcialidad = new bool[] {false} ;
            T001P10_A923ImportaEncabezadoJubMontoDiario = new decimal[1] ;
            T001P10_n923ImportaEncabezadoJubMontoDiario = new bool[] {false} ;
            T001P10_A935ImportaEncabezadoSubsidioCausado = new decimal[1] ;
            T001P10_n935ImportaEncabezadoSubsidioCausado = new bool[] {false} ;
            T001P10_A1CveFteMT = new string[] {""} ;
            T001P10_n1CveFteMT = new bool[] {false} ;
            // T001P14, at provider index 12 after the three empty entries, is the only buffer that
            // pairs ImportaEncabezadoId with ImportaDetalleId. Both slots are int[1] starting at
            // 0, and neither has a flag array.
            T001P14_A766ImportaEncabezadoId = new int[1] ;
            T001P14_A840ImportaDetalleId = new int[1] ;
            // T001P15, at provider index 13, holds just the ImportaEncabezadoId slot, like T001P7
            // through T001P9.
            T001P15_A766ImportaEncabezadoId = new int[1] ;
            // sDynURL and FormProcess start empty, so text built into either later starts from
            // zero characters.
            sDynURL = "";
            FormProcess = "";
            // GXt_char3, GXt_char2 and GXt_char1 are reset in descending order. The order has no
            // effect because no one of these assignments reads another.
            GXt_char3 = "";
            GXt_char2 = "";
            GXt_char1 = "";
            // isValidOutput gets a fresh, empty GxUnknownObjectCollection, so anything held in the
            // previous collection is no longer reachable through this field.
            isValidOutput = new GxUnknownObjectCollection();
            // T001P16 sits last, at provider index 14. Like T001P4 and T001P6, it buffers only
            // CveFteMT, starting as "".
            T001P16_A1CveFteMT = new string[] {""} ;
            T001P16_n1CveFteMT = new bool[] {false} ;
            // The provider receives the page context, a new importaencabezado__default and an
            // outer array of fifteen entries, each an Object[] of buffer arrays for one cursor
            // position. An entry's index is its cursor numeral minus two: T001P2 is at 0, T001P10
            // at 8 and T001P14 at 12. The three empty entries fill indexes 9 to 11; removing one
            // would move T001P14, T001P15 and T001P16 down one slot each. Arrays are references,
            // so the provider holds these very instances, and assigning a new array to a buffer
            // field afterwards would not reach it.
            pr_default = new DataStoreProvider(context, new importaencabezado__default(),
               new Object[][] {
                   new Object[] {
                  T001P2_A766ImportaEncabezadoId, T001P2_A767CveEmpleado, T001P2_n767CveEmpleado, T001P2_A768ImportaEncabezadoTRFC, T001P2_n768ImportaEncabezadoTRFC, T001P2_A769ImportaEncabezadoTNombreEmpleado, T001P2_n769ImportaEncabezadoTNombreEmpleado, T001P2_A770ImportaEncabezadoTCURP, T001P2_n770ImportaEncabezadoTCURP, T001P2_A771ImportaEncabezadoTNumEmpleado,
                  T001P2_n771ImportaEncabezadoTNumEmpleado, T001P2_A772ImportaEncabezadoNumPlaza, T001P2_n772ImportaEncabezadoNumPlaza, T001P2_A773ImportaEncabezadoTTipoContrato, T001P2_n773ImportaEncabezadoTTipoContrato, T001P2_A774ImportaEncabezadoTDepartamento, T001P2_n774ImportaEncabezadoTDepartamento, T001P2_A775ImportaEncabezadoTPuesto, T001P2_n775ImportaEncabezadoTPuesto, T001P2_A776ImportaEncabezadoTRiesgoPuesto,
                  T001P2_n776ImportaEncabezadoTRiesgoPuesto, T001P2_A777ImportaEncabezadoTJornada, T001P2_n777ImportaEncabezadoTJornada, T001P2_A778ImportaEncabezadoTAdcripcion, T001P2_n778ImportaEncabezadoTAdcripcion, T001P2_A779ImportaEncabezadoTFechaIngreso, T001P2_n779ImportaEncabezadoTFechaIngreso, T001P2_A780ImportaEncabezadoTAntiguedad, T001P2_n780ImportaEncabezadoTAntiguedad, T001P2_A781ImportaEncabezadoTTipoRegimen,
                  T001P2_n781ImportaEncabezadoTTipoRegimen, T001P2_A782ImportaEncabezadoTFechaPago, T001P2_n782ImportaEncabezadoTFechaPago, T001P2_A783ImportaEncabezadoTFechaInicio, T001P2_n783ImportaEncabezadoTFechaInicio, T001P2_A784ImportaEncabezadoTFechaFin, T001P2_n784ImportaEncabezadoTFechaFin, T001P2_A785ImportaEncabezadoTBanco, T001P2_n785ImportaEncabezadoTBanco, T001P2_A786ImportaEncabezadoTCLABE,
                  T001P2_n786ImportaEncabezadoTCLABE, T001P2_A787ImportaEncabezadoTDiasPago, T001P2_n787ImportaEncabezadoTDiasPago, T001P2_A788ImportaEncabezadoTFormaPago, T001P2_n788ImportaEncabezadoTFormaPago, T001P2_A789ImportaEncabezadoTMetodoPago, T001P2_n789ImportaEncabezadoTMetodoPago, T001P2_A790ImportaEncabezadoTRegistroPatronal, T001P2_n790ImportaEncabezadoTRegistroPatronal, T001P2_A791ImportaEncabezadoTSalarioBase,
                  T001P2_n791ImportaEncabezadoTSalarioBase, T001P2_A792ImportaEncabezadoTSDI, T001P2_n792ImportaEncabezadoTSDI, T001P2_A793ImportaEncabezadoTDiasIncapacidad, T001P2_n793ImportaEncabezadoTDiasIncapacidad, T001P2_A794ImportaEncabezadoTTipoIncapacidad, T001P2_n794ImportaEncabezadoTTipoIncapacidad, T001P2_A795ImportaEncabezadoTDiasHorasExtra, T001P2_n795ImportaEncabezadoTDiasHorasExtra, T001P2_A796ImportaEncabezadoTTipoHoraExtra,
                  T001P2_n796ImportaEncabezadoTTipoHoraExtra, T001P2_A797ImportaEncabezadoTHorasExtra, T001P2_n797ImportaEncabezadoTHorasExtra, T001P2_A798ImportaEncabezadoTTotalPercepciones, T001P2_n798ImportaEncabezadoTTotalPercepciones, T001P2_A799ImportaEncabezadoTTotalDeducciones, T001P2_n799ImportaEncabezadoTTotalDeducciones, T001P2_A800ImportaEncabezadoTTotalGravadoPercepcion, T001P2_n800ImportaEncabezadoTTotalGravadoPercepcion, T001P2_A801ImportaEncabezadoTTotalExentoPercepcion,
                  T001P2_n801ImportaEncabezadoTTotalExentoPercepcion, T001P2_A802ImportaEncabezadoTTotalGravadoDeduccion, T001P2_n802ImportaEncabezadoTTotalGravadoDeduccion, T001P2_A803ImportaEncabezadoTTotalExentoDeduccion, T001P2_n803ImportaEncabezadoTTotalExentoDeduccion, T001P2_A804ImportaEncabezadoTDescuentoIncapacidad, T001P2_n804ImportaEncabezadoTDescuentoIncapacidad, T001P2_A805ImportaEncabezadoTImporteHorasExtras, T001P2_n805ImportaEncabezadoTImporteHorasExtras, T001P2_A806ImportaEncabezadoTLiquido,
                  T001P2_n806ImportaEncabezadoTLiquido, T001P2_A807ImportaEncabezadoTTipoPago, T001P2_n807ImportaEncabezadoTTipoPago, T001P2_A808ImportaEncabezadoTSerie, T001P2_n808ImportaEncabezadoTSerie, T001P2_A809ImportaEncabezadoTRecibo, T001P2_n809ImportaEncabezadoTRecibo, T001P2_A810ImportaEncabezadoTNumCtaPago, T001P2_n810ImportaEncabezadoTNumCtaPago, T001P2_A811ImportaEncabezadoTImpuesto,
                  T001P2_n811ImportaEncabezadoTImpuesto, T001P2_A812ImportaEncabezadoTImpuestoRetenido, T001P2_n812ImportaEncabezadoTImpuestoRetenido, T001P2_A813ImportaEncabezadoTNivelDescripcion, T001P2_n813ImportaEncabezadoTNivelDescripcion, T001P2_A814ImportaEncabezadoTRefEstatus, T001P2_n814ImportaEncabezadoTRefEstatus, T001P2_A815ImportaEncabezadoTIDReferencia, T001P2_A816ImportaEncabezadoTFormadePago, T001P2_n816ImportaEncabezadoTFormadePago,
                  T001P2_A817ImportaEncabezadoTNumProceso, T001P2_n817ImportaEncabezadoTNumProceso, T001P2_A818ImportaEncabezadoTApellidoPaterno, T001P2_n818ImportaEncabezadoTApellidoPaterno, T001P2_A819ImportaEncabezadoTApellidoMaterno, T001P2_n819ImportaEncabezadoTApellidoMaterno, T001P2_A820ImportaEncabezadoTNombresEmpleado, T001P2_n820ImportaEncabezadoTNombresEmpleado, T001P2_A821ImportaEncabezadoTNumeroSegSocial, T001P2_n821ImportaEncabezadoTNumeroSegSocial,
                  T001P2_A822ImportaEncabezadoTPeriodicidadPago, T001P2_n822ImportaEncabezadoTPeriodicidadPago, T001P2_A823ImportaEncabezadoTTipoNomina, T001P2_n823ImportaEncabezadoTTipoNomina, T001P2_A824ImportaEncabezadoTEntidadFederativa, T001P2_n824ImportaEncabezadoTEntidadFederativa, T001P2_A825ImportaEncabezadoTCodigoPostalPadron, T001P2_n825ImportaEncabezadoTCodigoPostalPadron, T001P2_A826ImportaEncabezadoTRegimenFiscalPadron, T001P2_n826ImportaEncabezadoTRegimenFiscalPadron,
                  T001P2_A827ImportaEncabezadoTOrigenRecurso, T001P2_n827ImportaEncabezadoTOrigenRecurso, T001P2_A828ImportaEncabezadoTImporteRecursoMixto, T001P2_n828ImportaEncabezadoTImporteRecursoMixto, T001P2_A829ImportaEncabezadoTRegimenPatronal, T001P2_n829ImportaEncabezadoTRegimenPatronal, T001P2_A830ImportaEncabezadoTIndentificaTipoNom, T001P2_n830ImportaEncabezadoTIndentificaTipoNom, T001P2_A831ImportaEnTimbradoNominaDescFormaPago, T001P2_n831ImportaEnTimbradoNominaDescFormaPago,
                  T001P2_A832ImportaEncabezadoTDiasHorasExtraDoble, T001P2_n832ImportaEncabezadoTDiasHorasExtraDoble, T001P2_A833ImportaEncabezadoTTipoHorasExtrasDoble, T001P2_n833ImportaEncabezadoTTipoHorasExtrasDoble, T001P2_A834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P2_n834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P2_A835ImportaEncabezadoTImporteHorasExtrasDoble, T001P2_n835ImportaEncabezadoTImporteHorasExtrasDoble, T001P2_A836ImportaEncabezadoTDiasHorasExtraDomingo, T001P2_n836ImportaEncabezadoTDiasHorasExtraDomingo,
                  T001P2_A837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P2_n837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P2_A838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P2_n838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P2_A839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P2_n839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P2_A894ImportaEncabezadoTotalPagado, T001P2_n894ImportaEncabezadoTotalPagado, T001P2_A895ImportaEncabezadoNumAniosSer, T001P2_n895ImportaEncabezadoNumAniosSer,
                  T001P2_A896ImportaEncabezadoUSMO, T001P2_n896ImportaEncabezadoUSMO, T001P2_A897ImportaEncabezadoIngresoAcu, T001P2_n897ImportaEncabezadoIngresoAcu, T001P2_A898ImportaEncabezadoIngresoNoAcu, T001P2_n898ImportaEncabezadoIngresoNoAcu, T001P2_A921ImportaEncabezadoJubTotalUnaExhibicion, T001P2_n921ImportaEncabezadoJubTotalUnaExhibicion, T001P2_A922ImportaEncabezadoJubTotalParcialidad, T001P2_n922ImportaEncabezadoJubTotalParcialidad,
                  T001P2_A923ImportaEncabezadoJubMontoDiario, T001P2_n923ImportaEncabezadoJubMontoDiario, T001P2_A935ImportaEncabezadoSubsidioCausado, T001P2_n935ImportaEncabezadoSubsidioCausado, T001P2_A1CveFteMT, T001P2_n1CveFteMT
                  }
                  , new Object[] {
                  T001P3_A766ImportaEncabezadoId, T001P3_A767CveEmpleado, T001P3_n767CveEmpleado, T001P3_A768ImportaEncabezadoTRFC, T001P3_n768ImportaEncabezadoTRFC, T001P3_A769ImportaEncabezadoTNombreEmpleado, T001P3_n769ImportaEncabezadoTNombreEmpleado, T001P3_A770ImportaEncabezadoTCURP, T001P3_n770ImportaEncabezadoTCURP, T001P3_A771ImportaEncabezadoTNumEmpleado,
                  T001P3_n771ImportaEncabezadoTNumEmpleado, T001P3_A772ImportaEncabezadoNumPlaza, T001P3_n772ImportaEncabezadoNumPlaza, T001P3_A773ImportaEncabezadoTTipoContrato, T001P3_n773ImportaEncabezadoTTipoContrato, T001P3_A774ImportaEncabezadoTDepartamento, T001P3_n774ImportaEncabezadoTDepartamento, T001P3_A775ImportaEncabezadoTPuesto, T001P3_n775ImportaEncabezadoTPuesto, T001P3_A776ImportaEncabezadoTRiesgoPuesto,
                  T001P3_n776ImportaEncabezadoTRiesgoPuesto, T001P3_A777ImportaEncabezadoTJornada, T001P3_n777ImportaEncabezadoTJornada, T001P3_A778ImportaEncabezadoTAdcripcion, T001P3_n778ImportaEncabezadoTAdcripcion, T001P3_A779ImportaEncabezadoTFechaIngreso, T001P3_n779ImportaEncabezadoTFechaIngreso, T001P3_A780ImportaEncabezadoTAntiguedad, T001P3_n780ImportaEncabezadoTAntiguedad, T001P3_A781ImportaEncabezadoTTipoRegimen,
                  T001P3_n781ImportaEncabezadoTTipoRegimen, T001P3_A782ImportaEncabezadoTFechaPago, T001P3_n782ImportaEncabezadoTFechaPago, T001P3_A783ImportaEncabezadoTFechaInicio, T001P3_n783ImportaEncabezadoTFechaInicio, T001P3_A784ImportaEncabezadoTFechaFin, T001P3_n784ImportaEncabezadoTFechaFin, T001P3_A785ImportaEncabezadoTBanco, T001P3_n785ImportaEncabezadoTBanco, T001P3_A786ImportaEncabezadoTCLABE,
                  T001P3_n786ImportaEncabezadoTCLABE, T001P3_A787ImportaEncabezadoTDiasPago, T001P3_n787ImportaEncabezadoTDiasPago, T001P3_A788ImportaEncabezadoTFormaPago, T001P3_n788ImportaEncabezadoTFormaPago, T001P3_A789ImportaEncabezadoTMetodoPago, T001P3_n789ImportaEncabezadoTMetodoPago, T001P3_A790ImportaEncabezadoTRegistroPatronal, T001P3_n790ImportaEncabezadoTRegistroPatronal, T001P3_A791ImportaEncabezadoTSalarioBase,
                  T001P3_n791ImportaEncabezadoTSalarioBase, T001P3_A792ImportaEncabezadoTSDI, T001P3_n792ImportaEncabezadoTSDI, T001P3_A793ImportaEncabezadoTDiasIncapacidad, T001P3_n793ImportaEncabezadoTDiasIncapacidad, T001P3_A794ImportaEncabezadoTTipoIncapacidad, T001P3_n794ImportaEncabezadoTTipoIncapacidad, T001P3_A795ImportaEncabezadoTDiasHorasExtra, T001P3_n795ImportaEncabezadoTDiasHorasExtra, T001P3_A796ImportaEncabezadoTTipoHoraExtra,
                  T001P3_n796ImportaEncabezadoTTipoHoraExtra, T001P3_A797ImportaEncabezadoTHorasExtra, T001P3_n797ImportaEncabezadoTHorasExtra, T001P3_A798ImportaEncabezadoTTotalPercepciones, T001P3_n798ImportaEncabezadoTTotalPercepciones, T001P3_A799ImportaEncabezadoTTotalDeducciones, T001P3_n799ImportaEncabezadoTTotalDeducciones, T001P3_A800ImportaEncabezadoTTotalGravadoPercepcion, T001P3_n800ImportaEncabezadoTTotalGravadoPercepcion, T001P3_A801ImportaEncabezadoTTotalExentoPercepcion,
                  T001P3_n801ImportaEncabezadoTTotalExentoPercepcion, T001P3_A802ImportaEncabezadoTTotalGravadoDeduccion, T001P3_n802ImportaEncabezadoTTotalGravadoDeduccion, T001P3_A803ImportaEncabezadoTTotalExentoDeduccion, T001P3_n803ImportaEncabezadoTTotalExentoDeduccion, T001P3_A804ImportaEncabezadoTDescuentoIncapacidad, T001P3_n804ImportaEncabezadoTDescuentoIncapacidad, T001P3_A805ImportaEncabezadoTImporteHorasExtras, T001P3_n805ImportaEncabezadoTImporteHorasExtras, T001P3_A806ImportaEncabezadoTLiquido,
                  T001P3_n806ImportaEncabezadoTLiquido, T001P3_A807ImportaEncabezadoTTipoPago, T001P3_n807ImportaEncabezadoTTipoPago, T001P3_A808ImportaEncabezadoTSerie, T001P3_n808ImportaEncabezadoTSerie, T001P3_A809ImportaEncabezadoTRecibo, T001P3_n809ImportaEncabezadoTRecibo, T001P3_A810ImportaEncabezadoTNumCtaPago, T001P3_n810ImportaEncabezadoTNumCtaPago, T001P3_A811ImportaEncabezadoTImpuesto,
                  T001P3_n811ImportaEncabezadoTImpuesto, T001P3_A812ImportaEncabezadoTImpuestoRetenido, T001P3_n812ImportaEncabezadoTImpuestoRetenido, T001P3_A813ImportaEncabezadoTNivelDescripcion, T001P3_n813ImportaEncabezadoTNivelDescripcion, T001P3_A814ImportaEncabezadoTRefEstatus, T001P3_n814ImportaEncabezadoTRefEstatus, T001P3_A815ImportaEncabezadoTIDReferencia, T001P3_A816ImportaEncabezadoTFormadePago, T001P3_n816ImportaEncabezadoTFormadePago,
                  T001P3_A817ImportaEncabezadoTNumProceso, T001P3_n817ImportaEncabezadoTNumProceso, T001P3_A818ImportaEncabezadoTApellidoPaterno, T001P3_n818ImportaEncabezadoTApellidoPaterno, T001P3_A819ImportaEncabezadoTApellidoMaterno, T001P3_n819ImportaEncabezadoTApellidoMaterno, T001P3_A820ImportaEncabezadoTNombresEmpleado, T001P3_n820ImportaEncabezadoTNombresEmpleado, T001P3_A821ImportaEncabezadoTNumeroSegSocial, T001P3_n821ImportaEncabezadoTNumeroSegSocial,
                  T001P3_A822ImportaEncabezadoTPeriodicidadPago, T001P3_n822ImportaEncabezadoTPeriodicidadPago, T001P3_A823ImportaEncabezadoTTipoNomina, T001P3_n823ImportaEncabezadoTTipoNomina, T001P3_A824ImportaEncabezadoTEntidadFederativa, T001P3_n824ImportaEncabezadoTEntidadFederativa, T001P3_A825ImportaEncabezadoTCodigoPostalPadron, T001P3_n825ImportaEncabezadoTCodigoPostalPadron, T001P3_A826ImportaEncabezadoTRegimenFiscalPadron, T001P3_n826ImportaEncabezadoTRegimenFiscalPadron,
                  T001P3_A827ImportaEncabezadoTOrigenRecurso, T001P3_n827ImportaEncabezadoTOrigenRecurso, T001P3_A828ImportaEncabezadoTImporteRecursoMixto, T001P3_n828ImportaEncabezadoTImporteRecursoMixto, T001P3_A829ImportaEncabezadoTRegimenPatronal, T001P3_n829ImportaEncabezadoTRegimenPatronal, T001P3_A830ImportaEncabezadoTIndentificaTipoNom, T001P3_n830ImportaEncabezadoTIndentificaTipoNom, T001P3_A831ImportaEnTimbradoNominaDescFormaPago, T001P3_n831ImportaEnTimbradoNominaDescFormaPago,
                  T001P3_A832ImportaEncabezadoTDiasHorasExtraDoble, T001P3_n832ImportaEncabezadoTDiasHorasExtraDoble, T001P3_A833ImportaEncabezadoTTipoHorasExtrasDoble, T001P3_n833ImportaEncabezadoTTipoHorasExtrasDoble, T001P3_A834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P3_n834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P3_A835ImportaEncabezadoTImporteHorasExtrasDoble, T001P3_n835ImportaEncabezadoTImporteHorasExtrasDoble, T001P3_A836ImportaEncabezadoTDiasHorasExtraDomingo, T001P3_n836ImportaEncabezadoTDiasHorasExtraDomingo,
                  T001P3_A837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P3_n837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P3_A838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P3_n838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P3_A839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P3_n839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P3_A894ImportaEncabezadoTotalPagado, T001P3_n894ImportaEncabezadoTotalPagado, T001P3_A895ImportaEncabezadoNumAniosSer, T001P3_n895ImportaEncabezadoNumAniosSer,
                  T001P3_A896ImportaEncabezadoUSMO, T001P3_n896ImportaEncabezadoUSMO, T001P3_A897ImportaEncabezadoIngresoAcu, T001P3_n897ImportaEncabezadoIngresoAcu, T001P3_A898ImportaEncabezadoIngresoNoAcu, T001P3_n898ImportaEncabezadoIngresoNoAcu, T001P3_A921ImportaEncabezadoJubTotalUnaExhibicion, T001P3_n921ImportaEncabezadoJubTotalUnaExhibicion, T001P3_A922ImportaEncabezadoJubTotalParcialidad, T001P3_n922ImportaEncabezadoJubTotalParcialidad,
                  T001P3_A923ImportaEncabezadoJubMontoDiario, T001P3_n923ImportaEncabezadoJubMontoDiario, T001P3_A935ImportaEncabezadoSubsidioCausado, T001P3_n935ImportaEncabezadoSubsidioCausado, T001P3_A1CveFteMT, T001P3_n1CveFteMT
                  }
                  , new Object[] {
                  T001P4_A1CveFteMT
                  }
                  , new Object[] {
                  T001P5_A766ImportaEncabezadoId, T001P5_A767CveEmpleado, T001P5_n767CveEmpleado, T001P5_A768ImportaEncabezadoTRFC, T001P5_n768ImportaEncabezadoTRFC, T001P5_A769ImportaEncabezadoTNombreEmpleado, T001P5_n769ImportaEncabezadoTNombreEmpleado, T001P5_A770ImportaEncabezadoTCURP, T001P5_n770ImportaEncabezadoTCURP, T001P5_A771ImportaEncabezadoTNumEmpleado,
                  T001P5_n771ImportaEncabezadoTNumEmpleado, T001P5_A772ImportaEncabezadoNumPlaza, T001P5_n772ImportaEncabezadoNumPlaza, T001P5_A773ImportaEncabezadoTTipoContrato, T001P5_n773ImportaEncabezadoTTipoContrato, T001P5_A774ImportaEncabezadoTDepartamento, T001P5_n774ImportaEncabezadoTDepartamento, T001P5_A775ImportaEncabezadoTPuesto, T001P5_n775ImportaEncabezadoTPuesto, T001P5_A776ImportaEncabezadoTRiesgoPuesto,
                  T001P5_n776ImportaEncabezadoTRiesgoPuesto, T001P5_A777ImportaEncabezadoTJornada, T001P5_n777ImportaEncabezadoTJornada, T001P5_A778ImportaEncabezadoTAdcripcion, T001P5_n778ImportaEncabezadoTAdcripcion, T001P5_A779ImportaEncabezadoTFechaIngreso, T001P5_n779ImportaEncabezadoTFechaIngreso, T001P5_A780ImportaEncabezadoTAntiguedad, T001P5_n780ImportaEncabezadoTAntiguedad, T001P5_A781ImportaEncabezadoTTipoRegimen,
                  T001P5_n781ImportaEncabezadoTTipoRegimen, T001P5_A782ImportaEncabezadoTFechaPago, T001P5_n782ImportaEncabezadoTFechaPago, T001P5_A783ImportaEncabezadoTFechaInicio, T001P5_n783ImportaEncabezadoTFechaInicio, T001P5_A784ImportaEncabezadoTFechaFin, T001P5_n784ImportaEncabezadoTFechaFin, T001P5_A785ImportaEncabezadoTBanco, T001P5_n785ImportaEncabezadoTBanco, T001P5_A786ImportaEncabezadoTCLABE,
                  T001P5_n786ImportaEncabezadoTCLABE, T001P5_A787ImportaEncabezadoTDiasPago, T001P5_n787ImportaEncabezadoTDiasPago, T001P5_A788ImportaEncabezadoTFormaPago, T001P5_n788ImportaEncabezadoTFormaPago, T001P5_A789ImportaEncabezadoTMetodoPago, T001P5_n789ImportaEncabezadoTMetodoPago, T001P5_A790ImportaEncabezadoTRegistroPatronal, T001P5_n790ImportaEncabezadoTRegistroPatronal, T001P5_A791ImportaEncabezadoTSalarioBase,
                  T001P5_n791ImportaEncabezadoTSalarioBase, T001P5_A792ImportaEncabezadoTSDI, T001P5_n792ImportaEncabezadoTSDI, T001P5_A793ImportaEncabezadoTDiasIncapacidad, T001P5_n793ImportaEncabezadoTDiasIncapacidad, T001P5_A794ImportaEncabezadoTTipoIncapacidad, T001P5_n794ImportaEncabezadoTTipoIncapacidad, T001P5_A795ImportaEncabezadoTDiasHorasExtra, T001P5_n795ImportaEncabezadoTDiasHorasExtra, T001P5_A796ImportaEncabezadoTTipoHoraExtra,
                  T001P5_n796ImportaEncabezadoTTipoHoraExtra, T001P5_A797ImportaEncabezadoTHorasExtra, T001P5_n797ImportaEncabezadoTHorasExtra, T001P5_A798ImportaEncabezadoTTotalPercepciones, T001P5_n798ImportaEncabezadoTTotalPercepciones, T001P5_A799ImportaEncabezadoTTotalDeducciones, T001P5_n799ImportaEncabezadoTTotalDeducciones, T001P5_A800ImportaEncabezadoTTotalGravadoPercepcion, T001P5_n800ImportaEncabezadoTTotalGravadoPercepcion, T001P5_A801ImportaEncabezadoTTotalExentoPercepcion,
                  T001P5_n801ImportaEncabezadoTTotalExentoPercepcion, T001P5_A802ImportaEncabezadoTTotalGravadoDeduccion, T001P5_n802ImportaEncabezadoTTotalGravadoDeduccion, T001P5_A803ImportaEncabezadoTTotalExentoDeduccion, T001P5_n803ImportaEncabezadoTTotalExentoDeduccion, T001P5_A804ImportaEncabezadoTDescuentoIncapacidad, T001P5_n804ImportaEncabezadoTDescuentoIncapacidad, T001P5_A805ImportaEncabezadoTImporteHorasExtras, T001P5_n805ImportaEncabezadoTImporteHorasExtras, T001P5_A806ImportaEncabezadoTLiquido,
                  T001P5_n806ImportaEncabezadoTLiquido, T001P5_A807ImportaEncabezadoTTipoPago, T001P5_n807ImportaEncabezadoTTipoPago, T001P5_A808ImportaEncabezadoTSerie, T001P5_n808ImportaEncabezadoTSerie, T001P5_A809ImportaEncabezadoTRecibo, T001P5_n809ImportaEncabezadoTRecibo, T001P5_A810ImportaEncabezadoTNumCtaPago, T001P5_n810ImportaEncabezadoTNumCtaPago, T001P5_A811ImportaEncabezadoTImpuesto,
                  T001P5_n811ImportaEncabezadoTImpuesto, T001P5_A812ImportaEncabezadoTImpuestoRetenido, T001P5_n812ImportaEncabezadoTImpuestoRetenido, T001P5_A813ImportaEncabezadoTNivelDescripcion, T001P5_n813ImportaEncabezadoTNivelDescripcion, T001P5_A814ImportaEncabezadoTRefEstatus, T001P5_n814ImportaEncabezadoTRefEstatus, T001P5_A815ImportaEncabezadoTIDReferencia, T001P5_A816ImportaEncabezadoTFormadePago, T001P5_n816ImportaEncabezadoTFormadePago,
                  T001P5_A817ImportaEncabezadoTNumProceso, T001P5_n817ImportaEncabezadoTNumProceso, T001P5_A818ImportaEncabezadoTApellidoPaterno, T001P5_n818ImportaEncabezadoTApellidoPaterno, T001P5_A819ImportaEncabezadoTApellidoMaterno, T001P5_n819ImportaEncabezadoTApellidoMaterno, T001P5_A820ImportaEncabezadoTNombresEmpleado, T001P5_n820ImportaEncabezadoTNombresEmpleado, T001P5_A821ImportaEncabezadoTNumeroSegSocial, T001P5_n821ImportaEncabezadoTNumeroSegSocial,
                  T001P5_A822ImportaEncabezadoTPeriodicidadPago, T001P5_n822ImportaEncabezadoTPeriodicidadPago, T001P5_A823ImportaEncabezadoTTipoNomina, T001P5_n823ImportaEncabezadoTTipoNomina, T001P5_A824ImportaEncabezadoTEntidadFederativa, T001P5_n824ImportaEncabezadoTEntidadFederativa, T001P5_A825ImportaEncabezadoTCodigoPostalPadron, T001P5_n825ImportaEncabezadoTCodigoPostalPadron, T001P5_A826ImportaEncabezadoTRegimenFiscalPadron, T001P5_n826ImportaEncabezadoTRegimenFiscalPadron,
                  T001P5_A827ImportaEncabezadoTOrigenRecurso, T001P5_n827ImportaEncabezadoTOrigenRecurso, T001P5_A828ImportaEncabezadoTImporteRecursoMixto, T001P5_n828ImportaEncabezadoTImporteRecursoMixto, T001P5_A829ImportaEncabezadoTRegimenPatronal, T001P5_n829ImportaEncabezadoTRegimenPatronal, T001P5_A830ImportaEncabezadoTIndentificaTipoNom, T001P5_n830ImportaEncabezadoTIndentificaTipoNom, T001P5_A831ImportaEnTimbradoNominaDescFormaPago, T001P5_n831ImportaEnTimbradoNominaDescFormaPago,
                  T001P5_A832ImportaEncabezadoTDiasHorasExtraDoble, T001P5_n832ImportaEncabezadoTDiasHorasExtraDoble, T001P5_A833ImportaEncabezadoTTipoHorasExtrasDoble, T001P5_n833ImportaEncabezadoTTipoHorasExtrasDoble, T001P5_A834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P5_n834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P5_A835ImportaEncabezadoTImporteHorasExtrasDoble, T001P5_n835ImportaEncabezadoTImporteHorasExtrasDoble, T001P5_A836ImportaEncabezadoTDiasHorasExtraDomingo, T001P5_n836ImportaEncabezadoTDiasHorasExtraDomingo,
                  T001P5_A837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P5_n837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P5_A838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P5_n838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P5_A839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P5_n839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P5_A894ImportaEncabezadoTotalPagado, T001P5_n894ImportaEncabezadoTotalPagado, T001P5_A895ImportaEncabezadoNumAniosSer, T001P5_n895ImportaEncabezadoNumAniosSer,
                  T001P5_A896ImportaEncabezadoUSMO, T001P5_n896ImportaEncabezadoUSMO, T001P5_A897ImportaEncabezadoIngresoAcu, T001P5_n897ImportaEncabezadoIngresoAcu, T001P5_A898ImportaEncabezadoIngresoNoAcu, T001P5_n898ImportaEncabezadoIngresoNoAcu, T001P5_A921ImportaEncabezadoJubTotalUnaExhibicion, T001P5_n921ImportaEncabezadoJubTotalUnaExhibicion, T001P5_A922ImportaEncabezadoJubTotalParcialidad, T001P5_n922ImportaEncabezadoJubTotalParcialidad,
                  T001P5_A923ImportaEncabezadoJubMontoDiario, T001P5_n923ImportaEncabezadoJubMontoDiario, T001P5_A935ImportaEncabezadoSubsidioCausado, T001P5_n935ImportaEncabezadoSubsidioCausado, T001P5_A1CveFteMT, T001P5_n1CveFteMT
                  }
                  , new Object[] {
                  T001P6_A1CveFteMT
                  }
                  , new Object[] {
                  T001P7_A766ImportaEncabezadoId
                  }
                  , new Object[] {
                  T001P8_A766ImportaEncabezadoId
                  }
                  , new Object[] {
                  T001P9_A766ImportaEncabezadoId
                  }
                  , new Object[] {
                  T001P10_A766ImportaEncabezadoId, T001P10_A767CveEmpleado, T001P10_n767CveEmpleado, T001P10_A768ImportaEncabezadoTRFC, T001P10_n768ImportaEncabezadoTRFC, T001P10_A769ImportaEncabezadoTNombreEmpleado, T001P10_n769ImportaEncabezadoTNombreEmpleado, T001P10_A770ImportaEncabezadoTCURP, T001P10_n770ImportaEncabezadoTCURP, T001P10_A771ImportaEncabezadoTNumEmpleado,
                  T001P10_n771ImportaEncabezadoTNumEmpleado, T001P10_A772ImportaEncabezadoNumPlaza, T001P10_n772ImportaEncabezadoNumPlaza, T001P10_A773ImportaEncabezadoTTipoContrato, T001P10_n773ImportaEncabezadoTTipoContrato, T001P10_A774ImportaEncabezadoTDepartamento, T001P10_n774ImportaEncabezadoTDepartamento, T001P10_A775ImportaEncabezadoTPuesto, T001P10_n775ImportaEncabezadoTPuesto, T001P10_A776ImportaEncabezadoTRiesgoPuesto,
                  T001P10_n776ImportaEncabezadoTRiesgoPuesto, T001P10_A777ImportaEncabezadoTJornada, T001P10_n777ImportaEncabezadoTJornada, T001P10_A778ImportaEncabezadoTAdcripcion, T001P10_n778ImportaEncabezadoTAdcripcion, T001P10_A779ImportaEncabezadoTFechaIngreso, T001P10_n779ImportaEncabezadoTFechaIngreso, T001P10_A780ImportaEncabezadoTAntiguedad, T001P10_n780ImportaEncabezadoTAntiguedad, T001P10_A781ImportaEncabezadoTTipoRegimen,
                  T001P10_n781ImportaEncabezadoTTipoRegimen, T001P10_A782ImportaEncabezadoTFechaPago, T001P10_n782ImportaEncabezadoTFechaPago, T001P10_A783ImportaEncabezadoTFechaInicio, T001P10_n783ImportaEncabezadoTFechaInicio, T001P10_A784ImportaEncabezadoTFechaFin, T001P10_n784ImportaEncabezadoTFechaFin, T001P10_A785ImportaEncabezadoTBanco, T001P10_n785ImportaEncabezadoTBanco, T001P10_A786ImportaEncabezadoTCLABE,
                  T001P10_n786ImportaEncabezadoTCLABE, T001P10_A787ImportaEncabezadoTDiasPago, T001P10_n787ImportaEncabezadoTDiasPago, T001P10_A788ImportaEncabezadoTFormaPago, T001P10_n788ImportaEncabezadoTFormaPago, T001P10_A789ImportaEncabezadoTMetodoPago, T001P10_n789ImportaEncabezadoTMetodoPago, T001P10_A790ImportaEncabezadoTRegistroPatronal, T001P10_n790ImportaEncabezadoTRegistroPatronal, T001P10_A791ImportaEncabezadoTSalarioBase,
                  T001P10_n791ImportaEncabezadoTSalarioBase, T001P10_A792ImportaEncabezadoTSDI, T001P10_n792ImportaEncabezadoTSDI, T001P10_A793ImportaEncabezadoTDiasIncapacidad, T001P10_n793ImportaEncabezadoTDiasIncapacidad, T001P10_A794ImportaEncabezadoTTipoIncapacidad, T001P10_n794ImportaEncabezadoTTipoIncapacidad, T001P10_A795ImportaEncabezadoTDiasHorasExtra, T001P10_n795ImportaEncabezadoTDiasHorasExtra, T001P10_A796ImportaEncabezadoTTipoHoraExtra,
                  T001P10_n796ImportaEncabezadoTTipoHoraExtra, T001P10_A797ImportaEncabezadoTHorasExtra, T001P10_n797ImportaEncabezadoTHorasExtra, T001P10_A798ImportaEncabezadoTTotalPercepciones, T001P10_n798ImportaEncabezadoTTotalPercepciones, T001P10_A799ImportaEncabezadoTTotalDeducciones, T001P10_n799ImportaEncabezadoTTotalDeducciones, T001P10_A800ImportaEncabezadoTTotalGravadoPercepcion, T001P10_n800ImportaEncabezadoTTotalGravadoPercepcion, T001P10_A801ImportaEncabezadoTTotalExentoPercepcion,
                  T001P10_n801ImportaEncabezadoTTotalExentoPercepcion, T001P10_A802ImportaEncabezadoTTotalGravadoDeduccion, T001P10_n802ImportaEncabezadoTTotalGravadoDeduccion, T001P10_A803ImportaEncabezadoTTotalExentoDeduccion, T001P10_n803ImportaEncabezadoTTotalExentoDeduccion, T001P10_A804ImportaEncabezadoTDescuentoIncapacidad, T001P10_n804ImportaEncabezadoTDescuentoIncapacidad, T001P10_A805ImportaEncabezadoTImporteHorasExtras, T001P10_n805ImportaEncabezadoTImporteHorasExtras, T001P10_A806ImportaEncabezadoTLiquido,
                  T001P10_n806ImportaEncabezadoTLiquido, T001P10_A807ImportaEncabezadoTTipoPago, T001P10_n807ImportaEncabezadoTTipoPago, T001P10_A808ImportaEncabezadoTSerie, T001P10_n808ImportaEncabezadoTSerie, T001P10_A809ImportaEncabezadoTRecibo, T001P10_n809ImportaEncabezadoTRecibo, T001P10_A810ImportaEncabezadoTNumCtaPago, T001P10_n810ImportaEncabezadoTNumCtaPago, T001P10_A811ImportaEncabezadoTImpuesto,
                  T001P10_n811ImportaEncabezadoTImpuesto, T001P10_A812ImportaEncabezadoTImpuestoRetenido, T001P10_n812ImportaEncabezadoTImpuestoRetenido, T001P10_A813ImportaEncabezadoTNivelDescripcion, T001P10_n813ImportaEncabezadoTNivelDescripcion, T001P10_A814ImportaEncabezadoTRefEstatus, T001P10_n814ImportaEncabezadoTRefEstatus, T001P10_A815ImportaEncabezadoTIDReferencia, T001P10_A816ImportaEncabezadoTFormadePago, T001P10_n816ImportaEncabezadoTFormadePago,
                  T001P10_A817ImportaEncabezadoTNumProceso, T001P10_n817ImportaEncabezadoTNumProceso, T001P10_A818ImportaEncabezadoTApellidoPaterno, T001P10_n818ImportaEncabezadoTApellidoPaterno, T001P10_A819ImportaEncabezadoTApellidoMaterno, T001P10_n819ImportaEncabezadoTApellidoMaterno, T001P10_A820ImportaEncabezadoTNombresEmpleado, T001P10_n820ImportaEncabezadoTNombresEmpleado, T001P10_A821ImportaEncabezadoTNumeroSegSocial, T001P10_n821ImportaEncabezadoTNumeroSegSocial,
                  T001P10_A822ImportaEncabezadoTPeriodicidadPago, T001P10_n822ImportaEncabezadoTPeriodicidadPago, T001P10_A823ImportaEncabezadoTTipoNomina, T001P10_n823ImportaEncabezadoTTipoNomina, T001P10_A824ImportaEncabezadoTEntidadFederativa, T001P10_n824ImportaEncabezadoTEntidadFederativa, T001P10_A825ImportaEncabezadoTCodigoPostalPadron, T001P10_n825ImportaEncabezadoTCodigoPostalPadron, T001P10_A826ImportaEncabezadoTRegimenFiscalPadron, T001P10_n826ImportaEncabezadoTRegimenFiscalPadron,
                  T001P10_A827ImportaEncabezadoTOrigenRecurso, T001P10_n827ImportaEncabezadoTOrigenRecurso, T001P10_A828ImportaEncabezadoTImporteRecursoMixto, T001P10_n828ImportaEncabezadoTImporteRecursoMixto, T001P10_A829ImportaEncabezadoTRegimenPatronal, T001P10_n829ImportaEncabezadoTRegimenPatronal, T001P10_A830ImportaEncabezadoTIndentificaTipoNom, T001P10_n830ImportaEncabezadoTIndentificaTipoNom, T001P10_A831ImportaEnTimbradoNominaDescFormaPago, T001P10_n831ImportaEnTimbradoNominaDescFormaPago,
                  T001P10_A832ImportaEncabezadoTDiasHorasExtraDoble, T001P10_n832ImportaEncabezadoTDiasHorasExtraDoble, T001P10_A833ImportaEncabezadoTTipoHorasExtrasDoble, T001P10_n833ImportaEncabezadoTTipoHorasExtrasDoble, T001P10_A834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P10_n834ImportaEncabezadoTCantidadHorasExtrasDoble, T001P10_A835ImportaEncabezadoTImporteHorasExtrasDoble, T001P10_n835ImportaEncabezadoTImporteHorasExtrasDoble, T001P10_A836ImportaEncabezadoTDiasHorasExtraDomingo, T001P10_n836ImportaEncabezadoTDiasHorasExtraDomingo,
                  T001P10_A837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P10_n837ImportaEncabezadoTTipoHorasExtrasDomingo, T001P10_A838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P10_n838ImportaEncabezadoTCantidadHorasExtrasDomingo, T001P10_A839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P10_n839ImportaEncabezadoTImporteHorasExtrasDomingo, T001P10_A894ImportaEncabezadoTotalPagado, T001P10_n894ImportaEncabezadoTotalPagado, T001P10_A895ImportaEncabezadoNumAniosSer, T001P10_n895ImportaEncabezadoNumAniosSer,
                  T001P10_A896ImportaEncabezadoUSMO, T001P10_n896ImportaEncabezadoUSMO, T001P10_A897ImportaEncabezadoIngresoAcu, T001P10_n897ImportaEncabezadoIngresoAcu, T001P10_A898ImportaEncabezadoIngresoNoAcu, T001P10_n898ImportaEncabezadoIngresoNoAcu, T001P10_A921ImportaEncabezadoJubTotalUnaExhibicion, T001P10_n921ImportaEncabezadoJubTotalUnaExhibicion, T001P10_A922ImportaEncabezadoJubTotalParcialidad, T001P10_n922ImportaEncabezadoJubTotalParcialidad,
                  T001P10_A923ImportaEncabezadoJubMontoDiario, T001P10_n923ImportaEncabezadoJubMontoDiario, T001P10_A935ImportaEncabezadoSubsidioCausado, T001P10_n935ImportaEncabezadoSubsidioCausado, T001P10_A1CveFteMT, T001P10_n1CveFteMT
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  T001P14_A766ImportaEncabezadoId, T001P14_A840ImportaDetalleId
                  }
                  , new Object[] {
                  T001P15_A766ImportaEncabezadoId
                  }
                  , new Object[] {
                  T001P16_A1CveFteMT
                  }
               }
            );
         }

	}
}
