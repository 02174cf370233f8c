using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tbienesserviciosi: the K2B form of the goods and services
	/// transaction reads and writes FEBienesServicios with the same 21 cursors, in the same order
	/// and with the same buffers, as tbienesservicios (part 016), so it takes them from there.
	/// </summary>
	public class tbienesserviciosi__default : tbienesservicios__default
	{
	}
}
