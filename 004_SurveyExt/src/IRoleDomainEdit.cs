/*
 * Extends IRoleDomain with write access: setting a code's value by index, copying another domain
 * with Assign, and combining with another domain through a Geodatabase esriSetOperation with
 * Merge.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRoleDomainEdit.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("B6CD4786-93E1-11D4-BA5F-88EB0B000000"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRoleDomainEdit : IRoleDomain
	{
		/// <summary>
		/// get_Value and FindValue are redeclared with new so they keep their slots in this
		/// interface's own vtable, ahead of the editing methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new int get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new int FindValue([In] int Value);

		/// <summary>
		/// p1 is the value written at Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_Value([In] int Index, [In] int p1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Assign([In, MarshalAs(UnmanagedType.Interface)] IRoleDomain OtherDomain);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Merge([In] esriSetOperation Op, [In, MarshalAs(UnmanagedType.Interface)] IRoleDomain OtherDomain);
	}
}
