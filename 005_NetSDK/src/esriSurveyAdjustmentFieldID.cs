/*
 * Numbers adjustment fields 0 to 7 in declaration order, with Name first and CheckCriticalValue
 * last.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("81F82CED-4374-42FD-9C05-0954787340EE")]
	public enum esriSurveyAdjustmentFieldID
	{
		esriSurveyAdjustmentName,
		esriSurveyAdjustmentDate,
		esriSurveyAdjustmentComment,
		/// <summary>
		/// ComputMethod keeps its spelling as declared and has the value 3.
		/// </summary>
		esriSurveyAdjustmentComputMethod,
		esriSurveyAdjustmentSettings,
		esriSurveyAdjustmentSetups,
		esriSurveyAdjustmentResults,
		esriSurveyAdjustmentCheckCriticalValue,
	}
}
