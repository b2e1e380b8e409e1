/*
 * Separator style choices with fixed values: none is 0, text is 1, tick is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("184DD161-A5B0-11D4-BA77-144918000000")]
	public enum SeparatorStyleSettings
	{
		ssNone = 0,
		ssText = 1,
		ssTick = 2,
	}
}
