/*
 * Wraps a COM scalar reference base. It can be compared with another base through IsSameBase and
 * IsEqualBase. Through IScalarReferenceBaseEdit it also exposes a read-only type id, name, cycle
 * flag and cycle length, and all of these reads are forwarded to COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("49259041-4e57-11d4-ba1e-bc7c9d000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ScalarReferenceBaseClass : ESRI.ArcGIS.SurveyExt.ScalarReferenceBase, IScalarReferenceBase, IScalarReferenceBaseEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSameBase([In, MarshalAs(UnmanagedType.Interface)] IScalarReferenceBase OtherBase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqualBase([In, MarshalAs(UnmanagedType.Interface)] IScalarReferenceBase OtherBase);

		/// <summary>
		/// The type id and name come back as BSTRs turned into managed strings.
		/// </summary>
		extern string IScalarReferenceBaseEdit.TypeID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IScalarReferenceBaseEdit.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// HasCycles and CycleLength are explicit implementations, so code needs an
		/// IScalarReferenceBaseEdit reference to read them.
		/// </summary>
		extern bool IScalarReferenceBaseEdit.HasCycles
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IScalarReferenceBaseEdit.CycleLength
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The edit interface declares both comparisons again, and each declaration makes its own
		/// call into COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IScalarReferenceBaseEdit.IsSameBase([In, MarshalAs(UnmanagedType.Interface)] IScalarReferenceBase OtherBase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IScalarReferenceBaseEdit.IsEqualBase([In, MarshalAs(UnmanagedType.Interface)] IScalarReferenceBase OtherBase);
	}
}
