/*
 * Declares the IUnknown-based COM interface for caching survey objects, one at a time or from an
 * enumerator. It also lets callers release the cached objects and save or restore the cache
 * settings.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Interface IObjectCache
	/// </summary>
	[ComImport, Guid("51A3ACB1-7F27-11D4-BA51-94941A000000"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IObjectCache
	{
		#region Properties
			
		[DispId(1610678272)]
		int CacheSize
		{
			get;
		}
		
		[DispId(1610678273)]
		int ReleaseThreshold
		{
			get;
		}
		#endregion

		#region Methods

		void CacheObject(
	 [In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);
		

		void CacheObjects(
	 [In, MarshalAs(UnmanagedType.Interface)] IEnumSurveyObject Objects);
		

		void ReleaseCachedObjects();
		

		/// <summary>
		/// The two values set here are read back only through the CacheSize and ReleaseThreshold
		/// properties, which have no setters.
		/// </summary>
		void SetCacheParms(
					int CacheSize, 
					int ReleaseThreshold);
		

		void SaveSettings();
		

		void RestoreSettings();
		
		#endregion
	}
}
