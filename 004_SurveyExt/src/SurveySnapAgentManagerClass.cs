/*
 * Wraps the COM object that holds survey snap agents, letting managed code add and remove agents
 * through ISurveySnapAgentManager. Constructing the class creates the COM object registered under
 * its Guid, and the runtime forwards each call to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// Summary description for SurveySnapAgentManagerClass.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("F1B3C265-2371-11D5-BAFD-00D05910D896"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SurveySnapAgentManagerClass : SurveySnapAgentManager, ISurveySnapAgentManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSnapAgent([In, MarshalAs(UnmanagedType.Interface)] ISurveySnapAgent SnapAgent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSnapAgent([In, MarshalAs(UnmanagedType.Interface)] ISurveySnapAgent SnapAgent);
	}
}
