/*
 * Declares a dual COM interface for a list of named properties. Each property is added with a
 * value domain, an initial value and a nullable flag, and is read back by index either as a value
 * or as text.
 */
using System;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IPropertyEdit
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("B53948D6-A9E6-11D4-BA7C-FAD3D6000000")]
	public interface IPropertyEdit
	{
		
		#region Properties
			
		/// <summary>
		/// The bindable and request-edit flags mark Font as a property that notifies bound clients
		/// of changes and can ask their permission before a change.
		/// </summary>
		[DispId(-512), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
		void let_Font(
		[In, MarshalAs(UnmanagedType.Interface)] IFontDisp Font);

		#endregion
		
		#region Methods
			
		[DispId(16)]
		int AddProperty(
		[In, MarshalAs(UnmanagedType.BStr)] string Name, 
		[In, MarshalAs(UnmanagedType.Interface)] IValueDomain Domain, 
		[In, MarshalAs(UnmanagedType.Struct)] object Value, 
					bool IsNullable);
		

		/// <summary>
		/// The index and the result are marshalled as VARIANTs, so an index can be passed as any
		/// variant value rather than only an int.
		/// </summary>
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value(
		[In, MarshalAs(UnmanagedType.Struct)] object Index);
		

		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Text(
		[In, MarshalAs(UnmanagedType.Struct)] object Index);
		

		[DispId(20)]
		void Clear();
		

		[DispId(21)]
		bool IsBeingEdited();

		#endregion
	}
}
