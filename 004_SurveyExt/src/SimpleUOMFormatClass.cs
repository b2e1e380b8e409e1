/*
 * Wraps a native unit-of-measure formatter that turns numbers into text and parses text back into
 * numbers, with a ratio per sub-field index relative to the master unit. Every member is an extern
 * InternalCall stub, so all formatting and parsing rules live in the COM object. Clone and IsEqual
 * let callers copy a format and compare two formats through the IUOMFormat interface.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
	[System.Runtime.InteropServices.Guid("3299D4B5-491C-11D5-BB21-061EE5000000")]
    public class SimpleUOMFormatClass : SimpleUOMFormat, ISimpleUOMFormat, IUOMFormat
	{
		/// <summary>
		/// SpecialName marks these as the setter and getter of the indexed property
		/// SubFieldUnitsPerMasterUnit. Index selects the sub-field and p1 carries the new value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_SubFieldUnitsPerMasterUnit([System.Runtime.InteropServices.In()]int Index, [System.Runtime.InteropServices.In()]double p1);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern double get_SubFieldUnitsPerMasterUnit([System.Runtime.InteropServices.In()]int Index);
		
		/// <summary>
		/// This two-argument ToString is an overload, not an override, so the parameterless
		/// object.ToString still exists beside it. Precision goes by value and the text comes back
		/// as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string ToString([System.Runtime.InteropServices.In()]double Number, [System.Runtime.InteropServices.In()]int Precision);
		
		/// <summary>
		/// Success is a ref marked In and Out and is written by the native side, so check it after
		/// the call before trusting the returned double.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double ToNumber([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string String, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]ref bool Success);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double ShortTermToNumber([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string String, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]ref bool Success);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IUOMFormat Clone();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.IUOMFormat OtherFormat);
	}
}
