/*
 * Declares the survey point contract: an ISurveyObject that adds ManageCoordinates, which takes a
 * survey. The persistence, state and relationship members are redeclared here. The base properties
 * and the Value indexer are inherited without being redeclared.
 */
namespace ESRI.ArcGIS.SurveyExt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2EC86582-AEFE-11D3-BBA7-204C4F4F5020"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface ISurveyPoint : ISurveyObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsDirty();
        /// <summary>
        /// IsReferenced takes the survey to test against as an interface pointer and answers with a
        /// bool for that survey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsReferenced([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsLocked();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new IEnumRel get_Rels([In] esriSurveyObjectType Type, [In] int Role);
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumRelData get_RelsData([In] esriSurveyObjectType Type, [In] int Role);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new IEnumSurveyObject get_RelObjects([In] esriSurveyObjectType Type, [In] int Role);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        new ISurveyObject get_RelObject([In] int ObjID, [In] int ClassID);
        /// <summary>
        /// ManageCoordinates takes the survey as an interface pointer and returns nothing, so any
        /// failure arrives as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ManageCoordinates([In, MarshalAs(UnmanagedType.Interface)] ISurvey Survey);
    }
}
