/*
 * Wraps a creatable COM scalar reference class. Every extern InternalCall member is forwarded by
 * the runtime to the native object identified by the Guid attribute, so no logic runs in managed
 * code. Members of IScalarReferenceEdit are implemented explicitly, so they can only be reached
 * through a reference typed as that interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("FFA0F326-42F1-11D4-BA17-8C0219000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ScalarReferenceClass : ScalarReference, IScalarReference, IScalarReferenceEdit
	{
		#region class members
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IScalarReference OtherRef);
		#endregion
		#region IScalarReferenceEdit implementation
		extern string IScalarReferenceEdit.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IScalarReferenceEdit.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern IScalarReferenceBase IScalarReferenceEdit.Base
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern double IScalarReferenceEdit.BaseUnitsPerUnit
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IScalarReferenceEdit.ValueAtBaseOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is a separate slot from the public IsEqual above, and which one runs depends on
		/// whether the call is made through the class or through IScalarReferenceEdit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IScalarReferenceEdit.IsEqual([MarshalAs(UnmanagedType.Interface), In] IScalarReference OtherRef);
		#endregion
		#region class members
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IScalarReference OtherRef);
		#endregion
	}
}
