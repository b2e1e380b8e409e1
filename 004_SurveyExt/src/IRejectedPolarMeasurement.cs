/*
 * Declares a COM interface, bound through its IUnknown vtable, that reports read-only values for a
 * rejected polar measurement and returns a survey coordinate for a given measurement. Each member
 * is forwarded by the runtime to the underlying COM object. The declaration order therefore fixes
 * the vtable slots and must not be changed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRejectedPolarMeasurement.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("CF5C3B4D-3B1A-11D6-9271-00508B48AE82"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRejectedPolarMeasurement
	{
		[DispId(1610678272)]
		IPointSetup PointSetup
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678273)]
		object TestValue
		{
			// MarshalAs Struct hands the value back as a VARIANT boxed into object, so an empty
			// value arrives as null. Check the runtime type before casting; the getters below
			// behave the same way.
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678274)]
		object TestFactor
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678275)]
		object EstimatedErrorHz
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678276)]
		object EstimatedErrorV
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678277)]
		object EstimatedErrorSlope
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// The measurement is passed by reference in both directions, so the call may replace the
		/// caller's IPolarMeasurement reference as well as returning the coordinate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyCoordinate GetRejectedMeasurement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IPolarMeasurement Measurement);
	}
}
