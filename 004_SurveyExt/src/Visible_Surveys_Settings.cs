/*
 * Enum with a COM Guid whose values start at 1, so zero names no member.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("45D9DB41-20A6-11D5-BAFA-46BEA9000000")]
	public enum VisibleSurveysSettings
	{
		vsAll = 1, 
		vsMarked = 2, 
		vsUnmarked = 3
	}
}
