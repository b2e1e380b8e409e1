/*
 * Declares a COM interface with a single equality test against another scalar reference. The
 * result is a 16-bit VARIANT_BOOL, which the marshaler maps to bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for ScalarReference.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("FFA0F325-42F1-11D4-BA17-8C0219000000"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IScalarReference
	{
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IScalarReference OtherRef);
	}
}
