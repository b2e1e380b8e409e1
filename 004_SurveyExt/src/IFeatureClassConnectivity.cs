/*
 * Declares a COM interface over a group of feature classes that can be added, removed and tested
 * for membership, and read back as an IEnumFeatureClass.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SurveyExt
{
	[Guid("5C0F38D1-8F2F-11D4-BA5B-7237F8000000")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureClassConnectivity
	{
		/// <summary>
		/// This property has a getter only, so the group is changed through Add and Remove rather
		/// than by assignment.
		/// </summary>
		[DispId(1610678272)]
		IEnumFeatureClass RelatedClasses
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void Add([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass Class);

		void Remove([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass Class);

		bool IsRelatedClass([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass Class);
	}
}
