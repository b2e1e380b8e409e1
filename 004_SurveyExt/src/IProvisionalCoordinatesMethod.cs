/*
 * Declares a hidden COM computation-method interface derived from IComputationMethod. It holds a
 * correction container and a point setup container as read-write interface properties, and exposes
 * a Compute method and an IsValid flag.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IProvisionalCoordinatesMethod
	/// </summary>
	[ComImport, Guid("F55C6613-7DCE-11D5-991D-00105A904F94"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
	public interface IProvisionalCoordinatesMethod : IComputationMethod
	{
		#region Properties
			
		/// <summary>
		/// The new modifier hides the Description member inherited from IComputationMethod, so
		/// calls through this interface use its own slot. IsValid is redeclared the same way.
		/// </summary>
		[DispId(1610678272)]
		new string Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		

		[DispId(1610678273)]
		ICorrectionContainer CorrectionContainer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		

		[DispId(1610678275)]
		IPointSetupContainer PointSetupContainer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		

		[DispId(1610678277)]
		new bool IsValid
		{
			get;
		}
		#endregion
	
		#region Methods
			
		void Compute();
		#endregion
	}
}
