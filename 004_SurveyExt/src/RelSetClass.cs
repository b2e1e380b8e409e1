/*
 * Wraps a COM relation set that takes relations through AddRel and hands them back through the
 * IEnumRel members. NextRelData, Reset and NextRel each appear twice, as public methods and as
 * explicit IEnumRel implementations, and each declaration is a separate extern call into COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("c05bbd44-33c6-11d4-ba0a-146353000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RelSetClass : ESRI.ArcGIS.SurveyExt.RelSet, IRelSet, IEnumRel
	{
		/// <summary>
		/// The [In, Out] ref parameters let the caller's values go in, and whatever the COM side
		/// writes comes back in the same variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool NextRelData([In, Out] ref int TgtObjID, [In, Out] ref int TgtClassID, [In, Out] ref int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool NextRel([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyObject Object, [In, Out] ref int Role);

		/// <summary>
		/// Object crosses as a COM interface pointer, while Role and Active are passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRel([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object, [In] int Role, [In] bool Active);

		/// <summary>
		/// These explicit implementations are reached only through an IEnumRel reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IEnumRel.NextRelData([In, Out] ref int TgtObjID, [In, Out] ref int TgtClassID, [In, Out] ref int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEnumRel.Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IEnumRel.NextRel([In, Out, MarshalAs(UnmanagedType.Interface)] ref ISurveyObject Object, [In, Out] ref int Role);
	}
}
