/*
 * Declares the COM interface for an indexed collection in which each entry pairs a measurement
 * object with a target survey coordinate, and each of those carries its own integer role. Because
 * the interface is IUnknown-based, callers bind to members by slot order, so the members must keep
 * this order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IMeasurementContainer
	/// </summary>
	[ComImport, Guid("661FFAF6-E911-11D3-93A6-009027BE2299"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMeasurementContainer
	{
		
		#region Methods
			
		/// <summary>
		/// Returns an IEnumMeasurement for the role code passed in MeasRole.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumMeasurement get_MeasurementsByRole(
						int MeasRole);
		

		void GetTargetCoordinate(
						int Index, 
			[In, Out, MarshalAs(UnmanagedType.Interface)]ref ISurveyCoordinate TargetCoordinate, 
			[Optional]ref int Role);
		

		void GetMeasurement(
						int Index, 
			[In, Out, MarshalAs(UnmanagedType.IUnknown)]ref object PolarOrGridMeasurement, 
			[Optional]ref int Role);
		

		/// <summary>
		/// The measurement is passed as a raw IUnknown, so this one signature accepts polar or grid
		/// measurements. The measurement role and the coordinate role are passed separately.
		/// </summary>
		void Insert(
						int Index, 
			[MarshalAs(UnmanagedType.IUnknown)]object PolarOrGridMeasurement, 
						int MeasRole, 
			[MarshalAs(UnmanagedType.Interface)]ISurveyCoordinate TargetCoordinate, 
						int CoordRole);
		

		void Remove(
						int Index);
		

		void RemoveAll();
		
		#endregion
	}
}
