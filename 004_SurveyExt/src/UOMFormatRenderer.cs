/*
 * Imports an IUnknown-based COM interface with two read-only string properties, each returned as a
 * BSTR and converted to a .NET string.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("35FD6742-3A81-11D6-9271-00508B48AE82")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUOMFormatRenderer
	{
		/// <summary>
		/// No setters are declared, so both properties can only be read from .NET.
		/// </summary>
		[DispId(0x60020000)]
		string Name {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}
		[DispId(0x60020001)]
		string Description { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}
   }
}
