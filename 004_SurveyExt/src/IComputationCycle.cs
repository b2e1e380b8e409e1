/*
 * Declares a read-only COM list of computation infos: Count gives its length and an
 * integer-indexed indexer returns each IComputationInfo.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("DB00B321-3307-11D5-B380-009027BE2299")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationCycle
	{
		[DispId(1610678272)]
		int Count
		{
			[DispId(1610678272)]
			get;
		}

		/// <summary>
		/// IndexerName gives the indexer the metadata name ComputationInfo, which is what COM and
		/// non-C# callers see instead of Item.
		/// </summary>
		[IndexerName("ComputationInfo")]
		[DispId(1610678273)]
		IComputationInfo this[int Index]
		{
			[DispId(1610678273)]
			get;
		}
	}
}
