/*
 * Declares a COM interface that extends IGeodatabaseRelease with release details for the survey
 * extension. It exposes whether an upgrade is available, a current-release flag, major, minor and
 * bugfix version numbers, and an Upgrade call. It also looks up a release per survey dataset name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for ISDSExtensionRelease.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("684C7662-56FA-11D6-9A7D-00105A904F94"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISDSExtensionRelease : IGeodatabaseRelease
	{
		[DispId(1610678272)]
		bool CanUpgrade
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678273)]
		bool CurrentRelease
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678274)]
		int MajorVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678275)]
		int MinorVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678276)]
		int BugfixVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Upgrade();

		/// <summary>
		/// IndexerName exposes this indexer as SurveyDatasetRelease to other languages. It returns
		/// the base IGeodatabaseRelease type, so survey-specific members need a cast.
		/// </summary>
		[IndexerNameAttribute("SurveyDatasetRelease")]
		[DispId(1610743808)]
		IGeodatabaseRelease this[[In, MarshalAs(UnmanagedType.Interface)] ISurveyDatasetName Name]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
	}
}
