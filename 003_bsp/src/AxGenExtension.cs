/*
 * Registers a COM-visible ArcMap extension. The register and unregister functions hand the CLSID
 * registry key of the class to MxExtension, which adds the class to ArcMap's extension category or
 * removes it. Startup and Shutdown do nothing. State stores whatever value ArcMap assigns and
 * starts as disabled.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;

namespace AxialGenerator
{
    /// <summary>
    /// The ArcMap extension of AxialGen: the commands and tools are enabled only while it is turned on
    /// in ArcMap's extensions dialog.
    /// </summary>
    [Guid("5b0f2b6e-3d7a-4c51-9a37-2f6a8e1c4d90")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AxialGenerator.AxGenExtension")]
    public class AxGenExtension : IExtension, IExtensionConfig
    {
        #region COM Registration Function(s)
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // The doubled braces in the format string produce literal braces, so the key ends in
            // \CLSID\{5b0f2b6e-3d7a-4c51-9a37-2f6a8e1c4d90}.
            MxExtension.Register(string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID));
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Must build the same key as RegisterFunction, or unregistering leaves the category
            // entry behind.
            MxExtension.Unregister(string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID));
        }
        #endregion

        /// <summary>
        /// The extension starts disabled until ArcMap sets State. The setter accepts any value
        /// without validation.
        /// </summary>
        private esriExtensionState m_state = esriExtensionState.esriESDisabled;

        public void Startup(ref object initializationData) { }
        public void Shutdown() { }

        public esriExtensionState State
        {
            get { return m_state; }
            set { m_state = value; }
        }
    }
}
