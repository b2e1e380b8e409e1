using System.Runtime.InteropServices;
using ESRI.ArcGIS.Schematic;

namespace ESRI.ArcGIS.SchematicUI
{
	// Coclass interfaces: the first base of each ...Class; no IID of the default interface is in the files.
	[CoClass(typeof(SchematicFeatureAttributeDialogClass))]
	public interface SchematicFeatureAttributeDialog : ISchematicFeatureAttributeDialog
	{
	}

	[CoClass(typeof(SchematicImportLayersDialogClass))]
	public interface SchematicImportLayersDialog : ISchematicImportLayersDialog
	{
	}

	[CoClass(typeof(SchematicLayerFactoryClass))]
	public interface SchematicLayerFactory : ESRI.ArcGIS.Carto.ILayerFactory
	{
	}

	// Interfaces, with the members their implementing classes hold.
	public interface ISchematicFeatureAttributeDialog
	{
		bool EditStaticAttribute([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] INgAttributePropertySet ngAttributePropertySet);
		bool EditDynamicAttribute([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] INgAttributeFunction ngAttributeFunction);
	}

	public interface ISchematicImportLayersDialog
	{
		bool Import([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [In, MarshalAs(UnmanagedType.BStr)] string diagramClassName);
	}
}
