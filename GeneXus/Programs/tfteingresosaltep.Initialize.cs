/*
 * Resets the working fields of the tfteingresosaltep web page to empty starting values and
 * connects its query buffers to a data provider. It first gives strings "" and dates
 * DateTime.MinValue. It then allocates one-slot arrays for each column a statement can return.
 * Finally it passes those arrays, grouped per statement, to a new DataStoreProvider along with a
 * tfteingresosaltep__default instance. The provider receives the array objects themselves, so
 * anything written into them is visible through the page's fields, and the arrays must exist
 * before the provider is built.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class tfteingresosaltep : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base class's initialize hook. Every statement is a plain assignment that
		/// replaces whatever the field held, so a second call discards any loaded record state and
		/// builds a fresh pr_default wired to the newly allocated buffers.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so any concatenation or comparison made before
			// request data arrives gets an empty value instead of a null reference.
			sPrefix = "";
			scmdbuf = "";
			// The first web parameter and its backup begin with the same empty value, so a
			// comparison between them sees no difference until one is set.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A-prefixed fields share their names with the buffer columns bound at the end of this
			// method, for example A1CveFteMT and T00183_A1CveFteMT. Here the key and the code-like
			// columns start empty.
			A1CveFteMT = "";
			A377CFDIClaveProdServID = "";
			A384CFDIClaveUnidadID = "";
			A455FteIngresoCveTpoFteFin = "";
			A460FteIngresoCveFondoFin = "";
			A423TpoFteIng = "";
			A430PerModImpCto = "";
			A431PerDesImpCto = "";
			A432CalculaActualizacionImporteFteIng = "";
			A449IndicadorCalcImpBaseFteIng = "";
			A451RedondearImporteFteIng = "";
			A452FteIngresoTipoRedondeo = "";
			A454FteIngIndCxC = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form gets a new GXWebForm, so it is non-null from the start even though no request
			// has been read yet.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// Every button and text block on the page carries its own Jsonclick string. All of
			// them are cleared here, covering the navigation, confirm, check, cancel, delete, help
			// and get buttons and text blocks 1 through 37.
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_check_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			bttBtn_help_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			// The descriptive A fields are reset between the text-block entries. Their order
			// follows the layout of the form fields and has no effect on behaviour, because each
			// assignment is independent.
			A421DesFteIng = "";
			lblTextblock5_Jsonclick = "";
			A422DeCFteIng = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			A424FteIngDia = "";
			lblTextblock8_Jsonclick = "";
			A425FteDINDia = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			lblTextblock16_Jsonclick = "";
			lblTextblock17_Jsonclick = "";
			lblTextblock18_Jsonclick = "";
			lblTextblock19_Jsonclick = "";
			lblTextblock20_Jsonclick = "";
			lblTextblock21_Jsonclick = "";
			A438DesCtb = "";
			lblTextblock22_Jsonclick = "";
			A439AplFteIng = "";
			lblTextblock23_Jsonclick = "";
			A440FtoLFteIng = "";
			lblTextblock24_Jsonclick = "";
			lblTextblock25_Jsonclick = "";
			lblTextblock26_Jsonclick = "";
			lblTextblock27_Jsonclick = "";
			lblTextblock28_Jsonclick = "";
			lblTextblock29_Jsonclick = "";
			lblTextblock30_Jsonclick = "";
			// Date fields use DateTime.MinValue as their empty value instead of "". The matching Z
			// fields and every date buffer below use the same sentinel, so an untouched date
			// compares equal across all of them.
			A447FecVIFteIng = DateTime.MinValue;
			lblTextblock31_Jsonclick = "";
			A448FecVFFteIng = DateTime.MinValue;
			lblTextblock32_Jsonclick = "";
			lblTextblock33_Jsonclick = "";
			lblTextblock34_Jsonclick = "";
			lblTextblock35_Jsonclick = "";
			lblTextblock36_Jsonclick = "";
			A453CveFteIngDescripcion = "";
			lblTextblock37_Jsonclick = "";
			// Z-prefixed fields mirror most A-prefixed ones and receive the same empty starting
			// values. The two sets therefore begin equal.
			Z1CveFteMT = "";
			Z421DesFteIng = "";
			Z422DeCFteIng = "";
			Z423TpoFteIng = "";
			Z424FteIngDia = "";
			Z425FteDINDia = "";
			Z430PerModImpCto = "";
			Z431PerDesImpCto = "";
			Z432CalculaActualizacionImporteFteIng = "";
			Z438DesCtb = "";
			Z447FecVIFteIng = DateTime.MinValue;
			Z448FecVFFteIng = DateTime.MinValue;
			Z449IndicadorCalcImpBaseFteIng = "";
			Z451RedondearImporteFteIng = "";
			Z452FteIngresoTipoRedondeo = "";
			Z454FteIngIndCxC = "";
			Z461FteIngresoUnidadMedida = "";
			Z526FteIngresosCobroImpIVA = "";
			Z542FteIngresosObjetoIVA = "";
			Z377CFDIClaveProdServID = "";
			Z384CFDIClaveUnidadID = "";
			Z455FteIngresoCveTpoFteFin = "";
			Z460FteIngresoCveFondoFin = "";
			A461FteIngresoUnidadMedida = "";
			A526FteIngresosCobroImpIVA = "";
			A542FteIngresosObjetoIVA = "";
			// Gx_mode starts empty, so no mode is selected until code that runs after initialize
			// assigns one.
			Gx_mode = "";
			// The event name, grid id, row id and event type all start empty. An empty event
			// string is the state before any request event has been parsed.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// These two Z fields are reset here, after the event fields rather than with the other
			// Z fields. Placement does not matter, because each assignment stands alone.
			Z439AplFteIng = "";
			Z440FtoLFteIng = "";
			// Buffers for a full row returned by one statement. Numeric columns get new arrays of
			// length 1, which already hold 0 at index 0: long for CveFteIng, short for ClasFteIng
			// and the day and month fields, decimal for amounts and percentages. String and date
			// columns get one-element arrays seeded with "" or MinValue, so index 0 is never null.
			T00189_A419CveFteIng = new long[1] ;
			T00189_A420ClasFteIng = new short[1] ;
			T00189_A421DesFteIng = new string[] {""} ;
			T00189_A422DeCFteIng = new string[] {""} ;
			T00189_A423TpoFteIng = new string[] {""} ;
			T00189_A424FteIngDia = new string[] {""} ;
			// Each n-prefixed bool array pairs with the value column of the same name and starts
			// false. In the provider list it sits directly after that value, as in
			// T00189_A424FteIngDia followed by T00189_n424FteIngDia.
			T00189_n424FteIngDia = new bool[] {false} ;
			T00189_A425FteDINDia = new string[] {""} ;
			T00189_A426SalMinFteIng = new decimal[1] ;
			T00189_A427ImpFteIng = new decimal[1] ;
			T00189_A428MesVenCto = new short[1] ;
			T00189_A429DiaVenCto = new short[1] ;
			T00189_A430PerModImpCto = new string[] {""} ;
			T00189_A431PerDesImpCto = new string[] {""} ;
			T00189_A432CalculaActualizacionImporteFteIng = new string[] {""} ;
			T00189_A433FuenteIngresoActualizacionFteIng = new long[1] ;
			T00189_A434PorEmbIng = new decimal[1] ;
			T00189_A435PorMulCto = new decimal[1] ;
			T00189_A436TpoPerFteIng = new short[1] ;
			T00189_A437CveCtb = new short[1] ;
			T00189_n437CveCtb = new bool[] {false} ;
			T00189_A438DesCtb = new string[] {""} ;
			T00189_A439AplFteIng = new string[] {""} ;
			T00189_A440FtoLFteIng = new string[] {""} ;
			T00189_A441FteIngAdi = new long[1] ;
			T00189_A442FteIngRgo = new long[1] ;
			T00189_A443FteIngRequ = new long[1] ;
			T00189_A444FteIngEmba = new long[1] ;
			T00189_A445FteIngMta = new long[1] ;
			T00189_A446DiaVFteIng = new short[1] ;
			T00189_A447FecVIFteIng = new DateTime[] {DateTime.MinValue} ;
			T00189_A448FecVFFteIng = new DateTime[] {DateTime.MinValue} ;
			T00189_A449IndicadorCalcImpBaseFteIng = new string[] {""} ;
			T00189_A450PorcentajeImpBaseFteIng = new decimal[1] ;
			T00189_A451RedondearImporteFteIng = new string[] {""} ;
			T00189_A452FteIngresoTipoRedondeo = new string[] {""} ;
			T00189_A454FteIngIndCxC = new string[] {""} ;
			T00189_A461FteIngresoUnidadMedida = new string[] {""} ;
			T00189_n461FteIngresoUnidadMedida = new bool[] {false} ;
			T00189_A526FteIngresosCobroImpIVA = new string[] {""} ;
			T00189_n526FteIngresosCobroImpIVA = new bool[] {false} ;
			T00189_A527FteIngresosFactorIVA = new decimal[1] ;
			T00189_n527FteIngresosFactorIVA = new bool[] {false} ;
			T00189_A542FteIngresosObjetoIVA = new string[] {""} ;
			T00189_n542FteIngresosObjetoIVA = new bool[] {false} ;
			// The full-row layout ends with CveFteMT followed by four text columns that each have
			// a paired flag. Across the whole row that makes 54 buffers, in the same order as the
			// list passed to the provider.
			T00189_A1CveFteMT = new string[] {""} ;
			T00189_A377CFDIClaveProdServID = new string[] {""} ;
			T00189_n377CFDIClaveProdServID = new bool[] {false} ;
			T00189_A384CFDIClaveUnidadID = new string[] {""} ;
			T00189_n384CFDIClaveUnidadID = new bool[] {false} ;
			T00189_A455FteIngresoCveTpoFteFin = new string[] {""} ;
			T00189_n455FteIngresoCveTpoFteFin = new bool[] {false} ;
			T00189_A460FteIngresoCveFondoFin = new string[] {""} ;
			T00189_n460FteIngresoCveFondoFin = new bool[] {false} ;
			// Single-column buffers. Each statement from T00184 to T00188 and from T001810 to
			// T001814 returns only CveFteMT, so each needs just one string slot.
			T00184_A1CveFteMT = new string[] {""} ;
			T00185_A1CveFteMT = new string[] {""} ;
			T00186_A1CveFteMT = new string[] {""} ;
			T00187_A1CveFteMT = new string[] {""} ;
			T00188_A1CveFteMT = new string[] {""} ;
			T001810_A1CveFteMT = new string[] {""} ;
			T001811_A1CveFteMT = new string[] {""} ;
			T001812_A1CveFteMT = new string[] {""} ;
			T001813_A1CveFteMT = new string[] {""} ;
			T001814_A1CveFteMT = new string[] {""} ;
			// T001815 returns two columns, CveFteMT and CveFteIng, so it gets both a string slot
			// and a long slot.
			T001815_A1CveFteMT = new string[] {""} ;
			T001815_A419CveFteIng = new long[1] ;
			// T00183 uses the same 54-buffer layout as T00189, with identical column types and
			// order. A row fetched by either statement fills equivalent slots.
			T00183_A419CveFteIng = new long[1] ;
			T00183_A420ClasFteIng = new short[1] ;
			T00183_A421DesFteIng = new string[] {""} ;
			T00183_A422DeCFteIng = new string[] {""} ;
			T00183_A423TpoFteIng = new string[] {""} ;
			T00183_A424FteIngDia = new string[] {""} ;
			T00183_n424FteIngDia = new bool[] {false} ;
			T00183_A425FteDINDia = new string[] {""} ;
			T00183_A426SalMinFteIng = new decimal[1] ;
			T00183_A427ImpFteIng = new decimal[1] ;
			T00183_A428MesVenCto = new short[1] ;
			T00183_A429DiaVenCto = new short[1] ;
			T00183_A430PerModImpCto = new string[] {""} ;
			T00183_A431PerDesImpCto = new string[] {""} ;
			T00183_A432CalculaActualizacionImporteFteIng = new string[] {""} ;
			T00183_A433FuenteIngresoActualizacionFteIng = new long[1] ;
			T00183_A434PorEmbIng = new decimal[1] ;
			T00183_A435PorMulCto = new decimal[1] ;
			T00183_A436TpoPerFteIng = new short[1] ;
			T00183_A437CveCtb = new short[1] ;
			T00183_n437CveCtb = new bool[] {false} ;
			T00183_A438DesCtb = new string[] {""} ;
			T00183_A439AplFteIng = new string[] {""} ;
			T00183_A440FtoLFteIng = new string[] {""} ;
			T00183_A441FteIngAdi = new long[1] ;
			T00183_A442FteIngRgo = new long[1] ;
			T00183_A443FteIngRequ = new long[1] ;
			T00183_A444FteIngEmba = new long[1] ;
			T00183_A445FteIngMta = new long[1] ;
			T00183_A446DiaVFteIng = new short[1] ;
			T00183_A447FecVIFteIng = new DateTime[] {DateTime.MinValue} ;
			T00183_A448FecVFFteIng = new DateTime[] {DateTime.MinValue} ;
			T00183_A449IndicadorCalcImpBaseFteIng = new string[] {""} ;
			T00183_A450PorcentajeImpBaseFteIng = new decimal[1] ;
			T00183_A451RedondearImporteFteIng = new string[] {""} ;
			T00183_A452FteIngresoTipoRedondeo = new string[] {""} ;
			T00183_A454FteIngIndCxC = new string[] {""} ;
			T00183_A461FteIngresoUnidadMedida = new string[] {""} ;
			T00183_n461FteIngresoUnidadMedida = new bool[] {false} ;
			T00183_A526FteIngresosCobroImpIVA = new string[] {""} ;
			T00183_n526FteIngresosCobroImpIVA = new bool[] {false} ;
			T00183_A527FteIngresosFactorIVA = new decimal[1] ;
			T00183_n527FteIngresosFactorIVA = new bool[] {false} ;
			T00183_A542FteIngresosObjetoIVA = new string[] {""} ;
			T00183_n542FteIngresosObjetoIVA = new bool[] {false} ;
			T00183_A1CveFteMT = new string[] {""} ;
			T00183_A377CFDIClaveProdServID = new string[] {""} ;
			T00183_n377CFDIClaveProdServID = new bool[] {false} ;
			T00183_A384CFDIClaveUnidadID = new string[] {""} ;
			T00183_n384CFDIClaveUnidadID = new bool[] {false} ;
			T00183_A455FteIngresoCveTpoFteFin = new string[] {""} ;
			T00183_n455FteIngresoCveTpoFteFin = new bool[] {false} ;
			T00183_A460FteIngresoCveFondoFin = new string[] {""} ;
			T00183_n460FteIngresoCveFondoFin = new bool[] {false} ;
			// sMode43 starts empty, like Gx_mode.
			sMode43 = "";
			// T001816 and T001817 return the same two-column pair as T001815. Each statement gets
			// its own arrays, so a fetch by one does not overwrite another's values.
			T001816_A1CveFteMT = new string[] {""} ;
			T001816_A419CveFteIng = new long[1] ;
			T001817_A1CveFteMT = new string[] {""} ;
			T001817_A419CveFteIng = new long[1] ;
			// T001818 is another full-row statement with the same 54-buffer layout as T00183 and
			// T00189.
			T001818_A419CveFteIng = new long[1] ;
			T001818_A420ClasFteIng = new short[1] ;
			T001818_A421DesFteIng = new string[] {""} ;
			T001818_A422DeCFteIng = new string[] {""} ;
			T001818_A423TpoFteIng = new string[] {""} ;
			T001818_A424FteIngDia = new string[] {""} ;
			T001818_n424FteIngDia = new bool[] {false} ;
			T001818_A425FteDINDia = new string[] {""} ;
			T001818_A426SalMinFteIng = new decimal[1] ;
			T001818_A427ImpFteIng = new decimal[1] ;
			T001818_A428MesVenCto = new short[1] ;
			T001818_A429DiaVenCto = new short[1] ;
			T001818_A430PerModImpCto = new string[] {""} ;
			T001818_A431PerDesImpCto = new string[] {""} ;
			T001818_A432CalculaActualizacionImporteFteIng = new string[] {""} ;
			T001818_A433FuenteIngresoActualizacionFteIng = new long[1] ;
			T001818_A434PorEmbIng = new decimal[1] ;
			T001818_A435PorMulCto = new decimal[1] ;
			T001818_A436TpoPerFteIng = new short[1] ;
			T001818_A437CveCtb = new short[1] ;
			T001818_n437CveCtb = new bool[] {false} ;
			T001818_A438DesCtb = new string[] {""} ;
			T001818_A439AplFteIng = new string[] {""} ;
			T001818_A440FtoLFteIng = new string[] {""} ;
			T001818_A441FteIngAdi = new long[1] ;
			T001818_A442FteIngRgo = new long[1] ;
			T001818_A443FteIngRequ = new long[1] ;
			T001818_A444FteIngEmba = new long[1] ;
			T001818_A445FteIngMta = new long[1] ;
			T001818_A446DiaVFteIng = new short[1] ;
			T001818_A447FecVIFteIng = new DateTime[] {DateTime.MinValue} ;
			T001818_A448FecVFFteIng = new DateTime[] {DateTime.MinValue} ;
			T001818_A449IndicadorCalcImpBaseFteIng = new string[] {""} ;
			T001818_A450PorcentajeImpBaseFteIng = new decimal[1] ;
			T001818_A451RedondearImporteFteIng = new string[] {""} ;
			T001818_A452FteIngresoTipoRedondeo = new string[] {""} ;
			T001818_A454FteIngIndCxC = new string[] {""} ;
			T001818_A461FteIngresoUnidadMedida = new string[] {""} ;
			T001818_n461FteIngresoUnidadMedida = new bool[] {false} ;
			T001818_A526FteIngresosCobroImpIVA = new string[] {""} ;
			T001818_n526FteIngresosCobroImpIVA = new bool[] {false} ;
			T001818_A527FteIngresosFactorIVA = new decimal[1] ;
			T001818_n527FteIngresosFactorIVA = new bool[] {false} ;
			T001818_A542FteIngresosObjetoIVA = new string[] {""} ;
			T001818_n542FteIngresosObjetoIVA = new bool[] {false} ;
			T001818_A1CveFteMT = new string[] {""} ;
			T001818_A377CFDIClaveProdServID = new string[] {""} ;
			T001818_n377CFDIClaveProdServID = new bool[] {false} ;
			T001818_A384CFDIClaveUnidadID = new string[] {""} ;
			T001818_n384CFDIClaveUnidadID = new bool[] {false} ;
			T001818_A455FteIngresoCveTpoFteFin = new string[] {""} ;
			T001818_n455FteIngresoCveTpoFteFin = new bool[] {false} ;
			T001818_A460FteIngresoCveFondoFin = new string[] {""} ;
			T001818_n460FteIngresoCveFondoFin = new bool[] {false} ;
			// T001822 returns a different set of six columns. CveFteMT comes first, followed by a
			// short, a date, a string, a long and an int, each in its own one-slot array seeded
			// with 0, MinValue or "".
			T001822_A1CveFteMT = new string[] {""} ;
			T001822_A237CveCaja = new short[1] ;
			T001822_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
			T001822_A240CveSerFol = new string[] {""} ;
			T001822_A471CveFolio = new long[1] ;
			T001822_A909CveDetFolio = new int[1] ;
			// T001823 returns the CveFteMT and CveFteIng pair, like T001815 to T001817.
			T001823_A1CveFteMT = new string[] {""} ;
			T001823_A419CveFteIng = new long[1] ;
			// The dynamic URL and form-process strings start empty.
			sDynURL = "";
			FormProcess = "";
			// GXt_char1 to GXt_char3 are scratch strings. They start empty so whichever one is
			// read first is not null.
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			// Another single-column CveFteMT buffer, for T001824.
			T001824_A1CveFteMT = new string[] {""} ;
			// Z453CveFteIngDescripcion is cleared here, apart from the other Z fields, and starts
			// equal to A453CveFteIngDescripcion, which was also set to "".
			Z453CveFteIngDescripcion = "";
			// T001825 to T001828 each return only CveFteMT and get one string slot apiece.
			T001825_A1CveFteMT = new string[] {""} ;
			T001826_A1CveFteMT = new string[] {""} ;
			T001827_A1CveFteMT = new string[] {""} ;
			T001828_A1CveFteMT = new string[] {""} ;
			// isValidOutput gets a new, empty collection, so it is non-null before anything is
			// added to it.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer array is positional: entry 0 holds T00182's buffers and each following
			// entry holds the next statement's buffers, so T001822 sits at index 20. The three
			// empty inner arrays hold the places of statements that bind no output buffers, which
			// keeps every later entry at its index. Inside an entry, the buffers must appear in
			// the same column order that tfteingresosaltep__default uses. Swapping two buffers of
			// the same type would silently put each column's value into the other's field. Because
			// the provider keeps these array objects, reassigning any T-buffer field after this
			// point would leave the provider writing into the old array.
			pr_default = new DataStoreProvider(context, new tfteingresosaltep__default(),
				new Object[][] {
					new Object[] {
					T00182_A419CveFteIng, T00182_A420ClasFteIng, T00182_A421DesFteIng, T00182_A422DeCFteIng, T00182_A423TpoFteIng, T00182_A424FteIngDia, T00182_n424FteIngDia, T00182_A425FteDINDia, T00182_A426SalMinFteIng, T00182_A427ImpFteIng,
					T00182_A428MesVenCto, T00182_A429DiaVenCto, T00182_A430PerModImpCto, T00182_A431PerDesImpCto, T00182_A432CalculaActualizacionImporteFteIng, T00182_A433FuenteIngresoActualizacionFteIng, T00182_A434PorEmbIng, T00182_A435PorMulCto, T00182_A436TpoPerFteIng, T00182_A437CveCtb,
					T00182_n437CveCtb, T00182_A438DesCtb, T00182_A439AplFteIng, T00182_A440FtoLFteIng, T00182_A441FteIngAdi, T00182_A442FteIngRgo, T00182_A443FteIngRequ, T00182_A444FteIngEmba, T00182_A445FteIngMta, T00182_A446DiaVFteIng,
					T00182_A447FecVIFteIng, T00182_A448FecVFFteIng, T00182_A449IndicadorCalcImpBaseFteIng, T00182_A450PorcentajeImpBaseFteIng, T00182_A451RedondearImporteFteIng, T00182_A452FteIngresoTipoRedondeo, T00182_A454FteIngIndCxC, T00182_A461FteIngresoUnidadMedida, T00182_n461FteIngresoUnidadMedida, T00182_A526FteIngresosCobroImpIVA,
					T00182_n526FteIngresosCobroImpIVA, T00182_A527FteIngresosFactorIVA, T00182_n527FteIngresosFactorIVA, T00182_A542FteIngresosObjetoIVA, T00182_n542FteIngresosObjetoIVA, T00182_A1CveFteMT, T00182_A377CFDIClaveProdServID, T00182_n377CFDIClaveProdServID, T00182_A384CFDIClaveUnidadID, T00182_n384CFDIClaveUnidadID,
					T00182_A455FteIngresoCveTpoFteFin, T00182_n455FteIngresoCveTpoFteFin, T00182_A460FteIngresoCveFondoFin, T00182_n460FteIngresoCveFondoFin
					}
					, new Object[] {
					T00183_A419CveFteIng, T00183_A420ClasFteIng, T00183_A421DesFteIng, T00183_A422DeCFteIng, T00183_A423TpoFteIng, T00183_A424FteIngDia, T00183_n424FteIngDia, T00183_A425FteDINDia, T00183_A426SalMinFteIng, T00183_A427ImpFteIng,
					T00183_A428MesVenCto, T00183_A429DiaVenCto, T00183_A430PerModImpCto, T00183_A431PerDesImpCto, T00183_A432CalculaActualizacionImporteFteIng, T00183_A433FuenteIngresoActualizacionFteIng, T00183_A434PorEmbIng, T00183_A435PorMulCto, T00183_A436TpoPerFteIng, T00183_A437CveCtb,
					T00183_n437CveCtb, T00183_A438DesCtb, T00183_A439AplFteIng, T00183_A440FtoLFteIng, T00183_A441FteIngAdi, T00183_A442FteIngRgo, T00183_A443FteIngRequ, T00183_A444FteIngEmba, T00183_A445FteIngMta, T00183_A446DiaVFteIng,
					T00183_A447FecVIFteIng, T00183_A448FecVFFteIng, T00183_A449IndicadorCalcImpBaseFteIng, T00183_A450PorcentajeImpBaseFteIng, T00183_A451RedondearImporteFteIng, T00183_A452FteIngresoTipoRedondeo, T00183_A454FteIngIndCxC, T00183_A461FteIngresoUnidadMedida, T00183_n461FteIngresoUnidadMedida, T00183_A526FteIngresosCobroImpIVA,
					T00183_n526FteIngresosCobroImpIVA, T00183_A527FteIngresosFactorIVA, T00183_n527FteIngresosFactorIVA, T00183_A542FteIngresosObjetoIVA, T00183_n542FteIngresosObjetoIVA, T00183_A1CveFteMT, T00183_A377CFDIClaveProdServID, T00183_n377CFDIClaveProdServID, T00183_A384CFDIClaveUnidadID, T00183_n384CFDIClaveUnidadID,
					T00183_A455FteIngresoCveTpoFteFin, T00183_n455FteIngresoCveTpoFteFin, T00183_A460FteIngresoCveFondoFin, T00183_n460FteIngresoCveFondoFin
					}
					, new Object[] {
					T00184_A1CveFteMT
					}
					, new Object[] {
					T00185_A1CveFteMT
					}
					, new Object[] {
					T00186_A1CveFteMT
					}
					, new Object[] {
					T00187_A1CveFteMT
					}
					, new Object[] {
					T00188_A1CveFteMT
					}
					, new Object[] {
					T00189_A419CveFteIng, T00189_A420ClasFteIng, T00189_A421DesFteIng, T00189_A422DeCFteIng, T00189_A423TpoFteIng, T00189_A424FteIngDia, T00189_n424FteIngDia, T00189_A425FteDINDia, T00189_A426SalMinFteIng, T00189_A427ImpFteIng,
					T00189_A428MesVenCto, T00189_A429DiaVenCto, T00189_A430PerModImpCto, T00189_A431PerDesImpCto, T00189_A432CalculaActualizacionImporteFteIng, T00189_A433FuenteIngresoActualizacionFteIng, T00189_A434PorEmbIng, T00189_A435PorMulCto, T00189_A436TpoPerFteIng, T00189_A437CveCtb,
					T00189_n437CveCtb, T00189_A438DesCtb, T00189_A439AplFteIng, T00189_A440FtoLFteIng, T00189_A441FteIngAdi, T00189_A442FteIngRgo, T00189_A443FteIngRequ, T00189_A444FteIngEmba, T00189_A445FteIngMta, T00189_A446DiaVFteIng,
					T00189_A447FecVIFteIng, T00189_A448FecVFFteIng, T00189_A449IndicadorCalcImpBaseFteIng, T00189_A450PorcentajeImpBaseFteIng, T00189_A451RedondearImporteFteIng, T00189_A452FteIngresoTipoRedondeo, T00189_A454FteIngIndCxC, T00189_A461FteIngresoUnidadMedida, T00189_n461FteIngresoUnidadMedida, T00189_A526FteIngresosCobroImpIVA,
					T00189_n526FteIngresosCobroImpIVA, T00189_A527FteIngresosFactorIVA, T00189_n527FteIngresosFactorIVA, T00189_A542FteIngresosObjetoIVA, T00189_n542FteIngresosObjetoIVA, T00189_A1CveFteMT, T00189_A377CFDIClaveProdServID, T00189_n377CFDIClaveProdServID, T00189_A384CFDIClaveUnidadID, T00189_n384CFDIClaveUnidadID,
					T00189_A455FteIngresoCveTpoFteFin, T00189_n455FteIngresoCveTpoFteFin, T00189_A460FteIngresoCveFondoFin, T00189_n460FteIngresoCveFondoFin
					}
					, new Object[] {
					T001810_A1CveFteMT
					}
					, new Object[] {
					T001811_A1CveFteMT
					}
					, new Object[] {
					T001812_A1CveFteMT
					}
					, new Object[] {
					T001813_A1CveFteMT
					}
					, new Object[] {
					T001814_A1CveFteMT
					}
					, new Object[] {
					T001815_A1CveFteMT, T001815_A419CveFteIng
					}
					, new Object[] {
					T001816_A1CveFteMT, T001816_A419CveFteIng
					}
					, new Object[] {
					T001817_A1CveFteMT, T001817_A419CveFteIng
					}
					, new Object[] {
					T001818_A419CveFteIng, T001818_A420ClasFteIng, T001818_A421DesFteIng, T001818_A422DeCFteIng, T001818_A423TpoFteIng, T001818_A424FteIngDia, T001818_n424FteIngDia, T001818_A425FteDINDia, T001818_A426SalMinFteIng, T001818_A427ImpFteIng,
					T001818_A428MesVenCto, T001818_A429DiaVenCto, T001818_A430PerModImpCto, T001818_A431PerDesImpCto, T001818_A432CalculaActualizacionImporteFteIng, T001818_A433FuenteIngresoActualizacionFteIng, T001818_A434PorEmbIng, T001818_A435PorMulCto, T001818_A436TpoPerFteIng, T001818_A437CveCtb,
					T001818_n437CveCtb, T001818_A438DesCtb, T001818_A439AplFteIng, T001818_A440FtoLFteIng, T001818_A441FteIngAdi, T001818_A442FteIngRgo, T001818_A443FteIngRequ, T001818_A444FteIngEmba, T001818_A445FteIngMta, T001818_A446DiaVFteIng,
					T001818_A447FecVIFteIng, T001818_A448FecVFFteIng, T001818_A449IndicadorCalcImpBaseFteIng, T001818_A450PorcentajeImpBaseFteIng, T001818_A451RedondearImporteFteIng, T001818_A452FteIngresoTipoRedondeo, T001818_A454FteIngIndCxC, T001818_A461FteIngresoUnidadMedida, T001818_n461FteIngresoUnidadMedida, T001818_A526FteIngresosCobroImpIVA,
					T001818_n526FteIngresosCobroImpIVA, T001818_A527FteIngresosFactorIVA, T001818_n527FteIngresosFactorIVA, T001818_A542FteIngresosObjetoIVA, T001818_n542FteIngresosObjetoIVA, T001818_A1CveFteMT, T001818_A377CFDIClaveProdServID, T001818_n377CFDIClaveProdServID, T001818_A384CFDIClaveUnidadID, T001818_n384CFDIClaveUnidadID,
					T001818_A455FteIngresoCveTpoFteFin, T001818_n455FteIngresoCveTpoFteFin, T001818_A460FteIngresoCveFondoFin, T001818_n460FteIngresoCveFondoFin
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001822_A1CveFteMT, T001822_A237CveCaja, T001822_A239CveFecAsi, T001822_A240CveSerFol, T001822_A471CveFolio, T001822_A909CveDetFolio
					}
					, new Object[] {
					T001823_A1CveFteMT, T001823_A419CveFteIng
					}
					, new Object[] {
					T001824_A1CveFteMT
					}
					, new Object[] {
					T001825_A1CveFteMT
					}
					, new Object[] {
					T001826_A1CveFteMT
					}
					, new Object[] {
					T001827_A1CveFteMT
					}
					, new Object[] {
					T001828_A1CveFteMT
					}
				}
			);
		}
	}
}
