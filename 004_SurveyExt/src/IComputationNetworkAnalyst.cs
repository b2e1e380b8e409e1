/*
 * Declares a COM analyst that extends ISurveyAnalyst for one network survey, held in a read-write
 * property. Open and Close bracket its work. It runs commands, records text entries and adds
 * computations or computation infos with their states. It also takes computation cycles, and it
 * stores a compute-dependent flag for each info state.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("CA0D0C59-50D2-11D5-B391-009027BE2299")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationNetworkAnalyst : ISurveyAnalyst
	{
		[DispId(1610678272)]
		ISurvey NetworkSurvey
		{
			[DispId(1610678272)]
			get;
			[DispId(1610678272)]
			set;
		}

		void Open();

		void Close();

		void ExecuteCommand(IComputationCommand Object);

		void Clear();

		/// <summary>
		/// Finished travels with each description, so one entry can be logged as in progress or as
		/// done.
		/// </summary>
		void AddInfo(string Description, bool Finished);

		/// <summary>
		/// Each add method pairs an object with its own state enum: a computation with
		/// esriSurveyComputationStateFlag, a computation info with
		/// esriSurveyComputationInfoStateType.
		/// </summary>
		void AddComputation(IComputation Computation, esriSurveyComputationStateFlag State);

		void AddComputationInfo(IComputationInfo ComputationInfo, esriSurveyComputationInfoStateType State);

		void SetComputationCycles(IEnumComputationCycle Cycles);

		/// <summary>
		/// ComputeDependent reads and SetComputeDependent writes a flag keyed by the same info
		/// state value.
		/// </summary>
		bool ComputeDependent(esriSurveyComputationInfoStateType eState);

		void SetComputeDependent(esriSurveyComputationInfoStateType eState, bool ComputeDependent);
	}
}
