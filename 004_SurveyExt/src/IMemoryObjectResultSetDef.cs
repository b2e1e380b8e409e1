using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IMemoryObjectResultSetDef
	/// </summary>
	[ComImport, Guid("A4AE6AD1-17D0-11D5-BAF3-7E38D9000000"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMemoryObjectResultSetDef : IResultSetDef
	{
		#region Properties
			
		/// <summary>
		/// The type of result this ResultSetDef will define.
		/// </summary>
		[DispId(1610678272)]
		new esriSurveyResultSetType Type
		{
			// Redeclared with new so the inherited member keeps its vtable slot in this COM
			// interface.
			get;
		}
		#endregion
	}
}
