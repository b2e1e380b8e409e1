/*
 * Declares a COM relationship set that extends IEnumRel. It offers cursor-style reads by ids or by
 * object, a Reset, and an AddRel that stores an object with a role and an active flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRelSet.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("EFE9C991-1BBC-11D4-BC17-204C4F4F5020"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRelSet : IEnumRel
	{
		/// <summary>
		/// The bool result is marshaled as a 16-bit VARIANT_BOOL. The target ids and role come back
		/// through the ref arguments, whose incoming values the call may overwrite.
		/// </summary>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool NextRelData([In, Out] ref int TgtObjID, [In, Out] ref int TgtClassID, [In, Out] ref int Role);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Reset();

		/// <summary>
		/// Unlike NextRelData, this returns the related object itself through the ref argument
		/// rather than its object and class ids.
		/// </summary>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool NextRel([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyObject Object, [In, Out] ref int Role);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddRel([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object, [In] int Role, [In] bool Active);
	}
}
