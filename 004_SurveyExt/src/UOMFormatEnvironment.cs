/*
 * Imports an IUnknown-based COM interface that manages IUOMFormat objects. A format can be looked
 * up by a pair of UIDs or as a category default, made the default, stored, deleted, written to or
 * read from a file, and tested as predefined. Every format crosses as an interface pointer and
 * every file name as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("0FD019F9-947D-4CCA-B92A-A1EEA67443B3")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
	public interface IUOMFormatEnvironment
	{
		/// <summary>
		/// get_Format is an indexed property getter that takes two UIDs, a category and a format
		/// ID, both passed as interface pointers.
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[SpecialName]
		[return:MarshalAs(UnmanagedType.Interface )]
		IUOMFormat get_Format( [In][MarshalAs(UnmanagedType.Interface)] UID CatID,[In][MarshalAs(UnmanagedType.Interface)] UID FmtID );
		[MethodImpl( MethodImplOptions.InternalCall )]
		[return:MarshalAs(UnmanagedType.Interface )]
		IUOMFormat GetDefaultFormat( [In][MarshalAs(UnmanagedType.Interface)] UID CatID );
		/// <summary>
		/// SetDefaultFormat, StoreFormat and DeleteFormat take only the format and return nothing,
		/// so errors surface as exceptions from the HRESULT.
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		void SetDefaultFormat( [In][MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat );
		[MethodImpl( MethodImplOptions.InternalCall )]
		void StoreFormat( [In][MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat );
		[MethodImpl( MethodImplOptions.InternalCall )]
		void DeleteFormat( [In][MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat );
		[ MethodImpl( MethodImplOptions.InternalCall ) ]
		void SaveFormatToFile( [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat );
		/// <summary>
		/// The file name goes in as a BSTR, and the loaded format comes back as an IUOMFormat
		/// interface pointer.
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[return:MarshalAs(UnmanagedType.Interface )]
		IUOMFormat LoadFormatFromFile( [In][MarshalAs(UnmanagedType.BStr)] string FileName );
		[MethodImpl( MethodImplOptions.InternalCall )]
		Boolean IsPredefinedFormat( [In][MarshalAs(UnmanagedType.Interface)] IUOMFormat UOMFormat );
	}
}
