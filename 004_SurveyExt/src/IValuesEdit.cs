/*
 * Imports an IUnknown-based COM interface with two calls that address a set of values by integer
 * index.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;

namespace ESRI.ArcGIS.SurveyExt
{

	[Guid("B5CFD321-6AFF-11D5-BB3D-24634E000000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown )]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IValuesEdit
	{
		/// <summary>
		/// Index is passed in by value, and the result is marshaled back as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		Boolean IsValueDirty( [ In ] int Index );
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetValue( [ In ] int Index );
	}
}
