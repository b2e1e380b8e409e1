using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// This enum describes the station and offset fields ID.
	/// </summary>
	[Guid("9E35972D-15E7-49BB-8085-39503FD23B03")]
	public enum esriSurveyCOGOStationAndOffsetFieldID
	{
		/// <summary>
		/// IDs 0 to 3 are positional; changing the order renumbers every field after the change.
		/// </summary>
		esriSurveyCOGOStationAndOffsetTypeField = 0,
		esriSurveyCOGOStationAndOffsetPolylineField,
		esriSurveyCOGOStationAndOffsetParametersField,
		esriSurveyCOGOStationAndOffsetProportionField,
	}
}
