using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SurveyPkgs{
    /// <summary>
    /// The ASCoordinateClass object class implementation.  Implements the IASPointObject, ISurveyCoordinate, and IASCoordinate interfaces.
    /// </summary>
    [ComImport,
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ClassInterface(ClassInterfaceType.None), 
    Guid("FF34DDB4-CE38-11D3-939B-009027BE2299")]
    public class ASCoordinateClass_2 : ESRI.ArcGIS.SurveyPkgs.ASCoordinate,ESRI.ArcGIS.SurveyPkgs.IASCoordinate,ESRI.ArcGIS.SurveyPkgs.IASPointObject,ESRI.ArcGIS.SurveyExt.ISurveyCoordinate,ESRI.ArcGIS.SurveyExt.ICoordinate {
        #region ESRI.ArcGIS.SurveyPkgs.IASCoordinate Members
        /// <summary>
        /// Assign the StdDevSurveyCoordinate object to this coordinate.
        /// </summary>
        /// <param name="StdDevSurveyCoordinate">The standard deviation survey point object to assign to this coordinate.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IStdDevSurveyCoordinate StdDevSurveyCoordinate);
        /// <summary>
        /// Gets the ID of the point this coordinate is currently linked to.
        /// </summary>
        /// <param name="ObjID">The ID of the point this coordinate is currently linked to.</param>
        /// <returns>The class ID of the point this coordinate is currently linked to.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PointID([In, Out] ref int ObjID);
        /// <summary>
        /// Assign the Coordinate object to this coordinate.
        /// </summary>
        /// <param name="Coordinate">The survey coordinate object to assign to this coordinate.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyCoordinate Coordinate);
        #endregion
        #region ESRI.ArcGIS.SurveyExt.ISurveyCoordinate Members

        /// <summary>
        /// Members written as InterfaceName.Member are explicit implementations, so they can only
        /// be reached through a reference typed as that interface, not through a
        /// ASCoordinateClass_2 reference. Every member has no body because a ComImport class may
        /// only declare extern members. Each call is forwarded to the COM object the runtime
        /// creates from the Guid on the class.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.StdDevPosition {
            // MarshalAs(UnmanagedType.Struct) on an object means the value crosses as a VARIANT.
            // The getter returns a boxed value whose CLR type follows the VARIANT type the COM
            // side chose. The setter accepts any object the marshaller can turn into a VARIANT,
            // and null goes across as an empty VARIANT.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // InternalCall is attached to each accessor, not to the property. A setter added or
            // moved here needs its own marking, just like the getter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.StdDevHeight {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.M0 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qxx {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qxy {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qxz {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qyy {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qyz {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Qzz {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// This explicit Assign and the public one above share a name with the
        /// IStdDevSurveyCoordinate and ISurveyCoordinate overloads. The overload is picked at
        /// compile time from the argument's static type. If an argument implements both interfaces,
        /// the call is ambiguous and will not compile until the argument is cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IStdDevSurveyCoordinate StdDevSurveyCoordinate);

        /// <summary>
        /// ObjID is passed by ref, so C# requires it to be assigned before the call. Whatever the
        /// COM side writes replaces it, and the return value is a separate result. The explicit
        /// ICoordinate.PointID further down is a distinct member and is reached only through an
        /// ICoordinate reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.PointID([In, Out] ref int ObjID);

        /// <summary>
        /// SpatialReference exists only as explicit implementations, here and on ICoordinate, and
        /// both are read-only. Callers must cast to one of those interfaces. A null interface
        /// pointer from the COM side arrives as null, so check before use.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Date is typed as a VARIANT, not as DateTime. Read it by testing or converting the
        /// returned object rather than casting to one fixed type.
        /// </summary>
        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Date {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Easting {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Northing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern object ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Height {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// This is the second explicit Assign. Through an ISurveyCoordinate reference, the static
        /// type of the argument still chooses between this one and the IStdDevSurveyCoordinate
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyCoordinate.Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyCoordinate Coordinate);

        #endregion
        #region ESRI.ArcGIS.SurveyPkgs.ASCoordinate Members
        /// <summary>
        /// Gets the enumerated survey feature class type.
        /// </summary>
        /// <returns>The survey feature class type.</returns>
        /// <remarks>Possible values for the survey feature class type are: <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectPoint">esriSurveyObjectType.esriSurveyObjectPoint</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegment">esriSurveyObjectType.esriSurveyObjectSegment</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegmentEnd">esriSurveyObjectType.esriSurveyObjectSegmentEnd</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectComputation">esriSurveyObjectType.esriSurveyObjectComputation</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectCoordinate">esriSurveyObjectType.esriSurveyObjectCoordinate</see>.</remarks>
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType SurveyObjectType
        {
            // The enum return needs no MarshalAs, because an enum crosses as its underlying
            // integer. A value outside the declared members still arrives and will not match any
            // named case.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the geometry definition object of this instance.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Gets the survey class object associated with this object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass SurveyClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Gets the survey object associated with this object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurvey Survey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Gets an enumeration of the surveys that reference this object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurvey SurveyReferences
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Sets the value for the passed field.
        /// </summary>
        /// <param name="Index">The zero based index of the field within the fields collection.</param>
        /// <param name="Value">The new field value.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Gets the value for the passed field.
        /// </summary>
        /// <param name="Index">The zero based index of the field within the fields collection.</param>
        /// <returns>The field value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int Index);
        /// <summary>
        /// Gets the object ID.
        /// </summary>
        /// <returns>The object's ID.</returns>
        public virtual extern int ID
        {
            // ID, SurveyClassID, SurveyID and LatestModified are plain ints. They cross without
            // conversion, so no MarshalAs is declared on them.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the survey class ID.
        /// </summary>
        /// <returns>The survey class ID.</returns>
        public virtual extern int SurveyClassID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the survey ID.
        /// </summary>
        /// <returns>The survey ID.</returns>
        public virtual extern int SurveyID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the date of last edit.
        /// </summary>
        /// <returns>The date of last edit.</returns>
        public virtual extern int LatestModified
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Saves the object.
        /// </summary>
        /// <remarks>Use this method to save the object to the database.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        /// <summary>
        /// Deletes the object.  
        /// </summary>
        /// <remarks>Use this method to logically delete the object from the database.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Returns whether or not the object is new.  
        /// </summary>
        /// <returns><strong>True</strong> object is new, otherwise <strong>False</strong> if the object has been stored in the database.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsNew();
        /// <summary>
        /// Returns whether or not the object is deleted.
        /// </summary>
        /// <returns><strong>True</strong> object is deleted, otherwise <strong>False</strong> if they object has not been deleted from the database.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeleted();
        /// <summary>
        /// Returns whether or not the object's values are dirty.
        /// </summary>
        /// <returns><strong>True</strong> object is dirty, otherwise <strong>False</strong>.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDirty();
        /// <summary>
        /// Indicates if this object is referenced by the passed survey.
        /// </summary>
        /// <param name="Survey">The survey to be checked.</param>
        /// <returns>Indicates if this object is referenced by the passed survey.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
        /// <summary>
        /// Returns whether or not the object is locked.  
        /// </summary>
        /// <returns><strong>True</strong> object is locked, otherwise <strong>False</strong> if they object is available for use.</returns>
        /// <remarks>Use this method to determine if the object is currently available for use.  If the object is locked, use
        /// the ISurveyEditor interface to check if the object is locked by the client editor, or another application or user.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLocked();
        /// <summary>
        /// Gets the enumerated related objects.
        /// </summary>
        /// <param name="Type">The type of object to be returned.</param>
        /// <param name="Role">Optional parameter to retrieve related objects with a specified role.</param>
        /// <returns>Returns the enumerated related objects.</returns>
        /// <remarks>Possible values for the survey feature class type are: <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectPoint">esriSurveyObjectType.esriSurveyObjectPoint</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegment">esriSurveyObjectType.esriSurveyObjectSegment</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegmentEnd">esriSurveyObjectType.esriSurveyObjectSegmentEnd</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectComputation">esriSurveyObjectType.esriSurveyObjectComputation</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectCoordinate">esriSurveyObjectType.esriSurveyObjectCoordinate</see>.
        /// Possible values for the survey object role are: 0, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriCoordAsPosition">esriSurveyObjectRole.esriCoordAsPosition</see>,
        /// 1, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriCoordAsAdjusted">esriSurveyObjectRole.esriCoordAsAdjusted</see>,
        /// 200, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriGPSPointBasePrimary">esriSurveyObjectRole.esriGPSPointBasePrimary</see>.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRel get_Rels([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        /// <summary>
        /// Gets the enumerated related objects associated with their role names.
        /// </summary>
        /// <param name="Type">The type of object to be returned.</param>
        /// <param name="Role">Optional parameter to retrieve related objects with a specified role.</param>
        /// <returns>Returns the enumerated related objects.</returns>
        /// <remarks>Possible values for the survey feature class type are: <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectPoint">esriSurveyObjectType.esriSurveyObjectPoint</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegment">esriSurveyObjectType.esriSurveyObjectSegment</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegmentEnd">esriSurveyObjectType.esriSurveyObjectSegmentEnd</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectComputation">esriSurveyObjectType.esriSurveyObjectComputation</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectCoordinate">esriSurveyObjectType.esriSurveyObjectCoordinate</see>.
        /// Possible values for the survey object role are: 0, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriCoordAsPosition">esriSurveyObjectRole.esriCoordAsPosition</see>,
        /// 1, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriCoordAsAdjusted">esriSurveyObjectRole.esriCoordAsAdjusted</see>,
        /// 200, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriGPSPointBasePrimary">esriSurveyObjectRole.esriGPSPointBasePrimary</see>.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumRelData get_RelsData([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        /// <summary>
        /// Gets the enumerated related objects.
        /// </summary>
        /// <param name="Type">The type of object to be returned.</param>
        /// <param name="Role">Optional parameter to retrieve related objects with a specified role.</param>
        /// <returns>Returns the enumerated related objects.</returns>
        /// <remarks>Possible values for the survey feature class type are: <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectPoint">esriSurveyObjectType.esriSurveyObjectPoint</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegment">esriSurveyObjectType.esriSurveyObjectSegment</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectSegmentEnd">esriSurveyObjectType.esriSurveyObjectSegmentEnd</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectComputation">esriSurveyObjectType.esriSurveyObjectComputation</see>,
        /// <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectType.esriSurveyObjectCoordinate">esriSurveyObjectType.esriSurveyObjectCoordinate</see>.
        /// Possible values for the survey object role are: 0, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriCoordAsPosition">esriSurveyObjectRole.esriCoordAsPosition</see>,
        /// 1, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriCoordAsAdjusted">esriSurveyObjectRole.esriCoordAsAdjusted</see>,
        /// 200, or <see cref="ESRI.ArcGIS.SurveyExt.esriSurveyObjectRole.esriGPSPointBasePrimary">esriSurveyObjectRole.esriGPSPointBasePrimary</see>.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject get_RelObjects([In] ESRI.ArcGIS.SurveyExt.esriSurveyObjectType Type, [In] int Role);
        /// <summary>
        /// Gets the related object using the passed ID and classs ID.
        /// </summary>
        /// <param name="ObjID">The object ID of the object to retrieve.</param>
        /// <param name="ClassID">The class ID of the object to retrieve.</param>
        /// <returns>The related object using the passed ID and class ID.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
        /// <summary>
        /// Gets the ISurveyPoint object related to this object under the POINT_COORD relationship.
        /// </summary>
        /// <returns>The ISurveyPoint object related to this object under the POINT_COORD relationship.</returns>
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject Point
        {
            // Point is typed as the general ISurveyObject. Casting it to a more specific survey
            // interface makes the runtime query the COM object, and that cast throws
            // InvalidCastException when the object does not support the interface. Use "as" with a
            // null check where support is not certain. A null interface pointer arrives as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Gets the ISurveyComputation object related to this object under the COMP_COORD relationship.
        /// </summary>
        /// <returns>The ISurveyComputation object related to this object under the COMP_COORD relationship.</returns>
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject Computation
        {
            // The same rule as Point applies here: the object comes back as ISurveyObject, and
            // casting to a narrower interface queries the COM object and can fail at run time.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The role of this coordinate with respect to its parent.
        /// </summary>
        public virtual extern int Role
        {
            // Role is a bare int, not esriSurveyObjectRole. Compare it against enum members cast
            // to int, for example Role == (int)esriSurveyObjectRole.esriCoordAsAdjusted.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Determines if this coordinate is active.
        /// </summary>
        public virtual extern bool Active
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
        #region ESRI.ArcGIS.SurveyExt.ICoordinate Members

        /// <summary>
        /// This is a separate explicit SpatialReference for ICoordinate. A caller holding an
        /// ICoordinate reaches this one, not the ISurveyCoordinate member above.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.SurveyExt.ICoordinate.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Gets the X coordinate.
        /// </summary>
        /// <returns>The X coordinate.</returns>
        public virtual extern object X
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Gets the Y coordinate.
        /// </summary>
        /// <returns>The Y coordinate.</returns>
        public virtual extern object Y
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Gets the Z coordinate.  A value of -99999.0 (<see cref="ESRI.ArcGIS.SurveyExt.esriSurveyDefaults.esriSurveyDefaultUnknown">esriSurveyDefaults.esriSurveyDefaultUnknown</see>)  indicates that no value is available.
        /// </summary>
        /// <returns>The Z coordinate.</returns>
        public virtual extern object Z
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Gets the ID of the point this coordinate is currently linked to.
        /// </summary>
        /// <param name="ObjID">The ID of the point this coordinate is currently linked to.</param>
        /// <returns>The class ID of the point this coordinate is currently linked to.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.SurveyExt.ICoordinate.PointID([In, Out] ref int ObjID);
        /// <summary>
        /// Gets the ID of the computation this coordinate is currently linked to.
        /// </summary>
        /// <param name="ObjID">The ID of the computation this coordinate is currently linked to.</param>
        /// <returns>The class ID of the computation this coordinate is currently linked to.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ComputationID([In, Out] ref int ObjID);
        /// <summary>
        /// Sets the X, Y, and Z coordinates.  
        /// </summary>
        /// <param name="X">The X coordinate.</param>
        /// <param name="Y">The Y coordinate.</param>
        /// <param name="Z">The Z coordinate.  A value of -99999.0 (<see cref="ESRI.ArcGIS.SurveyExt.esriSurveyDefaults.esriSurveyDefaultUnknown">esriSurveyDefaults.esriSurveyDefaultUnknown</see>) indicates that no value should be used.</param>
        /// <remarks>The units of the re-projection will be determined by the values defined in ArcCatalog’s Survey properties. To determine the units used for output, set 
        /// the <a href="ISurveyPoint_LinearProject.htm">LinearProject</a> property.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPosition([In, MarshalAs(UnmanagedType.Struct)] object X, [In, MarshalAs(UnmanagedType.Struct)] object Y, [In, MarshalAs(UnmanagedType.Struct)] object Z);
        /// <summary>
        /// Gets the X, Y, and Z coordinates.  
        /// </summary>
        /// <param name="X">The X coordinate.</param>
        /// <param name="Y">The Y coordinate.</param>
        /// <returns>The Z coordinate.  A value of -99999.0 (<see cref="ESRI.ArcGIS.SurveyExt.esriSurveyDefaults.esriSurveyDefaultUnknown">esriSurveyDefaults.esriSurveyDefaultUnknown</see>)  indicates that no value is available.</returns>
        /// <remarks>The units of the re-projection will be determined by the values defined in ArcCatalog’s Survey properties. To determine the units used for output, set 
        /// the <a href="ISurveyPoint_LinearProject_GET.htm">LinearProject</a> property.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPosition([In, Out, MarshalAs(UnmanagedType.Struct)] ref object X, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Y);
        #endregion
    }
}
