/*
 * Wraps a COM-created survey class object for managed code, and no logic runs on the managed side.
 * The runtime creates the underlying object from the class GUID and forwards every extern member
 * to it. The same operations appear twice: as public virtual methods, where properties are spelled
 * as get_/set_ methods, and as explicit implementations of ISurveyClass,
 * ICompositeMeasurementClass and IDataset members. Callers fetch survey objects by ID, enumerate
 * or count them through filters, create composite measurements for a survey, and copy, rename or
 * delete the class. The type declares no fields, so all state lives in the COM object.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.SurveyExt;

    /// <summary>
    /// Because of ComImport with this Guid, `new TPSSetupClassClass()` asks COM to create an
    /// instance of that class identifier. ClassInterfaceType.None stops a class interface from
    /// being generated, so COM clients see only the listed interfaces. FCanCreate marks the type as
    /// creatable.
    /// </summary>
    [ComImport, Guid("41F43948-CF1A-11D3-939B-009027BE2299"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TPSSetupClassClass : TPSSetupClass, ICompositeMeasurementClass, ISurveyClass
    {
        /// <summary>
        /// Each InternalCall extern has no managed body; the runtime dispatches the call to the COM
        /// object. A failing HRESULT is raised as an exception rather than returned, since these
        /// signatures do not preserve it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        /// <summary>
        /// The new name is marshaled as an input-only BSTR and the target workspace as a COM
        /// interface pointer; the returned IDataset is whatever the COM object produces for the
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset Copy([MarshalAs(UnmanagedType.BStr), In] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The ID crosses as a plain 32-bit value; the result for an ID with no matching object is
        /// decided entirely by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISurveyObject GetSurveyObject([In] int ID);
        /// <summary>
        /// Takes a join filter and returns an enumerator of object pairs, unlike Search, which
        /// yields single objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumSurveyObjectPair JoinSearch([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
        /// <summary>
        /// The Recycling flag is passed to the COM object unchanged along with the filter; callers
        /// iterate the returned enumerator to read the matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumSurveyObject Search([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In] bool Recycling);
        /// <summary>
        /// This is the setter half of BrowseName written as a method; get_BrowseName further down
        /// is its getter. The ISurveyClass.BrowseName and ICompositeMeasurementClass.BrowseName
        /// properties also reach the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BrowseName([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Takes the same ISurveyObjectFilter type as Search, so one filter instance can be used
        /// for both a count and an enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ObjectCount([In, MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([MarshalAs(UnmanagedType.BStr), In] string Name);

        /// <summary>
        /// This is the only member here that takes an ISurvey; the survey crosses as an interface
        /// pointer, and the returned composite measurement is created by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICompositeMeasurement NewCompositeMeasurement([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        
        /// <summary>
        /// The get_ methods below are property getters spelled as methods. Each value is read from
        /// the COM object on every call, with no caching in this type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_AliasName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_BrowseName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Category();
        /// <summary>
        /// Returns the geometry definition the COM object reports for this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGeometryDef get_GeometryDef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID get_ExtensionClsid();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriSystem.IName get_FullName();
        /// <summary>
        /// Returns the class extension object; ExtensionClsid, a few members further on, returns
        /// its class identifier as a UID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISurveyClassExtension get_Extension();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID get_ModelID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UID get_ObjectClsid();
        /// <summary>
        /// Reports which esriSurveyObjectType the objects of this class have, as an enum value from
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriSurveyObjectType get_SurveyObjectType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISurveyDataset get_SurveyDataset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumDataset get_Subsets();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IWorkspace get_Workspace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriDatasetType get_Type();
        /// <summary>
        /// Returns the class's property set as an IPropertySet interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPropertySet get_PropertySet();

        // Explicit interface methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISurveyClass.CanCopy();

        /// <summary>
        /// These explicit members are reachable only through an ISurveyClass reference. They mirror
        /// the public virtual methods above, and both forms end in the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISurveyClass.CanDelete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISurveyClass.CanRename();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IDataset ISurveyClass.Copy([MarshalAs(UnmanagedType.BStr), In]string copyName, [In, MarshalAs(UnmanagedType.Interface)]IWorkspace copyWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISurveyClass.Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ISurveyObject ISurveyClass.GetSurveyObject([In]int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumSurveyObjectPair ISurveyClass.JoinSearch([In, MarshalAs(UnmanagedType.Interface)]ISurveyObjectJoinFilter SurveyObjectJoinFilter);

        /// <summary>
        /// Same parameters and marshaling as the public Search, but called through an ISurveyClass
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumSurveyObject ISurveyClass.Search([In, MarshalAs(UnmanagedType.Interface)]ISurveyObjectFilter SurveyObjectFilter, [In]bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISurveyClass.ObjectCount([In, MarshalAs(UnmanagedType.Interface)]ISurveyObjectFilter SurveyObjectFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISurveyClass.Rename([MarshalAs(UnmanagedType.BStr), In]string Name);

        /// <summary>
        /// ISurveyClass properties are extern with InternalCall accessors. Reading one through the
        /// interface calls into COM in the same way as the matching get_ method.
        /// </summary>
        extern string ISurveyClass.AliasName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Within ISurveyClass, BrowseName is the only property with both a getter and a setter.
        /// </summary>
        extern string ISurveyClass.BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The assigned value is marshaled as an input-only BSTR, matching the parameter of the
            // public set_BrowseName.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ISurveyClass.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IGeometryDef ISurveyClass.GeometryDef
        {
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
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern esriSystem.IName ISurveyClass.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISurveyClassExtension ISurveyClass.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern UID ISurveyClass.ModelID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern UID ISurveyClass.ObjectClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern esriSurveyObjectType ISurveyClass.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISurveyDataset ISurveyClass.SurveyDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ISurveyClass.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IEnumDataset ISurveyClass.Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IWorkspace ISurveyClass.Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern esriDatasetType ISurveyClass.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IPropertySet ISurveyClass.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IDataset members get their own explicit implementations, so code holding an IDataset
        /// reference also reaches the COM object for Name and Workspace.
        /// </summary>
        extern string IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IWorkspace IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ICompositeMeasurementClass declares its own versions of these properties. C# maps each
        /// interface's members separately, so every one needs an explicit implementation even
        /// though the ISurveyClass set has the same names.
        /// </summary>
        extern string ICompositeMeasurementClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Among the ICompositeMeasurementClass members here, BrowseName is the only one with a
        /// setter; both accessors forward to COM.
        /// </summary>
        extern string ICompositeMeasurementClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ICompositeMeasurementClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISurveyClassExtension ICompositeMeasurementClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ICompositeMeasurementClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IName ICompositeMeasurementClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IGeometryDef ICompositeMeasurementClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The 32-bit ID here is read from the same COM object as ISurveyClass.ID and get_ID.
        /// </summary>
        extern int ICompositeMeasurementClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ICompositeMeasurementClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ICompositeMeasurementClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID ICompositeMeasurementClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPropertySet ICompositeMeasurementClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IEnumDataset ICompositeMeasurementClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISurveyDataset ICompositeMeasurementClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriSurveyObjectType ICompositeMeasurementClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriDatasetType ICompositeMeasurementClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the last explicit member. Like every other member of this class, it only
        /// forwards to COM and keeps no managed state.
        /// </summary>
        extern IWorkspace ICompositeMeasurementClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
