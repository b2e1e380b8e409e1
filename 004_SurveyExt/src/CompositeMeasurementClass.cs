/*
 * Wraps a COM survey object for managed code. The runtime creates the object under the class id in
 * the Guid attribute, and because no member here has a managed body, each call is forwarded to
 * that COM object and its result marshaled back. Through the listed interfaces it covers object
 * state and persistence, indexed values with per-index dirty checks, drawing and hit testing, and
 * reading and editing relations to other survey objects chosen by object type and role. A
 * reference typed as this class reaches the public virtual members, while a reference cast to
 * ISurveyObject reaches the explicit implementations further down.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// The Guid is the COM class id used to create the object. ClassInterfaceType.None means no
    /// class interface is generated, so COM callers see the object only through the interfaces it
    /// implements. FCanCreate marks the type as creatable.
    /// </summary>
    [Guid("52E50C44-C7AB-11D3-BBB2-204C4F4F5020")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CompositeMeasurementClass : 
        CompositeMeasurement, 
        ICompositeMeasurement, 
        ISurveyObject, 
        IValuesEdit, 
        IGraphicsObject, 
        IRelsEdit
    {
        /// <summary>
        /// Store and the state queries after it are the class-level entry points. The same names
        /// appear again below as explicit ISurveyObject members, and both sets reach the same
        /// underlying COM object. As with every member here, a failing HRESULT from that object
        /// surfaces as an exception in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsNew();
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeleted();
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDirty();
        
        
        /// <summary>
        /// The survey argument crosses as a COM interface pointer rather than a managed object, so
        /// it must itself be a COM-backed ISurvey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReferenced([In(), MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLocked();
        
        
        /// <summary>
        /// The get_ prefix marks the accessor of an indexed COM property, which C# exposes as an
        /// ordinary method. Type and Role are sent by value with the call, and the COM object
        /// returns an enumerator as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRel get_Rels(
            [In()] esriSurveyObjectType Type, 
            [In()] int Role);
        
        
        /// <summary>
        /// This takes the same Type and Role arguments as get_Rels but returns an IEnumRelData
        /// enumerator instead of IEnumRel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelData get_RelsData(
            [In()] esriSurveyObjectType Type, 
            [In()] int Role);
        
        
        /// <summary>
        /// This takes the same Type and Role arguments, but it enumerates the related survey
        /// objects themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSurveyObject get_RelObjects(
            [In()] esriSurveyObjectType Type, 
            [In()] int Role);
        
        
        /// <summary>
        /// Unlike the enumerating accessors, this one takes an ObjID and ClassID pair and returns a
        /// single ISurveyObject. The edit members below use that same pair, plus a role, to name
        /// one relation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyObject get_RelObject(
            [In()] int ObjID, 
            [In()] int ClassID);
        
        /// <summary>
        /// Only a getter is declared, so this is read-only. Code that holds the class type must
        /// cast to ISurveyObject to reach it, which is also true of the other explicit properties
        /// below.
        /// </summary>
        extern esriSurveyObjectType ISurveyObject.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ISurveyObject.GeometryDef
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
        /// The indexer is the only ISurveyObject member here with a setter. Values cross as
        /// VARIANTs in both directions, so whatever is assigned must be representable as a VARIANT.
        /// IsValueDirty and ResetValue below take the same index.
        /// </summary>
        extern object ISurveyObject.this[[In()] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// ID, SurveyClassID, SurveyID and LatestModified are plain int getters with no arguments.
        /// </summary>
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
        /// These explicit implementations carry the same signatures as the public methods above and
        /// are reached only through an ISurveyObject reference.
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
        extern bool ISurveyObject.IsReferenced([In(), MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISurveyObject.IsLocked();
        
        
        /// <summary>
        /// This uses the same index as the ISurveyObject indexer, so it can be asked about one
        /// value at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValueDirty([In()] int Index);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetValue([In()] int Index);
        
        
        /// <summary>
        /// The display, symbol and geometry cross as COM interface pointers, while the draw phase
        /// and draw style are passed as enum values. SymbolInstalled travels as a bool alongside
        /// the symbol.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw(
            [In()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, 
            [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
            [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol, 
            [In()] bool SymbolInstalled, 
            [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, 
            [In()] ESRI.ArcGIS.Geodatabase.esriDrawStyle DrawStyle);
        
        
        /// <summary>
        /// HitDistance is in/out: the caller's value is sent to the COM object, and whatever value
        /// that object writes is copied back into the caller's variable, separate from the bool
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest(
            [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint QueryPoint, 
            [In()] double SearchRadius, 
            [In(), Out()] ref double HitDistance);
        
        
        /// <summary>
        /// The envelope is passed as an interface pointer, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ManageGeometry([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope InvalidArea);
        
        
        /// <summary>
        /// The Mod accessors take the same parameters and return the same types as get_RelsData,
        /// get_RelObjects and get_RelObject above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRelData get_ModRelsData(
            [In()] esriSurveyObjectType Type, 
            [In()] int Role);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSurveyObject get_ModRelObjects(
            [In()] esriSurveyObjectType Type, 
            [In()] int Role);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyObject get_ModRelObject(
            [In()] int ObjID, 
            [In()] int ClassID);
        
        
        /// <summary>
        /// AddRel takes one object with a role and an active flag. AddRels takes an IEnumRel, the
        /// type get_Rels returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRel(
            [In(), MarshalAs(UnmanagedType.Interface)] ISurveyObject Object, 
            [In()] int Role, 
            [In()] bool Active);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRels([In(), MarshalAs(UnmanagedType.Interface)] IEnumRel Rels);
        
        
        /// <summary>
        /// Each Modify method names one relation by ObjID, ClassID and Role, then passes a single
        /// new value: a role, an object or an active flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModifyRelRole(
            [In()] int ObjID, 
            [In()] int ClassID, 
            [In()] int Role, 
            [In()] int NewRole);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModifyRelObject(
            [In()] int ObjID, 
            [In()] int ClassID, 
            [In()] int Role, 
            [In(), MarshalAs(UnmanagedType.Interface)] ISurveyObject NewObject);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModifyRelActive(
            [In()] int ObjID, 
            [In()] int ClassID, 
            [In()] int Role, 
            [In()] bool NewActive);
        
        
        /// <summary>
        /// RemoveRels uses the same Type and Role pair as get_Rels. RemoveRel names one relation by
        /// the same triple the Modify methods use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRels(
            [In()] esriSurveyObjectType Type, 
            [In()] int Role);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRel(
            [In()] int ObjID, 
            [In()] int ClassID, 
            [In()] int Role);
        
        
        /// <summary>
        /// Dirty state is queried here for one relation and in RelsModified for an object type.
        /// ResetRels takes that same object type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRelDirty(
            [In()] int ObjID, 
            [In()] int ClassID, 
            [In()] int Role);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RelsModified([In()] esriSurveyObjectType Type);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetRels([In()] esriSurveyObjectType Type);
    }
}
