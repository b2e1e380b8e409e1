/*
 * Numbers simple measurement fields 0 to 8 in declaration order, with SubType first. The three
 * DeviceSetup fields take 6, 7 and 8.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("12D82653-BCC3-11D4-BA8B-5AF858000000")]
	public enum esriSurveyCOGOSimpleMeasFieldID
	{
		esriSurveyCOGOSimpleMeasSubType = 0,
		esriSurveyCOGOSimpleMeasDir,
		esriSurveyCOGOSimpleMeasLength,
		esriSurveyCOGOSimpleMeasOrthoOffset,
		esriSurveyCOGOSimpleMeasVAngle,
		esriSurveyCOGOSimpleMeasVAngleOrthoOffset,
		esriSurveyCOGOSimpleMeasDeviceSetupDistance,
		esriSurveyCOGOSimpleMeasDeviceSetupHzAngle,
		esriSurveyCOGOSimpleMeasDeviceSetupZAngle,
	}
}
