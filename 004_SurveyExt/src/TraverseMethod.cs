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
	[Guid("35249652-E911-11D3-93A6-009027BE2299")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown )]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITraverseMethod : ESRI.ArcGIS.SurveyExt.IComputationMethod
	{
		/// <summary>
		/// It takes no arguments and returns nothing, so failure can only come back through the
		/// HRESULT, which .NET raises as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Compute();	
	}
}
