/*
 * Wraps a creatable COM coclass so .NET code can treat it as a survey class with dataset-style
 * members, and can call NewComputation to obtain an IComputation for a given survey. Every member
 * is an extern stub: the runtime marshals the arguments, calls the matching COM method and turns a
 * failing result into an exception. Most operations can be reached in several ways: as public
 * get_/set_ style methods, as explicit ISurveyClass members, and as explicit IComputationClass or
 * IDataset members. Which one runs depends on the static type of the reference used. The wrapper
 * keeps no state; names, workspace, objects and counts come from the COM object on each call.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SurveyExt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    /// <summary>
    /// TypeLibType 2 marks the coclass as creatable, and the Guid identifies the COM class that
    /// activates when new is used. ClassInterface 0 means no generated class interface, so callers
    /// use these stubs or the listed interfaces.
    /// </summary>
    [TypeLibType(((short)2))]
    [ClassInterface(((short)0))]
    [Guid("80CCAA64-1907-41F0-8B18-3940A16D55A3")]
    [ComImport()]
    public class COGOAdjustmentClassClass : COGOAdjustmentClass, IComputationClass, ISurveyClass
    {
        /// <summary>
        /// Strings come back as BSTRs, which the marshaler turns into ordinary managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        
        /// <summary>
        /// The returned IName is handed back inside a runtime callable wrapper, not as a raw
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IName get_FullName();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BrowseName();
        
        /// <summary>
        /// The setter is a separate method that takes the new browse name as an input BSTR. Nothing
        /// checks the value on the managed side, so null or empty strings reach the COM object
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_BrowseName([In()][MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Enum results arrive by value as their underlying integer and are cast to esriDatasetType
        /// without a range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern esriDatasetType get_Type();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDataset get_Subsets();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWorkspace get_Workspace();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet get_PropertySet();
        
        /// <summary>
        /// CanCopy, CanDelete and CanRename are query methods, each paired with the action that
        /// follows it, so callers can ask before acting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanCopy();
        
        /// <summary>
        /// Copy takes the new name and the target workspace in that order and returns the resulting
        /// IDataset wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([In()][MarshalAs(UnmanagedType.BStr)] string copyName, [In()][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanDelete();
        
        /// <summary>
        /// Delete takes no arguments and returns nothing, so a failure is reported only as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRename();
        
        /// <summary>
        /// The new name is sent as a BSTR with no managed-side check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rename([In()][MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AliasName();
        
        /// <summary>
        /// SurveyDataset, Extension and the UID getters below all return interface pointers. Each
        /// call yields a wrapper around whatever object the COM side returns at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyDataset get_SurveyDataset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyClassExtension get_Extension();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern esriSurveyObjectType get_SurveyObjectType();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryDef get_GeometryDef();
        
        /// <summary>
        /// ID is a 32-bit integer returned by value and needs no marshaling attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_ID();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ExtensionClsid();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ObjectClsid();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ModelID();
        
        /// <summary>
        /// The ID is passed by value, and the returned survey object is wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurveyObject GetSurveyObject([In()] int ID);
        
        /// <summary>
        /// The Recycling flag is passed through as a COM boolean together with the filter. The
        /// enumerator comes back wrapped as IEnumSurveyObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSurveyObject Search([In()][MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In()] bool Recycling);
        
        /// <summary>
        /// Takes a join filter and returns its results through an IEnumSurveyObjectPair wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSurveyObjectPair JoinSearch([In()][MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ObjectCount([In()][MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
        
        /// <summary>
        /// Unlike the other public members, NewComputation has no explicit ISurveyClass counterpart
        /// below. It takes an ISurvey and returns an IComputation wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComputation NewComputation([In()][MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        /// <summary>
        /// Explicit ISurveyClass implementations begin here. They run only when the object is used
        /// through an ISurveyClass reference, and they marshal exactly like the public stubs above.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern IName ESRI.ArcGIS.SurveyExt.ISurveyClass.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// BrowseName is the only ISurveyClass property with both accessors, and its setter
        /// declares the BSTR value as an input parameter.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.BrowseName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Type and SurveyObjectType are enums returned by value, so an unlisted value from the COM
        /// side still arrives as a cast enum.
        /// </summary>
        extern esriDatasetType ESRI.ArcGIS.SurveyExt.ISurveyClass.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern IEnumDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Subsets
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern IWorkspace ESRI.ArcGIS.SurveyExt.ISurveyClass.Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern IPropertySet ESRI.ArcGIS.SurveyExt.ISurveyClass.PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Interface methods are explicit too. This CanCopy and the public CanCopy are separate
        /// managed entry points with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanCopy();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.Copy([In()][MarshalAs(UnmanagedType.BStr)] string copyName, [In()][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanDelete();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ESRI.ArcGIS.SurveyExt.ISurveyClass.CanRename();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.ArcGIS.SurveyExt.ISurveyClass.Rename([In()][MarshalAs(UnmanagedType.BStr)] string Name);
        extern string ESRI.ArcGIS.SurveyExt.ISurveyClass.AliasName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern ISurveyDataset ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern ISurveyClassExtension ESRI.ArcGIS.SurveyExt.ISurveyClass.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern esriSurveyObjectType ESRI.ArcGIS.SurveyExt.ISurveyClass.SurveyObjectType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern IGeometryDef ESRI.ArcGIS.SurveyExt.ISurveyClass.GeometryDef
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ExtensionClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectClsid
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern UID ESRI.ArcGIS.SurveyExt.ISurveyClass.ModelID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// GetSurveyObject, Search, JoinSearch and ObjectCount repeat the signatures of the public
        /// methods, so the arguments marshal the same way whichever route is taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.GetSurveyObject([In()] int ID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSurveyObject ESRI.ArcGIS.SurveyExt.ISurveyClass.Search([In()][MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter, [In()] bool Recycling);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumSurveyObjectPair ESRI.ArcGIS.SurveyExt.ISurveyClass.JoinSearch([In()][MarshalAs(UnmanagedType.Interface)] ISurveyObjectJoinFilter SurveyObjectJoinFilter);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ESRI.ArcGIS.SurveyExt.ISurveyClass.ObjectCount([In()][MarshalAs(UnmanagedType.Interface)] ISurveyObjectFilter SurveyObjectFilter);
        /// <summary>
        /// IDataset and IComputationClass declare members with the same names and types as
        /// ISurveyClass, such as Name and Workspace. Explicit implementation gives each interface
        /// its own member, so the names do not collide within the class.
        /// </summary>
        extern string IDataset.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IWorkspace IDataset.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Each getter here is reachable only through an IComputationClass reference.
        /// </summary>
        extern string IComputationClass.AliasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// As on ISurveyClass, BrowseName is the only IComputationClass property here with a
        /// setter.
        /// </summary>
        extern string IComputationClass.BrowseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string IComputationClass.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISurveyClassExtension IComputationClass.Extension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID IComputationClass.ExtensionClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IName IComputationClass.FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IGeometryDef IComputationClass.GeometryDef { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IComputationClass.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID IComputationClass.ModelID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IComputationClass.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern UID IComputationClass.ObjectClsid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IPropertySet IComputationClass.PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IEnumDataset IComputationClass.Subsets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISurveyDataset IComputationClass.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriSurveyObjectType IComputationClass.SurveyObjectType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriDatasetType IComputationClass.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Workspace can be reached four ways: the public get_Workspace and the ISurveyClass,
        /// IDataset and IComputationClass members. Each returns an IWorkspace wrapper.
        /// </summary>
        extern IWorkspace IComputationClass.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
