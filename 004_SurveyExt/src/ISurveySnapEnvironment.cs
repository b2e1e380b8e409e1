/*
 * Imports an IUnknown-based COM interface with one snapping call, marshaled to the unmanaged
 * implementation.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SurveyExt
{

	[ComImport]
	[Guid("A331DC81-14AC-11D5-BAED-50A205000000")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISurveySnapEnvironment
	{ 
		/// <summary>
		/// Point goes in only, while Object and Geometry are in/out IUnknown references, so the
		/// callee may replace what the caller passed alongside the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SnapObject(
			[In, MarshalAs(UnmanagedType.Interface)]IPoint Point,
			[In, Out, MarshalAs(UnmanagedType.IUnknown)]ref object Object,
			[In, Out, MarshalAs(UnmanagedType.IUnknown)]ref object Geometry);	
	}
}
