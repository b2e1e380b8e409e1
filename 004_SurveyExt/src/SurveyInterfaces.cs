/*
 * Declares .NET bindings for COM interfaces covering survey class definitions, class descriptions,
 * class events and extensions, survey containers, coordinates and coordinate units, plus delegates
 * that match the class event callbacks. Every interface is ComImport with a fixed Guid and an
 * IUnknown-based layout, so calls go through the COM vtable in declaration order after the three
 * IUnknown slots. Moving, adding or removing a member therefore shifts every later slot and calls
 * the wrong native method. MarshalAs attributes control how strings (BStr) and interface pointers
 * cross the boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using stdole;
namespace ESRI.ArcGIS.SurveyExt
{
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("42EB9261-8ADD-11D4-BA58-FC66BB000000")]
	[ComImport]
	public interface ISurveyClassDefEdit : ISurveyClassDef
	{
		#region ISurveyClassDefEdit Members

		/// <summary>
		/// Each property accessor takes one vtable slot where it is declared, so these read-only
		/// properties follow the order of the native interface.
		/// </summary>
		string Name
		{
			[DispId(1610678272)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string AliasName
		{
			[DispId(1610678273)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		esriSurveyObjectType SurveyObjectType
		{
			[DispId(1610678274)]
			get;
		}

		ESRI.ArcGIS.esriSystem.UID ExtensionClsid
		{
			[DispId(1610678275)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		ESRI.ArcGIS.esriSystem.UID ObjectClsid
		{
			[DispId(1610678276)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		ESRI.ArcGIS.esriSystem.UID ModelID
		{
			[DispId(1610678277)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		int FieldCount
		{
			[DispId(1610678278)]
			get;
		}

		/// <summary>
		/// IndexerName makes this indexer compile to a property named Field, so its getter is
		/// get_Field rather than the default get_Item.
		/// </summary>
		[IndexerName("Field")]
		ESRI.ArcGIS.Geodatabase.IField this[[In]int Index]
		{
			[DispId(1610678279)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[DispId(1610678280)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		int RelCount
		{
			[DispId(1610678281)]
			get;
		}

		/// <summary>
		/// The scalar reference is passed [In, Out] by ref, so the caller's value goes in and
		/// whatever the native side writes back replaces it; the UID is the return value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.UID GetFieldSR([In]int Index, [In, Out, MarshalAs(UnmanagedType.Interface)]ref IScalarReference ScalarReference);

		/// <summary>
		/// The destination class definition is also passed by ref in both directions, alongside the
		/// returned role domain.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRoleDomain GetRel([In]int Index, [In, Out, MarshalAs(UnmanagedType.Interface)]ref ISurveyClassDef DestSurveyClassDef);

		int IndexCount
		{
			[DispId(1610678284)]
			get;
		}

		/// <summary>
		/// This is a plain method rather than a property because set_Index sits several slots
		/// later. A C# property would put its getter and setter in adjacent slots, which would not
		/// match this layout.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IIndex get_Index([In] int Pos);

		ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
		{
			[DispId(1610678286)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		string ConfigKeyword
		{
			[DispId(1610678287)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		void SetRel([In] int Index, [In, MarshalAs(UnmanagedType.Interface)]ISurveyClassDef DestSurveyClassDef, [In, MarshalAs(UnmanagedType.Interface)]IRoleDomain RoleDomain);

		void set_Index([In] int Pos, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IIndex p1);

		/// <summary>
		/// SetFieldSR takes a UOM category UID in addition to the scalar reference, while
		/// GetFieldSR hands back a UID as its result.
		/// </summary>
		void SetFieldSR([In] int Index, [In, MarshalAs(UnmanagedType.Interface)]IScalarReference ScalarReference, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.UID UOMCatID);

		void Assign([In, MarshalAs(UnmanagedType.Interface)]ISurveyClassDef OtherDef);
		#endregion
	}
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D9CAA9D1-9850-11D4-BA5F-88EB0B000000")]
	[ComImport]
	public interface ISurveyClassDescription
	{
		#region ISurveyClassDescription Members

		string Category
		{
			[DispId(1610678272)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		ESRI.ArcGIS.Geodatabase.IFields RequiredFields
		{
			[DispId(1610678273)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#endregion
	}
	/// <summary>
	/// Its three callbacks have the same signatures as the three delegates at the end of the file.
	/// </summary>
	[Guid("05CA93F1-2D06-11D4-BC1E-204C4F4F5020")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISurveyClassEvents
	{
		void OnCreate([In, MarshalAs(UnmanagedType.Interface)]ISurveyObject Object);

		void OnDelete([In, MarshalAs(UnmanagedType.Interface)]ISurveyObject Object);

		void OnChange([In, MarshalAs(UnmanagedType.Interface)]ISurveyObject Object);
	}

	[ComImport]
	[Guid("2E7C6231-C9C2-11D4-BA9D-E8D080000000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISurveyClassExtension
	{
		/// <summary>
		/// The helper passed in has only one member, a getter that returns the survey class.
		/// </summary>
		void Init([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyClassHelper SurveyClassHelper);

		void Shutdown();
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("24C63421-C9C2-11D4-BA9D-E8D080000000")]
	public interface ISurveyClassHelper
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.SurveyExt.ISurveyClass SurveyClass
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[Guid("1B333882-AE40-11D3-BBA7-204C4F4F5020")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISurveyContainer
	{
		/// <summary>
		/// IndexerName renames this indexer's property to Survey; it sits in the first slot, ahead
		/// of the by-ID and by-name lookups.
		/// </summary>
		[IndexerName("Survey")]
		[DispId(1610678272)]
		ESRI.ArcGIS.SurveyExt.ISurvey this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.ISurvey get_SurveyByID([In] int ID);

		/// <summary>
		/// The name crosses as a BSTR, matching the BStr marshaling of the string getters
		/// elsewhere.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.SurveyExt.ISurvey get_SurveyByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(1610678275)]
		int SurveyCount
		{
			get;
		}

		[DispId(1610678276)]
		ESRI.ArcGIS.SurveyExt.ISchema SurveySchema
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		ESRI.ArcGIS.SurveyExt.IEnumSurvey Surveys
		{
			[DispId(1610678277)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Extensions are registered and unregistered by their class ID UID.
		/// </summary>
		void RegisterSurveyExtension([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ExtClsid);

		void UnRegisterSurveyExtension([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ExtClsid);
	}

	[ComImport]
	[Guid("9417FE91-C3C9-11D3-BBAF-204C4F4F5020")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISurveyCoordinate : ESRI.ArcGIS.SurveyExt.IStdDevSurveyCoordinate
	{
		void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.IStdDevSurveyCoordinate StdDevSurveyCoordinate);

		/// <summary>
		/// The object ID is passed by ref in both directions, and the int result is returned
		/// separately.
		/// </summary>
		int PointID([In, Out] ref int ObjID);

		/// <summary>
		/// This overload follows PointID, so it has its own vtable slot, separate from the first
		/// Assign.
		/// </summary>
		void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyCoordinate Coordinate);
		/// <summary>
		/// These object properties have no MarshalAs, so they use the default object marshaling,
		/// which is a VARIANT. Each get;set pair takes two adjacent slots, getter then setter.
		/// </summary>
		object StdDevPosition { get; set; }
		object StdDevHeight { get; set; }
		object M0 { get; set; }
		object Qxx { get; set; }
		object Qxy { get; set; }
		object Qxz { get; set; }
		object Qyy { get; set; }
		object Qyz { get; set; }
		object Qzz { get; set; }
		/// <summary>
		/// This property has only a getter, so it takes a single slot between Qzz and Date.
		/// </summary>
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { get; }
		object Date { get; set; }
		object Easting { get; set; }
		object Northing { get; set; }
		object Height { get; set; }
	}

	[Guid("438F4131-6418-11D5-BB39-0AB7CB000000")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISurveyCoordinateUnitDef
	{
		IScalarReference PlanarUnit
		{
			[DispId(1610678272)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		IScalarReference HeightUnit
		{
			[DispId(1610678273)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport]
	[Guid("316D0C18-3630-4992-B8C1-C7786D2E138D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISurveyCoordinateUnitDefEdit
	{
		/// <summary>
		/// These properties are set-only. PlanarUnit and HeightUnit are read through
		/// ISurveyCoordinateUnitDef, which has its own Guid.
		/// </summary>
		IScalarReference PlanarUnit
		{
			[DispId(1610678272)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		IScalarReference HeightUnit
		{
			[DispId(1610678273)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[DispId(1610678274)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM exports; their single ISurveyObject
	/// parameter matches the ISurveyClassEvents callbacks.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISurveyClassEvents_OnChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyObject Object);

	[ComVisible(false)]
	public delegate void ISurveyClassEvents_OnCreateEventHandler([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyObject Object);

	[ComVisible(false)]
	public delegate void ISurveyClassEvents_OnDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyObject Object);
}
