/*
 * Exposes a creatable COM scalar reference environment through extern InternalCall members, so
 * every call goes to the native class identified by the Guid. Its members obtain scalar references
 * by base type ID, class ID, WKT text, file path or integer factory code, and can turn a reference
 * back into WKT text or a file. All strings cross the boundary as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[  
		ComImport,
		Guid("FFA0F32B-42F1-11D4-BA17-8C0219000000"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ScalarReferenceEnvironmentClass : ScalarReferenceEnvironment, IScalarReferenceEnvironment
	{
		#region class members
		/// <summary>
		/// SpecialName marks these get_ methods as accessors of indexed COM properties, each keyed
		/// by a string argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumScalarReference get_ScalarReferences([MarshalAs(UnmanagedType.BStr), In] string bstrBaseTypeID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IScalarReference get_ScalarReference([MarshalAs(UnmanagedType.BStr), In] string bstrCLSID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IScalarReference CreateScalarReferenceFromWKT([MarshalAs(UnmanagedType.BStr), In] string WKT);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ExportScalarReferenceToWKT([MarshalAs(UnmanagedType.Interface), In] IScalarReference ScalarReference);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IScalarReference CreateScalarReferenceFromFile([MarshalAs(UnmanagedType.BStr), In] string SRFile);
		/// <summary>
		/// Unlike the WKT export, this returns nothing, and its result is whatever the native class
		/// writes at SRFile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportScalarReferenceToFile([MarshalAs(UnmanagedType.BStr), In] string SRFile, [MarshalAs(UnmanagedType.Interface), In] IScalarReference ScalarReference);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IScalarReference CreatePredefinedScalarReference([In] int FactoryCode);

		#endregion
	}
}
