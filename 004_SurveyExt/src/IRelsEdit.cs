/*
 * Declares a COM interface for editing an object's relationships: reading modified relationship
 * data or objects, adding, changing role, target object or active flag, removing, and querying or
 * resetting modification state. Relationships are addressed either by survey object type and role,
 * or by object id, class id and role. The single-entry modify, remove and dirty methods take all
 * three of the latter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRelsEdit.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("A2AEAC61-3407-11D4-BA0A-146353000000"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRelsEdit
	{
		/// <summary>
		/// These are get_ methods rather than properties because C# cannot declare a named property
		/// that takes arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumRelData get_ModRelsData([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSurveyObject get_ModRelObjects([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyObject get_ModRelObject([In] int ObjID, [In] int ClassID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddRel([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object, [In] int Role, [In] bool Active);

		/// <summary>
		/// AddRels takes a whole IEnumRel, so an IRelSet, which extends IEnumRel, can be passed
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddRels([In, MarshalAs(UnmanagedType.Interface)] IEnumRel Rels);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ModifyRelRole([In] int ObjID, [In] int ClassID, [In] int Role, [In] int NewRole);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ModifyRelObject([In] int ObjID, [In] int ClassID, [In] int Role, [In, MarshalAs(UnmanagedType.Interface)] ISurveyObject NewObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ModifyRelActive([In] int ObjID, [In] int ClassID, [In] int Role, [In] bool NewActive);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveRels([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveRel([In] int ObjID, [In] int ClassID, [In] int Role);

		/// <summary>
		/// IsRelDirty asks about one relationship. RelsModified answers for all relationships of a
		/// type, and ResetRels takes the same type argument.
		/// </summary>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsRelDirty([In] int ObjID, [In] int ClassID, [In] int Role);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool RelsModified([In] esriSurveyObjectType Type);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ResetRels([In] esriSurveyObjectType Type);
	}
}
