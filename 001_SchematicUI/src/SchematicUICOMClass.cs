/*
 * Declares .NET bindings for COM classes in the schematic UI library. These are two dialog classes
 * (attribute editing and layer import), a layer factory implementing ILayerFactory, and a
 * dispatch-only event interface with matching delegates. No member has a managed body. The runtime
 * forwards each call to the COM object named by the class GUID and marshals window handles,
 * interface pointers and BSTR strings as the attributes state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Schematic;

namespace ESRI.ArcGIS.SchematicUI
{

	/// <summary>
	/// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and members
	/// are reached only through the listed interfaces. TypeLibType 0x12 combines FCanCreate and
	/// FHidden.
	/// </summary>
	[ComImport, TypeLibType((short)0x12), ClassInterface((short)0), Guid("C9790FF0-8798-4814-B753-FA9FB104BED7")]
	public class SchematicFeatureAttributeDialogClass : SchematicFeatureAttributeDialog, ISchematicFeatureAttributeDialog
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool EditStaticAttribute([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] INgAttributePropertySet ngAttributePropertySet);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool EditDynamicAttribute([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] INgAttributeFunction ngAttributeFunction);
	}

	[ComImport, TypeLibType((short)0x12), ClassInterface((short)0), Guid("DDF1CD3C-0709-4C72-BC96-CFCA9AC1C27A")]
	public class SchematicImportLayersDialogClass : SchematicImportLayersDialog, ISchematicImportLayersDialog
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Import([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [In, MarshalAs(UnmanagedType.BStr)] string diagramClassName);
	}

	/// <summary>
	/// TypeLibType 2 is FCanCreate alone, so unlike the dialogs this class is not hidden.
	/// </summary>
	[ComImport, ClassInterface((short)0), Guid("593164D1-9EF8-44EF-A7E2-DEDF5629BC1F"), TypeLibType((short)2)]
	public class SchematicLayerFactoryClass : SchematicLayerFactory, ILayerFactory
	{
		public virtual extern string PublicName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string LayerCategory
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();
		/// <summary>
		/// SpecialName marks this as the accessor of a parameterized CanCreate property, which C#
		/// cannot declare directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_CanCreate([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
	}

	/// <summary>
	/// InterfaceType 2 is InterfaceIsIDispatch, so calls are resolved by the DispId values below
	/// rather than by vtable order.
	/// </summary>
	[ComImport, TypeLibType((short)0x1000), InterfaceType((short)2), Guid("AAECA002-D954-46DF-946F-1E7BE992E6E9")]
	public interface _INgUSymbolEvents
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnOpenEditor();
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnCloseEditor();
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnNameChange();
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnSaveSymbol([In, MarshalAs(UnmanagedType.BStr)] string Name);
	}

	/// <summary>
	/// These delegates mirror the event interface's signatures and are hidden from COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INgUSymbolEvents_OnCloseEditorEventHandler();
	[ComVisible(false)]
	public delegate void _INgUSymbolEvents_OnNameChangeEventHandler();
	[ComVisible(false)]
	public delegate void _INgUSymbolEvents_OnOpenEditorEventHandler();
	[ComVisible(false)]
	public delegate void _INgUSymbolEvents_OnSaveSymbolEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name);
}
