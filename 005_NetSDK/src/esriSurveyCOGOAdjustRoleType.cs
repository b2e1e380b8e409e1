using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// COGO adjust role Type
	/// </summary>
	[Guid("2C69427C-F048-4B21-8EB0-3A5010D904B8")]
	public enum esriSurveyCOGOAdjustRoleType
	{
		/// <summary>
		/// Sits in the 1000 range that the other role enums here use for input points.
		/// </summary>
		esriSurveyCOGOAdjustRoleAdjustPoint = 1000,
	}
}
