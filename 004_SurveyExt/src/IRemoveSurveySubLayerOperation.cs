/*
 * Declares a COM undoable operation for removing a survey sub-layer, built on the SystemUI
 * IOperation interface. Layer and Document are write-only, so the operation takes its target
 * sub-layer and map document through them and cannot report them back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRemoveSurveySubLayerOperation.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("FBC2D440-4EBB-44AA-91A8-A903AE1D6061"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRemoveSurveySubLayerOperation : IOperation
	{
		[DispId(1610678272)]
		string MenuString
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// CanUndo, CanRedo, Do, Undo and Redo are redeclared with new so they take slots in this
		/// interface's own vtable. In a ComImport interface, declaration order defines those slots,
		/// so these must stay in this order ahead of Layer and Document.
		/// </summary>
		[DispId(1610678273)]
		new bool CanUndo
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678274)]
		new bool CanRedo
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void Do();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void Undo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void Redo();

		[DispId(1610743808)]
		ISurveySubLayer Layer
		{
			// There is no getter, so reading Layer from managed code does not compile; the same
			// holds for Document.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610743809)]
		IMxDocument Document
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
