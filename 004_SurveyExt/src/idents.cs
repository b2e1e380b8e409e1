/*
 * Declares two GUID-tagged enums whose members carry explicit integer values.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using stdole;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("9B344D31-A816-11D4-BA77-144918000000")]
	public enum IdentMethodSettings
	{
		imExact = 1,
	}
	
	/// <summary>
	/// Values run from 0 to 2, though .NET still accepts any other integer cast to this type.
	/// </summary>
	[Guid("A85B0811-A772-11D4-BA77-144918000000")]
	public enum IdentStateSettings
	{
		issNew = 0,
		issExisting = 1,
		issError = 2,
	}
}
