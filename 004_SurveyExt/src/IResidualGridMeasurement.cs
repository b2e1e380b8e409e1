/*
 * Declares a COM interface holding read-write residual values of a grid measurement for delta
 * easting, delta northing, delta height and rod height. Each property is a VARIANT marshaled as
 * object, so a value may come back empty as null. Callers should test the runtime type before
 * converting it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IResidualGridMeasurement.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("B8356A79-5990-11D5-922C-00508B48AE82"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IResidualGridMeasurement
	{
		[DispId(1610678272)]
		object ResidualDeltaEasting
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			// The setter also marshals its argument as a VARIANT, so the interop layer passes on
			// any value that converts to one. Whether the value is accepted is decided by the COM
			// object.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610678274)]
		object ResidualDeltaNorthing
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610678276)]
		object ResidualDeltaHeight
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610678278)]
		object ResidualRodHeight
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

	}
}
