/*
 * Gives managed code a second COM catalog item with the same set of interfaces as the base item
 * wrapper. The two differ only in the CLSID they bind to. None of the members has a managed body:
 * each extern call goes through the runtime-callable wrapper to the registered COM object. That
 * object keeps the parent, children, cache and edit state. The item can be attached to a catalog,
 * display icons and menus, be renamed, deleted or edited, hold child items, accept pasted names
 * and load or release cached objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Editor;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// new creates the COM class for this CLSID, and every interface listed after the base name is
	/// reached on that same instance.
	/// </summary>
	[Guid("B179CEBA-4822-11D4-BA1A-345B85000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class GxScalarReferenceClass : IGxScalarReference, GxScalarReference, IGxObject, IGxObjectUI, IGxObjectEdit, IGxObjectContainer, IGxPasteTarget, IGxCachedObjects
	{
		/// <summary>
		/// The name getters marshal their results from BSTRs, and each read is a fresh call across
		/// COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_FullName();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BaseName();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject get_Parent();

		/// <summary>
		/// ClassID returns a UID object that identifies the COM class, not a managed Type.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_ClassID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern IName get_InternalObjectName();

		/// <summary>
		/// IsValid is evaluated by the COM side each time it is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsValid();

		/// <summary>
		/// Attach supplies the parent and catalog that the COM object holds, and Parent later reads
		/// them back; Detach pairs with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// The four image getters hand back OLE_HANDLE values typed as int, which refer to images
		/// held by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		public virtual extern int get_SmallImage();

		[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_SmallSelectedImage();

		[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_LargeImage();

		[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LargeSelectedImage();

		/// <summary>
		/// Both menu getters return UIDs naming menu classes that the host resolves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern UID get_ContextMenu();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_NewMenu();

		/// <summary>
		/// Rename and Delete have matching Can* queries that report whether each action is allowed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// hParent is a window handle carried as int through the OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// HasChildren, Children and AreChildrenViewable all read the child list kept by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_HasChildren();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGxObject get_Children();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_AreChildrenViewable();

		/// <summary>
		/// The returned IGxObject is the child as the container holds it, which may not be the same
		/// reference as the argument.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IGxObject AddChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);

		/// <summary>
		/// moveOperation is passed in and out, so after the call it holds whatever the COM side
		/// decided, move or copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, [In][Out] ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, [In][Out] ref bool moveOperation);

		/// <summary>
		/// LoadCachedObjects and ReleaseCachedObjects manage a cache that exists only inside the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();
	}
}
