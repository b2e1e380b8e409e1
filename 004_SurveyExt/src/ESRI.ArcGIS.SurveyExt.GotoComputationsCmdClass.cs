/*
 * Wraps a native command that implements only ICommand. The host reads its enabled state,
 * captions, help details and category, calls OnCreate with a hook object, then OnClick to execute
 * it. The runtime forwards each call to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// The Guid is the CLSID used to create the native command when this class is instantiated.
	/// </summary>
	[ClassInterface((short) 0)]
	[TypeLibType(2)]
	[Guid("70D7F57B-2444-11D5-9212-00508B48AE82")]
	[ComImport]
	public class GotoComputationsCmdClass : GotoComputationsCmd, ESRI.ArcGIS.SystemUI.ICommand
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Enabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Checked();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Message();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_HelpContextID();

		/// <summary>
		/// get_Bitmap yields an int typed as OLE_HANDLE, so the value is a handle, not a managed
		/// bitmap.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();

		/// <summary>
		/// OnCreate hands the hook across as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
