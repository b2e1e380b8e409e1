/*
 * Declares a COM collection of format templates. It allows indexed access, a current template for
 * each esriSurveyDataExchangeType, and checked creation and deletion. The Can... methods let
 * callers test whether CreateTemplate or DeleteTemplate is allowed before calling it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	[ComImport, TypeLibType(256), Guid("5465B920-9E9D-11D4-91F6-00508B48AE82"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFormatTemplateContainer
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// IndexerName renames the C# indexer in metadata to Template, so other languages and
		/// reflection see it as get_Template rather than Item.
		/// </summary>
		[DispId(1610678273)]
		[IndexerName("Template")]
		ISurveyFormatTemplate this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The current template is read per exchange type, but SetCurrentTemplate takes only an
		/// Index.
		/// </summary>
		[DispId(1610678274)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.SpecialName]
		ISurveyFormatTemplate get_CurrentTemplate([In] esriSurveyDataExchangeType Type);

		[DispId(1610678277)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanCreateTemplate([In] esriSurveyFormatTemplateUsageType Type);

		[DispId(1610678278)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanDeleteTemplate([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610678279)]
		ISurveyFormatTemplate CreateTemplate([In] esriSurveyFormatTemplateUsageType Type);

		[DispId(1610678280)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddTemplate([System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface), In] ISurveyFormatTemplate Template);

		/// <summary>
		/// The template argument is optional and passed by reference, so the callee may write the
		/// deleted template back to the caller.
		/// </summary>
		[DispId(1610678281)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DeleteTemplate([In] int Index, [MarshalAs(UnmanagedType.Interface), In] [Out] [Optional] ref ISurveyFormatTemplate Template);

		[DispId(1610678282)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetCurrentTemplate([In] int Index);

		/// <summary>
		/// Reload takes no arguments, so it works on whatever source the container was loaded from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610678284)]
		void Reload();

	}
}
