/*
 * Declares the COM interface for a class of survey computations. It is called through IUnknown
 * vtable slots, so declaration order is its binary layout. Dataset-style members come first, then
 * survey-class members, then lookups and searches over the class's objects. NewComputation ends it
 * and returns an IComputation bound to a given survey.
 */
namespace ESRI.ArcGIS.SurveyExt
{
	using System.Runtime.InteropServices;

	[Guid("1B333888-AE40-11D3-BBA7-204C4F4F5020")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComputationClass : ISurveyClass
	{
		/// <summary>
		/// Each property accessor takes its own vtable slot in declaration order, so even a getter
		/// or setter can't be moved; a getter and setter share their property's DispId.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[DispId(1610678272)]
			get;
		}

		[DispId(1610678273)]
		ESRI.ArcGIS.esriSystem.IName FullName
		{
			[DispId(1610678273)]
			get;
		}

		[DispId(1610678274)]
		string BrowseName
		{
			[DispId(1610678274)]
			get;
			[DispId(1610678274)]
			set;
		}

		[DispId(1610678276)]
		ESRI.ArcGIS.Geodatabase.esriDatasetType Type
		{
			[DispId(1610678276)]
			get;
		}

		[DispId(1610678277)]
		string Category
		{
			[DispId(1610678277)]
			get;
		}

		[DispId(1610678278)]
		ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets
		{
			[DispId(1610678278)]
			get;
		}

		[DispId(1610678279)]
		ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
		{
			[DispId(1610678279)]
			get;
		}

		[DispId(1610678280)]
		ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
		{
			[DispId(1610678280)]
			get;
		}

		/// <summary>
		/// These methods are base-interface members declared again with new; like the properties
		/// around them, their position fixes the slot the runtime calls.
		/// </summary>
		new bool CanCopy();

		new ESRI.ArcGIS.Geodatabase.IDataset Copy(string copyName, ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		new bool CanDelete();

		new void Delete();

		new bool CanRename();

		new void Rename(string Name);

		/// <summary>
		/// The group from here to ModelID also mirrors inherited members, in the same slot order.
		/// </summary>
		[DispId(1610743808)]
		string AliasName
		{
			[DispId(1610743808)]
			get;
		}

		[DispId(1610743809)]
		ISurveyDataset SurveyDataset
		{
			[DispId(1610743809)]
			get;
		}

		[DispId(1610743810)]
		ISurveyClassExtension Extension
		{
			[DispId(1610743810)]
			get;
		}

		[DispId(1610743811)]
		esriSurveyObjectType SurveyObjectType
		{
			[DispId(1610743811)]
			get;
		}

		[DispId(1610743812)]
		ESRI.ArcGIS.Geodatabase.IGeometryDef GeometryDef
		{
			[DispId(1610743812)]
			get;
		}

		[DispId(1610743813)]
		int ID
		{
			[DispId(1610743813)]
			get;
		}

		[DispId(1610743814)]
		ESRI.ArcGIS.esriSystem.UID ExtensionClsid
		{
			[DispId(1610743814)]
			get;
		}

		[DispId(1610743815)]
		ESRI.ArcGIS.esriSystem.UID ObjectClsid
		{
			[DispId(1610743815)]
			get;
		}

		[DispId(1610743816)]
		ESRI.ArcGIS.esriSystem.UID ModelID
		{
			[DispId(1610743816)]
			get;
		}

		/// <summary>
		/// GetSurveyObject fetches one object by ID; Search and ObjectCount take the same filter
		/// type, so one filter can both count and list matches, and JoinSearch returns pairs
		/// through its own join filter.
		/// </summary>
		ISurveyObject GetSurveyObject(int ID);

		IEnumSurveyObject Search(ISurveyObjectFilter SurveyObjectFilter, bool Recycling);

		IEnumSurveyObjectPair JoinSearch(ISurveyObjectJoinFilter SurveyObjectJoinFilter);

		int ObjectCount(ISurveyObjectFilter SurveyObjectFilter);

		/// <summary>
		/// Creates a computation of this class for the given survey, as an IComputation.
		/// </summary>
		IComputation NewComputation(ISurvey Survey);
	}
}
