/*
 * Declares a read-only COM sequence of computation infos: Count gives its length and an integer
 * indexer, named ComputationInfo in metadata, returns each IComputationInfo.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("CE401071-2088-11D4-BC18-204C4F4F5020")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationSequence
	{
		[DispId(1610678272)]
		int Count
		{
			[DispId(1610678272)]
			get;
		}

		[DispId(1610678273)]
		[IndexerName("ComputationInfo")]
		IComputationInfo this[int Index]
		{
			[DispId(1610678273)]
			get;
		}
	}
}
