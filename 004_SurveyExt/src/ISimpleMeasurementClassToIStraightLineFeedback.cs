namespace ESRI.ArcGIS.SurveyExt 
{
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	///    ISimpleMeasurementClass Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("2EC8657B-AEFE-11D3-BBA7-204C4F4F5020")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISimpleMeasurementClass : ISurveyClass 
	{
		
		/// <param name="Name">
		///  [out,retval] BSTR* Name
		///</param>
		[DispId(1610678272)]
		string Name
		{
			// Each member here takes one vtable slot, in declaration order. .NET does not carry a
			// base ComImport interface's slots into a derived one, so this interface must restate
			// the inherited members itself. Reordering, inserting or dropping any member shifts
			// every later slot, and calls then reach the wrong native method. The BSTR returned
			// here is turned into a string, and the marshaler frees the native copy.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="FullName">
		///  [out,retval] IName** FullName
		///</param>
		[DispId(1610678273)]
		ESRI.ArcGIS.esriSystem.IName FullName
		{
			// An interface result comes back as a runtime callable wrapper over the native
			// pointer. A null native pointer arrives as null.
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="BrowseName">
		///  [out,retval] BSTR* BrowseName
		///</param>
		[DispId(1610678274)]
		string BrowseName
		{
			// Getter and setter are separate slots, getter first. Swapping the accessors' order
			// swaps the native calls.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// The setter takes its own slot, right after the getter. The string is copied into a
			// temporary BSTR for the call and freed afterwards. A null string is passed as a null
			// BSTR.
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <param name="Type">
		///  [out,retval] esriDatasetType* Type
		///</param>
		[DispId(1610678276)]
		ESRI.ArcGIS.Geodatabase.esriDatasetType Type
		{
			// With no MarshalAs, the enum crosses as its underlying 32-bit integer. Changing its
			// underlying type would misread the native value.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="Category">
		///  [out,retval] BSTR* Category
		///</param>
		[DispId(1610678277)]
		string Category
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="Subsets">
		///  [out,retval] IEnumDataset** Subsets
		///</param>
		[DispId(1610678278)]
		ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="Workspace">
		///  [out,retval] IWorkspace** Workspace
		///</param>
		[DispId(1610678279)]
		ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="PropertySet">
		///  [out,retval] IPropertySet** PropertySet
		///</param>
		[DispId(1610678280)]
		ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="Result">
		///  [out,retval] VARIANT_BOOL* Result
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanCopy();
		
		/// <param name="copyName">
		///  [in] BSTR copyName
		///</param>
		/// <param name="copyWorkspace">
		///  [in] IWorkspace* copyWorkspace
		///</param>
		/// <param name="Copy">
		///  [out,retval] IDataset** Copy
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
		
		/// <param name="Result">
		///  [out,retval] VARIANT_BOOL* Result
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanDelete();
		
		/// <summary>
		/// The runtime checks the native HRESULT on every method here. A failure code throws an
		/// exception instead of returning, and an [out,retval] value becomes the C# return value.
		/// That is why Delete has no result even though the native call returns one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete();
		
		/// <param name="Result">
		///  [out,retval] VARIANT_BOOL* Result
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanRename();
		
		/// <param name="Name">
		///  [in] BSTR Name
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <param name="AliasName">
		///  [out,retval] BSTR* AliasName
		///</param>
		[DispId(1610743808)]
		string AliasName
		{
			// DispIds do not choose slots on an IUnknown-only interface. Renumbering them leaves
			// calls from this wrapper unchanged, while reordering members does not.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="SurveyDataset">
		///  [out,retval] ISurveyDataset** SurveyDataset
		///</param>
		[DispId(1610743809)]
		ISurveyDataset SurveyDataset
		{
			// The result is a runtime callable wrapper over the native object. Null comes back as
			// null.
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="Extension">
		///  [out,retval] ISurveyClassExtension** Extension
		///</param>
		[DispId(1610743810)]
		ISurveyClassExtension Extension
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="SurveyObjectType">
		///  [out,retval] esriSurveyObjectType* SurveyObjectType
		///</param>
		[DispId(1610743811)]
		esriSurveyObjectType SurveyObjectType
		{
			// The enum is marshaled as a 32-bit integer, as for Type above.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="GeometryDef">
		///  [retval][out] IGeometryDef** GeometryDef
		///</param>
		[DispId(1610743812)]
		ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="ID">
		///  [out,retval] long* ID
		///</param>
		[DispId(1610743813)]
		int ID
		{
			// A COM long is 32 bits, so it maps to int. Declaring it as C# long would read 8 bytes
			// where the native side writes 4.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="ExtensionClsid">
		///  [out,retval] UID** ExtensionClsid
		///</param>
		[DispId(1610743814)]
		ESRI.ArcGIS.esriSystem.UID ExtensionClsid
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="ObjectClsid">
		///  [out,retval] UID** ObjectClsid
		///</param>
		[DispId(1610743815)]
		ESRI.ArcGIS.esriSystem.UID ObjectClsid
		{
			// The UID result is a runtime callable wrapper. Each call may return a distinct
			// wrapper, so compare its value rather than the reference.
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="ModelID">
		///  [out,retval] UID** ModelID
		///</param>
		[DispId(1610743816)]
		ESRI.ArcGIS.esriSystem.UID ModelID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="ID">
		///  [in] long ID
		///</param>
		/// <param name="Object">
		///  [out,retval] ISurveyObject** Object
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISurveyObject GetSurveyObject([In] int ID);
		
		/// <param name="SurveyObjectFilter">
		///  [in] ISurveyObjectFilter* SurveyObjectFilter
		///</param>
		/// <param name="Recycling">
		///  [in] VARIANT_BOOL Recycling
		///</param>
		/// <param name="Enum">
		///  [out,retval] IEnumSurveyObject** Enum
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSurveyObject Search([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
		
		/// <param name="SurveyObjectJoinFilter">
		///  [in] ISurveyObjectJoinFilter* SurveyObjectJoinFilter
		///</param>
		/// <param name="Enum">
		///  [out,retval] IEnumSurveyObjectPair** Enum
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSurveyObjectPair JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
		
		/// <param name="SurveyObjectFilter">
		///  [in] ISurveyObjectFilter* SurveyObjectFilter
		///</param>
		/// <param name="TotalCount">
		///  [out,retval] long* TotalCount
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
		
		/// <param name="Survey">
		///  [in] ISurvey* Survey
		///</param>
		/// <param name="SimpleMeasurement">
		///  [out,retval] ISimpleMeasurement** SimpleMeasurement
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISimpleMeasurement NewSimpleMeasurement([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
	}
	
	
	/// <summary>
	///    ISimpleTransformation2D Interface
	/// </summary>
	[ComImport]
	[Guid("B263A3F6-8838-11D5-9928-00105A904F94")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISimpleTransformation2D : ESRI.ArcGIS.Geometry.ITransformation 
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref double inMeasures, ref double outMeasures);
		
		/// <param name="direction">
		///  [in] esriTransformDirection direction
		///</param>
		/// <param name="cMeasures">
		///  [in] long cMeasures
		///</param>
		/// <param name="inMeasures">
		///  [in] double* inMeasures
		///</param>
		/// <param name="outMeasures">
		///  [in] long* outMeasures
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref double inMeasures, ref int outMeasures);
		
		/// <param name="direction">
		///  [in] esriTransformDirection direction
		///</param>
		/// <param name="cMeasures">
		///  [in] long cMeasures
		///</param>
		/// <param name="inMeasures">
		///  [in] long* inMeasures
		///</param>
		/// <param name="outMeasures">
		///  [in] double* outMeasures
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref int inMeasures, ref double outMeasures);
		
		/// <param name="direction">
		///  [in] esriTransformDirection direction
		///</param>
		/// <param name="cMeasures">
		///  [in] long cMeasures
		///</param>
		/// <param name="inMeasures">
		///  [in] long* inMeasures
		///</param>
		/// <param name="outMeasures">
		///  [in] long* outMeasures
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cMeasures, ref int inMeasures, ref int outMeasures);
		
		/// <param name="direction">
		///  [in] esriTransformDirection direction
		///</param>
		/// <param name="cPoints">
		///  [in] long cPoints
		///</param>
		/// <param name="inPoints">
		///  [in] double*  inPoints
		///</param>
		/// <param name="outPoints">
		///  [in] double*  outPoints
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref double inPoints, ref double outPoints);
		
		/// <param name="direction">
		///  [in] esriTransformDirection direction
		///</param>
		/// <param name="cPoints">
		///  [in] long cPoints
		///</param>
		/// <param name="inPoints">
		///  [in] double*  inPoints
		///</param>
		/// <param name="outPoints">
		///  [in] long* outPoints
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, [In] ref double inPoints, ref int outPoints);
		
		/// <param name="direction">
		///  [in] esriTransformDirection direction
		///</param>
		/// <param name="cPoints">
		///  [in] long cPoints
		///</param>
		/// <param name="inPoints">
		///  [in] long*  inPoints
		///</param>
		/// <param name="outPoints">
		///  [in] double*  outPoints
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref int inPoints, ref double outPoints);
		
		/// <param name="direction">
		///  [in] esriTransformDirection direction
		///</param>
		/// <param name="cPoints">
		///  [in] long cPoints
		///</param>
		/// <param name="inPoints">
		///  [in] long*  inPoints
		///</param>
		/// <param name="outPoints">
		///  [in] long*  outPoints
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection direction, int cPoints, ref int inPoints, ref int outPoints);
		
		/// <param name="numPoints">
		///  [in] long numPoints
		///</param>
		/// <param name="FromPoints">
		///  [in] IPoint* FromPoints[*]
		///</param>
		/// <param name="ToPoints">
		///  [in] IPoint* ToPoints[*]
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DefineFromControlPoints([In] int numPoints, [In, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint FromPoints, [In, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geometry.IPoint ToPoints);
		
		/// <param name="numPoints">
		///  [in] long numPoints
		///</param>
		/// <param name="FromPoints">
		///  [in] WKSPoint FromPoints[]
		///</param>
		/// <param name="ToPoints">
		///  [in] WKSPoint ToPoints[]
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DefineFromControlPointsEx([In] int numPoints, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint FromPoints, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint ToPoints);
		
		/// <param name="numPoints">
		///  [in] long numPoints
		///</param>
		/// <param name="FromPoints">
		///  [in] ISurveyCoordinate* FromPoints[*]
		///</param>
		/// <param name="ToPoints">
		///  [in] ISurveyCoordinate* ToPoints[*]
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DefineFromSurveyControlPoints([In] int numPoints, [In, MarshalAs(UnmanagedType.Interface)] ref ISurveyCoordinate FromPoints, [In, MarshalAs(UnmanagedType.Interface)] ref ISurveyCoordinate ToPoints);
	}
	
	
	/// <summary>
	///    ISimpleUOMFormat Interface
	/// </summary>
	[ComImport]
	[Guid("AE2E1C71-4943-11D5-BB21-061EE5000000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISimpleUOMFormat 
	{
		
		/// <summary>
		/// C# cannot declare a named indexed property, so this setter is written as a method taking
		/// the index and the value. SpecialName marks it as an accessor. It still takes exactly one
		/// slot, in this position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		void set_SubFieldUnitsPerMasterUnit([In] int Index, [In] double p1);
	}
	
	
	/// <summary>
	///    ISingleObjectResultSetDef Interface
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F2F0D025-D5EF-11D4-BAAA-D6DC01000000")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISingleObjectResultSetDef : IResultSetDef 
	{
		
		/// <param name="Type">
		///  [out,retval] esriSurveyResultSetType* Type
		///</param>
		[DispId(1610678272)]
		esriSurveyResultSetType Type
		{
			// Type is restated from the base interface, so this slot comes first. SetObject must
			// stay after it.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="ObjectName">
		///  [in] BSTR ObjectName
		///</param>
		/// <param name="Object">
		///  [in] ISurveyObject* Object
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetObject([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
	}
	
	
	/// <summary>
	///    ISnapAgentFeedback Interface
	/// </summary>
	[ComImport]
	[Guid("DEE33589-F409-11D4-9BEC-00C04F5B9529")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISnapAgentFeedback : ISurveyFeedback 
	{
		
		/// <param name="Application">
		///  [in] VARIANT Application
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.AppRef Application);
		
		/// <summary>
		/// DrawFeedback, EraseFeedback and ResetFeedback each take one slot, in this order after
		/// Init. IStraightLineFeedback declares members with the same names, but each interface has
		/// its own vtable, so editing one leaves the other unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DrawFeedback();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EraseFeedback();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ResetFeedback();
		
		/// <param name="Text">
		///  [in] BSTR Text
		///</param>
		/// <param name="SnapPosition">
		///  [in] IPoint* SnapPosition
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFeedbackByPoint([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint SnapPosition);
	}
	
	
	/// <summary>
	///    IStdDevInstrumentSetup Interface
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C40382C6-228E-11D5-9211-00508B48AE82")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IStdDevInstrumentSetup 
	{
		
		/// <summary>
		/// If a managed object is passed here instead of a wrapper, the runtime hands native code a
		/// COM callable wrapper for it. Passing a wrapper gives native code the underlying pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevInstrumentSetup StdDevInstrSetup);
	}
	
	
	/// <summary>
	///    IStdDevPolarMeasurement Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C40382C8-228E-11D5-9211-00508B48AE82")]
	public interface IStdDevPolarMeasurement 
	{
		
		/// <param name="StdDevPolarMeas">
		///  [in] IStdDevPolarMeasurement* StdDevPolarMeas
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevPolarMeasurement StdDevPolarMeas);
	}
	
	
	/// <summary>
	///    IStdDevSurveyCoordinate Interface
	/// </summary>
	[ComImport]
	[Guid("EA1F9BDA-E99D-11D5-9252-00508B48AE82")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IStdDevSurveyCoordinate 
	{
		
		/// <param name="StdDevSurveyCoordinate">
		///  [in] IStdDevSurveyCoordinate* StdDevSurveyCoordinate
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevSurveyCoordinate StdDevSurveyCoordinate);
	}
	
	
	/// <summary>
	///    IStoreSurveyObjects Interface
	/// </summary>
	[ComImport]
	[Guid("1B333883-AE40-11D3-BBA7-204C4F4F5020")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStoreSurveyObjects 
	{
		
		/// <param name="SurveyDataset">
		///  [out,retval] ISurveyDataset** SurveyDataset
		///</param>
		[DispId(1610678272)]
		ISurveyDataset SurveyDataset
		{
			// SurveyDataset is this interface's first slot. Store and Flush follow it in order.
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <param name="Object">
		///  [in] ISurveyObject* Object
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Store([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
		
		/// <summary>
		/// Flush returns nothing on success, and a failing HRESULT throws like any other call here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Flush();
	}
	
	
	/// <summary>
	///    IStraightLineFeedback Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C1E876B3-F18A-11D4-9BED-00C04F5AAA62")]
	public interface IStraightLineFeedback : ISurveyFeedback 
	{

		/// <param name="Application">
		///  [in] VARIANT Application
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.AppRef Application);
		
		/// <summary>
		/// Same slot rule as in ISnapAgentFeedback: keep DrawFeedback, EraseFeedback and
		/// ResetFeedback in this order after Init, and before SetFeedbackByPoints.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DrawFeedback();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EraseFeedback();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ResetFeedback();
		
		/// <param name="InfiniteLine">
		///  [in] VARIANT_BOOL InfiniteLine
		///</param>
		/// <param name="pPoint">
		///  [in] IPoint* pPoint
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFeedbackByPoints([In] bool InfiniteLine, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] bool StartPoint, [In] bool MouseMove);
		
		/// <param name="InfiniteLine">
		///  [in] VARIANT_BOOL InfiniteLine
		///</param>
		/// <param name="pPoint">
		///  [in] ISegment* pPoint
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFeedbackBySegment([In] bool InfiniteLine, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISegment pPoint);
		
		/// <param name="Text">
		///  [in] BSTR Text
		///</param>
		/// <param name="Position">
		///  [in] IPoint* Position
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFeedbackText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Position);
		
		/// <param name="NextPhase">
		///  [out,retval] esriSurveyLineFeedbackPhase* NextPhase
		///</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		esriSurveyLineFeedbackPhase NextFeedbackPhase();
	}
}
