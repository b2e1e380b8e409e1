/*
 * Wraps a COM query definition view coclass in the same way: ComImport with a Guid for creation,
 * and extern members with no managed body so calls go to the COM object. The public get_/set_
 * methods and the explicit ISurveyQueryDefView properties expose the same members in method and
 * property form.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	#region COGODeflAngleDistQueryDefViewClass code

	[Guid("F079152F-7602-414F-8E69-A818A0D44402")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class COGODeflAngleDistQueryDefViewClass : COGODeflAngleDistQueryDefView, ISurveyQueryDefView
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name();
		public extern virtual int get_hWnd();
		/// <summary>
		/// ComAliasName marks this int as an OLE_HANDLE from the stdole type library, so it carries
		/// a handle rather than a count.
		/// </summary>
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public extern virtual int get_Bitmap();
		public extern virtual void set_ReadOnly(bool p0);
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_ObjectName();
		public extern virtual bool CanHandle(ISurveyDataset SurveyDataset);
		public extern virtual void set_SurveyDataset(ISurveyDataset SurveyDataset);
		public extern virtual ISurveyDataset get_SurveyDataset();
		public extern virtual int get_ClassCount();
		public extern virtual ISurveyClass get_Class(int Index);
		/// <summary>
		/// WhereClause is marshalled as a BSTR both in and out, so the COM side can replace the
		/// caller's string through the ref.
		/// </summary>
		public extern virtual bool GetClassFilter([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
		/// <summary>
		/// InternalCall marks each accessor as implemented by the runtime rather than by IL, which
		/// lets these bodiless accessors reach the COM object.
		/// </summary>
		extern int ISurveyQueryDefView.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ISurveyQueryDefView.ClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ISurveyQueryDefView.ObjectName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// ReadOnly has only a setter, matching set_ReadOnly, which has no getter.
		/// </summary>
		extern bool ISurveyQueryDefView.ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern ISurveyDataset ISurveyQueryDefView.SurveyDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ISurveyQueryDefView.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	#endregion
}
