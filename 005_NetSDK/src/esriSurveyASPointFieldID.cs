/*
 * Numbers point fields from 0: Name first, then X, Y and Z at 1 to 3, then M0 and the six Q
 * entries at 4 to 10.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[Guid("9C09A761-8A91-11D4-BA58-FC66BB000000")]
	public enum esriSurveyASPointFieldID
	{
		esriSurveyASPointName,
		esriSurveyASPointX,
		esriSurveyASPointY,
		esriSurveyASPointZ,
		esriSurveyASPointM0,
		esriSurveyASPointQxx,
		esriSurveyASPointQxy,
		esriSurveyASPointQxz,
		esriSurveyASPointQyy,
		esriSurveyASPointQyz,
		esriSurveyASPointQzz,
		/// <summary>
		/// Date is 11 and DeviceSetupLocation is 12, the last value.
		/// </summary>
		esriSurveyASPointDate,
		esriSurveyASPointDeviceSetupLocation,
	}
}
