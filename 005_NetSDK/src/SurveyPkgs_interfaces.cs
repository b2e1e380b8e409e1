/*
 * Declares managed bindings for native survey-package COM interfaces: lists of COGO
 * station-and-offset segments, traverse measurements with their sequence and grid rows, custom
 * corrections, enumerators over point and measurement data, multisetup containers, and a
 * point-in-tolerance dialog with its window event interface and matching delegates. No member has
 * a managed body. Every interface is ComImport and every method or accessor is InternalCall, so
 * each call goes through the runtime-callable wrapper to the native object. Values cross as
 * VARIANTs, interface pointers, ints and enums. Each enumerator pairs Reset with a Next method
 * that fills its ref parameters on each call.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.SurveyPkgs
{


    /// <summary>
    /// Object used to interactively create a COGO Station and Offset.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7056D4DA-5929-49F3-9796-C5DCA3503A32")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    public interface ICOGOStationAndOffset
    {
        /// <summary>
        /// Each interface here is imported as IUnknown-based (InterfaceType 1), so calls bind by
        /// vtable slot in declaration order. Reordering, inserting or removing a member shifts
        /// every later call onto the wrong native method. SegmentOrValue and Offset are marshaled
        /// as VARIANTs, so the managed object's runtime type picks the variant type the native side
        /// gets: a boxed double arrives as VT_R8, a string as VT_BSTR and null as VT_EMPTY. SegType
        /// is passed as a plain enum value, and StationPoint as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddSegment([System.Runtime.InteropServices.In()] int Ndx, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOStationAndOffsetSegmentType SegType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SegmentOrValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Offset, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint StationPoint);
        
        /// <summary>
        /// No member in this document sets PreserveSig. A failing HRESULT from the native side
        /// therefore reaches the caller as a managed exception raised by the runtime wrapper rather
        /// than as a return code. This holds for this removal by position as well as for every
        /// other call here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveSegment([System.Runtime.InteropServices.In()] int Ndx);
        
        /// <summary>
        /// Apart from QueryStationingCount, this is the only member of the interface that names no
        /// segment position. It takes no arguments at all, so nothing is marshaled beyond the call
        /// itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllSegments();
        
        /// <summary>
        /// The parameter list and marshaling are the same as AddSegment's, but the position is
        /// named lNdx instead of Ndx. The native call binds by slot and argument position, so the
        /// name difference has no effect there. It matters only to C# callers that pass named
        /// arguments, who must write lNdx here and Ndx on AddSegment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateSegment([System.Runtime.InteropServices.In()] int lNdx, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOStationAndOffsetSegmentType SegType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SegmentOrValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Offset, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyPoint StationPoint);
        
        /// <summary>
        /// Returns the stored segment or value as a VARIANT converted to object, and also writes
        /// SegType through the ref parameter. The parameter is In and Out, so the caller's current
        /// value is sent in, and C# requires it to be assigned before the call. Read SegType after
        /// the call to decide which type to cast the returned object to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSegment([System.Runtime.InteropServices.In()] int Ndx, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOStationAndOffsetSegmentType SegType);
        
        /// <summary>
        /// The offset comes back as a VARIANT converted to object. An empty variant arrives as
        /// null, so test for null before converting the value to a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOffset([System.Runtime.InteropServices.In()] int Ndx);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetStationingLength([System.Runtime.InteropServices.In()] int Ndx);
        
        /// <summary>
        /// Returns an interface pointer wrapped in a runtime callable wrapper. The managed
        /// reference keeps the native point alive until the wrapper is released or collected,
        /// whatever happens to the segment list afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.ISurveyPoint GetStationPoint([System.Runtime.InteropServices.In()] int Ndx);
        
        /// <summary>
        /// Unlike the other queries on this interface, this one takes no segment position. It
        /// combines a segment type with a VARIANT Value and returns a plain int, and Value follows
        /// the same VARIANT rules as AddSegment's inputs: 5 is sent as VT_I4 and 5.0 as VT_R8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int QueryStationingCount([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOStationAndOffsetSegmentType SegType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    }
    
    /// <summary>
    /// Defines a new TraverseAdjustmentGridRow.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.Guid("6C9F7B25-6630-11D5-9C05-00104B47DEC1")]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICOGOTraverseAdjustmentGridRow
    {
        /// <summary>
        /// Column picks the cell by position, and Value is sent as a VARIANT, so the managed type
        /// chosen decides the variant stored. For example, passing 12 sends VT_I4 while 12.0 sends
        /// VT_R8. This setter is the interface's only member, and no getter is declared to read a
        /// cell back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCellValue([System.Runtime.InteropServices.In()] int Column, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    }
    
    /// <summary>
    /// A Traverse measurement.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D673B14A-E36A-11D5-99D2-00105A904F94")]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICOGOTraverseMeasurement
    {
        /// <summary>
        /// Specifies if measurement describes a direction, angle or distance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOTraverseType TraverseType
        {
            // Read-only, and the enum comes back by value with no marshaling attribute. Reading it
            // before Direction, Angle or Distance tells the caller which of those three VARIANT
            // getters holds a meaningful value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Direction (north), if TraverseType = esriSurveyCOGODirection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        object Direction
        {
            // The value is returned as a VARIANT converted to object, so its runtime type is set
            // by the native side. Callers should test the type rather than assume one, and an
            // empty variant arrives as null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Angle, if TraverseType = esriSurveyCOGOAngle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        object Angle
        {
            // Uses the same VARIANT return marshaling as Direction. No setter is declared, so an
            // angle cannot be written through this property; the measurement setters and Compute
            // are the writing calls this interface offers.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Distance, if TraverseType = esriSurveyCOGODistance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        object Distance
        {
            // Read-only VARIANT, like Angle. Casting the result straight to double throws if the
            // variant carried another numeric type such as VT_I4, so convert it rather than
            // unboxing it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Shape of traverse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        ESRI.ArcGIS.Geometry.IGeometry Shape
        {
            // The geometry is returned through an interface pointer. The caller therefore holds a
            // COM reference to the native geometry object, not a managed copy, and any change made
            // through it acts on that native object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Measurement type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678277)]
        ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOTraverseMeasType MeasurementType
        {
            // The getter returns the enum by value; the setter below takes it the same way.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes its value as an In parameter with no extra marshaling. The DispId
            // of FromPoint, the next property, is two above this property's. Each later settable
            // property in this interface leaves a gap as well.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A point to be used as the starting one for traversing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678279)]
        ESRI.ArcGIS.SurveyExt.ISurveyPoint FromPoint
        {
            // Read-only here, unlike ToPoint, so the starting point cannot be replaced through
            // this interface. The getter returns an interface pointer wrapped for managed use.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A point to be used as the ending one for traversing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678280)]
        ESRI.ArcGIS.SurveyExt.ISurveyPoint ToPoint
        {
            // The getter returns the end point as a wrapped interface pointer. ToPoint is the only
            // point property of this interface that can also be set.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the point as an interface pointer. A null managed reference goes
            // across as a null pointer, and what the native side then does with it is not fixed by
            // this declaration.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Direction refference type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678282)]
        ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOTraverseRefDirType RefDirectionType
        {
            // The getter returns the reference-direction enum by value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes the enum as an In parameter. Any change to the reference direction
            // reaches the native object only through this call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Reference angle measurement
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678284)]
        object RefAngle
        {
            // The getter returns a VARIANT converted to object, so check for null and for the
            // runtime type before converting.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter also marshals as a VARIANT, so the boxed type chosen is what the native
            // side receives. Writing 90.0 sends VT_R8, while writing 90 sends VT_I4.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Sets the 1st curve paramater measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMeasurement1([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOTraverseCurveParamType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Meas);
        
        /// <summary>
        /// Returns the 1st curve parameter measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetMeasurement1([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOTraverseCurveParamType Type);
        
        /// <summary>
        /// Sets the 2nd curve paramater measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMeasurement2([System.Runtime.InteropServices.In()] ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOTraverseCurveParamType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Meas);
        
        /// <summary>
        /// Returns the 2nd curve parameter measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetMeasurement2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOTraverseCurveParamType Type);
        
        /// <summary>
        /// Method used to compute the traverse missing measurements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678290)]
        ESRI.ArcGIS.SurveyPkgs.esriSurveyCOGOCircularCurveSolutionType Solution
        {
            // The getter returns the solution enum by value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes the enum as an In parameter. This property, the measurement
            // setters, Store and Compute all act on the same native measurement object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns true if traverse measurement grid row is new.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsNew();
        
        /// <summary>
        /// Returns true if measurement is valid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsValid();
        
        /// <summary>
        /// Stores traverse measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Store([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);
        
        /// <summary>
        /// Computes missing traverse measurements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Compute();
    }
    
    /// <summary>
    /// Traverse measurement related to a grid row.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.Guid("6068FB23-F82F-11D5-99F6-00105A904F94")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICOGOTraverseMeasurementGridRow
    {
        /// <summary>
        /// Stores a traverse measurement into the related to the grid database table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Store([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);
    }
    
    /// <summary>
    /// Holds an ordered list of ICOGOTraverseMeasurement objects addressed by int position. Count
    /// and the indexer read the list, NewMeasurement and RemoveMeasurement change it at a given
    /// position, and Clear resets it. As with every interface here, members bind by vtable slot, so
    /// their order must match the native interface exactly.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D673B14C-E36A-11D5-99D2-00105A904F94")]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICOGOTraverseMeasurementSequence
    {
        /// <summary>
        /// Number of elements in Sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        int Count
        {
            // Read-only. Reread it after NewMeasurement, RemoveMeasurement or Clear rather than
            // caching it, because an index loop bounded by an old count can address positions that
            // no longer exist.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Handle to sequence elements.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Measurement")]
        [System.Runtime.InteropServices.DispId(1610678273)]
        ESRI.ArcGIS.SurveyPkgs.ICOGOTraverseMeasurement this[[System.Runtime.InteropServices.In()] int Index]
        {
            // IndexerName makes the indexer appear as a property named Measurement to languages
            // other than C#, while C# code still writes seq[i]. The getter returns a wrapper
            // around the native measurement interface at that position.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Creates a new survey measurement and inserts it after a given position. Then returns the new object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyPkgs.ICOGOTraverseMeasurement NewMeasurement([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Removes a measurement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveMeasurement([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Reset the traverse to a fresh empty traverse
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
    }
    
    /// <summary>
    /// Object used to create custom additional corrections.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.Guid("8B8850AF-55BC-11D6-9278-00508B48AE82")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ICustomCorrection
    {
        /// <summary>
        /// Reference to the correction object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.SurveyExt.ICorrection Correction
        {
            // The getter returns the correction as a wrapped interface pointer. Update is the
            // separate call that hands a correction back to this object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns True if object can be edited.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        bool CanEdit
        {
            // Read-only flag. CanEdit and Edit are separate calls, so a caller that wants to
            // respect this flag must read it before calling Edit itself. Edit takes the parent
            // window as a plain int and returns a bool.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Runs the custom correction calculation UI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Edit([System.Runtime.InteropServices.In()] int ParentWnd);
        
        /// <summary>
        /// Updates the custom correction object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ICorrection Correction);
    }
    
    /// <summary>
    /// Enumerates measurement results from a PointInToleranceResult object.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.Guid("A57CF949-18FD-498D-A146-93ABADD6797D")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IEnumCOGOMeasurementResult
    {
        /// <summary>
        /// Resets enumeration to first element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns the next computed measurement result object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.ISurveyCoordinate NextMeasResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IPolarMeasurement PolarMeas, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISurveyPoint TargetPoint);
    }
    
    /// <summary>
    /// Enumerates the dataset generated from the IMeasurementConversion::Convert function.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.Guid("BA10FDC0-55E7-4622-A6CB-63859E674636")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IEnumMeasurementData
    {
        /// <summary>
        /// Resets enumeration to 1st element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns the next measurement data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool NextMeasData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISimpleMeasurement Meas, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISurveyPoint TargetPoint);
    }
    
    /// <summary>
    /// Enumerates measurement results from a PointInToleranceResult object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EEB2BB35-D6EC-4B03-A979-AEAB381B1954")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    public interface IEnumMeasurementResult
    {
        /// <summary>
        /// Resets enumeration to first element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns the next computed measurement result object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NextMeasResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IPolarMeasurement PolarMeas, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISurveyObject TargetPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISurveyCoordinate TargetCoord);
    }
    
    /// <summary>
    /// Enumerates the dataset generated from the IPointConversion::Convert function.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F5DE11C3-C978-4591-BAAA-8921692ACA2E")]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IEnumPointData
    {
        /// <summary>
        /// Resets enumeration to 1st element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns the next point data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool NextPointData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ISurveyPoint Point, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.ICoordinate Coordinate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref ESRI.ArcGIS.SurveyPkgs.esriSurveyPointUsageType Usage);
    }
    
    /// <summary>
    /// Generic interface for all multisetup containers.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.Guid("C0FD008D-41DF-4466-B7D7-82E6447E983E")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IMultiSetupContainer
    {
        /// <summary>
        /// Inserts a multisetup at the specified index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SetupPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject Setup);
        
        /// <summary>
        /// Removes the multisetup at the specified index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Removes all multisetups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }

    /// <summary>
    /// PointInTolerance command dialog.
    /// </summary>
    [System.Runtime.InteropServices.Guid("521F6590-5D31-4A1B-985B-F4D76351D20F")]
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IPointInToleranceCommandDlg
    {
        /// <summary>
        /// Shows or hides conflict window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show([System.Runtime.InteropServices.In()] short ShowCmd);
        
        /// <summary>
        /// Forces refreshing the graphic shapes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// A read-write property typed with the Framework AppRef class, but marshaled as an
        /// interface pointer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcGIS.Framework.AppRef Application
        {
            // The getter returns the application reference as a wrapped interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the application reference across as an In interface pointer. A
            // null managed reference becomes a null pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-only, and returned as an interface pointer. The dialog exposes its screen display,
        /// while redrawing is requested separately through Refresh.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay
        {
            // The getter returns the display wrapped for managed use. The caller holds a COM
            // reference to the dialog's display object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only. Within this interface, visibility changes only through Show, whose short
        /// ShowCmd argument is passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678277)]
        bool IsVisible
        {
            // The getter returns a bool marshaled by the default rules for this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

    }

    /// <summary>
    /// Summary description for IPointInToleranceConflictWindowEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)256)]
    [System.Runtime.InteropServices.Guid("8D4EACDE-39E1-4184-83F5-4BD377EF3991")]
    [System.Runtime.InteropServices.InterfaceType((short)1)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IPointInToleranceConflictWindowEvents
    {
        /// <summary>
        /// Called after the window is created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnWindowCreated();
        
        /// <summary>
        /// Called while the window is being destroyed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnWindowDestroyed();
        
        /// <summary>
        /// Called after the window has been refreshed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnWindowRefreshed();
        
        /// <summary>
        /// Respond to the mouse moving in the drawing area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseMove([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Respond to the mouse button being pressed in the drawing area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseDown([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Respond to the mouse button being released in the drawing area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseUp([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Respond to a key being pressed while the drawing area is active.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.In()] int Key, [System.Runtime.InteropServices.In()] int Shift);
        
        /// <summary>
        /// Respond to a key being released while the drawing area is active.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.In()] int Key, [System.Runtime.InteropServices.In()] int Shift);
    }

    /// <summary>
    /// Delegate declarations.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In()] int Key, [System.Runtime.InteropServices.In()] int Shift);

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM type information, so only managed code sees
    /// it. Its parameters (Key, Shift) match OnKeyUp on the events interface one for one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In()] int Key, [System.Runtime.InteropServices.In()] int Shift);

    /// <summary>
    /// Not visible to COM. The (Button, Shift, X, Y) parameters match OnMouseDown on the events
    /// interface, so a handler gets the same four ints in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// Not visible to COM. The parameter list matches OnMouseMove exactly, with Button, Shift, X
    /// and Y in that order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// Not visible to COM. The parameters match OnMouseUp, the last of the three mouse events that
    /// share this four-int shape.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] int Button, [System.Runtime.InteropServices.In()] int Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Not visible to COM. It takes no parameters, matching OnWindowCreated on the events
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnWindowCreatedEventHandler();
    
    /// <summary>
    /// Not visible to COM. It takes no parameters, matching OnWindowDestroyed on the events
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnWindowDestroyedEventHandler();
    
    /// <summary>
    /// Not visible to COM. It takes no parameters, matching OnWindowRefreshed, the last of the
    /// eight events that these delegates mirror.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IPointInToleranceConflictWindowEvents_OnWindowRefreshedEventHandler();
}
#pragma warning restore 1591
