/*
 * Declares a COM resection computation that extends IComputationMethod. Compute takes and returns
 * nothing, so its inputs and results travel through other members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IResectionMethod.
	/// </summary>
	[ComImport, 
	Guid("661FFAF1-E911-11D3-93A6-009027BE2299"),
	TypeLibType((short)256), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IResectionMethod : IComputationMethod
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Compute();
	}
}
