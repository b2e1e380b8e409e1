/*
 * Declares a .NET wrapper for a COM class that implements ISurveyQueryDefView; every extern member
 * forwards to the COM object created from the class ID in the Guid attribute. The view is tied to
 * a survey dataset and exposes a class count, the class at each index and a per-class filter
 * string. Warning 1591 is turned off for the undocumented public members.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.SurveyPkgs
{
    using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class generated for CoClass 'COGODirDistQueryDefViewClass'.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("098F9AD6-4A69-4931-AC01-3DF2A09C992C")]
    [TypeLibType((short)0x2)]
    public class COGODirDistQueryDefViewClass : COGODirDistQueryDefView, ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView
    {
        
        // ISurveyQueryDefView Members 
        
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        public virtual extern int hWnd
        {
            get;
        }

        public virtual extern int Bitmap
        {
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }

        public virtual extern bool ReadOnly
        {
            [param: In()]
            set;
        }

        public virtual extern string ObjectName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern bool CanHandle([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset);

        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyDataset SurveyDataset
        {
            // The dataset is marshalled in as an interface pointer, and the getter returns one the
            // same way.
            [param: In(), MarshalAs(UnmanagedType.Interface)]
            set;
            
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern int ClassCount
        {
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SurveyExt.ISurveyClass get_Class([In()] int Index);

        /// <summary>
        /// WhereClause is passed in both directions as a BSTR, so the filter text is read from it
        /// after the call; the bool result is returned separately.
        /// </summary>
        public virtual extern bool GetClassFilter([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
        /// <summary>
        /// The interface's Name property is implemented explicitly, so it can only be reached
        /// through an ISurveyQueryDefView reference, while code holding the class type calls
        /// get_Name.
        /// </summary>
        extern string ESRI.ArcGIS.SurveyExt.ISurveyQueryDefView.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

#pragma warning restore 1591
