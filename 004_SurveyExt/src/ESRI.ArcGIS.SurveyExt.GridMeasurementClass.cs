/*
 * Wraps a native grid measurement whose only member declared here is Assign.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.SurveyExt
{
	
	[ClassInterface((short) 0)]
	[TypeLibType(2)]
	[Guid("544059AB-5FC3-11D5-922E-00508B48AE82")]
	[ComImport]
	public class GridMeasurementClass : GridMeasurement, IGridMeasurement, ISurveyResults, IGridMeasurementUnitDef, IGridMeasurementUnitDefEdit
	{
		/// <summary>
		/// Assign takes another measurement as an IGridMeasurement interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IGridMeasurement Measurement);
	}
}
