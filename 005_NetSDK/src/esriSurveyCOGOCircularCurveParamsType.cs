using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// COGO circular curve parameters type
	/// </summary>
	[Guid("C5B03394-6239-481B-829C-CB3AEDFF2C46")]
	public enum esriSurveyCOGOCircularCurveParamsType
	{
		/// <summary>
		/// Values 1 and 2 match the Param1 and Param2 suffixes of the curve role names.
		/// </summary>
		esriSurveyCOGOCircularCurveParam1 = 1,
		esriSurveyCOGOCircularCurveParam2,
	}
}
