/*
 * Declares a COM interface whose only method, Assign, takes another IPolarMeasurement passed in as
 * an input-only interface pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IPolarMeasurement
	/// </summary>
	[ComImport, Guid("413842B1-E836-11D3-93A6-009027BE2299"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPolarMeasurement
	{
		#region Methods
			
		void Assign(
	 [In, MarshalAs(UnmanagedType.Interface)] IPolarMeasurement Measurement);
		#endregion
	}
}
