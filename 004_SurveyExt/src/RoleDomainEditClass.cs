/*
 * Wraps a COM role domain whose int values are read and written by index, searched with FindValue,
 * copied with Assign and combined with Merge. The string indexer and CodeCount belong to
 * IRoleDomain as explicit implementations, so they are reached only by casting to that interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
	[ComImport]
	[Guid("b6cd4787-93e1-11d4-ba5f-88eb0b000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RoleDomainEditClass : ESRI.ArcGIS.SurveyExt.RoleDomainEdit, IRoleDomainEdit, IRoleDomain
	{
		/// <summary>
		/// IndexerName exposes the indexer as a property called Value, which matches the get_Value
		/// and set_Value accessor pairs below.
		/// </summary>
		[IndexerName("Value")]
		public virtual extern int this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IRoleDomainEdit.get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRoleDomainEdit.set_Value([In] int Index, [In] int p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IRoleDomain.get_Value([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindValue([In] int Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IRoleDomain OtherDomain);

		/// <summary>
		/// Op is a geodatabase set operation that decides how OtherDomain is combined with this
		/// domain.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Merge([In] ESRI.ArcGIS.Geodatabase.esriSetOperation Op, [In, MarshalAs(UnmanagedType.Interface)] IRoleDomain OtherDomain);

		extern int IRoleDomain.CodeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This string indexer can share the int parameter with the public int indexer only because
		/// it is an explicit IRoleDomain implementation.
		/// </summary>
		extern string IRoleDomain.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IRoleDomain.FindValue([In] int Value);
	}
}
