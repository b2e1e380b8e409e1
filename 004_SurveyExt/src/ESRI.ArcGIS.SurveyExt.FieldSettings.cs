/*
 * Numbers the three field types from one, so a default of zero names no member.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{

	[Guid("A1D71681-A60B-11D4-BA77-144918000000")]
	public enum FieldTypeSettings
	{
		ftID = 1,
		ftSurveyID = 2,
		ftCustom = 3,
	}
}
