/*
 * Exposes a native COM coclass to .NET. Each member is an extern InternalCall, so the runtime
 * forwards every call to the native object registered under the Guid and passes interface
 * arguments as COM interface pointers. Callers build the traverse computation input by adding,
 * removing or swapping setups and the simple measurements attached to them. They can also read or
 * toggle whether points and measurements are active, and read measurement data back for each
 * setup.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None generates no class interface, so the members are
	/// reached through the implemented interfaces. FCanCreate marks the coclass as one callers may
	/// create.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E3DBB237-A1C6-11D5-B989-00508B03EE51")]
	public class TraverseTPSComputationStrategyClass : TraverseTPSComputationStrategy, ITPSComputation, ITPSComputationStrategyInit
	{
		/// <summary>
		/// Setups are passed as ICompositeMeasurement interface pointers, the same type that
		/// RemoveSetup, ExchangeSetup and GetMeasurementsDataBySetup take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSetup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSetup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

		/// <summary>
		/// The setup being replaced comes first and its replacement second, so swapping the
		/// arguments would name the wrong object to replace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExchangeSetup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement OldSetup, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement NewSetup);

		/// <summary>
		/// The measurement comes first and the setup it goes under second, while RemoveMeasurement
		/// needs only the measurement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddMeasurement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveMeasurement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);

		/// <summary>
		/// The returned enumerator is marshalled back as a COM interface that the native side
		/// creates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMeasurementData GetMeasurementsDataBySetup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddAllMeasurementsFromSetup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICompositeMeasurement Setup);

		/// <summary>
		/// get_ and set_ methods are the COM property accessors. PointUsability has only a getter
		/// here, so it is read-only, while PointActive and MeasurementActive can be both read and
		/// set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_PointUsability([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_PointActive([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PointActive([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point, [In] bool Active);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_MeasurementActive([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MeasurementActive([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [In] bool Active);

		/// <summary>
		/// The new point comes before the measurement, the reverse of the measurement-then-setup
		/// order that AddMeasurement uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMeasurementTargetPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint NewPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshData();

		/// <summary>
		/// The context is passed as an IRelsEdit interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetContext([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IRelsEdit Context);
	}
}
