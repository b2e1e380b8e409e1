using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;

namespace AxialGenerator
{
    /// <summary>
    /// Summary description for AxialGenTooBar.
    /// </summary>
    [Guid("28EB2251-A03E-416a-8E4E-02BB71EA5970")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AxialGenerator.AxialGenTooBar")]
    public sealed class AxialGenTooBar : BaseToolbar
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Runs when the assembly is registered for COM, including through Installer1, and files
        /// this class under the ArcMap command bar category.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        #region ArcGIS Component Category Registrar generated code
        /// <summary>
        /// Required method for ArcGIS Component Category registration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces in the format string emit literal braces, giving a key that ends
            // in "{<GUID>}".
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            // Toolbars go under MxCommandBars, while the tools they list register under
            // MxCommands.
            MxCommandBars.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Unregister(regKey);
        }

        #endregion
        #endregion

        /// <summary>
        /// Items are named by ProgID, so each string must match a registered ProgId exactly or that
        /// slot cannot be filled. BeginGroup puts a separator before the item added next.
        /// </summary>
        public AxialGenTooBar()
        {
            AddItem("AxialGenerator.cmdAxialLineByIsovistRidgeOnSkeletonVertices");
            BeginGroup(); //Separator
            AddItem("AxialGenerator.bstlAxialLineByIsovist");
            BeginGroup(); //Separator
            AddItem("AxialGenerator.cmdSkeletonGenerator");
            BeginGroup(); //Separator
            AddItem("AxialGenerator.bstlIsovist");
            BeginGroup(); //Separator
            AddItem("AxialGenerator.bstlBucket");
        }

        /// <summary>
        /// Caption and Name return the same text.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "AxialGen 1.0";
            }
        }

        public override string Name
        {
            get
            {
                return "AxialGen 1.0";
            }
        }
    }
}
