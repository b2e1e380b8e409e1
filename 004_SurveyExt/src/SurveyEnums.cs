/*
 * Declares the integer enumerations used across the survey extension: COM error codes,
 * observation, device and role kinds, computation and editing states, unit codes and system field
 * indices. None of them holds state or calls another. They relate only through their numeric
 * layouts: Count members sit one past the highest index, some sets use power-of-two flags meant
 * for bitwise OR, and device codes carry a category in their top two bits. Most carry a Guid
 * attribute so COM interop sees them under a fixed identity.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyExt
{
  /// <summary>
  /// The Guid attribute from System.Runtime.InteropServices fixes the identity this enum has when
  /// exposed to COM. Changing it changes what COM clients see.
  /// </summary>
  [Guid("5D8BFFF3-9B92-489B-8FB1-89CF5D3BB6AB")]
  public enum esriArcCatalogExError
  {
    /// <summary>
    /// This value is shared with E_SDB_DUPLICATEOBJECTNAME and E_SR_UNKNOWN, so a raw integer alone
    /// cannot tell which enum it came from. Read it in the context of the call that returned it.
    /// </summary>
    E_ACEX_OBJECTALREADYEXISTS = -2147220992,
  }

  public enum esriSurveyAdjustmentComputationMethod
  {
    /// <summary>
    /// Zero is Unknown, so a field of this type that was never assigned reads as Unknown rather
    /// than as a real method.
    /// </summary>
    esriSurveyAdjCompMethodUnknown = 0,
    esriSurveyAdjCompFreeNetwork = 1,
    esriSurveyAdjCompAbsolutlyConstraint = 2,
    esriSurveyAdjCompWeightedConstraint = 3,
  }

  [Guid("FD7AB8D4-CD4A-11D5-9249-00508B48AE82")]
  public enum esriSurveyAdjustmentObservationType
  {
    esriSurveyAdjObsHzAngle = 0,
    esriSurveyAdjObsVAngle = 1,
    esriSurveyAdjObsDistance = 2,
  }

  [Guid("432A965C-2764-11D5-9213-00508B48AE82")]
  public enum esriSurveyAdjustmentRoleType
  {
    esriSurveyAdjustmentRoleUnknown = 0,
    esriSurveyAdjustmentRolePointFixed = 1,
    esriSurveyAdjustmentRolePointHeightFixed = 2,
    esriSurveyAdjustmentRolePointPosFixed = 3,
    esriSurveyAdjustmentRolePointNew = 4,
  }

  [Guid("3CE7B954-C13E-11D5-9247-00508B48AE82")]
  public enum esriSurveyAdjustmentTestMethod
  {
    esriSurveyAdjustmentTestUnknown = 0,
    esriSurveyAdjustmentModelTest = 1,
    esriSurveyAdjustmentTTest2D = 2,
    esriSurveyAdjustmentTTest3D = 3,
    esriSurveyAdjustmentWTest = 4,
  }

  [Guid("FD7AB8D2-CD4A-11D5-9249-00508B48AE82")]
  public enum esriSurveyAdjustmentUnknownType
  {
    esriSurveyAdjUnknownCoordinates = 0,
    esriSurveyAdjUnknownOrientations = 1,
  }

  [Guid("1C6848D6-B8AB-11D5-9245-00508B48AE82")]
  public enum esriSurveyAnalystCtrlsError
  {
    /// <summary>
    /// These codes sit 256 above the shared base -2147220992 and run consecutively: -2147220736,
    /// then -2147220735.
    /// </summary>
    E_UOMCTRL_OUTOFLIMITS = -2147220736,
    E_UOMCTRL_SYNTAXERROR = -2147220735,
  }

  public enum esriSurveyAngleFeedbackPhase
  {
    /// <summary>
    /// No member is zero, so default(esriSurveyAngleFeedbackPhase) holds 0, which names no phase.
    /// The circle and line feedback phases share this trait.
    /// </summary>
    esriSurveyAngleFeedbackLine1 = 1,
    esriSurveyAngleFeedbackLine2 = 2,
  }

  public enum esriSurveyCircleFeedbackPhase
  {
    esriSurveyCircleFeedbackCenter = 1,
    esriSurveyCircleFeedbackRadius = 2,
  }

  [Guid("2DCF0391-5C09-11D5-BB32-36DC01000000")]
  public enum esriSurveyCompositeMeasurementSystemFieldID
  {
    /// <summary>
    /// Count is 3 with no fields of its own listed. The same holds for
    /// esriSurveySimpleMeasurementSystemFieldID.
    /// </summary>
    esriSurveyCompositeMeasurementSFCount = 3,
  }

  public enum esriSurveyComputationDependencySortType
  {
    esriSurveyComputationDependencySortAll = 0,
    esriSurveyComputationDependencySortUpstream = 1,
    esriSurveyComputationDependencySortDownstream = 2,
  }

  [Guid("B72F0342-6C09-11D5-AD04-000000000000")]
  public enum esriSurveyComputationError
  {
    /// <summary>
    /// These codes sit 512 above -2147220992, keeping them apart from the database and controls
    /// error ranges.
    /// </summary>
    E_SCOMP_INCOMPLETE = -2147220480,
    E_SCOMP_OUTLIERSDETECTED = -2147220479,
  }

  public enum esriSurveyComputationInfoStateType
  {
    /// <summary>
    /// Sequential values, not flags, so exactly one state applies at a time. Contrast
    /// esriSurveyComputationStateFlag, whose values can be combined.
    /// </summary>
    esriSurveyComputationInfoUndefined = 0,
    esriSurveyComputationInfoCorrect = 1,
    esriSurveyComputationInfoOutOfDate = 2,
    esriSurveyComputationInfoIncomplete = 3,
    esriSurveyComputationInfoIncorrect = 4,
  }

  [Guid("6B45D361-61A6-11D5-BB36-0E6E9D000000")]
  public enum esriSurveyComputationStateFlag
  {
    /// <summary>
    /// Powers of two, meant for bitwise OR, for example OutOfDate | Incomplete = 2 | 4 = 6. There
    /// is no Flags attribute, so ToString on 6 returns "6", and membership is tested with bitwise
    /// AND.
    /// </summary>
    esriSurveyComputationStateValid = 1,
    esriSurveyComputationStateOutOfDate = 2,
    esriSurveyComputationStateIncomplete = 4,
    esriSurveyComputationStateIncorrect = 8,
  }

  [Guid("4889BD31-5C09-11D5-BB32-36DC01000000")]
  public enum esriSurveyComputationSystemFieldID
  {
    esriSurveyComputationSFLatestComputed = 3,
    /// <summary>
    /// Count equals the highest index plus one: LatestComputed is 3, so Count is 4.
    /// </summary>
    esriSurveyComputationSFCount = 4,
  }

  [Guid("19C5AA31-8B05-11D4-BA58-FC66BB000000")]
  public enum esriSurveyCoordinateSystemFieldID
  {
    /// <summary>
    /// These indices run 3 to 7, so Count is 8. Code that sizes arrays or loops by Count covers
    /// exactly these five fields plus indices 0 to 2.
    /// </summary>
    esriSurveyCoordinateSFComputationObjID = 3,
    esriSurveyCoordinateSFComputationClassID = 4,
    esriSurveyCoordinateSFX = 5,
    esriSurveyCoordinateSFY = 6,
    esriSurveyCoordinateSFZ = 7,
    esriSurveyCoordinateSFCount = 8,
  }

  public enum esriSurveyCorrectionType
  {
    esriSurveyCorrectionUnknown = 0,
    /// <summary>
    /// Built-in corrections are spaced by ten. Custom sits at 1000, well past them.
    /// </summary>
    esriSurveyCorrectionMeteo = 10,
    esriSurveyCorrectionSeaLevel = 20,
    esriSurveyCorrectionProjection = 30,
    esriSurveyCorrectionCustom = 1000,
  }

  [Guid("91C2A2A1-3BD2-11D4-BA12-D08864000000")]
  public enum esriSurveyCreateGeometryType
  {
    /// <summary>
    /// KeepExisting is zero, so it is what an unassigned field of this type holds.
    /// </summary>
    esriSurveyCreateGeometryKeepExisting = 0,
    esriSurveyCreateGeometryCreateNew = 1,
    esriSurveyCreateGeometryEmpty = 2,
  }

  [Guid("BCDEBFA1-2274-11D4-BC1A-204C4F4F5020")]
  public enum esriSurveyDatabaseError
  {
    /// <summary>
    /// Twenty-four consecutive codes run from -2147220992 up to -2147220969, each one greater than
    /// the last.
    /// </summary>
    E_SDB_DUPLICATEOBJECTNAME = -2147220992,
    E_SDB_NOTIMESTAMP = -2147220991,
    E_SDB_OBJECTDELETED = -2147220990,
    E_SDB_OBJECTNOTPERSISTED = -2147220989,
    E_SDB_OBJECTREADONLY = -2147220988,
    E_SDB_CALLNOTALLOWED = -2147220987,
    E_SDB_INVALIDCOORD = -2147220986,
    E_SDB_DBVERSIONNOTSUPPORTED = -2147220985,
    E_SDB_INVALIDEXTENT = -2147220984,
    E_SDB_INVALIDOBJECTNAME = -2147220983,
    E_SDB_NODATUMTRANS = -2147220982,
    E_SDB_INVALIDSPATIALREF = -2147220981,
    E_SDB_UNSUPPORTEDWORKSPACE = -2147220980,
    E_SDB_DSNOTEXISTING = -2147220979,
    E_SDB_NOACCESS = -2147220978,
    E_SDB_CLASSALREADYLINKED = -2147220977,
    E_SDB_TABLENOTEXISTING = -2147220976,
    E_SDB_RELATIONS = -2147220975,
    E_SDB_SURVEYEXISTS = -2147220974,
    E_SDB_FOLDEREXISTS = -2147220973,
    E_SDB_INVALID_RELEASE = -2147220972,
    E_SDB_DBVERSION_OLDER_THAN_CURRENT = -2147220971,
    E_SDB_DBVERSION_NEWER_THAN_CURRENT = -2147220970,
    E_SDB_UPGRADE_FAILED = -2147220969,
  }

  [Guid("F1BA6BC6-0887-4C8E-AA09-D0D6DAF32242")]
  public enum esriSurveyDeviceCategory
  {
    /// <summary>
    /// The top two bits of a device code give its category. 00 is Primary (0), 01 is Secondary
    /// (0x40000000), 10 is Intermediate (0x80000000) and 11 is COGO (0xC0000000). The low 30 bits
    /// hold the index.
    /// </summary>
    esriSurveyDeviceCatPrimary = 0,
    esriSurveyDeviceCatSecondary = 1073741824,
    esriSurveyDeviceCatIntermediate = -2147483648,
    esriSurveyDeviceCatCOGO = -1073741824,
    /// <summary>
    /// Mask is 0x3FFFFFFF. Code &amp; Mask gives the device index, and code &amp; ~Mask gives the
    /// category bits.
    /// </summary>
    esriSurveyDeviceCatMask = 1073741823,
  }

  [Guid("03E0F6DC-EDD0-45D1-A1A9-6190CC1B822A")]
  public enum esriSurveyDeviceSetupType
  {
    /// <summary>
    /// Setup values run contiguously from 0 to 23, with Unknown at -1. They do not share
    /// esriSurveyDeviceType's bit layout (Theodolite setup is 21, Theodolite device is 0), so
    /// converting between the two needs a mapping, not a cast.
    /// </summary>
    esriSurveyDeviceSetupUnknown = -1,
    esriSurveyDeviceSetupCOGOAngleDevice = 0,
    esriSurveyDeviceSetupCOGOAzimuthDevice = 1,
    esriSurveyDeviceSetupCOGODistDevice = 2,
    esriSurveyDeviceSetupCOGOHeightDiffDevice = 3,
    esriSurveyDeviceSetupCOGOLocationDevice = 4,
    esriSurveyDeviceSetupCOGORelLocationDevice = 5,
    esriSurveyDeviceSetupCOGOZAngleDevice = 6,
    esriSurveyDeviceSetupCompass = 7,
    esriSurveyDeviceSetupCompassLevelingRod = 8,
    esriSurveyDeviceSetupCompassTargetmarker = 9,
    esriSurveyDeviceSetupDirectDistanceMeas = 10,
    esriSurveyDeviceSetupEDMReflectiveMaterial = 11,
    esriSurveyDeviceSetupEDMReflector = 12,
    esriSurveyDeviceSetupEDMRefless = 13,
    esriSurveyDeviceSetupEDMReflessReflectiveMaterial = 14,
    esriSurveyDeviceSetupEDMReflessReflector = 15,
    esriSurveyDeviceSetupGPSReceiver = 16,
    esriSurveyDeviceSetupGPSReceiverSat = 17,
    esriSurveyDeviceSetupGPSRoverGPSBase = 18,
    esriSurveyDeviceSetupGPSRoverGPSBaseSat = 19,
    esriSurveyDeviceSetupLevelLevelingRod = 20,
    esriSurveyDeviceSetupTheodolite = 21,
    esriSurveyDeviceSetupTheodoliteLevelingRod = 22,
    esriSurveyDeviceSetupTheodoliteTargetmarker = 23,
  }

  [Guid("25E4C291-E01C-4C82-BED6-D0EB38A61795")]
  public enum esriSurveyDeviceType
  {
    /// <summary>
    /// Unknown is -1, all bits set. Masking it gives the Mask value itself with COGO category bits
    /// rather than a real index, so compare against it before splitting.
    /// </summary>
    esriSurveyDeviceUnknown = -1,
    esriSurveyDeviceTheodolite = 0,
    esriSurveyDeviceCompass = 1,
    esriSurveyDeviceEDM = 2,
    esriSurveyDeviceEDMRefless = 3,
    esriSurveyDeviceDirectDistanceMeas = 4,
    /// <summary>
    /// Example: 1073741829 = 0x40000000 + 5, which is the Secondary category with index 5.
    /// </summary>
    esriSurveyDeviceTargetMarker = 1073741829,
    esriSurveyDeviceReflector = 1073741830,
    esriSurveyDeviceReflectiveMaterial = 1073741831,
    esriSurveyDeviceGPSReceiver = 8,
    /// <summary>
    /// Example: -2147483639 = -2147483648 + 9, which is the Intermediate category with index 9.
    /// </summary>
    esriSurveyDeviceGPSSatellite = -2147483639,
    esriSurveyDeviceLevel = 10,
    esriSurveyDeviceLevelingRod = 1073741835,
    /// <summary>
    /// Example: -1073741812 = -1073741824 + 12, which is the COGO category with index 12. The COGO
    /// entries continue up to index 18.
    /// </summary>
    esriSurveyDeviceCOGODistDevice = -1073741812,
    esriSurveyDeviceCOGOAngle = -1073741811,
    esriSurveyDeviceCOGOAzimuth = -1073741810,
    esriSurveyDeviceCOGOZAngleDevice = -1073741809,
    esriSurveyDeviceCOGOLocation = -1073741808,
    esriSurveyDeviceCOGORelLocation = -1073741807,
    esriSurveyDeviceCOGOHeightDiffDevice = -1073741806,
    /// <summary>
    /// Indices under the mask run 0 to 18 across all categories, which gives 19 entries. Unknown is
    /// outside that count.
    /// </summary>
    esriSurveyDeviceCount = 19,
  }

  public enum esriSurveyEditState
  {
    /// <summary>
    /// NotEditing is zero, so it is the default state.
    /// </summary>
    esriSurveyStateNotEditing = 0,
    esriSurveyStateEditing = 1,
    esriSurveyStateEditingUnfocused = 2,
    esriSurveyStateEditingLocked = 3,
  }

  [Guid("6AFD0447-947E-11D4-91F5-00508B48AE82")]
  public enum esriSurveyFeatureVertexState
  {
    esriSurveyVertexStateUnknown = 0,
    esriSurveyLinkedVertex = 1,
    esriSurveySnappedVertex = 2,
  }

  [Guid("3498EC01-1632-11D4-A58E-006008BB6EB9")]
  public enum esriSurveyFeatureVertexSymbolType
  {
    esriSurveyFeatureVertexSymbolUnknown = 0,
    esriSurveyLinkedFeatureVertexSymbol = 1,
    esriSurveySnappedFeatureVertexSymbol = 2,
    esriSurveyLinkLineSymbol = 3,
  }

  [Guid("709726C1-1F00-11D5-BAFA-46BEA9000000")]
  public enum esriSurveyFolderSystemFieldID
  {
    esriSurveyFolderSFID = 0,
    esriSurveyFolderSFParentFolderID = 1,
    esriSurveyFolderSFName = 2,
    esriSurveyFolderSFCount = 3,
  }

  [Guid("8EF35AE1-F06A-11D4-BABD-960414000000")]
  public enum esriSurveyHighlightOption
  {
    esriSurveyHighlightNone = 0,
    esriSurveyHighlightActiveObject = 1,
    esriSurveyHighlightListSelection = 2,
  }

  [Guid("44346DF1-E837-11D3-93A6-009027BE2299")]
  public enum esriSurveyHzAngleType
  {
    esriSurveyHzAngleUnknown = 0,
    esriSurveyHzAngleClockwise = 1,
    esriSurveyHzAngleCounterClockwise = 2,
  }

  [Guid("D27F6461-9E4A-11D4-BA62-E41870000000")]
  public enum esriSurveyJoinType
  {
    esriSurveyJoinInner = 1,
    esriSurveyJoinLeft = 2,
  }

  public enum esriSurveyLineFeedbackPhase
  {
    esriSurveyLineFeedbackPoint1 = 1,
    esriSurveyLineFeedbackPoint2 = 2,
  }

  public enum esriSurveyLinkConflictType
  {
    /// <summary>
    /// Zero here is SeveralTypes, not an unknown marker, so an unassigned field reads as that
    /// conflict type.
    /// </summary>
    esriSurveySeveralTypes = 0,
    esriSurveyMultipleSurveyPoints = 1,
    esriSurveySameFeature = 2,
    esriSurveyDifferentFeature = 3,
  }

  [Guid("44FF96F1-F044-11D4-9B1A-00104B47DEC1")]
  public enum esriSurveyLinkConflictZoomOption
  {
    esriSurveyZoomPercent = 0,
    esriSurveyFixedScale = 1,
    esriSurveyRelativeScale = 2,
  }

  public enum esriSurveyLockState
  {
    /// <summary>
    /// Powers of two from 1 to 32 with no zero member, so states can be OR-combined. For example,
    /// CurrentUser | CurrentUserEditLock = 20. Without a Flags attribute, ToString prints the
    /// number.
    /// </summary>
    esriSurveyLockStateUnknown = 1,
    esriSurveyLockStateNone = 2,
    esriSurveyLockStateCurrentUser = 4,
    esriSurveyLockStateDifferentUser = 8,
    esriSurveyLockStateCurrentUserEditLock = 16,
    esriSurveyLockStateVersionedWorkspace = 32,
  }

  [Guid("699222E0-5BD9-11D5-B965-00508B03EE51")]
  public enum esriSurveyMeasurementRoleType
  {
    esriSurveyMeasurementRoleUnknown = 0,
    esriSurveyMeasurementRoleOrientation = 1,
    esriSurveyMeasurementRoleSideshot = 2,
    esriSurveyMeasurementRoleNetwork = 3,
  }

  [Guid("0CFFE2C1-F321-11D4-BAC0-106938000000")]
  public enum esriSurveyModelDependencyType
  {
    esriSurveyModelMandatory = 1,
    esriSurveyModelOptional = 2,
  }

  [Guid("0C86B1E7-BFD0-11D4-9F61-00C04F686CED")]
  public enum esriSurveyModifierKeyFlags
  {
    /// <summary>
    /// Flag bits for combined keys: Shift | Ctrl = 3, and all three keys = 7.
    /// </summary>
    esriSurveyModifierKeyShift = 1,
    esriSurveyModifierKeyCtrl = 2,
    esriSurveyModifierKeyAlt = 4,
  }

  [Guid("4497C291-6D36-11D5-BB3D-24634E000000")]
  public enum esriSurveyObjectDataState
  {
    /// <summary>
    /// Sequential values from 0 to 4. Valid is zero and is therefore the default, unlike
    /// esriSurveyObjectEditingState, whose zero is New.
    /// </summary>
    esriSurveyObjectDataValid = 0,
    esriSurveyObjectDataOutOfDate = 1,
    esriSurveyObjectDataIncomplete = 2,
    esriSurveyObjectDataIncorrect = 3,
    esriSurveyObjectDataDeleted = 4,
  }

  [Guid("816F0EF1-6CDD-11D5-BB3D-24634E000000")]
  public enum esriSurveyObjectEditingState
  {
    esriSurveyObjectEditingNew = 0,
    esriSurveyObjectEditingPendingChanges = 1,
    esriSurveyObjectEditingInSync = 2,
    esriSurveyObjectEditingError = 3,
  }

  [Guid("88316A41-8B04-11D4-BA58-FC66BB000000")]
  public enum esriSurveyObjectSystemFieldID
  {
    /// <summary>
    /// Indices 0 to 2 with no Count member. The folder and survey field IDs also use 0 to 2.
    /// </summary>
    esriSurveyObjectSFID = 0,
    esriSurveyObjectSFLatestModified = 1,
    esriSurveyObjectSFSurveyID = 2,
  }

  [Guid("1B333861-AE40-11D3-BBA7-204C4F4F5020")]
  public enum esriSurveyObjectType
  {
    esriSurveySOSurveyPoint = 0,
    esriSurveySOSimpleMeasurement = 1,
    esriSurveySOCompositeMeasurement = 2,
    esriSurveySOCoordinate = 3,
    esriSurveySOComputation = 4,
    /// <summary>
    /// Any is 5, one past the five concrete object types 0 to 4.
    /// </summary>
    esriSurveySOAny = 5,
  }

  [Guid("8E9166A1-1413-41F0-B1FC-09FF2242C7CD")]
  public enum esriSurveyObservationType
  {
    /// <summary>
    /// Count 6 covers Distance through RelLocation (0 to 5). Unknown, at -1, lies outside that
    /// range.
    /// </summary>
    esriSurveyObservationUnknown = -1,
    esriSurveyObservationDistance = 0,
    esriSurveyObservationHeightDiff = 1,
    esriSurveyObservationHzAngle = 2,
    esriSurveyObservationZAngle = 3,
    esriSurveyObservationLocation = 4,
    esriSurveyObservationRelLocation = 5,
    esriSurveyObservationCount = 6,
  }

  [Guid("1B333863-AE40-11D3-BBA7-204C4F4F5020")]
  public enum esriSurveyPointRoleType
  {
    /// <summary>
    /// No zero member. Input and output roles start at 1000 and 2000, and Max caps the output range
    /// at 2999, inside the 0 to 32767 domain of esriSurveyRoleConstants.
    /// </summary>
    esriSurveyPointRoleInput = 1000,
    esriSurveyPointRoleOutput = 2000,
    esriSurveyPointRoleMax = 2999,
  }

  [Guid("7F7EF9A1-8D76-11D4-BA59-744074000000")]
  public enum esriSurveyPointSystemFieldID
  {
    esriSurveyPointSFUniqueID = 4,
    esriSurveyPointSFCount = 5,
  }

  [Guid("2C2173D3-85F9-11D5-9925-00105A904F94")]
  public enum esriSurveyProvisionalCoordinatesRoleType
  {
    esriSurveyProvisionalCoordinatesRoleUnknownPoint = 0,
    esriSurveyProvisionalCoordinatesRoleKnownPoint = 1,
  }

  [Guid("42F61451-9F04-11D4-BA62-E41870000000")]
  public enum esriSurveyRelFieldID
  {
    esriSurveyRelFieldRole = 1,
    esriSurveyRelFieldActive = 2,
  }

  [Guid("7B5FD241-D667-11D4-BAAA-D6DC01000000")]
  public enum esriSurveyResultSetStackPos
  {
    /// <summary>
    /// Only -1 is named. C# still lets any int be cast to this enum.
    /// </summary>
    esriSurveyActiveRSBlank = -1,
  }

  [Guid("6315BBB1-D64D-11D4-BAAA-D6DC01000000")]
  public enum esriSurveyResultSetType
  {
    esriSurveyRSSingleObject = 0,
    esriSurveyRSMultiObject = 1,
    esriSurveyRSMemoryObject = 2,
  }

  [Guid("C9A66861-BE0F-11D4-9F5E-00C04F686CED")]
  public enum esriSurveyResultSetViewMode
  {
    esriSurveyRSViewList = 1,
    esriSurveyRSViewDetail = 2,
  }

  [Guid("200038E1-9BE8-11D4-BA61-E2C023000000")]
  public enum esriSurveyRoleConstants
  {
    /// <summary>
    /// The domain spans 0 to 32767 (Int16.MaxValue). AllRoles, at -1, lies below it, so this
    /// wildcard cannot equal a real role.
    /// </summary>
    esriSurveyAllRoles = -1,
    esriSurveyRoleDomainMin = 0,
    esriSurveyRoleDomainMax = 32767,
  }

  [Guid("B77B1D11-D45B-11D4-BAA8-E83C5E000000")]
  public enum esriSurveyScalarReferenceFactoryCodes
  {
    esriSurveySRUnknown = 0,
    esriSurveySRLengthMillimeter = 1,
    esriSurveySRLengthCentimeter = 2,
    esriSurveySRLengthMeter = 3,
    esriSurveySRLengthKilometer = 4,
    esriSurveySRLengthInch = 5,
    esriSurveySRLengthFoot = 6,
    esriSurveySRLengthYard = 7,
    esriSurveySRLengthMile = 8,
    esriSurveySRLengthNauticalMile = 9,
    esriSurveySRLengthRod = 10,
    esriSurveySRLengthChain = 11,
    esriSurveySRLengthLink = 12,
    esriSurveySRSurveyAngleRadians = 13,
    esriSurveySRSurveyAngleDegree = 14,
    esriSurveySRSurveyAngleGon = 15,
    esriSurveySRTemperatureCentigrade = 16,
    esriSurveySRTemperatureFahrenheit = 17,
    esriSurveySRPressureHectopascal = 18,
    esriSurveySRPressurePascal = 19,
    esriSurveySRPressureMillibar = 20,
    esriSurveySRPressureBar = 21,
    esriSurveySRPressureMmOfMercury = 22,
    esriSurveySRLengthUSSurveyFoot = 23,
    /// <summary>
    /// PredefinedCount is one past the last built-in code, 23. Custom, at 1000, is outside that
    /// range.
    /// </summary>
    esriSurveySRPredefinedCount = 24,
    esriSurveySRCustom = 1000,
  }

  [Guid("FAC07461-4C6C-11D4-BA1C-4A492F000000")]
  public enum esriSurveyScalarReferenceHRESULT
  {
    /// <summary>
    /// Shares -2147220992 with the catalog and database error bases.
    /// </summary>
    E_SR_UNKNOWN = -2147220992,
  }

  [Guid("13452FF1-5C09-11D5-BB32-36DC01000000")]
  public enum esriSurveySimpleMeasurementSystemFieldID
  {
    esriSurveySimpleMeasurementSFCount = 3,
  }

  [Guid("B968BF01-3FD1-11D4-BA14-F02BC8000000")]
  public enum esriSurveySystemFieldID
  {
    /// <summary>
    /// Indices 0 to 16, with Count 17. Indices 0 to 2 carry the same names as
    /// esriSurveyFolderSystemFieldID.
    /// </summary>
    esriSurveySFID = 0,
    esriSurveySFParentFolderID = 1,
    esriSurveySFName = 2,
    esriSurveySFIsDeleted = 3,
    esriSurveySFLockedBy = 4,
    esriSurveysSFLockEditing = 5,
    esriSurveySFLockDate = 6,
    esriSurveySFLockComment = 7,
    esriSurveySFExtentMinX = 8,
    esriSurveySFExtentMaxX = 9,
    esriSurveySFExtentMinY = 10,
    esriSurveySFExtentMaxY = 11,
    esriSurveySFExtentMinZ = 12,
    esriSurveySFExtentMaxZ = 13,
    esriSurveySFSpatialRef = 14,
    esriSurveySFMetadata = 15,
    esriSurveySFExtensionData = 16,
    esriSurveySFCount = 17,
  }

  public enum esriSurveyTacheometryComputationMethod
  {
    esriSurveyTacheometryMethodUnknown = 0,
    esriSurveyComputeOrientationOnly = 1,
    esriSurveyComputeSideshotsOnly = 2,
    esriSurveyComputeOrientationAndSideshots = 3,
  }

  public enum esriSurveyTextPosOffsetType
  {
    esriSurveyPosOffsetTypeMapUnits = 0,
    esriSurveyPosOffsetTypePixels = 1,
  }

  [Guid("B8356A8A-5990-11D5-922C-00508B48AE82")]
  public enum esriSurveyTextPositionType
  {
    /// <summary>
    /// Same member names and values as esriSurveyTextPosOffsetType, but a distinct type, so passing
    /// one where the other is expected needs a cast.
    /// </summary>
    esriSurveyPosOffsetTypeMapUnits = 0,
    esriSurveyPosOffsetTypePixels = 1,
  }

  public enum esriSurveyTraverseComputationMethod
  {
    /// <summary>
    /// Methods run contiguously from 0 to 6. Unknown is zero and is the default.
    /// </summary>
    esriSurveyTraverseMethodUnknown = 0,
    esriSurveyTraverseMisclosureOnly = 1,
    esriSurveyTraverseNoAdjustment = 2,
    esriSurveyTraverseCrandallAdjustment = 3,
    esriSurveyTraverseCompassAdjustement = 4,
    esriSurveyTraverseTransitAdjustement = 5,
    esriSurveyTraverseLeastSquaresAdjustement = 6,
  }

  [Guid("31AD46EA-6B02-11D5-9231-00508B48AE82")]
  public enum esriSurveyTraversePointRoleType
  {
    esriSurveyTraverseRoleUnknown = 0,
    esriSurveyTraverseRoleStartPoint = 1,
    esriSurveyTraverseRoleNewPoint = 2,
    esriSurveyTraverseRoleEndPoint = 3,
  }

  [Guid("27EF4981-419A-11D5-BB16-483FCD000000")]
  public enum esriSurveyUOMType
  {
    /// <summary>
    /// Starts at 1 with no zero member, so an unassigned field holds 0, which names no unit kind.
    /// </summary>
    esriSurveyUOMLength = 1,
    esriSurveyUOMAngle = 2,
    esriSurveyUOMDirection = 3,
    esriSurveyUOMTemperature = 4,
    esriSurveyUOMPressure = 5,
    esriSurveyUOMGCSCoordinate = 6,
    esriSurveyUOMPCSCoordinate = 7,
    esriSurveyUOMHeight = 8,
  }

  [Guid("D8B99CC1-CE80-11D3-939B-009027BE2299")]
  public enum esriSurveyVAngleType
  {
    /// <summary>
    /// Unknown is zero. The other three values name the reference direction from which vertical
    /// angles are measured.
    /// </summary>
    esriSurveyVAngleUnknown = 0,
    esriSurveyVAngleNadir = 1,
    esriSurveyVAngleZenith = 2,
    esriSurveyVAngleHorizon = 3,
  }
}
