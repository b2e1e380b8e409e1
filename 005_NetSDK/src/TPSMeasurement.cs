/*
 * Exposes a COM total-station measurement object to .NET code. Every member is `extern` with
 * `InternalCall`, so there are no managed bodies, and each call goes to the COM object created
 * from the class GUID. The class implements measurement, correction-value, offset,
 * polar-measurement and survey-object interfaces. Angles, distances, heights, offsets and the date
 * cross the boundary as VARIANTs boxed in `object`, and interface arguments cross as COM interface
 * pointers. Where a name exists on more than one interface, an explicit `ISurveyObject` or
 * `IPolarMeasurementOffsets` implementation is declared, either alongside a public member of the
 * same name or instead of one.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.SurveyExt;

	/// <summary>
	/// With `ComImport`, `new TPSMeasurementClass_2()` activates the COM class registered under
	/// this GUID. `ClassInterfaceType.None` means no class interface is generated, so callers work
	/// through the implemented interfaces.
	/// </summary>
	[Guid("72C113F6-CF09-11D3-939B-009027BE2299")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TPSMeasurementClass_2 : TPSMeasurement, ITPSMeasurement, ITPSCorrectionValues, ITPSMeasurementOffset, IPolarMeasurement, IPolarMeasurementOffsets, ISimpleMeasurement, ISurveyObject, ITPSObjectInfo
	{
		/// <summary>
		/// The four `Assign` overloads are picked at compile time by the argument's static type.
		/// The class implements all four parameter interfaces, so passing a `TPSMeasurementClass_2`
		/// variable directly is ambiguous and will not compile; cast it first, for example
		/// `m.Assign((ITPSCorrectionValues)other)`.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ITPSCorrectionValues OtherTPSCorrectionValues);

		/// <summary>
		/// This overload is chosen when the argument's static type is `ITPSMeasurementOffset`. Note
		/// the singular name, as opposed to the plural `IPolarMeasurementOffsets` overload further
		/// down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ITPSMeasurementOffset OtherTPSMeasurementOffsets);

		/// <summary>
		/// Typed `object` because the value marshals as a VARIANT. A boxed `double` such as `12.5`
		/// goes over as `VT_R8`, and `null` goes over as `VT_EMPTY`.
		/// </summary>
		public virtual extern object HzAngle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		public virtual extern object VAngle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// `SlopeDistance` and `RodHeight` follow the same VARIANT marshalling as the angle
		/// properties above.
		/// </summary>
		public virtual extern object SlopeDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		public virtual extern object RodHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Unlike the angle values, the angle-type enums are passed directly by value as their
		/// underlying integer, not wrapped in a VARIANT.
		/// </summary>
		public virtual extern esriSurveyHzAngleType HzAngleType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern esriSurveyVAngleType VAngleType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Also a VARIANT. A boxed `DateTime` marshals as `VT_DATE`.
		/// </summary>
		public virtual extern object Date
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// This overload is chosen when the argument's static type is `IPolarMeasurement`. The same
		/// ambiguity rule applies as for the other `Assign` overloads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IPolarMeasurement Measurement);

		/// <summary>
		/// These three offset properties are explicit implementations, so they are reachable only
		/// through an `IPolarMeasurementOffsets` reference, for example
		/// `((IPolarMeasurementOffsets)m).OffsetUp = 0.5`.
		/// </summary>
		extern object IPolarMeasurementOffsets.OffsetUp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IPolarMeasurementOffsets.OffsetRight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object IPolarMeasurementOffsets.OffsetAlong
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// This overload takes a whole `IPolarMeasurementOffsets` object rather than setting the
		/// three offset properties one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IPolarMeasurementOffsets OtherPolarMeasurementOffsets);

		/// <summary>
		/// From here on the properties are read-only. No setter is declared, so a value can only be
		/// read through the COM object.
		/// </summary>
		public virtual extern esriSurveyObjectType SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IGeometryDef GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ISurveyClass SurveyClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ISurvey Survey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IEnumSurvey SurveyReferences
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Marked `SpecialName` so these work as the accessors of an indexed `Value` property. C#
		/// cannot declare named indexers, so callers of the class type call `set_Value` and
		/// `get_Value` by name with an `int` index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int Index);

		public virtual extern int ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern int SurveyClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern int SurveyID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Like `ID`, `SurveyClassID` and `SurveyID`, this is returned as a plain `int` with no
		/// VARIANT wrapping.
		/// </summary>
		public virtual extern int LatestModified
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// `Store` and `Delete` take no arguments and return nothing. Any failure reported by the
		/// COM object surfaces as an exception thrown by the interop layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// Status queries that return `bool` and take no arguments, except `IsReferenced`, which
		/// takes the survey to test.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNew();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDeleted();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLocked();

		/// <summary>
		/// `get_Rels`, `get_RelsData` and `get_RelObjects` take the same object type and `int` role
		/// and return different enumerator interfaces. `get_RelObject` instead takes an object ID
		/// and a class ID and returns a single `ISurveyObject`.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);

		/// <summary>
		/// Explicit `ISurveyObject` implementations. A call made through an `ISurveyObject`
		/// reference binds to these, while a call made through the class type binds to the public
		/// members above.
		/// </summary>
		extern esriSurveyObjectType ISurveyObject.SurveyObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IGeometryDef ISurveyObject.GeometryDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISurveyClass ISurveyObject.SurveyClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ISurvey ISurveyObject.Survey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IEnumSurvey ISurveyObject.SurveyReferences
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Exposes `Value` as an indexer on `ISurveyObject` references, so `so[3]` is written there
		/// instead of calling `get_Value(3)`.
		/// </summary>
		extern object ISurveyObject.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		extern int ISurveyObject.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISurveyObject.SurveyClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISurveyObject.SurveyID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ISurveyObject.LatestModified
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit counterparts of the public `Store`, `Delete` and `Is*` methods, reachable only
		/// through an `ISurveyObject` reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObject.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurveyObject.Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsNew();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsDeleted();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurveyObject.IsLocked();

		/// <summary>
		/// Explicit counterparts of the relation lookups, with the same parameters as the public
		/// versions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRel ISurveyObject.get_Rels([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRelData ISurveyObject.get_RelsData([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumSurveyObject ISurveyObject.get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISurveyObject ISurveyObject.get_RelObject([In] int ObjID, [In] int ClassID);
	}
}
