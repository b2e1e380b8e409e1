/*
 * Receives relationship create, delete and change callbacks through IRelEvents and passes each set
 * of arguments unchanged to the matching delegate field. A callback whose field is null is
 * ignored, so one instance can serve any subset of the three events.
 */
namespace ESRI.ArcGIS.SurveyExt {
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// COM sees this class only through IRelEvents, because no class interface is generated, and
    /// FHidden hides it in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IRelEvents_SinkHelper : IRelEvents {
        public IRelEvents_OnCreateRelEventHandler m_OnCreateRelDelegate;
        public IRelEvents_OnDeleteRelEventHandler m_OnDeleteRelDelegate;
        public IRelEvents_OnChangeRelEventHandler m_OnChangeRelDelegate;
        /// <summary>
        /// Holds the connection cookie assigned after advising. It starts at 0.
        /// </summary>
        public int m_dwCookie;

        public void OnCreateRel(int a, esriSurveyObjectType b, int c, int d, int e, int f, int g, bool h) {
            if (m_OnCreateRelDelegate != null) {
                m_OnCreateRelDelegate(a, b, c, d, e, f, g, h);
            }
        }

        public void OnDeleteRel(int a, esriSurveyObjectType b, int c, int d, int e, int f, int g) {
            if (m_OnDeleteRelDelegate != null) {
                m_OnDeleteRelDelegate(a, b, c, d, e, f, g);
            }
        }

        public void OnChangeRel(int a, esriSurveyObjectType b, int c, int d, int e, int f, int g, int h, int i, int j, bool k) {
            if (m_OnChangeRelDelegate != null) {
                m_OnChangeRelDelegate(a, b, c, d, e, f, g, h, i, j, k);
            }
        }

        internal IRelEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnCreateRelDelegate = null;
            m_OnDeleteRelDelegate = null;
            m_OnChangeRelDelegate = null;
        }
    }
}
