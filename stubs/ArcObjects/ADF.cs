// Stand-in for the ArcGIS ADF base classes and component categories (ArcGIS is not on these machines),
// written from the callers in this project.
using System.Collections.Generic;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ADF { }
namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>A component category: the registry keys of the classes registered in it.</summary>
    public abstract class ComponentCategory
    {
        public static readonly Dictionary<string, HashSet<string>> Registered = new Dictionary<string, HashSet<string>>();
        /// <summary>
        /// Registering a class here only adds its key to this static in-memory dictionary for the
        /// life of the process, whereas the ADF category classes write the key to the Windows
        /// registry.
        /// </summary>
        protected static void Add(string category, string regKey) { if (!Registered.ContainsKey(category)) Registered[category] = new HashSet<string>(); Registered[category].Add(regKey); }
        protected static void Remove(string category, string regKey) { if (Registered.ContainsKey(category)) Registered[category].Remove(regKey); }
    }
    public sealed class MxCommands : ComponentCategory { public static void Register(string regKey) { Add("MxCommands", regKey); } public static void Unregister(string regKey) { Remove("MxCommands", regKey); } }
    public sealed class ControlsCommands : ComponentCategory { public static void Register(string regKey) { Add("ControlsCommands", regKey); } public static void Unregister(string regKey) { Remove("ControlsCommands", regKey); } }
    public sealed class MxCommandBars : ComponentCategory { public static void Register(string regKey) { Add("MxCommandBars", regKey); } public static void Unregister(string regKey) { Remove("MxCommandBars", regKey); } }
    public sealed class MxExtension : ComponentCategory { public static void Register(string regKey) { Add("MxExtension", regKey); } public static void Unregister(string regKey) { Remove("MxExtension", regKey); } }
}
namespace ESRI.ArcGIS.ADF.BaseClasses
{
    public abstract class BaseCommand : ICommand
    {
        protected string m_category, m_caption, m_message, m_toolTip, m_name;
        protected System.Drawing.Bitmap m_bitmap;
        public virtual string Caption { get { return m_caption; } }
        public virtual string Name { get { return m_name; } }
        public virtual string Category { get { return m_category; } }
        public virtual string Message { get { return m_message; } }
        public virtual string Tooltip { get { return m_toolTip; } }
        /// <summary>
        /// This always returns true, and the class has no m_enabled field as the ADF BaseCommand
        /// does, so a subclass can disable itself only by overriding Enabled.
        /// </summary>
        public virtual bool Enabled { get { return true; } }
        public virtual bool Checked { get { return false; } }
        public abstract void OnCreate(object hook);
        public virtual void OnClick() { }
    }
    public abstract class BaseTool : BaseCommand, ITool
    {
        protected System.Windows.Forms.Cursor m_cursor;
        public virtual int Cursor { get { return m_cursor == null ? 0 : m_cursor.Handle.ToInt32(); } }
        public virtual void OnMouseDown(int Button, int Shift, int X, int Y) { }
        public virtual void OnMouseMove(int Button, int Shift, int X, int Y) { }
        public virtual void OnMouseUp(int Button, int Shift, int X, int Y) { }
        public virtual void OnKeyDown(int keyCode, int Shift) { }
        public virtual void OnDblClick() { }
        public virtual void OnKeyUp(int keyCode, int Shift) { }
        public virtual bool OnContextMenu(int X, int Y) { return false; }
        public virtual void Refresh(int hDC) { }
        public virtual bool Deactivate() { return true; }
    }
    /// <summary>A toolbar: the ProgIDs of its items in order, with the group starts.</summary>
    public abstract class BaseToolbar
    {
        public readonly List<string> Items = new List<string>();
        public readonly List<int> GroupStarts = new List<int>();
        protected void AddItem(string progID) { Items.Add(progID); }
        protected void BeginGroup() { GroupStarts.Add(Items.Count); }
        public virtual string Caption { get { return ""; } }
        public virtual string Name { get { return ""; } }
    }
}
