/*
 * Imports an IUnknown-based COM interface for a number format. It turns doubles into BSTR text and
 * text back into doubles, and it can clone a format and compare it with another one.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("FA7C83E1-4199-11D5-BB16-483FCD000000")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUOMFormat
	{
		/// <summary>
		/// SpecialName with the get_ prefix exposes an indexed property getter as a plain method
		/// that takes the index.
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[SpecialName]
		double get_SubFieldUnitsPerMasterUnit( [In] int Index );
		[MethodImpl( MethodImplOptions.InternalCall )]
		[ return: MarshalAs( UnmanagedType.BStr ) ]
		string ToString( [ In ] double Number, [ In ] int Precision );
		/// <summary>
		/// Success is an in/out bool reference that the callee sets next to the returned double, so
		/// the caller reads it after the call.
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		double ToNumber( [ In ][MarshalAs(UnmanagedType.BStr)] string String, [ In, Out ] ref Boolean Success );
		[MethodImpl( MethodImplOptions.InternalCall )]
		double ShortTermToNumber( [ In ][ MarshalAs( UnmanagedType.BStr ) ] string String, [ In, Out ] ref Boolean Success );
		/// <summary>
		/// Clone and IsEqual deal only in IUOMFormat interface pointers, so a format can be copied
		/// or compared without knowing its concrete class.
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[ return: MarshalAs( UnmanagedType.Interface ) ]
		IUOMFormat Clone( );
		[MethodImpl( MethodImplOptions.InternalCall )]
		Boolean IsEqual( [ In ][MarshalAs(UnmanagedType.Interface)] IUOMFormat OtherFormat );
	}
}
