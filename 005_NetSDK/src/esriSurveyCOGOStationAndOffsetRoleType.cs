using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// This enum describes the station and offset role type.
	/// </summary>
	[Guid("0DC25473-B099-4763-8C69-0A46BE171679")]
	public enum esriSurveyCOGOStationAndOffsetRoleType
	{
		esriSurveyCOGOStationAndOffsetRoleSegment = 1,
		esriSurveyCOGOStationAndOffsetRoleFromPoint = 1000,
		/// <summary>
		/// The To point follows the From point at 1001, while the result keeps 2000.
		/// </summary>
		esriSurveyCOGOStationAndOffsetRoleToPoint,
		esriSurveyCOGOStationAndOffsetRoleResultPoint = 2000,
	}
}
