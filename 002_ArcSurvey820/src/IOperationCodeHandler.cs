/*
 * Declares a COM handler that turns operation codes into data, or data into operation codes,
 * across a whole data object container. Both passes take an ITrackCancel so long runs can report
 * progress and be cancelled.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, TypeLibType(256), Guid("5465B924-9E9D-11D4-91F6-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOperationCodeHandler
	{
		/// <summary>
		/// The parent window arrives as a plain int, not a handle type, and the bool result comes
		/// back from the settings call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678272)]
		bool EditSettings([In] int ParentWnd);

		/// <summary>
		/// Interpreting takes an esriSurveyObjectBuildPhase, so it can be called once per build
		/// phase on the same container.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678273)]
		void InterpretOperationCodes([MarshalAs(UnmanagedType.Interface), In] IDataObjectContainer SurveyDataContainer, [In] esriSurveyObjectBuildPhase BuildPhase, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678274)]
		void GenerateOperationCodes([MarshalAs(UnmanagedType.Interface), In] IDataObjectContainer SurveyDataContainer, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

	}
}
