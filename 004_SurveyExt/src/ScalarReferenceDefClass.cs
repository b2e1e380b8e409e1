/*
 * Managed wrapper for a creatable COM class whose three extern methods are routed by the runtime
 * to the native object named by the Guid, so no code runs in C#.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("BEF2819C-4EAB-11D4-BA1E-BC7C9D000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ScalarReferenceDefClass : IScalarReferenceDef, ScalarReferenceDef
	{
		#region class members
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSelectedBase([MarshalAs(UnmanagedType.Interface), In] IScalarReferenceBase SelectedBase, [MarshalAs(UnmanagedType.BStr)] string TypeID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddReadOnlyBase([MarshalAs(UnmanagedType.Interface), In] IScalarReferenceBase ReadOnlyBase);

		/// <summary>
		/// Takes a whole COM enumerator of bases in one call, where AddReadOnlyBase takes a single
		/// base.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddReadOnlyBases([MarshalAs(UnmanagedType.Interface), In] IEnumScalarReferenceBase ReadOnlyBases);
		#endregion
	}
}
