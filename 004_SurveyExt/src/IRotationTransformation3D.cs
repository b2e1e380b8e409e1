/*
 * Declares a COM 3D transformation built from per-axis scales, rotations and translations, which
 * maps WKSPointZ points in a chosen esriTransformDirection. Each Set method takes three doubles
 * named for X, Y and Z. Each Query method fills two ref arguments and also returns a double.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for IRotationTransformation3D.
	/// </summary>
	[ComImport, 
	TypeLibType((short)256), 
	Guid("F71F55A3-624F-11D6-9A91-00105A904F94"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRotationTransformation3D
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetScales([In] double XScale, [In] double YScale, [In] double ZScale);

		/// <summary>
		/// Only XScale and YScale have ref arguments, so any third value is reachable only through
		/// the R8 return. QueryRotations and QueryTranslations share this shape.
		/// </summary>
		[return: MarshalAs(UnmanagedType.R8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double QueryScales([In, Out] ref double XScale, [In, Out] ref double YScale);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetRotations([In] double XRot, [In] double YRot, [In] double ZRot);

		[return: MarshalAs(UnmanagedType.R8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double QueryRotations([In, Out] ref double XRot, [In, Out] ref double YRot);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetTranslations([In] double XTrans, [In] double YTrans, [In] double ZTrans);

		[return: MarshalAs(UnmanagedType.R8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double QueryTranslations([In, Out] ref double XTrans, [In, Out] ref double YTrans);

		/// <summary>
		/// Each point buffer is passed as a reference to one WKSPointZ next to numPoints, so the
		/// points are read and written starting at that element. pOriginalPoints is marked In only,
		/// while pTransformedPoints is In and Out and receives the results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Transform([In] esriTransformDirection eDirection, [In] int numPoints, [In, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPointZ")] ref WKSPointZ pOriginalPoints, [In, Out, ComAliasName("ESRI.ArcGIS.esriSystem.WKSPointZ")] ref WKSPointZ pTransformedPoints);
	}
}
