/*
 * Gives three point roles numbered 1 to 3. Two mark the current coordinate as automatic or fixed,
 * and the third marks it as not current.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("DEF5ADA1-FABD-11D4-BACB-BCF0C1000000")]
	public enum esriSurveyASPointRoleType
	{
		esriSurveyASPointRoleCurrentCoordAutomatic = 1,
		esriSurveyASPointRoleCurrentCoordFixed,
		esriSurveyASPointRoleNotCurrentCoord,
	}
}
