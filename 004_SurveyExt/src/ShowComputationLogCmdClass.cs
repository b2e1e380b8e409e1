/*
 * Declares a creatable COM command class that implements ICommand. Every member is an extern
 * InternalCall stub that the runtime forwards to the native object identified by the Guid, so all
 * behaviour lives there. Hosts read its name, caption, category, help data and bitmap through the
 * get_ accessors and check Enabled and Checked for its state. They hand it a hook in OnCreate and
 * run it with OnClick.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("16E63E78-4A54-4AC7-B779-A85259AA4B87")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ShowComputationLogCmdClass : ShowComputationLogCmd, ESRI.ArcGIS.SystemUI.ICommand
	{
		#region class members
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
		/// Paired with get_HelpContextID, where the file names the help source and the integer
		/// picks the topic within it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_HelpContextID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		/// <summary>
		/// The hook must be passable as IDispatch, because that is the form in which the native
		/// class receives it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object hook);
		/// <summary>
		/// Takes no arguments, so any context it needs must come from state the native object
		/// already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		#endregion
	}
}
