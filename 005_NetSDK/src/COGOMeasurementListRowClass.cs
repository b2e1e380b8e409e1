/*
 * Wraps a COM list row for a survey explorer, and the runtime forwards every extern member to the
 * COM object created from the class Guid. Init receives an object name and a survey object,
 * GetColumns works with a class and an in/out column enumeration, and GetText and GetValue read
 * one cell per column.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComImport, ClassInterface((short) 0), TypeLibType(2), Guid("040E71D4-22D4-11D5-BAFC-64C645000000")]
	public class COGOMeasurementListRowClass : COGOMeasurementListRow, ISurveyExplorerListRow
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetColumns([In, MarshalAs(UnmanagedType.Interface)] ISurveyClass Class, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEnumSurveyExplorerListColumn Columns);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetText([In, MarshalAs(UnmanagedType.Interface)] ISurveyExplorerListColumn Column);

		/// <summary>
		/// UnmanagedType.Struct marshals the return as a COM VARIANT, which arrives as a boxed
		/// managed object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISurveyExplorerListColumn Column);
	}
}
