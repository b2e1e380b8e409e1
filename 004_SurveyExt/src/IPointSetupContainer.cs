/*
 * Declares the IUnknown-based COM interface for editing an indexed list of IPointSetup objects. It
 * supports insert at an index, remove at an index, and clearing the whole list.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IPointSetupContainer
	/// </summary>
	[ComImport, Guid("753FFE91-E910-11D3-93A6-009027BE2299"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPointSetupContainer
	{
		
		#region Methods
			
		void Insert(
						int Index, 
			[MarshalAs(UnmanagedType.Interface)]IPointSetup PointSetup);
		

		void Remove(
						int Index);
		

		void RemoveAll();
		
		#endregion
	}
}
