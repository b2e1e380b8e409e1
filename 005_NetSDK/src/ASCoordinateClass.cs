/*
 * Exposes a COM coclass to .NET so managed code can create and drive a coordinate class through
 * the ISurveyClass, ICoordinateClass and IDataset interfaces. No member has a managed body. Each
 * one is an extern marked InternalCall on a ComImport type, so the runtime forwards the call to
 * the underlying COM object and marshals arguments and results in both directions. The public
 * get_/set_ and verb methods mirror the ISurveyClass members, which are also implemented
 * explicitly further down. The class declares no fields, so it holds no state of its own on the
 * managed side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SurveyExt;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyPkgs
{
    /// <summary>
    /// ComImport together with the Guid makes `new` on this type create the COM object registered
    /// under that class ID instead of a managed instance. FCanCreate marks the type as creatable.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the object through its declared interfaces.
    /// </summary>
    [ComImport]
    [Guid("41F43946-CF1A-11D3-939B-009027BE2299")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ASCoordinateClassClass : ASCoordinateClass, ICoordinateClass, ISurveyClass
    {
        #region ISurveyClass Members

        /// <summary>
        /// BStr marshaling turns the COM BSTR result into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Name();
        /// <summary>
        /// Interface marshaling wraps the returned COM pointer in a runtime callable wrapper, so
        /// the result can be cast to any other interface the COM object supports.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IName get_FullName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_BrowseName();
        /// <summary>
        /// The name is copied into a BSTR for the call, and In means nothing is copied back
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BrowseName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Enum values cross the boundary as their underlying integer, with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriDatasetType get_Type();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Category();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumDataset get_Subsets();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace get_Workspace();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPropertySet get_PropertySet();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// Both arguments are passed In only: the name as a BSTR and the workspace as an interface
        /// pointer. The copied dataset comes back wrapped as IDataset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        /// <summary>
        /// With a void result, the only way a failed delete reaches the caller is an exception
        /// raised from the COM object's failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_AliasName();
        /// <summary>
        /// The returned interface is wrapped like every other interface result here. Nothing is
        /// cached, so each call asks the COM object again.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISurveyDataset get_SurveyDataset();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISurveyClassExtension get_Extension();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriSurveyObjectType get_SurveyObjectType();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGeometryDef get_GeometryDef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ID();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID get_ExtensionClsid();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID get_ObjectClsid();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID get_ModelID();
        /// <summary>
        /// The ID is passed by value. What comes back for an ID the COM object does not hold is
        /// decided entirely on the COM side. A failing HRESULT surfaces as an exception rather than
        /// as a return value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISurveyObject GetSurveyObject([In] int ID);
        /// <summary>
        /// The filter travels as an interface pointer and Recycling as a plain boolean, both In
        /// only. The enumerator that comes back is a wrapper whose items are produced by the COM
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumSurveyObject Search(
			[In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, 
			[In] bool Recycling);
        /// <summary>
        /// The join filter is the only argument. Results arrive as an enumerator of object pairs
        /// rather than single objects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumSurveyObjectPair JoinSearch(
			[In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
        /// <summary>
        /// The count is returned as a plain int, computed by the COM object for the given filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);

        #endregion

        #region Explicit Interface Members

        /// <summary>
        /// Explicit implementations answer calls made through an ISurveyClass reference. They
        /// cannot be reached through a variable typed as this class, so code holding the class type
        /// uses the public methods above instead.
        /// </summary>
        extern string ISurveyClass.Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IName ISurveyClass.FullName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ISurveyClass.BrowseName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The [param:] target places the In and BStr attributes on the setter's implicit value
            // parameter. For a property setter, that is the only place they can attach.
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern esriDatasetType ISurveyClass.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ISurveyClass.Category
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IEnumDataset ISurveyClass.Subsets
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IWorkspace ISurveyClass.Workspace
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IPropertySet ISurveyClass.PropertySet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The explicit method members below repeat the parameter marshaling of their public
        /// counterparts. The same arguments are therefore converted in the same way whichever route
        /// the caller takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISurveyClass.CanCopy();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IDataset ISurveyClass.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISurveyClass.CanDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISurveyClass.Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISurveyClass.CanRename();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISurveyClass.Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

        extern string ISurveyClass.AliasName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISurveyDataset ISurveyClass.SurveyDataset
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISurveyClassExtension ISurveyClass.Extension
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern esriSurveyObjectType ISurveyClass.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IGeometryDef ISurveyClass.GeometryDef
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ISurveyClass.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern UID ISurveyClass.ExtensionClsid
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern UID ISurveyClass.ObjectClsid
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern UID ISurveyClass.ModelID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The ID is passed by value, exactly as in the public GetSurveyObject above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ISurveyObject ISurveyClass.GetSurveyObject([In] int ID);

        /// <summary>
        /// The signature matches the public Search, including the Recycling flag, so both entry
        /// points carry identical arguments across the boundary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumSurveyObject ISurveyClass.Search([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumSurveyObjectPair ISurveyClass.JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISurveyClass.ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);

        #endregion

        #region ICoordinateClass Members

        /// <summary>
        /// NewCoordinate receives its argument as a raw IUnknown pointer. Any COM-visible object is
        /// therefore accepted at the boundary, and whether it is acceptable is checked only by the
        /// COM object. The new coordinate is returned wrapped as ICoordinate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICoordinate NewCoordinate([In, MarshalAs(UnmanagedType.IUnknown)] object SurveyOrComputation);

        #endregion
        /// <summary>
        /// IDataset is implemented explicitly here for just Name and Workspace. These accessors
        /// carry no MarshalAs, so they use default COM marshaling, which for a string is BSTR.
        /// </summary>
        extern string IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IWorkspace IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ICoordinateClass repeats the ISurveyClass property set, and each of its properties gets
        /// its own explicit accessor so calls through either interface are served. Like the
        /// IDataset pair, these accessors omit MarshalAs and rely on default marshaling.
        /// </summary>
        extern string ICoordinateClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// BrowseName is the only ICoordinateClass property here with a setter, matching the
        /// read-write ISurveyClass.BrowseName above.
        /// </summary>
        extern string ICoordinateClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ICoordinateClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISurveyClassExtension ICoordinateClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ICoordinateClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IName ICoordinateClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IGeometryDef ICoordinateClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ICoordinateClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ICoordinateClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ICoordinateClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ICoordinateClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPropertySet ICoordinateClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IEnumDataset ICoordinateClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISurveyDataset ICoordinateClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriSurveyObjectType ICoordinateClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriDatasetType ICoordinateClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Workspace is declared for IDataset, ISurveyClass and ICoordinateClass, as well as
        /// through the public get_Workspace. Each declaration is a separate extern accessor, and
        /// the runtime dispatches each to the COM object.
        /// </summary>
        extern IWorkspace ICoordinateClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
