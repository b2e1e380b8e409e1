#pragma warning disable 1591

namespace ESRI.ArcGIS.SurveyExt
{

	/// <summary>
	/// The IScalarReferenceBase Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("B28EB6C1-4559-11D4-BA17-8C0219000000")]
	public interface IScalarReferenceBase
	{
		/// <summary>
		/// The interface is IUnknown-based rather than dispatch-based, so the runtime binds this
		/// method to the first vtable slot after the IUnknown methods. Moving a member above it, or
		/// inserting one, changes which native function runs. The argument travels as a raw
		/// interface pointer. Without PreserveSig, a failing HRESULT is raised as an exception, and
		/// the bool comes back from the retval parameter as a VARIANT_BOOL.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsSameBase([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReferenceBase OtherBase);
		/// <summary>
		/// This method takes the same kind of argument as IsSameBase, so the two are told apart
		/// only by their position. Swapping the two declarations would swap the native calls
		/// without any compile error.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsEqualBase([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReferenceBase OtherBase);

	}

	/// <summary>
	/// The IScalarReferenceBaseDef Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("FE401733-4060-11D5-BB15-1AB055000000")]
	public interface IScalarReferenceBaseDef
	{
		/// <summary>
		/// The TypeID string is marshaled as a BSTR that the runtime builds for the call and frees
		/// afterwards, so the callee receives no ownership of it. A null managed string goes across
		/// as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetBase([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReferenceBase Base, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TypeID);

	}

	/// <summary>
	/// The IScalarReferenceBaseEdit Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("6E277471-487A-11D4-BA1A-345B85000000")]
	public interface IScalarReferenceBaseEdit : ESRI.ArcGIS.SurveyExt.IScalarReferenceBase
	{
		/// <summary>
		/// Declaring IScalarReferenceBase as a managed base does not give this interface the base's
		/// vtable slots. For that reason the two base methods are repeated here, first and in the
		/// base's order, to fill the leading slots. Removing them would shift every later member of
		/// this interface down by two slots.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsSameBase([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReferenceBase OtherBase);
		/// <summary>
		/// A reference typed as IScalarReferenceBaseEdit calls this declaration, while a reference
		/// typed as IScalarReferenceBase calls the base's. Each reaches the second slot of the
		/// interface pointer obtained for its own GUID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsEqualBase([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReferenceBase OtherBase);

