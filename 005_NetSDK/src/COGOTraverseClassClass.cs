/*
 * Exposes a COM coclass to .NET as a managed class whose every member is an extern stub with no
 * managed body, so each call is routed by the runtime to the native object the class wraps.
 * Arguments and results are converted by the attached marshaling attributes. The same operations
 * are declared twice: once as public virtual members that serve IComputationClass, and once as
 * explicit ISurveyClass implementations. Callers therefore reach native code through whichever
 * interface reference they hold. No state is kept on the managed side, so any ordering between
 * calls is decided by the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
    /// <summary>
    /// With ComImport, this GUID is the CLSID COM uses to create the native object when the class
    /// is constructed with new, so editing it changes which object is created.
    /// ClassInterfaceType.None stops the runtime from generating an automatic class interface,
    /// leaving the listed interfaces as the only COM views, and FCanCreate marks the type as
    /// creatable.
    /// </summary>
    [Guid("01E70F23-496B-11D5-9BB6-00104B47DEC1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class COGOTraverseClassClass : COGOTraverseClass, ESRI.ArcGIS.SurveyExt.IComputationClass, ESRI.ArcGIS.SurveyExt.ISurveyClass
    {
        #region IComputationClass Members

        /// <summary>
        /// Being extern with InternalCall, this getter has no managed body, and the BStr attribute
        /// on the return converts the native BSTR into a managed string.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Interface-typed results are marshaled as COM interface pointers, which the runtime wraps
        /// so the caller receives a managed reference typed as IName.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is the only public property here with a setter, and its value is marshaled In as a
        /// BSTR, so the string travels to native code and nothing is copied back.
        /// </summary>
        public virtual extern string BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Enum results such as this need no MarshalAs attribute because an enum crosses the
        /// boundary as its underlying integer value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The result is an enumerator interface wrapper, not a materialized list, so items are
        /// fetched from the native side as the caller walks it.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A bool result with no MarshalAs attribute uses the runtime's default interop conversion
        /// for bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// Both arguments are In-only, with the name sent as a BSTR and the target workspace as an
        /// interface pointer, and the result comes back as an IDataset wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        /// <summary>
        /// The call passes only the new name in and returns nothing, so a failing HRESULT from the
        /// native call reaches the caller as an exception rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

        public virtual extern string AliasName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A 32-bit int has the same layout on both sides, so this getter needs no marshaling
        /// attribute.
        /// </summary>
        public virtual extern int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.UID ExtensionClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.UID ObjectClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ESRI.ArcGIS.esriSystem.UID ModelID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The int argument is passed by value and In-only, so the identifier reaches the native
        /// lookup unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject GetSurveyObject([In] int ID);

        /// <summary>
        /// The filter goes in as an interface pointer and the Recycling flag as a bool, and the
        /// matches come back as an enumerator interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);

        /// <summary>
        /// The count is computed on the native side for the given filter and returned as a plain
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);

        /// <summary>
        /// This is the only public member with no ISurveyClass counterpart below, so it can be
        /// reached through the class or an IComputationClass reference but not through
        /// ISurveyClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IComputation NewComputation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);

        #endregion

        #region ISurveyClass Members

        /// <summary>
        /// Explicit implementations start here, and a caller holding an ISurveyClass reference
        /// binds to these members rather than the public ones above, even though names and
        /// signatures match. They repeat the public members' marshaling, and keeping the two sets
        /// in step prevents the two interfaces from converting the same values differently.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.ISurveyClass.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like the public BrowseName, this is the one ISurveyClass property with a setter, and it
        /// is reachable only through an ISurveyClass reference.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// As with the public Type, the enum result travels as its integer value with no marshaling
        /// attribute.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.ISurveyClass.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.ISurveyClass.Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.ISurveyClass.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit members cannot be called on a COGOTraverseClassClass variable directly, so the
        /// object must first be cast to ISurveyClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanCopy();

        /// <summary>
        /// This member uses the same In-only marshaling as the public Copy and returns an IDataset
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanRename();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.AliasName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.ISurveyClass.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyClass.GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// As with the public ID, the int result needs no marshaling attribute.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ExtensionClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ModelID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The identifier is passed In by value, as in the public GetSurveyObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.GetSurveyObject([In] int ID);

        /// <summary>
        /// The filter and Recycling flag are marshaled exactly as in the public Search, so both
        /// paths hand native code the same values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair ESRI.ArcGIS.SurveyExt.ISurveyClass.JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);

        /// <summary>
        /// The explicit set ends here with ObjectCount, since ISurveyClass carries no
        /// NewComputation member in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);

        #endregion
    }
}
