/*
 * Declares a COM interface that extends IComputationMethod with one parameterless Compute call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("DA7F0E82-5F31-11D5-922D-00508B48AE82")]
	[InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITacheometryMethod : ESRI.ArcGIS.SurveyExt.IComputationMethod
	{
		/// <summary>
		/// It takes no arguments and returns nothing, so failure can only come back through the
		/// HRESULT, which .NET raises as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Compute();
}

}
