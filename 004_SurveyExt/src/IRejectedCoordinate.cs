/*
 * Declares a read-only COM interface that describes a rejected survey coordinate. It exposes the
 * coordinate itself, a test value, a test factor, and estimated errors on X, Y and Z.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IRejectedCoordinate
	/// </summary>
	[ComImport, Guid("CF5C3B4A-3B1A-11D6-9271-00508B48AE82"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRejectedCoordinate
	{
		#region Properties
			
		[DispId(1610678272)]
		ISurveyCoordinate RejectedCoordinate
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		

		/// <summary>
		/// This value, the test factor and all three estimated errors come back as VARIANTs wrapped
		/// in object. Callers should check the runtime type before casting any of them to a number.
		/// </summary>
		[DispId(1610678273)]
		object TestValue
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		

		[DispId(1610678274)]
		object TestFactor
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		

		[DispId(1610678275)]
		object EstimatedErrorX
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		

		[DispId(1610678276)]
		object EstimatedErrorY
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		

		[DispId(1610678277)]
		object EstimatedErrorZ
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}		
		#endregion
	}
}
