/*
 * Declares a vtable-bound COM interface for a coordinate imported from a provider. It holds the
 * provider as a raw IUnknown together with its ID and text info, the providing coordinate and its
 * ID, a flag for new provider data, an update call, and inclusion in a mean.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("D40E77A1-5DF9-11D5-BB32-36DC01000000")]
	public interface IASImportedCoordinate
	{
		[DispId(1610678272)]
		object Provider
		{
			[return: MarshalAs(UnmanagedType.IUnknown)] get;
			[param: In, MarshalAs(UnmanagedType.IUnknown)] set;
		}

		[DispId(1610678274)]
		int ProviderID
		{
			get;
		}

		[DispId(1610678275)]
		string ProviderInfo
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(1610678277)]
		ICoordinate ProvidingCoordinate
		{
			[return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[DispId(1610678278)]
		int ProvidingCoordinateID
		{
			get;
		}

		[DispId(1610678279)]
		bool NewProviderDataAvailable
		{
			get;
		}

		/// <summary>
		/// Unlike the members around it, this method carries no DispId. On an IUnknown-based
		/// interface, its slot comes from its position between NewProviderDataAvailable and
		/// IncludeInMean.
		/// </summary>
		bool UpdateFromProvider();

		[DispId(1610678281)]
		bool IncludeInMean
		{
			get;
			[param: In] set;
		}
	}
}
