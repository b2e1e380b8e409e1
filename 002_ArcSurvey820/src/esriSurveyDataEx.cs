/*
 * Declares the COM interop surface for a survey data exchange component: two creatable COM classes
 * whose methods have no managed body, the enumerations their interfaces pass, and the Win32
 * structures the property page methods marshal. Each extern method is dispatched by the runtime to
 * the COM object registered for its class's Guid, so all behaviour lives in that component. Data
 * enters through ISurveyObject references and returns as objects, strings and out structures, and
 * neither class keeps any managed state. The enum values and struct layouts must match the type
 * library, because their numbers and field order are what cross the boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.SurveyExt;
namespace ESRI.ArcGIS.SurveyDataEx
{
  /// <summary>
  /// With ComImport and FCanCreate, new SurveyDataMergerClass() activates the COM class registered
  /// under this Guid. ClassInterfaceType.None means no class interface is generated, so callers
  /// reach the members through ISurveyDataMerger.
  /// </summary>
  [Guid("99ECE6A6-A434-11D4-91F8-00508B48AE82")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  public class SurveyDataMergerClass : SurveyDataMerger, ISurveyDataMerger
  {
    /// <summary>
    /// The int result comes straight from the component. The signature does not preserve the
    /// HRESULT, so a failure code is raised as an exception instead of being returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int AddObject([In, MarshalAs(UnmanagedType.Interface)] ISurveyObject Object);

    /// <summary>
    /// Lookup by position and lookup by identifier are separate entry points that both take a plain
    /// int, so passing an index where an ID is expected compiles without complaint.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ISurveyObject GetObjectByIndex([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ISurveyObject GetObjectByID([In] int ID);

    /// <summary>
    /// In COM interop the two bool parameters marshal by default as VARIANT_BOOL. Changing their
    /// managed type would change what the component receives. CancelTracker travels as an interface
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Merge([In] bool UpdateExisting, [In] bool ManageGeometry, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

    /// <summary>
    /// FRestricted hides this method from scripting clients in the type library. pErrorCount is
    /// in/out: the caller's value is sent and the component's value is copied back into the same
    /// variable. The returned BSTR is converted to a managed string and the native copy is freed by
    /// the marshaller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetErrorInfo([In, Out] ref int pErrorCount);
  }
  /// <summary>
  /// Activation follows the same rules as the merger class. The method list mirrors the OLE
  /// property page protocol, in which a host sets the site and objects before calling Activate and
  /// calls Deactivate when it closes the page.
  /// </summary>
  [Guid("4F729E97-AF6E-11D4-AC02-000000000000")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  public class SurveyFormatGeneralPPClass : SurveyFormatGeneralPP, IPropertyPage
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPageSite(
      [In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

    /// <summary>
    /// hWndParent travels by reference as a _RemotableHandle, and pRect gives the page's bounds
    /// within the parent. bModal is an int used as a Win32 BOOL, so any nonzero value means true.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate(
      [In, ComAliasName("ESRI.ArcGIS.SurveyDataEx.wireHWND")] 
            ref _RemotableHandle hWndParent,
      [In] ref tagRECT pRect,
      [In] int bModal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate();

    /// <summary>
    /// On return the marshaller builds pPageInfo from the native structure and copies each LPWStr
    /// field into a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPageInfo(
      out tagPROPPAGEINFO pPageInfo);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects(
      [In] uint cObjects,
      [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show(
      [In] uint nCmdShow);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Move(
      [In] ref tagRECT pRect);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsPageDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Apply();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Help(
      [In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TranslateAccelerator(
      [In] ref tagMSG pMsg);
  }

  /// <summary>
  /// Every enum below carries a Guid so the type library can identify it. The integer values, not
  /// the names, cross to the component, so renumbering a member changes its meaning there.
  /// </summary>
  [Guid("70A4FD97-E626-11D4-A974-0050043026D0")]
  public enum esriSurveyAIWCoordinateTypes
  {
    esriSurveyAIW_CT_Cartesian = 0,
    esriSurveyAIW_CT_Geodetic = 1,
    esriSurveyAIW_CT_Grid = 2,
  }

  [Guid("70A4FD99-E626-11D4-A974-0050043026D0")]
  public enum esriSurveyAIWDefaultCoordClass
  {
    esriSurveyAIW_DCC_Estimated = 0,
    esriSurveyAIW_DCC_Control = 1,
  }

  [Guid("70A4FD96-E626-11D4-A974-0050043026D0")]
  public enum esriSurveyAIWDelimiterTypes
  {
    esriSurveyAIW_DT_Character = 0,
    esriSurveyAIW_DT_Position = 1,
  }

  [Guid("70A4FD9A-E626-11D4-A974-0050043026D0")]
  public enum esriSurveyAIWHeightMode
  {
    esriSurveyAIW_HM_Ellipsoidal = 0,
    esriSurveyAIW_HM_Orthometric = 1,
  }

  [Guid("70A4FD98-E626-11D4-A974-0050043026D0")]
  public enum esriSurveyAIWLinearUnits
  {
    esriSurveyAIW_LU_Meter = 0,
    esriSurveyAIW_LU_FeetUS = 1,
    esriSurveyAIW_LU_FeetInt = 2,
  }

  [Guid("8360D6D1-6E9F-11D4-96DB-00105A46CDDF")]
  public enum esriSurveyDXAngularUnitType
  {
    esriSurveyDXAngularUnknown = 0,
    esriSurveyDXAngularUser = 1,
    esriSurveyDXAngularRadian = 2,
    esriSurveyDXAngularDegreeDec = 3,
    esriSurveyDXAngularDegreeDMS = 4,
    esriSurveyDXAngularGon = 5,
  }

  [Guid("8360D6D0-6E9F-11D4-96DB-00105A46CDDF")]
  public enum esriSurveyDXLinearUnitType
  {
    esriSurveyDXLinearUnknown = 0,
    esriSurveyDXLinearUser = 1,
    esriSurveyDXLinearMeter = 2,
    esriSurveyDXLinearUSFoot = 3,
    esriSurveyDXLinearIntFoot = 4,
  }

  [Guid("8360D6D3-6E9F-11D4-96DB-00105A46CDDF")]
  public enum esriSurveyDXPressureUnitType
  {
    esriSurveyDXPressureUnknown = 0,
    esriSurveyDXPressureUser = 1,
  }

  [Guid("8360D6D2-6E9F-11D4-96DB-00105A46CDDF")]
  public enum esriSurveyDXTemperatureUnitType
  {
    esriSurveyDXTemperatureUnknown = 0,
    esriSurveyDXTemperatureUser = 1,
  }

  /// <summary>
  /// Numbering starts at 1, so default(esriSurveyDataExchangeType), which is 0, matches no named
  /// member.
  /// </summary>
  [Guid("6C927AB9-C44A-11D4-91FF-00508B48AE82")]
  public enum esriSurveyDataExchangeType
  {
    esriSurveyDataImport = 1,
    esriSurveyDataExport = 2,
  }

  /// <summary>
  /// Zero is the unknown kind, so an uninitialised value reads as esriSurveyUnknownObject rather
  /// than as one of the real object kinds.
  /// </summary>
  [Guid("5465B919-9E9D-11D4-91F6-00508B48AE82")]
  public enum esriSurveyDataObjectType
  {
    esriSurveyUnknownObject = 0,
    esriSurveyPointObject = 1,
    esriSurveyCoordinateObject = 2,
    esriSurveyMeasurementObject = 3,
    esriSurveyCompositeMeasurementObject = 4,
    esriSurveyComputationObject = 5,
    esriSurveyOperationCodeObject = 6,
    esriSurveyFeatureObject = 7,
  }

  [Guid("5465B917-9E9D-11D4-91F6-00508B48AE82")]
  public enum esriSurveyObjectBuildPhase
  {
    esriSurveyBPSurveyObjects = 0,
    esriSurveyBPSurveyObjectsGeometry = 1,
    esriSurveyBPSurveyFeatures = 2,
  }

  [Guid("010C3322-093E-11D4-9688-00105A46CDDF")]
  public enum esriSurveySortType
  {
    esriSurveyAscending = 0,
    esriSurveyDescending = 1,
  }

  [Guid("0C97BB53-AB79-11D4-91FA-00508B48AE82")]
  public enum esriSurveyLogFileMessageType
  {
    esriSurveyLFMInformation = 0,
    esriSurveyLFMWarning = 1,
    esriSurveyLFMError = 2,
    esriSurveyLFMInternalError = 3,
  }

  [Guid("64E63D00-0EF4-11D5-977A-00105A46CDDF")]
  public enum esriSurveyTDSNoteType
  {
    esriSurveyTDSMeasurementComment = 0,
    esriSurveyTDSFeatureCode = 1,
  }

  [Guid("F1309CB0-D58E-11D4-9741-00105A46CDDF")]
  public enum esriSurveyTDSDescriptionType
  {
    esriSurveyTDSCoordPointComment = 0,
    esriSurveyTDSCoordCoordinateComment = 1,
    esriSurveyTDSCoordFeatureCode = 2,
  }

  [Guid("5465B918-9E9D-11D4-91F6-00508B48AE82")]
  public enum esriSurveyFormatTemplateUsageType
  {
    esriSurveyImportTemplate = 0,
    esriSurveyExportTemplate = 1,
    esriSurveyImportAndExportTemplate = 2,
  }

  /// <summary>
  /// Zero marks a column as unused, so a freshly allocated array of this enum maps every column to
  /// esriSurveyAIWColumnUnused until it is filled in.
  /// </summary>
  [Guid("2B2AB02C-024F-11D5-A980-0050043026D0")]
  public enum esriSurveyAIWColumnID
  {
    esriSurveyAIWColumnUnused = 0,
    esriSurveyAIWColumnPointID = 1,
    esriSurveyAIWColumnEastingX = 2,
    esriSurveyAIWColumnNorthingY = 3,
    esriSurveyAIWColumnHeightZ = 4,
    esriSurveyAIWColumnDate = 5,
    esriSurveyAIWColumnComment = 6,
    esriSurveyAIWColumnM0 = 7,
    esriSurveyAIWColumnQxx = 8,
    esriSurveyAIWColumnQxy = 9,
    esriSurveyAIWColumnQxz = 10,
    esriSurveyAIWColumnQyy = 11,
    esriSurveyAIWColumnQyz = 12,
    esriSurveyAIWColumnQzz = 13,
    esriSurveyAIWColumnRa = 14,
    esriSurveyAIWColumnRl = 15,
    esriSurveyAIWColumnRw = 16,
    esriSurveyAIWColumnRh = 17,
  }

  /// <summary>
  /// The non-zero values are distinct bits (1, 2, 4). An OR of several, such as 1 | 4 = 5,
  /// therefore never collides with a single named member.
  /// </summary>
  [Guid("3938969E-3B42-4632-ABB2-E24A2BE7F6DB")]
  public enum esriSurveyExportDataType
  {
    esriSurveyExportNoData = 0,
    esriSurveyExportPointData = 1,
    esriSurveyExportMeasurementData = 2,
    esriSurveyExportComputationData = 4,
  }

  [Guid("1FF88190-5F34-11D5-A04C-00104B4C8512")]
  public enum esriSurveyGSIFormatTemplateType
  {
    esriSurveyGSIFormat8 = 0,
    esriSurveyGSIFormat16 = 1,
  }

  [Guid("6AD09EE0-7699-11D5-A06E-00104B4C8512")]
  public enum esriSurveySDRFormatTemplateType
  {
    esriSurveySDRFormat2x = 0,
    esriSurveySDRFormat33 = 1,
  }

  [Guid("555DCFE0-7059-11D5-A062-00104B4C8512")]
  public enum esriSurveyAsciiExportDelimiterType
  {
    esriSurveyAE_DT_Point = 0,
    esriSurveyAE_DT_Semikolon = 1,
    esriSurveyAE_DT_Space = 2,
    esriSurveyAE_DT_Tabulator = 3,
  }

  [Guid("FB9B09E8-2360-4BB1-98F6-7DAE2A92C97F")]
  public enum esriSurveyExportedCoordType
  {
    esriSurveyExportedCoordCurrent = 0,
    esriSurveyExportedCoordAll = 1,
  }

  /// <summary>
  /// Members follow the alphabetical order of their unit names rather than their size. Kilometer is
  /// 3 while Meter is 4, so comparing two values numerically says nothing about which unit is
  /// larger.
  /// </summary>
  [Guid("4168C0B0-706B-11D5-A062-00104B4C8512")]
  public enum esriSurveyAsciiLinearUnit
  {
    esriSurveyAscii_LU_Foot = 0,
    esriSurveyAscii_LU_USFoot = 1,
    esriSurveyAscii_LU_Inch = 2,
    esriSurveyAscii_LU_Kilometer = 3,
    esriSurveyAscii_LU_Meter = 4,
    esriSurveyAscii_LU_Mile = 5,
    esriSurveyAscii_LU_Milimeter = 6,
    esriSurveyAscii_LU_NauticalMile = 7,
    esriSurveyAscii_LU_Yard = 8,
  }

  [Guid("EBE62895-2154-444B-BC29-277A301E767C")]
  public enum esriSurveyDXPreferredDataMergeMode
  {
    esriSurveyDXUseNoTransactions = 0,
    esriSurveyDXUseTransactions = 1,
    esriSurveyDXUseSDEVersioning = 2,
  }

  /// <summary>
  /// Pack=4 keeps the native layout of the wire handle. fContext tells the receiver which member of
  /// the union u holds the handle.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct _RemotableHandle
  {
    public int fContext;
    public __MIDL_IWinTypes_0009 u;
  }

  /// <summary>
  /// Both fields sit at offset 0, making this a C union. Writing hInproc overwrites hRemote, and
  /// the struct occupies 4 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Pack=4)]
  public struct __MIDL_IWinTypes_0009
  {
    [FieldOffset(0)]
    public int hInproc;
    [FieldOffset(0)]
    public int hRemote;
  }

  /// <summary>
  /// TranslateAccelerator receives this by reference, so the field order and widths here are
  /// exactly what the component reads.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [ComConversionLoss()]
  public struct tagMSG
  {
    [ComConversionLoss()]
    [ComAliasName("ESRI.ArcGIS.SurveyDataEx.wireHWND")]
    public IntPtr hwnd;
    public uint Message;
    [ComAliasName("ESRI.ArcGIS.SurveyDataEx.UINT_PTR")]
    public uint wParam;
    [ComAliasName("ESRI.ArcGIS.SurveyDataEx.LONG_PTR")]
    public int lParam;
    public uint time;
    [ComConversionLoss()]
    public IntPtr pt;
  }

  /// <summary>
  /// cb holds the structure's byte count, as Win32 size-prefixed structures expect. The three
  /// strings are native wide-string pointers that become managed strings when the structure is
  /// marshalled back.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct tagPROPPAGEINFO
  {
    public uint cb;
    [MarshalAs(UnmanagedType.LPWStr)]
    public string pszTitle;
    public tagSIZE size;
    [MarshalAs(UnmanagedType.LPWStr)]
    public string pszDocString;
    [MarshalAs(UnmanagedType.LPWStr)]
    public string pszHelpFile;
    public uint dwHelpContext;
  }

  /// <summary>
  /// Win32 rectangle edges: width is right minus left, so left 10 and right 110 give a width of
  /// 100. The four 32-bit fields make 16 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct tagRECT
  {
    public int left;
    public int top;
    public int right;
    public int bottom;
  }

  /// <summary>
  /// tagPROPPAGEINFO embeds this struct inline, so its 8 bytes of cx and cy sit between pszTitle
  /// and pszDocString in that layout.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct tagSIZE
  {
    public int cx;
    public int cy;
  }
}
