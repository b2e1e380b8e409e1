/*
 * Exposes a COM class from the survey extension to .NET, so managed code can create it with new
 * and call it like an ordinary object. Every member is extern with InternalCall and has no managed
 * body: the runtime forwards each call to the native object registered under the CLSID in the Guid
 * attribute, and it converts arguments and results at the boundary. The public get_ and set_
 * methods cover the first type in the base list. The explicit implementations below them serve the
 * same members through ISurveyClass, IComputationClass and IDataset references. The managed side
 * holds no fields, so all state stays in the COM object.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Defines object class COGODeflAngleDistClass
    /// The CLSID value is: 8160AAB2-FA5F-4B15-98BD-23D74285D290
    /// </summary>
    [ComImport()]
    [Guid("8160AAB2-FA5F-4B15-98BD-23D74285D290")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class COGODeflAngleDistClassClass : COGODeflAngleDistClass, ESRI.ArcGIS.SurveyExt.IComputationClass, ESRI.ArcGIS.SurveyExt.ISurveyClass
    {
        /// <summary>
        /// With no managed body, this call goes straight to the COM object. A failing HRESULT comes
        /// back as a thrown exception, not as a return value, and the BSTR result is turned into a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        /// <summary>
        /// The interface pointer comes back inside a runtime callable wrapper, and a null pointer
        /// from the COM side arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IName get_FullName();

        /// <summary>
        /// Paired by name with set_BrowseName below, and both carry the text as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BrowseName();

        /// <summary>
        /// In marks the string as one-way, so the COM object gets the text as a BSTR and nothing
        /// flows back into the caller's string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_BrowseName([In(), MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Has no MarshalAs attribute because an enum crosses the boundary as its underlying
        /// integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();

        /// <summary>
        /// Category text is marshaled as a BSTR, like the other string results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();

        /// <summary>
        /// The enumerator is a COM interface wrapper, so walking it calls back into native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Subsets();

        /// <summary>
        /// Returns the workspace as an interface wrapper. The same value is also reachable through
        /// the explicit ISurveyClass, IDataset and IComputationClass Workspace members further
        /// down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();

        /// <summary>
        /// The property set comes back as an interface wrapper over the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();

        /// <summary>
        /// Reports whether Copy may be called. Nothing in this class forces callers to ask first,
        /// so the COM object alone decides what happens if Copy is called anyway.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// Both inputs are one-way: the new name as a BSTR and the target workspace as an interface
        /// pointer. The result is the new dataset seen as IDataset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In(), MarshalAs(UnmanagedType.BStr)] string copyName, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

        /// <summary>
        /// Goes with Delete. As with CanCopy, this class does not require the check before the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        /// <summary>
        /// Returns nothing, so a failure inside the COM object shows up only as an exception from
        /// this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// Goes with Rename, and this class does not require the check before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        /// <summary>
        /// The new name is passed one-way as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In(), MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Alias text is returned as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AliasName();

        /// <summary>
        /// The owning survey dataset comes back as an interface wrapper, or null if the COM side
        /// returns no pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset get_SurveyDataset();

        /// <summary>
        /// Returns the class extension object through its ISurveyClassExtension interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension get_Extension();

        /// <summary>
        /// Returns an enum value straight from native code, with no wrapper involved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType get_SurveyObjectType();

        /// <summary>
        /// The geometry definition comes back as an IGeometryDef interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGeometryDef get_GeometryDef();

        /// <summary>
        /// A 32-bit int is blittable, so it needs no MarshalAs and is copied directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_ID();

        /// <summary>
        /// The UID comes back as an interface wrapper, as do ObjectClsid and ModelID below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ExtensionClsid();

        /// <summary>
        /// Same marshaling as get_ExtensionClsid: the result is a UID interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ObjectClsid();

        /// <summary>
        /// Same marshaling as get_ExtensionClsid: the result is a UID interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ModelID();

        /// <summary>
        /// ID is an In int passed by value. The matching survey object is wrapped as ISurveyObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyObject GetSurveyObject([In()] int ID);

        /// <summary>
        /// The filter is passed as an interface pointer. Recycling is a plain bool with no
        /// MarshalAs, so in a COM call it goes across as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject Search([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In()] bool Recycling);

        /// <summary>
        /// The join filter goes in as an interface pointer, and the matches come back as an
        /// enumerator of object pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair JoinSearch([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);

        /// <summary>
        /// Takes the same filter type as Search but returns only an int count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ObjectCount([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);

        /// <summary>
        /// The survey is handed to the COM object as an interface pointer, and the new computation
        /// comes back wrapped as IComputation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.IComputation NewComputation([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurvey Survey);

        //_____________________________________________________
        //ISurveyClass 
        //_____________________________________________________

        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Name
        {
            // From here on each member is an explicit ISurveyClass implementation, reachable only
            // through a reference of that interface type. The attributes sit on the get accessor
            // because that accessor is the method the runtime calls.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The FullName getter returns an IName interface wrapper, the same kind of value as
        /// get_FullName.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.ISurveyClass.FullName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The getter returns a BSTR. The setter's attributes are on its own accessor because each
        /// accessor is a separate call into COM.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.BrowseName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The param target applies In and BStr to the accessor's implicit value parameter.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Returns the dataset type enum directly through the ISurveyClass slot.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.ISurveyClass.Type
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the category string through the ISurveyClass slot, marshaled as a BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Category
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns the subset enumerator through the ISurveyClass slot.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Subsets
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.ISurveyClass.Workspace
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.ISurveyClass.PropertySet
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same check as the public CanCopy, reached through an ISurveyClass reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanCopy();

        /// <summary>
        /// Uses the same one-way marshaling as the public Copy for the name and workspace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Copy([In(), MarshalAs(UnmanagedType.BStr)] string copyName, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanDelete();

        /// <summary>
        /// Reached through ISurveyClass, and any failure comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Delete();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanRename();

        /// <summary>
        /// The name goes in as a one-way BSTR, like the public Rename.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Rename([In(), MarshalAs(UnmanagedType.BStr)] string Name);

        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.AliasName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The SurveyDataset getter returns an ISurveyDataset interface wrapper.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyDataset
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.ISurveyClass.Extension
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns the survey object type enum without a wrapper.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyObjectType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyClass.GeometryDef
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The ID getter returns a blittable int, so it carries no marshaling attribute.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ExtensionClsid
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectClsid
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ModelID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The requested ID goes in as an In int, matching the public GetSurveyObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.GetSurveyObject([In()] int ID);

        /// <summary>
        /// Recycling is a bool with no MarshalAs here as well, so its marshaling matches the public
        /// Search.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.Search([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter, [In()] bool Recycling);

        /// <summary>
        /// The join filter goes in as an interface pointer, and the matches come back as an
        /// enumerator of object pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SurveyExt.IEnumSurveyObjectPair ESRI.ArcGIS.SurveyExt.ISurveyClass.JoinSearch([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectJoinFilter SurveyObjectJoinFilter);

        /// <summary>
        /// The ISurveyClass form of ObjectCount returns a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectCount([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObjectFilter SurveyObjectFilter);
        /// <summary>
        /// IDataset is not in the base list, so this explicit member compiles only because a listed
        /// type inherits IDataset. It uses the short MethodImpl name from the using directive, and
        /// with no MarshalAs the string takes the default COM marshaling, which is BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Workspace through IDataset is one more separate slot, and it also goes straight to the
        /// COM object.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The IComputationClass members start here, so a reference of that type can reach the same
        /// data. Each accessor still forwards to native code.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors are InternalCall. The setter's value takes the default BSTR marshaling
        /// because no attribute names another form.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.SurveyExt.ISurveyClassExtension ESRI.ArcGIS.SurveyExt.IComputationClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.IComputationClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.SurveyExt.IComputationClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.SurveyExt.IComputationClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The ID through IComputationClass is a plain int, like the ISurveyClass and public forms.
        /// </summary>
        extern int ESRI.ArcGIS.SurveyExt.IComputationClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.IComputationClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.SurveyExt.IComputationClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.SurveyExt.IComputationClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.SurveyExt.IComputationClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.SurveyExt.IComputationClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.SurveyExt.ISurveyDataset ESRI.ArcGIS.SurveyExt.IComputationClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Enum results need no marshaling attribute in this one-line form either.
        /// </summary>
        extern ESRI.ArcGIS.SurveyExt.esriSurveyObjectType ESRI.ArcGIS.SurveyExt.IComputationClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.SurveyExt.IComputationClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The workspace has three explicit slots (IDataset, ISurveyClass and IComputationClass),
        /// and each one is dispatched to the COM object on its own.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.SurveyExt.IComputationClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
