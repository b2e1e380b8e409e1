using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	/// <summary>
	/// This enum define the COGO object's errors.
	/// </summary>
	[Guid("1EE32F78-6BE8-44CE-9266-21620C8D9B39")]
	public enum esriSurveyCOGOObjectsError
	{
		/// <summary>
		/// HRESULT failure codes; in .NET they arrive as a COMException whose HResult equals these
		/// values.
		/// </summary>
		E_COGO_INCOMPLETE = -2147220992, // 0x80040200
		E_COGO_INCORRECT = -2147220991, // 0x80040201
		E_COGO_INVALIDCOORDINATE = -2147220990, // 0x80040202
		E_COGO_NORESULT = -2147220989, // 0x80040203
	}
}
