/*
 * Wraps the COM survey tree control, which is loaded with a set of surveys and a set of marked
 * surveys and then queried for them or for its selected item. The runtime forwards calls to the
 * COM object created from the class Guid, and the DispId values let late-bound IDispatch callers
 * reach the same members. Double-clicks, selection changes and mark changes come back as events
 * from the source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using esriSystem = ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for SurveyTreeClass.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None),
	Guid("F3D64794-1E05-11D5-BAF7-B48B8E000000"), TypeLibType(TypeLibTypeFlags.FCanCreate),
	ComSourceInterfaces("ESRI.ArcGIS.SurveyExt.ISurveyTreeEvents\0\0")]
	public class SurveyTreeClass : ISurveyTree, SurveyTree, ISurveyTreeEvents_Event
	{
		/// <summary>
		/// DispId -512 is the standard COM font property id; the Bindable and RequestEdit flags
		/// mark this as a bound property that asks permission before it changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
		[DispId(-512)]
		public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp Font);

		/// <summary>
		/// Both sets are passed as IEnumSurvey enumerations, one with all surveys and one with
		/// those to be marked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SetSurveys([In, MarshalAs(UnmanagedType.Interface)] IEnumSurvey Surveys, [In, MarshalAs(UnmanagedType.Interface)] IEnumSurvey MarkedSurveys);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurvey GetSurveys([In] bool DoClone, [In] bool IncludeMarked, [In] bool IncludeUnmarked);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset GetSelectedItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void SelectAllItems([In] bool Select);
		public virtual extern event ISurveyTreeEvents_OnDblclckItemEventHandler OnDblclckItem;
		public virtual extern event ISurveyTreeEvents_SelectedItemChangedEventHandler SelectedItemChanged;
		public virtual extern event ISurveyTreeEvents_SurveyMarkChangedEventHandler SurveyMarkChanged;
	}
}
