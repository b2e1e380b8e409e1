#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{


	/// <summary>
	/// The GUID is the interface ID used by QueryInterface; TypeLibType 256 marks it OLE Automation
	/// compatible and InterfaceType 1 makes it IUnknown-based rather than IDispatch.
	/// </summary>
	[ComImport]
	[Guid("ac0fd73f-c37c-11d3-bbaf-204c4f4f5020")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IASPoint : ESRI.ArcGIS.SurveyExt.ISurveyCoordinate
	{
		/// <summary>
		/// The two Assign overloads differ only by parameter type in C#, but each is its own native
		/// slot, so their relative position matters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Assign([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IStdDevSurveyCoordinate StdDevSurveyCoordinate);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		int PointID([In, Out] ref int ObjID);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Assign([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyCoordinate Coordinate);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddCoordinate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyPkgs.IASCoordinate Coord);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteCoordinate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyPkgs.IASCoordinate Coord);
			
		/// <summary>
		/// The coordinate comes back through the ref argument while the bool result reports the
		/// outcome; the variable may start as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetCurrentCoordinate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey, [In, Out][MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyPkgs.IASCoordinate Coord);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFixedCurrentCoordinate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyPkgs.IASCoordinate Coord);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAutomaticCurrentCoordinate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool AutomaticGISCoordinate();
	}
	
	[ComImport]
	[Guid("744B2360-8262-4C8B-AB30-93B8FB4B1525")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IAdjustmentStatisticsResults
	{
		/// <summary>
		/// SpecialName with the get_ prefix exposes an indexed getter as a plain method, so callers
		/// pass Index themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.IRejectedCoordinate get_RejectedCoordinate([In]int Index);
			
		/// <summary>
		/// The result is a raw IUnknown boxed as object; cast it to the expected interface before
		/// use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object get_RejectedMeasurement([In]int Index);
	}
	
	[ComImport]
	[Guid("4e82c6fe-33c2-11d5-a014-00104b4c8512")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface ICOGOCircularCurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetReferenceDirection([In]ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOCircularCurveRefDirType eRefDirType, [In][MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegRefDir);
			
		/// <summary>
		/// The direction type is written into the ref argument alongside the returned measurement,
		/// pairing with SetReferenceDirection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICOGOSimpleMeas GetReferenceDirection([In, Out]ref esriSurveyCOGOCircularCurveRefDirType eRefDirType);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetChord([In]ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOCircularCurveParamsType eParamType, [In][MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegChord);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetArc([In]ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOCircularCurveParamsType eParamType, [In][MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegArc);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRadius([In]ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOCircularCurveParamsType eParamType, [In][MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas SegRadius);
			
		/// <summary>
		/// Unlike the other setters, the angle is a composite measurement with an extra flag passed
		/// as a plain bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCenterAngle([In]ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOCircularCurveParamsType eParamType, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyPkgs.ICOGOCompositeMeas CompAngle, bool vbDelta);
			
		/// <summary>
		/// Returns a general survey object for the requested parameter and reports its role through
		/// the ref argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.ISurveyObject GetParameter([In]ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOCircularCurveParamsType eParamType, [In, Out]ref esriSurveyCOGOCircularCurveRoleType eRoleType);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCenterPoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint Point);
	}
	
	[ComImport]
	[Guid("12D82658-BCC3-11D4-BA8B-5AF858000000")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface ICOGOCompositeMeas
	{
		/// <summary>
		/// Angle and distance travel as VARIANTs, so the boxed object's runtime type is decided
		/// natively; the ref type argument is both sent and returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAngle([In, Out]ref esriSurveyCOGOAngleType Type);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAngle([In]esriSurveyCOGOAngleType Type, [In][MarshalAs(UnmanagedType.Struct)] object Angle);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDistance([In, Out]ref esriSurveyCOGODistType Type);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDistance([In]esriSurveyCOGODistType Type, [In][MarshalAs(UnmanagedType.Struct)] object Dist);
	}
	
	[ComImport]
	[Guid("caaac5a4-1ae0-4322-ac9a-6aee266ade3b")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface ICOGOComputation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshData();
	}
	
	[ComImport]
	[Guid("3DA7DC68-1C7F-11D6-926B-00508B48AE82")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface ICOGOComputationEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeforeCompute();
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAfterCompute();
	}
	
	/// <summary>
	/// ComVisible(false) keeps these handler delegates out of COM type exports.
	/// </summary>
	[ComVisible(false)]
	public delegate void ICOGOComputationEvents_OnBeforeComputeEventHandler();
	
	[ComVisible(false)]
	public delegate void ICOGOComputationEvents_OnAfterComputeEventHandler();
	
	[ComImport]
	[Guid("9d9c0857-a4b6-4114-abca-72e6543aee74")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface ICOGODirectionRendererSettings
	{
		
		[DispId(1610678272)]
		ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGORenderingUnit DirectionType
		{
			// The set accessor's attributes share this line with get; [param: In] applies to the
			// incoming value.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDirectionLength([In]esriSurveyCOGORenderingUnit Type, [In][MarshalAs(UnmanagedType.Struct)] object Value);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDirectionLength([In]esriSurveyCOGORenderingUnit Type);
	}
	
	[ComImport]
	[Guid("6DA32780-2811-11D5-9B79-00104B47DEC1")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface ICOGOFilletCurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFirstSegments([In][MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Direction, [MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Distance);
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSecondSegments([In][MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Direction, [MarshalAs(UnmanagedType.Interface)] ICOGOSimpleMeas Distance);
	}

	/// <summary>
	/// Same member layout as ICOGODirectionRendererSettings, but a separate GUID means
	/// QueryInterface treats the two as unrelated.
	/// </summary>
	[ComImport]
	[Guid("25ec0362-c0c7-4dda-b3e8-750fbe5bdcb1")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface ICOGOMeasurementRendererDef
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGORenderingUnit ActiveDirectionType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDirectionLength([In]esriSurveyCOGORenderingUnit Type, [In][MarshalAs(UnmanagedType.Struct)] object Value);
			
		/// <summary>
		/// Type selects which unit's length is read; the value returns as a VARIANT-backed object,
		/// matching what SetDirectionLength accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDirectionLength([In]esriSurveyCOGORenderingUnit Type);
	}
}

#pragma warning restore 1591