		/// <summary>
		/// DispId values are metadata for late binding, and calls through this IUnknown-based
		/// interface use slot order instead. The same run of DispId values recurs in other
		/// interfaces in this file, so a value identifies a member only within its own interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string TypeID
		{
			// Only a getter is declared, so this interface has no setter slot and the property
			// cannot be assigned through it. The marshaler copies the returned BSTR into a managed
			// string and frees the native copy.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678273)]
		string Name
		{
			// This getter comes back the same way as TypeID. Its position after TypeID fixes its
			// slot, so the two must keep this order.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678274)]
		bool HasCycles
		{
			// The native VARIANT_BOOL is converted to a managed bool. Any nonzero value reads as
			// true.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678275)]
		double CycleLength
		{
			// A double is blittable, so the value is returned bit for bit with no conversion.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// The IScalarReferenceDef Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("BEF2819B-4EAB-11D4-BA1E-BC7C9D000000")]
	public interface IScalarReferenceDef
	{
		/// <summary>
		/// This method has the same parameter shape as IScalarReferenceBaseDef.SetBase: an
		/// interface pointer and a BSTR. It lives on a different interface with its own GUID, so
		/// the object must answer a query for IScalarReferenceDef before this call can be made.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSelectedBase([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReferenceBase SelectedBase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TypeID);
		/// <summary>
		/// This overload takes one base as an interface pointer. AddReadOnlyBases, next, takes an
		/// enumerator of bases instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddReadOnlyBase([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReferenceBase ReadOnlyBase);
		/// <summary>
		/// The enumerator is passed as an interface pointer, and the callee reads from it through
		/// its own interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddReadOnlyBases([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IEnumScalarReferenceBase ReadOnlyBases);
	}

	/// <summary>
	/// The IScalarReferenceEdit Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("BF3E8FF1-4437-11D4-BA17-8C0219000000")]
	public interface IScalarReferenceEdit : ESRI.ArcGIS.SurveyExt.IScalarReference
	{
		/// <summary>
		/// IsEqual and Assign both take another IScalarReference as an interface pointer. Assign
		/// returns nothing, so a failure shows up only as the exception raised from its HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference OtherRef);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference OtherRef);

		[System.Runtime.InteropServices.DispId(1610678272)]
		string ID
		{
			// This getter marshals like the other BSTR getters, returning a managed copy of the
			// native string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678273)]
		string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678274)]
		ESRI.ArcGIS.SurveyExt.IScalarReferenceBase Base
		{
			// The returned pointer is wrapped in a runtime-callable wrapper typed as
			// IScalarReferenceBase. A null native pointer comes back as null, so callers must
			// check before use.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678275)]
		double BaseUnitsPerUnit
		{
			// This value and ValueAtBaseOrigin are plain doubles that come back unchanged from
			// their retval parameters.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678276)]
		double ValueAtBaseOrigin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// The IScalarReferenceEnvironment Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("38006281-455A-11D4-BA17-8C0219000000")]
	public interface IScalarReferenceEnvironment
	{
		/// <summary>
		/// C# interfaces cannot declare named properties that take arguments, so this parameterized
		/// getter appears as an ordinary method with a get_ prefix. It still occupies a single
		/// slot. The string argument is sent as a BSTR, and the result is an enumerator wrapped as
		/// an interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IEnumScalarReference get_ScalarReferences([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBaseTypeID);
		/// <summary>
		/// The single string argument is sent as a BSTR, and one IScalarReference comes back. A
		/// failing HRESULT surfaces as an exception rather than a null result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IScalarReference get_ScalarReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCLSID);
		/// <summary>
		/// The WKT text crosses as a BSTR. If the call fails, the HRESULT becomes an exception
		/// before any reference is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IScalarReference CreateScalarReferenceFromWKT([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WKT);
		/// <summary>
		/// This is the reverse direction of CreateScalarReferenceFromWKT: an interface pointer goes
		/// in, and the marshaler copies the returned BSTR into a managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ExportScalarReferenceToWKT([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference);
		/// <summary>
		/// The file path is passed as a BSTR, and the runtime frees that BSTR after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IScalarReference CreateScalarReferenceFromFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SRFile);
		/// <summary>
		/// Here the path comes first and the reference second, the opposite of the argument order
		/// in ExportScalarReferenceToWKT. The two arguments have different types, so swapping them
		/// fails to compile instead of misbehaving.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ExportScalarReferenceToFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SRFile, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference);
		/// <summary>
		/// The Int32 is passed by value as a 32-bit integer with no marshaling conversion.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IScalarReference CreatePredefinedScalarReference([System.Runtime.InteropServices.In] System.Int32 FactoryCode);
	}

	/// <summary>
	/// The IScalarValueConverter Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("FFA0F327-42F1-11D4-BA17-8C0219000000")]
	public interface IScalarValueConverter
	{
		/// <summary>
		/// Both arguments have the same interface type, so the compiler cannot catch the source and
		/// target being passed in the wrong order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetRefs([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference SourceRef, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference TargetRef);
		/// <summary>
		/// Marshaling an object as UnmanagedType.Struct sends it as a VARIANT. For example, a boxed
		/// double arrives as VT_R8 and null arrives as VT_EMPTY. Value is a double passed directly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		double Convert([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CycleStart, [System.Runtime.InteropServices.In] double Value);
	}

	/// <summary>
	/// The ISchema Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("8986F5F1-080F-11D4-BBFE-204C4F4F5020")]
	public interface ISchema
	{
		/// <summary>
		/// The ScalarReference argument is both In and Out. The caller's current reference is sent,
		/// and the variable is then overwritten with whatever the callee writes back, which may be
		/// a different object or null. The returned UID is a separate result, independent of that
		/// variable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.UID GetScalarReference([System.Runtime.InteropServices.In] System.Int32 Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference);
		/// <summary>
		/// The UID and the reference are both sent as interface pointers. The Int32 index is passed
		/// by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetScalarReference([System.Runtime.InteropServices.In] System.Int32 Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID UOMCategory);
		/// <summary>
		/// This lookup and the two after it return an Int32 retval instead of a field object. A
		/// failing HRESULT raises an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Int32 FindField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Int32 FindFieldByAliasName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AliasName);
		/// <summary>
		/// The key is passed as a plain 32-bit integer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Int32 FindSystemField([System.Runtime.InteropServices.In] System.Int32 SFKey);
		/// <summary>
		/// The IField is sent as an interface pointer, and an Int32 comes back as the retval.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Int32 AddField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		/// <summary>
		/// AddIndex and DeleteIndex each take an IIndex interface pointer and return nothing, so
		/// failure is reported only through an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		[System.Runtime.InteropServices.DispId(1610678272)]
		ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			// The getter returns an IFields wrapper. SystemFields, further down, returns the same
			// interface type from a separate slot.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678273)]
		ESRI.ArcGIS.Geodatabase.IIndexes Indexes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.IFields SystemFields
		{
			// This getter occupies the slot after Indexes, so its order relative to Fields and
			// Indexes must be kept.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// The ISchemaWhereClauseDef Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("D2663061-1BC2-11D5-BAF5-CAD001000000")]
	public interface ISchemaWhereClauseDef
	{
		/// <summary>
		/// The clause text crosses as a BSTR, and the VARIANT_BOOL result is converted to a managed
		/// bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool Verify([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WhereClause);
		/// <summary>
		/// The result is marshaled as a bare IUnknown and typed as object. Callers cast it to the
		/// interface they need, which triggers a QueryInterface, and a failed cast throws
		/// InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		object GetUniqueValues([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		[System.Runtime.InteropServices.DispId(1610678272)]
		string ObjectName
		{
			// The ObjectName, Schema and Workspace getters each return one value through a retval
			// with no setter slot.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678273)]
		ESRI.ArcGIS.SurveyExt.ISchema Schema
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678275)]
		string WhereClause
		{
			// WhereClause is the only property in this file with both a getter and a setter. The
			// getter occupies one slot and the setter the next, and each call marshals a fresh
			// BSTR.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// The setter builds a BSTR from the assigned string for the duration of the call. A
			// null string is sent as a null BSTR.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
	}

	/// <summary>
	/// The ISimpleMeasurement Interface Definition
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(256)))]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("2EC86585-AEFE-11D3-BBA7-204C4F4F5020")]
	public interface ISimpleMeasurement : ESRI.ArcGIS.SurveyExt.ISurveyObject
	{
		/// <summary>
		/// Store and Delete take no arguments and return nothing, so an exception from the HRESULT
		/// is their only failure signal.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Store();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete();
		/// <summary>
		/// IsNew and the state checks after it each return a VARIANT_BOOL that is converted to a
		/// managed bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsNew();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsDeleted();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsDirty();
		/// <summary>
		/// The survey is sent as an interface pointer. A null reference goes across as a null
		/// pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsReferenced([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsLocked();
		/// <summary>
		/// The enum argument is passed as its underlying integer value, and Role is passed as a
		/// plain Int32. The result is an enumerator wrapped as an interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([System.Runtime.InteropServices.In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In] System.Int32 Role);
		/// <summary>
		/// This method takes the same two arguments as get_Rels but returns an enumerator of a
		/// different interface type from its own slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([System.Runtime.InteropServices.In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In] System.Int32 Role);
		/// <summary>
		/// This method also takes the same argument pair, and returns an IEnumSurveyObject wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([System.Runtime.InteropServices.In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [System.Runtime.InteropServices.In] System.Int32 Role);
		/// <summary>
		/// Two Int32 values pass by value, and one ISurveyObject comes back. A null native pointer
		/// becomes null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([System.Runtime.InteropServices.In] System.Int32 ObjID, [System.Runtime.InteropServices.In] System.Int32 ClassID);
	}
}

#pragma warning restore 1591
