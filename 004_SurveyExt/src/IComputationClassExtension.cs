/*
 * Declares the COM extension hook that checks state for, and computes, a computation passed in
 * explicitly, with the same parameters and return types that IComputation's CheckState and Compute
 * use.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("D077EAE1-C9C3-11D4-BA9D-E8D080000000")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationClassExtension
	{
		int CheckState(IComputation Computation, int StateMask);

		esriSurveyComputationStateFlag Compute(IComputation Computation, ISurveyObjectSet ModObjs);
	}
}
