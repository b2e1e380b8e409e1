/*
 * Wraps a COM definition object whose single SetBase call pairs a scalar reference base with a
 * type id string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("fe401734-4060-11d5-bb15-1ab055000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ScalarReferenceBaseDefClass : ESRI.ArcGIS.SurveyExt.ScalarReferenceBaseDef, IScalarReferenceBaseDef
	{
		/// <summary>
		/// Base crosses as an interface pointer and TypeID as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBase([In, MarshalAs(UnmanagedType.Interface)] IScalarReferenceBase Base, [MarshalAs(UnmanagedType.BStr)] string TypeID);
	}
}
