/*
 * Describes a view that presents a survey dataset as a list of classes, each with an optional
 * where clause, along with window and bitmap handles for display.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.SurveyExt
{
    /// <summary>
    /// Provides access to members(s) of the ISurveyQueryDefView interface.
    /// </summary>
    [Guid("CEB099E1-15FB-11D5-BAEF-507629000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface ISurveyQueryDefView
    {
        [DispId(1610678272)]
        string Name { get; }

        [DispId(1610678273)]
        int hWnd { get; }

        [DispId(1610678274)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int Bitmap { get; }

        /// <summary>
        /// ReadOnly has only a setter, so callers cannot read the mode back through this interface.
        /// </summary>
        [DispId(1610678275)]
        
        bool ReadOnly { set; }

        [DispId(1610678276)]
        
        string ObjectName { get; }

        /// <summary>
        /// CanHandle takes the dataset as an argument, separate from the SurveyDataset property, so
        /// a dataset can be checked without assigning it.
        /// </summary>
        bool CanHandle(ISurveyDataset SurveyDataset);

        [DispId(1610678278)]
        ISurveyDataset SurveyDataset { get; set; }

        [DispId(1610678280)]
        int ClassCount { get; }

        [IndexerName("Class")]
        [DispId(1610678281)]
        ISurveyClass this[int Index] { get; }

        /// <summary>
        /// Uses the same Index as the Class indexer, returning a bool and writing the filter text
        /// into the ref string.
        /// </summary>
        bool GetClassFilter(int Index, ref string WhereClause);
    }
}
