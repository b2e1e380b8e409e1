/*
 * Declares three COM interfaces that .NET code uses to reach native survey package objects: one
 * stores and reads back an angle correction, and two share a name getter with start-up and
 * shut-down calls. Every call goes through the runtime to the COM vtable, so member order fixes
 * the slot each binds to, and reordering or removing a member sends calls to the wrong native
 * method.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
    /// <summary>
    /// Interface ISurveyExtensionCOGOPkg 
    /// GUID: 76B7E2AD-E8A2-11D5-9252-00508B48AE82
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    Guid("76B7E2AD-E8A2-11D5-9252-00508B48AE82")]
    public interface ISurveyExtensionCOGOPkg
    {
        /// <summary>
        /// The object is marshaled as a VARIANT, and since PreserveSig is not set, a failing
        /// HRESULT surfaces in .NET as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAngleCorrection(
                        [In, MarshalAs(UnmanagedType.Struct)]object 
                        AngleCorrection);
        
        /// <summary>
        /// Output comes back two ways: the interface is the retval, and the VARIANT passed by ref
        /// is written back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SurveyExt.IScalarReference GetAngleCorrection(
                        [In, Out, MarshalAs(UnmanagedType.Struct)]ref object 
                        AngleCorrection);
        

    };

   
    /// <summary>
    /// Interface ISurveyExtensionPointPkg 
    /// GUID: 3B4F09E4-BCE7-11D5-998A-00105A904F94
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("3B4F09E4-BCE7-11D5-998A-00105A904F94")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyExtensionPointPkg : ESRI.ArcGIS.SurveyExt.ISurveyExtension
    {
        /// <summary>
        /// On an IUnknown-based ComImport interface the DispId does not steer calls; the getter
        /// binds by position among the members declared here, which come after IUnknown's three
        /// slots.
        /// </summary>
        [DispId(1610678272)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyHelper Helper);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
    }

   
    /// <summary>
    /// Interface ISurveyExtensionTPSPkg 
    /// GUID: 5458026F-E25D-11D5-9250-00508B48AE82
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
    Guid("5458026F-E25D-11D5-9250-00508B48AE82")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISurveyExtensionTPSPkg : ESRI.ArcGIS.SurveyExt.ISurveyExtension
    {
        /// <summary>
        /// This interface declares the same members in the same order as the point package
        /// interface, so the two use matching slots after IUnknown.
        /// </summary>
        [DispId(1610678272)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init(
                        [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyHelper Helper);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        

    };
    
}
