/*
 * Three report appearance styles with fixed COM values 0, 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("2c134940-8c9a-11d5-b97e-00508b03ee51")]
	public enum ReportAppearanceType
	{
		rapFlat = 0,
		rap3D = 1,
		rapSlim3D = 2, 
	}
}
