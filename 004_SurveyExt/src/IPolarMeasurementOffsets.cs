/*
 * Declares a COM interface that holds up, right and along offsets, with an Assign method that
 * takes another set of offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IPolarMeasurementOffsets
	/// </summary>
	[ComImport, Guid("295C3467-8B9C-454F-9386-0F8AC21C9F8F"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPolarMeasurementOffsets
	{
		#region Methods
			
		void Assign(
	 [In, MarshalAs(UnmanagedType.Interface)] IPolarMeasurementOffsets OtherPolarMeasurementOffsets);
		/// <summary>
		/// Each offset is typed as object and has no MarshalAs attribute, so it crosses COM as a
		/// VARIANT and can hold any value type.
		/// </summary>
		object OffsetUp { get; set; }
		object OffsetRight { get; set; }
		object OffsetAlong { get; set; }
		#endregion
	}
}
