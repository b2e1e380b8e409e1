/*
 * Wraps a native COM unit manager whose extern methods look up units of measure and convert values
 * between DB, UI and SI forms. A lookup returns an IScalarReference, keyed either by a survey
 * object field (FieldID) or by a unit-of-measure type. Each Convert method receives a Reverse
 * flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyPkgs
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("089B76E2-9EEA-11D5-9948-00105A904F94")]
	[ClassInterface(ClassInterfaceType.None)]
	public class UnitManagerClass : UnitManager, IUnitManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IScalarReference GetUnitFromDB([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SurveyObject, [In] int FieldID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IScalarReference GetUnitFromUI([In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.SurveyExt.IScalarReference GetUnitFromSI([In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type);

		/// <summary>
		/// Value is both input and output. The caller's variable goes in as a VARIANT and is
		/// replaced by the converted VARIANT, as is also true for ConvertDB2SI.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertDB2UI([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SurveyObject, [In] int FieldID, ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value, [In] bool Reverse);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertDB2SI([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SurveyExt.ISurveyObject SurveyObject, [In] int FieldID, ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value, [In] bool Reverse);

		/// <summary>
		/// SrcValue is passed in only, so the caller's source variable keeps its value, and the
		/// result is written to ResultValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertUI2SI([In, MarshalAs(UnmanagedType.Struct)] object SrcValue, [In] ESRI.ArcGIS.SurveyExt.esriSurveyUOMType Type, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ResultValue, [In] bool Reverse);
	}
}
