/*
 * Wraps a creatable COM value converter whose extern members run in the native class named by the
 * Guid. Convert takes no references, so the pair it converts between comes from the object's
 * state, and SetRefs is the shown way to set that state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("FFA0F328-42F1-11D4-BA17-8C0219000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ScalarValueConverterClass : ScalarValueConverter, IScalarValueConverter
	{
		#region class members
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetRefs([MarshalAs(UnmanagedType.Interface), In] IScalarReference SourceRef, [MarshalAs(UnmanagedType.Interface), In] IScalarReference TargetRef);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double Convert([MarshalAs(UnmanagedType.Struct), In] object CycleStart, [In] double Value);
		#endregion
	}
}
