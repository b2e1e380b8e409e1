/*
 * Declares a COM interface imported into .NET, whose two calls go through its IUnknown vtable to
 * the unmanaged object that implements it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("C863E4C1-0FDA-11D5-BAE9-C8AA62000000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISurveySubLayer
	{
		/// <summary>
		/// Renderer is marshaled as a COM interface pointer, passed in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In, MarshalAs(UnmanagedType.Interface)]ISurveyRenderer Renderer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawingPropsChanged();
	}
}
