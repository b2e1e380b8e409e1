/*
 * Declares a vtable-bound COM interface for a computed coordinate: an integer creation role with
 * its text description, and a flag for inclusion in a mean. Declaration order fixes each
 * accessor's vtable slot, so members must not be reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("BB65FC11-5DF9-11D5-BB32-36DC01000000")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IASComputedCoordinate
	{
		[DispId(1610678272)]
		int CreationRole
		{
			get;
			[param: In] set;
		}

		[DispId(1610678274)]
		string CreationRoleInfo
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		[DispId(1610678276)]
		bool IncludeInMean
		{
			get;
			[param: In] set;
		}
	}
}
