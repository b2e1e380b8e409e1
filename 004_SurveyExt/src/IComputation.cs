/*
 * Declares the COM interface for one survey computation, called through IUnknown vtable slots;
 * every ISurveyObject member is declared again with new so the inherited slots line up.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("1B33388B-AE40-11D3-BBA7-204C4F4F5020")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputation : ISurveyObject
	{
		/// <summary>
		/// These new members belong to the base interface and are listed again here; their order
		/// fixes the vtable slots, so don't reorder, remove or insert between them.
		/// </summary>
		new void Store();
		new void Delete();
		new bool IsNew();
		new bool IsDeleted();
		new bool IsDirty();
		new bool IsReferenced(ISurvey Survey);
		new bool IsLocked();
		new IEnumRel get_Rels(esriSurveyObjectType Type, int Role);
		new IEnumRelData get_RelsData(esriSurveyObjectType Type, int Role);
		new IEnumSurveyObject get_RelObjects(esriSurveyObjectType Type, int Role);
		new ISurveyObject get_RelObject(int ObjID, int ClassID);
		new int CheckState(int StateMask);
		new esriSurveyComputationStateFlag Compute(ISurveyObjectSet ModObjs);
		new void SetComputed();
		new bool IsOutOfDate();
	}
}
