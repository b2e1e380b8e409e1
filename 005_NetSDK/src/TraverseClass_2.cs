/*
 * Declares a managed COM interop class for a traverse computation, in which every member is an
 * extern InternalCall stub with no managed body, so each call is handled by the COM object behind
 * the class GUID. The ISurveyObject members appear twice: once as public get_/set_ style methods
 * and once as explicit interface implementations. Both routes reach the same COM object. The
 * computation, setup, measurement and settings methods pass arguments through the marshalling
 * attributes as interface pointers or VARIANTs. The two events come from the COM source interface
 * named on the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.SystemUI;


namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ComImport with a Guid makes `new TraverseClass_2()` create the COM coclass registered under
	/// that CLSID. ClassInterfaceType.None means no automatic class interface is exposed, so
	/// callers work through the listed interfaces. The ComSourceInterfaces string lists event
	/// interfaces separated and terminated by null characters, and the runtime uses it to find the
	/// outgoing interface behind the two events.
	/// </summary>
	[ComImport(), Guid("D12625A0-74C1-4DE9-B3C3-7AE53604A803"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.SurveyPkgs.ITPSComputationEvents\0\0")]
	public class TraverseClass_2 : Traverse, IComputation, ITPSComputationEvents_Event, ITPSComputation, ITPSComputationSettings, ITPSComputationLimits, IMultiSetupTPSComputation, ITraverseResults, ISurveyObject, ITPSObjectName, ITPSObjectInfo
	{
		//ISurveyObject Methods

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyObjectType get_SurveyObjectType();
		/// <summary>
		/// This explicit implementation is reachable only through an ISurveyObject reference. Its
		/// extern getter maps to the COM property, so it and get_SurveyObjectType both call into
		/// the COM object rather than into managed code.
		/// </summary>
		extern esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyObjectType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
		/// pointer from the COM side arrives as null, so callers should check before use.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef get_GeometryDef();
		extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyObject.GeometryDef
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass get_SurveyClass();
		/// <summary>
		/// The explicit SurveyClass property mirrors get_SurveyClass, and the same interface
		/// marshalling and null handling apply.
		/// </summary>
		extern ESRI.ArcGIS.SurveyExt.ISurveyClass ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClass
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurvey get_Survey();
		extern ESRI.ArcGIS.SurveyExt.ISurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.Survey
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The enumerator comes back as a COM interface, so the COM object controls what it yields
		/// and in what order.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurvey get_SurveyReferences();
		extern ESRI.ArcGIS.SurveyExt.IEnumSurvey ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyReferences
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Value is marshalled as a VARIANT, so the managed type of the argument picks the VARIANT
		/// type. For example, an int becomes VT_I4, and null becomes VT_EMPTY.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);


		/// <summary>
		/// The VARIANT result is unwrapped to a boxed managed value. VT_EMPTY arrives as null, so
		/// callers must check the runtime type before casting.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int Index);
		/// <summary>
		/// The explicit indexer pairs with get_Value and set_Value. For example,
		/// `((ISurveyObject)t)[3] = 1.5` sends Index 3 with a VT_R8 VARIANT.
		/// </summary>
		extern object ESRI.ArcGIS.SurveyExt.ISurveyObject.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int get_ID();
		/// <summary>
		/// ID, SurveyClassID and SurveyID are plain int getters with no marshalling attributes,
		/// because ints need no conversion.
		/// </summary>
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int get_SurveyClassID();
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyClassID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int get_SurveyID();
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.SurveyID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int get_LatestModified();
		extern int ESRI.ArcGIS.SurveyExt.ISurveyObject.LatestModified
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Store has no managed body. A failing HRESULT from the COM object is raised as a .NET
		/// exception, typically COMException, so callers should handle it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Store();


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SurveyExt.ISurveyObject.Delete();


		/// <summary>
		/// The Is* checks each return a bool read from the COM object. Nothing is cached on the
		/// managed side, so every call queries the COM object again.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNew();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsNew();


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDeleted();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDeleted();


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirty();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsDirty();


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLocked();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.SurveyExt.ISurveyObject.IsLocked();


		/// <summary>
		/// Type and Role are passed by value as given. Role is an untyped int, so nothing in this
		/// signature limits its range.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumRel ESRI.ArcGIS.SurveyExt.ISurveyObject.get_Rels([In] esriSurveyObjectType Type, [In] int Role);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumRelData ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelsData([In] esriSurveyObjectType Type, [In] int Role);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);


		/// <summary>
		/// ObjID and ClassID are passed as two ints in that order, and swapping them would still
		/// compile.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyObject.get_RelObject([In] int ObjID, [In] int ClassID);


        // IComputation methods
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int get_LatestComputed();

		/// <summary>
		/// The parent and child enumerators come back as COM interfaces, and a null pointer arrives
		/// as null.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject get_ParentComputations();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject get_ChildComputations();

		/// <summary>
		/// StateMask is passed through unchanged. Any bit meaning lives in the COM implementation,
		/// and the int result is not interpreted here.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int CheckState([In] int StateMask);

		/// <summary>
		/// ModObjs is marshalled as an interface pointer, so passing null sends a null pointer. The
		/// result is the esriSurveyComputationStateFlag value returned by the COM method.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern esriSurveyComputationStateFlag Compute([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectSet ModObjs);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetComputed();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsOutOfDate();
		// ITPSComputation methods

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AddSetup([In, MarshalAs(UnmanagedType.Interface)] ICompositeMeasurement Setup);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSetup([In, MarshalAs(UnmanagedType.Interface)] ICompositeMeasurement Setup);

		/// <summary>
		/// The two setups are passed positionally as OldSetup and then NewSetup. Reversing them
		/// still compiles because both have the same interface type.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void ExchangeSetup([In, MarshalAs(UnmanagedType.Interface)] ICompositeMeasurement OldSetup, [In, MarshalAs(UnmanagedType.Interface)] ICompositeMeasurement NewSetup);

		/// <summary>
		/// The measurement comes first and its setup second, which is the opposite order to
		/// SetMeasurementTargetPoint.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AddMeasurement([In, MarshalAs(UnmanagedType.Interface)] ISimpleMeasurement Meas, [In, MarshalAs(UnmanagedType.Interface)] ICompositeMeasurement Setup);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveMeasurement([In, MarshalAs(UnmanagedType.Interface)] ISimpleMeasurement Meas);

		/// <summary>
		/// The setup is marshalled as an interface pointer, and the enumerator the COM object
		/// returns is handed back wrapped.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMeasurementData GetMeasurementsDataBySetup([MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement Setup);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AddAllMeasurementsFromSetup([MarshalAs(UnmanagedType.Interface), In] ICompositeMeasurement Setup);
		// ITPSComputationSettings
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool get_PointUsability([In, MarshalAs(UnmanagedType.Interface)] ISurveyPoint Point);

		/// <summary>
		/// get_PointActive and set_PointActive form a per-point pair keyed by the ISurveyPoint
		/// passed in, and there is no managed state between the two calls.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool get_PointActive([In, MarshalAs(UnmanagedType.Interface)] ISurveyPoint Point);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_PointActive([In, MarshalAs(UnmanagedType.Interface)] ISurveyPoint Point, [In] bool Active);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool get_MeasurementActive([In, MarshalAs(UnmanagedType.Interface)] ISimpleMeasurement Meas);

		/// <summary>
		/// This setter pairs with get_MeasurementActive, with the measurement interface as the key
		/// and Active passed by value.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_MeasurementActive([In, MarshalAs(UnmanagedType.Interface)] ISimpleMeasurement Meas, [In] bool Active);

		/// <summary>
		/// The point comes before the measurement here, unlike AddMeasurement, and both are
		/// marshalled as interface pointers.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetMeasurementTargetPoint([In, MarshalAs(UnmanagedType.Interface)] ISurveyPoint NewPoint, [In, MarshalAs(UnmanagedType.Interface)] ISimpleMeasurement Meas);
	
		// IMultiSetupTPSComputation
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshData();
		/// <summary>
		/// The standard deviation comes back as a VARIANT unwrapped to an object. An empty VARIANT
		/// yields null, so callers must test the type before converting.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_StdDevOrientation([MarshalAs(UnmanagedType.Interface)] ICompositeMeasurement Setup);
			
		/// <summary>
		/// This is an extern event. Adding a handler makes the runtime connect a sink to the COM
		/// source interface named on the class, and handlers run when the COM object fires the
		/// event.
		/// </summary>
		public virtual extern event ITPSComputationEvents_OnBeforeComputeEventHandler OnBeforeCompute;
		/// <summary>
		/// OnAfterCompute uses the same connection mechanism as OnBeforeCompute, so each
		/// subscription is routed through the COM event interface.
		/// </summary>
		public virtual extern event ITPSComputationEvents_OnAfterComputeEventHandler OnAfterCompute;
	}
}
