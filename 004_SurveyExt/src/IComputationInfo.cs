/*
 * Declares COM details about one computation: the computation itself, its ID and its class ID. It
 * also gives points data on both the input and the output side, each chosen by a Dependent flag,
 * and a state that SetState writes and State reads with the same enum type.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("7D703C91-3308-11D5-B380-009027BE2299")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationInfo
	{
		[DispId(1610678272)]
		IComputation Computation
		{
			[DispId(1610678272)]
			get;
		}

		[DispId(1610678273)]
		int ComputationID
		{
			[DispId(1610678273)]
			get;
		}

		[DispId(1610678274)]
		int ComputationClassID
		{
			[DispId(1610678274)]
			get;
		}

		/// <summary>
		/// The input points data is an indexer keyed by bool and exposed as InPointsData; the
		/// output side, get_OutPointsData, takes the same bool key as a plain method.
		/// </summary>
		[IndexerName("InPointsData")]
		[DispId(1610678275)]
		ISurveyPointsData this[bool Dependent]
		{
			[DispId(1610678275)]
			get;
		}

		ISurveyPointsData get_OutPointsData(bool Dependent);

		/// <summary>
		/// MarkDependent is passed with the state; State below returns the same
		/// esriSurveyComputationInfoStateType.
		/// </summary>
		void SetState(esriSurveyComputationInfoStateType State, bool MarkDependent);

		[DispId(1610678278)]
		esriSurveyComputationInfoStateType State
		{
			[DispId(1610678278)]
			get;
		}
	}
}
