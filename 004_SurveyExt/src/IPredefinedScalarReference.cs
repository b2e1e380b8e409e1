/*
 * Declares an IUnknown-based COM interface that exposes one read-only integer, FactoryCode.
 * Because it has no setter, the value cannot be changed through this interface.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IPredefinedScalarReference
	/// </summary>
	[ComImport, Guid("98A2E831-4066-11D5-BB15-1AB055000000"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPredefinedScalarReference
	{
		#region Properties
			
		[DispId(1610678272)]
		int FactoryCode
		{
			get;
		}
		#endregion
	}
}
