/*
 * Declares a COM interface holding an instrument setup, an orientation with its standard deviation
 * and an instrument coordinate. It exposes a read-only bearing and horizontal distance and fills
 * grid or polar measurement objects passed to its compute methods.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("603F9171-E90B-11D3-93A6-009027BE2299")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IGridToPolar
	{
		[DispId(1610678272)]
		IInstrumentSetup InstrumentSetup
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		double Orientation
		{
			get;
			[param: In]
			set;
		}

		[DispId(1610678276)]
		double StdDevOrientation
		{
			get;
			[param: In]
			set;
		}

		[DispId(1610678278)]
		ISurveyCoordinate InstrumentCoordinate
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Bearing and HorizontalDistance have getters only, so callers cannot set them through
		/// this interface.
		/// </summary>
		[DispId(1610678282)]
		double Bearing
		{
			get;
		}

		[DispId(1610678283)]
		double HorizontalDistance
		{
			get;
		}

		/// <summary>
		/// The measurement reference is passed by value, so the callee can only fill it through its
		/// own members and cannot give the caller a different object.
		/// </summary>
		void ComputeGridMeasurement([In][Out][MarshalAs(UnmanagedType.Interface)] IGridMeasurement GridMeasurement);

		void ComputePolarMeasurement([In][Out][MarshalAs(UnmanagedType.Interface)] IPolarMeasurement PolarMeasurement);
	}
}
