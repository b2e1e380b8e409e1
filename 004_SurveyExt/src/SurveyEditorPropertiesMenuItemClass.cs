/*
 * Declares a creatable COM command as a managed proxy, so every state query and action is an
 * extern call into the native object named by the Guid. The members follow the command interface:
 * accessors for enabled and checked state, text, help and bitmap, then OnCreate, which receives
 * the hook, and OnClick. Strings come back as BSTRs that the marshaler converts to managed
 * strings.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using mxu = ESRI.ArcGIS.ArcMapUI;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("2BC6E9C6-CF6E-11D4-947B-009027BE2299")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SurveyEditorPropertiesMenuItemClass : SurveyEditorPropertiesMenuItem, ICommand
	{
        /// <summary>
        /// SpecialName marks this get_ method as an accessor-style name; the bool result comes
        /// straight from the native command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Enabled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Checked();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Message();

        /// <summary>
        /// The help file name is returned as a BSTR, and the help context id next to it is returned
        /// as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_HelpContextID();

        /// <summary>
        /// The OLE_HANDLE alias shows that this int carries a native handle value, not a count or
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();

        /// <summary>
        /// The hook object is marshaled as an IDispatch pointer, so the caller must pass an object
        /// that exposes IDispatch across COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate ([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        /// <summary>
        /// The click is forwarded to the native command with no arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
	}
}
