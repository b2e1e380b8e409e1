/*
 * Declares a COM interface that orders computations within one survey. Sort takes a computation, a
 * sort type and two flags and reports success as a bool. Sequence, Cycles and DatumPoints expose
 * typed views that use the sequence, cycle and points interfaces declared alongside it.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("580B3091-32FF-11D5-B380-009027BE2299")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationDependency
	{
		[DispId(1610678272)]
		ISurvey Survey
		{
			[DispId(1610678272)]
			get;
		}

		/// <summary>
		/// Cancel is passed by reference but marked In, so the marshaller is asked only to carry
		/// the value inward.
		/// </summary>
		bool Sort(IComputation Computation, esriSurveyComputationDependencySortType SortType, bool Recycle, [In] ref bool Cancel);

		[DispId(1610678274)]
		IComputationSequence Sequence
		{
			[DispId(1610678274)]
			get;
		}

		[DispId(1610678275)]
		IEnumComputationCycle Cycles
		{
			[DispId(1610678275)]
			get;
		}

		[DispId(1610678276)]
		ISurveyPointsData DatumPoints
		{
			[DispId(1610678276)]
			get;
		}
	}
}
