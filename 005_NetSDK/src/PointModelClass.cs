/*
 * Describes a survey model through read-only members of a creatable COM class implementing
 * ISurveyModel. These cover its name, description and UID, its parent models with their dependency
 * types, its survey class definitions, its survey extension class IDs, and its survey fields with
 * a reference per field. Each list is exposed as a count plus an accessor taking an Int32 index,
 * so callers read the count first and then ask for each entry by index.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("A0F9AE11-F406-11D4-BAC0-106938000000")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PointModelClass : PointModel, ESRI.ArcGIS.SurveyExt.ISurveyModel
    {
        /// <summary>
        /// The marshaler converts the BSTR returned by the native getter into a managed string.
        /// </summary>
        public extern virtual string Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        public extern virtual string Description
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// ID is returned as a UID COM object, not as a .NET Guid.
        /// </summary>
        public extern virtual ESRI.ArcGIS.esriSystem.UID ID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        public extern virtual int ParentModelCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns the dependency type as the result and the parent's UID through the in/out ref
        /// parameter, so the caller passes a UID variable that the call may replace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.SurveyExt.esriSurveyModelDependencyType GetParentModelInfo(
            [System.Runtime.InteropServices.In] System.Int32 Index, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.UID ID);
        public extern virtual int SurveyClassDefCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SpecialName marks this as the getter of the indexed SurveyClassDef property, which C#
        /// exposes as a plain method taking the index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.SurveyExt.ISurveyClassDef get_SurveyClassDef(
            [System.Runtime.InteropServices.In] System.Int32 Index);
        public extern virtual int SurveyExtensionCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// An indexed getter like get_SurveyClassDef, paired with SurveyExtensionCount, that yields
        /// a class ID as a UID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.esriSystem.UID get_SurveyExtensionClsid(
            [System.Runtime.InteropServices.In] System.Int32 Index);
        /// <summary>
        /// Returned as a Geodatabase IFields collection.
        /// </summary>
        public extern virtual ESRI.ArcGIS.Geodatabase.IFields SurveyFields
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Gives two outputs per index: a UID as the return value and an IScalarReference through
        /// the in/out ref parameter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.esriSystem.UID GetSurveyFieldSR(
            [System.Runtime.InteropServices.In] System.Int32 Index, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.SurveyExt.IScalarReference ScalarReference);
    }
}
