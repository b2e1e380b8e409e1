// Stand-in for the ArcGIS ESRI.ArcGIS.Framework library, written from the callers in this project.
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Framework
{
    public interface IPropertyPage
    {
        void Activate(ref _RemotableHandle hWndParent, ref tagRECT pRect, int bModal);
        void Deactivate();
        void SetObjects(uint cObjects, ref object ppUnk);
        void Show(uint nCmdShow);
        void Move(ref tagRECT pRect);
        void IsPageDirty();
        void Apply();
        void Help(string pszHelpDir);
        void TranslateAccelerator(ref tagMSG pMsg);
    }
    public interface IPropertyPageContext { }
    public interface IPropertyPageSite { }
    public interface IShortcutMenu { }
    public interface AppRef { }
    public struct _RemotableHandle { }
    /// <summary>
    /// Empty here, unlike the Windows MSG structure with hwnd, message, wParam, lParam, time and
    /// pt.
    /// </summary>
    public struct tagMSG { }
    public struct tagPROPPAGEINFO { }
}
