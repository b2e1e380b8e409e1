/*
 * Declares a read-only COM interface to a domain of role codes, each reached by index and holding
 * a name and an integer value. CodeCount gives the number of codes, and FindValue maps a value
 * back to an index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRoleDomain.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("F71E5131-948E-11D4-BA5F-88EB0B000000"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRoleDomain
	{
		[DispId(1610678272)]
		int CodeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer as Name to other languages, while C# reads a code's
		/// name as domain[index].
		/// </summary>
		[IndexerNameAttribute("Name")]
		[DispId(1610678273)]
		string this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// get_Value is a plain method because C# cannot declare a named indexed property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int FindValue([In] int Value);
	}
}
