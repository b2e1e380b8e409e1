/*
 * A runtime-callable wrapper for a creatable COM class. Each extern member hands its call to the
 * COM object behind the instance, so this code stores no state of its own. The properties come in
 * get/set pairs across several interfaces and are held by that object. Loading and saving go
 * through the IPersistStream members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SurveyExt
{
	/// <summary>
	/// The Guid is the class id the runtime activates when this class is built with new, and
	/// FCanCreate marks it as creatable. With ClassInterfaceType.None there is no class interface,
	/// so callers reach members through the interfaces listed below; each cast to one of them is a
	/// QueryInterface on the COM object.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("B8356A7F-5990-11D5-922C-00508B48AE82")]
	[ClassInterface(ClassInterfaceType.None)]
	public class LabelEngineSurveyLayerPropsClass : LabelEngineSurveyLayerProps, ISupportErrorInfo, ILabelEngineLayerProperties, IPersistStream, IPersist, IAnnotateLayerProperties, IAnnotateProperties, IAnnotateLayerTransformationProperties
	{
		/// <summary>
		/// A failing HRESULT from any of these calls comes back as a COMException, and this member
		/// tells the caller whether a given interface id has extra error info attached.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// The symbol crosses as a COM interface pointer; this code makes no copy of it, and the
		/// getter returns whatever the COM object holds.
		/// </summary>
		public virtual extern ITextSymbol Symbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A plain int passed by value; this code sets no range on it.
		/// </summary>
		public virtual extern int SymbolID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern double Offset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IBasicOverposterLayerProperties BasicOverposterLayerProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The expression crosses as a BSTR; a null .NET string marshals as a null BSTR.
		/// </summary>
		public virtual extern string Expression
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// A bool sent through the runtime's default marshaling, like the other flags here.
		/// </summary>
		public virtual extern bool IsExpressionSimple
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The parser object is given as an interface pointer, so the caller may plug in any object
		/// that implements IAnnotationExpressionEngine.
		/// </summary>
		public virtual extern IAnnotationExpressionEngine ExpressionParser
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both IPersistStream and IPersist declare GetClassID; this public one and the explicit
		/// IPersist one below go to the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void, so no dirty/clean answer reaches the caller; only a failing HRESULT shows
		/// up, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Reads the properties back from a stream written by Save on this kind of object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Under the IPersistStream contract, a nonzero fClearDirty such as 1 clears the dirty
		/// state after the write, and 0 leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Gives a 64-bit unsigned upper bound on the bytes Save will write, which a caller can use
		/// to size the stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		public virtual extern bool UseOutput
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// FHidden keeps this accessor pair out of type-library browsers; callers can still use it.
		/// </summary>
		public virtual extern IFeatureLayer FeatureLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern string Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern esriLabelWhichFeatures LabelWhichFeatures
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern bool CreateUnplacedElements
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The order of get and set here has no effect at run time; each accessor is dispatched on
		/// its own.
		/// </summary>
		public virtual extern double AnnotationMinimumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern double AnnotationMaximumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern bool FeatureLinked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Also hidden from browsers, like FeatureLayer.
		/// </summary>
		public virtual extern int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		public virtual extern bool DisplayAnnotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The where clause crosses as a BSTR, just as Expression does.
		/// </summary>
		public virtual extern string WhereClause
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The container crosses as an interface pointer.
		/// </summary>
		public virtual extern IGraphicsContainer GraphicsContainer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern bool AddUnplacedToGraphicsContainer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The envelope crosses as an interface pointer; the object behind it is not copied.
		/// </summary>
		public virtual extern IEnvelope Bounds
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// esriUnits goes across as its underlying enum value.
		/// </summary>
		public virtual extern esriUnits Units
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern double ScaleRatio
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		public virtual extern double ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
