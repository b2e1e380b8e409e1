/*
 * Declares a COM callback interface for the creation, deletion and change of relationships, plus
 * one managed delegate type per callback. Each callback receives the survey id, the relationship's
 * object type, the composite object and class ids, the part object and class ids, and a role. The
 * delegates are hidden from COM, so they serve only managed subscribers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRelEvents.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("2CDBB431-70E6-11D5-BB42-00D0590C1E5C"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRelEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnCreateRel([In] int SurveyID, [In] esriSurveyObjectType RelObjectType, [In] int CompositeObjectID, [In] int CompositeClassID, [In] int PartObjectID, [In] int PartClassID, [In] int Role, [In] bool Active);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnDeleteRel([In] int SurveyID, [In] esriSurveyObjectType RelObjectType, [In] int CompositeObjectID, [In] int CompositeClassID, [In] int PartObjectID, [In] int PartClassID, [In] int Role);

		/// <summary>
		/// OnChangeRel carries both the original and the new part object, class and role, so a
		/// handler can find the old relationship and apply the new values. Only the new active flag
		/// is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnChangeRel([In] int SurveyID, [In] esriSurveyObjectType RelObjectType, [In] int CompositeObjectID, [In] int CompositeClassID, [In] int OrigPartObjectID, [In] int OrigPartClassID, [In] int OrigRole, [In] int NewPartObjectID, [In] int NewClassID, [In] int NewRole, [In] bool NewActive);
	}

	/// <summary>
	/// Each delegate repeats its interface method's parameter list in the same order, so a change
	/// to one must be made to the other as well.
	/// </summary>
	[ComVisible(false)]
	public delegate void 
	IRelEvents_OnCreateRelEventHandler(
		[In] int SurveyID,
		[In] esriSurveyObjectType RelObjectType,
		[In] int CompositeObjectID,
		[In] int CompositeClassID,
		[In] int PartObjectID,
		[In] int PartClassID,
		[In] int Role,
		[In] bool Active);
	
	[ComVisible(false)]
	public delegate void 
	IRelEvents_OnDeleteRelEventHandler(
		[In] int SurveyID,
		[In] esriSurveyObjectType RelObjectType,
		[In] int CompositeObjectID,
		[In] int CompositeClassID,
		[In] int PartObjectID,
		[In] int PartClassID,
		[In] int Role);

	[ComVisible(false)]
	public delegate void 
	IRelEvents_OnChangeRelEventHandler(
		[In] int SurveyID,
		[In] esriSurveyObjectType RelObjectType,
		[In] int CompositeObjectID,
		[In] int CompositeClassID,
		[In] int OrigPartObjectID,
		[In] int OrigPartClassID,
		[In] int OrigRole,
		[In] int NewPartObjectID,
		[In] int NewClassID,
		[In] int NewRole,
		[In] bool NewActive);
}
