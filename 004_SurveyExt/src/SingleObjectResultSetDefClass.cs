/*
 * Wraps a native result-set definition built around one survey object, which is supplied through
 * SetObject together with its name. Both members are extern InternalCall stubs that forward to the
 * COM object.
 */
namespace ESRI.ArcGIS.SurveyExt
{

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
	[System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
	[System.Runtime.InteropServices.Guid("F2F0D026-D5EF-11D4-BAAA-D6DC01000000")]
    public class SingleObjectResultSetDefClass : SingleObjectResultSetDef, IResultSetDef, ISingleObjectResultSetDef
	{
		/// <summary>
		/// Implemented explicitly and read-only, so Type is reachable only through an
		/// ISingleObjectResultSetDef reference, never on a variable typed as the class.
		/// </summary>
		extern esriSurveyResultSetType ISingleObjectResultSetDef.Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetObject([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string ObjectName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.SurveyExt.ISurveyObject Object);
	}
}
