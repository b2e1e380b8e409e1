/*
 * Declares an IUnknown-bound COM interface whose two methods return whether a survey dataset name
 * can be registered or unregistered as versioned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[TypeLibType((short) 256), Guid("1B33387B-AE40-11D3-BBA7-204C4F4F5020"), InterfaceType((short) 1), ComImport]
	public interface ISurveyDatasetName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRegisterAsVersioned();

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanUnregisterAsVersioned();
	}
}
