/*
 * Numbers the field styles from one; a zero value, the enum default, matches none.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SurveyExt
{


	[Guid("B90AD421-A52B-11D4-BA77-144918000000")]
	public enum FieldStyleSettings
	{
		fsHidden = 1,
		fsLocked = 2,
		fsEdit = 3,
	}
}
