/*
 * Wraps a native COM object as a .NET class. None of its members have a managed body: every member
 * is an extern InternalCall, so the runtime passes each call to the native object, and that object
 * holds all the state. Most members appear more than once: as a public virtual get_/set_ method or
 * plain method, and as explicit implementations of ISurveyClass, IComputationClass or IDataset.
 * All of these forms reach the same native instance. Strings cross as BSTRs and object results as
 * interface pointers. Enums, ints and bools use the default interop marshalling.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes a managed new of this class ask COM to create the native
    /// object by that class id. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach behaviour through the implemented interfaces or the public methods below.
    /// FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E8E8E957-1308-11D5-9780-00105A46CDDF"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class COGODeltaXYClassClass : COGODeltaXYClass, ESRI.ArcGIS.SurveyExt.IComputationClass, ESRI.ArcGIS.SurveyExt.ISurveyClass
    {
        /// <summary>
        /// InternalCall with extern means there is no managed body. The runtime forwards the call
        /// to the native object and turns the BSTR it returns into a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// This explicit ISurveyClass.Name can only be reached through an ISurveyClass reference.
        /// The same native object answers it and get_Name, so both read one piece of native state.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The result comes back as an interface pointer, and the runtime wraps it as an IName for
        /// managed callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IName get_FullName();
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.ISurveyClass.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Getter half of the BrowseName pair. It reads the value that set_BrowseName writes into
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BrowseName();
        /// <summary>
        /// [In] marks the string as input only, so nothing is copied back to the caller after the
        /// native set returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BrowseName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This explicit property carries both accessors. The param attribute on the setter applies
        /// the BSTR marshalling to the implicit value argument.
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
        /// No MarshalAs is needed because the enum crosses the boundary as its underlying integer
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.ISurveyClass.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Returns an enumerator interface from the native side. Walking it is done through
        /// IEnumDataset, not in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Subsets();
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.ISurveyClass.Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The property set is returned as an interface, so callers work with the native object's
        /// properties through IPropertySet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.ISurveyClass.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// In COM interop a bool return uses the default VARIANT_BOOL marshalling, and the runtime
        /// converts it to a .NET bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanCopy();
        /// <summary>
        /// Both the new name and the target workspace are passed as input-only arguments. The
        /// result is a new IDataset interface produced by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
        /// <summary>
        /// CanDelete and Delete are separate native calls. Nothing in this class makes Delete
        /// consult CanDelete first, so any such check is the caller's choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Delete();
        /// <summary>
        /// As with deletion, CanRename and Rename are independent calls with no managed link
        /// between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanRename();
        /// <summary>
        /// The new name goes in as a BSTR. Whether the rename succeeds is decided entirely by the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AliasName();
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.AliasName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gives access to the survey dataset as an interface pointer returned by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset get_SurveyDataset();
        extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension get_Extension();
        extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.ISurveyClass.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Enum result returned by value, like get_Type, with no custom marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType get_SurveyObjectType();
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef get_GeometryDef();
        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyClass.GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// A plain int return needs no MarshalAs, so the native value reaches the caller unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ID();
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Each of the three UID getters here returns a separate interface pointer from the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ExtensionClsid();
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ExtensionClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ObjectClsid();
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ModelID();
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ModelID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The integer ID is passed by value. The object returned, if any, comes from the native
        /// lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject GetSurveyObject([In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.GetSurveyObject([In] int ID);
        /// <summary>
        /// The filter goes across as an interface pointer and Recycling as a bool, both unchanged.
        /// The result is an enumerator that the caller walks through IEnumSurveyObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
        /// <summary>
        /// Takes a join filter and returns an enumerator of object pairs, not single objects as
        /// Search does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair ESRI.ArcGIS.SurveyExt.ISurveyClass.JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);
        /// <summary>
        /// Returns the native count for the given filter as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);
        /// <summary>
        /// Takes a survey interface and returns a computation interface. Here it has only this
        /// public form, with no explicit interface counterpart in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IComputation NewComputation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);
        /// <summary>
        /// Read-only IDataset members, implemented explicitly and answered by the same native
        /// object as the public getters.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The IComputationClass block repeats the ISurveyClass members, so a reference of either
        /// interface type reaches the same native data.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The only IComputationClass member here with a setter. It pairs with the BrowseName
        /// accessors declared for ISurveyClass.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.IComputationClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.IComputationClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.IComputationClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.IComputationClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The ID seen through IComputationClass comes from the same native object as get_ID.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyExt.IComputationClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.IComputationClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.IComputationClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.IComputationClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.IComputationClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.IComputationClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Enum-typed members in this block return their value directly, with no MarshalAs.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.IComputationClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.IComputationClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Last explicit member. The workspace seen through IComputationClass comes from the same
        /// native object as get_Workspace and the IDataset.Workspace property.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.IComputationClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
