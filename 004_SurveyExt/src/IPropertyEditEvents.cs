/*
 * Declares the dispatch-only event interface for property editing. Because it is an IDispatch
 * interface, calls bind by DispId rather than by member order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IPropertyEditEvents
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("A024F261-A9F8-11D4-BA7C-FAD3D6000000"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPropertyEditEvents
	{
		
		#region Methods
			
		[DispId(1)]
		void PropertyModified(
				int Index);
		

		/// <summary>
		/// Valid is passed in and out, so a value the handler assigns is returned to the caller.
		/// </summary>
		[DispId(2)]
		void ValidateProperty(
				int Index, 
		[In, MarshalAs(UnmanagedType.Struct)] object Value, 
		[In, Out]ref bool Valid);
		#endregion
	}

	/// <summary>
	/// This delegate matches the signature of PropertyModified and is hidden from COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPropertyEditEvents_PropertyModifiedEventHandler(int Index);
}
