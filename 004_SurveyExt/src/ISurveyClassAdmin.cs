/*
 * Declares a single-method COM interface for changing a survey class's alias, passing the new name
 * as a BSTR, whereas ISurveyClass exposes AliasName only as read-only.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("C71640B1-9523-11D4-BA5F-88EB0B000000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISurveyClassAdmin
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterAliasName([MarshalAs(UnmanagedType.BStr), In] string NewName);
    }
}
