/*
 * Declares a COM class wrapper for an instrument setup object that .NET code can create and that
 * implements several setup, result and unit-definition interfaces. Because the class is ComImport,
 * constructing it creates the unmanaged object, and every call, including the two Assign
 * overloads, is forwarded to that object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{
    [ComImport]
    [Guid("544059AF-5FC3-11D5-922E-00508B48AE82")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class InstrumentSetupClass : InstrumentSetup, IInstrumentSetup, IStdDevInstrumentSetup, ISurveyResults, IInstrumentSetupUnitDef, IInstrumentSetupUnitDefEdit
    {
        /// <summary>
        /// The two Assign overloads differ only in the interface type passed, so the compiler picks
        /// one from the argument's static type, and an object typed as both needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IInstrumentSetup InstrumentSetup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IStdDevInstrumentSetup StdDevInstrSetup);
    }    
}
