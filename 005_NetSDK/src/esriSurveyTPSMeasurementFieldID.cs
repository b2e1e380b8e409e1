/*
 * Numbers the nineteen fields of a TPS measurement record from 0 to 18 with no gaps: the raw
 * angles, slope distance and rod height first, then angle types, inclinations, reflector constant,
 * on/off switches, offsets, date, comment and device setup values.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("9C09A764-8A91-11D4-BA58-FC66BB000000")]
    public enum esriSurveyTPSMeasurementFieldID
    {
        
        esriSurveyTPSMeasurementHzAngle = 0,
        
        esriSurveyTPSMeasurementVAngle = 1,
        
        esriSurveyTPSMeasurementSlopeDistance = 2,
        
        esriSurveyTPSMeasurementRodHeight = 3,
        
        esriSurveyTPSMeasurementHzAngleType = 4,
        
        esriSurveyTPSMeasurementVAngleType = 5,
        
        esriSurveyTPSMeasurementInclinationCross = 6,
        
        esriSurveyTPSMeasurementInclinationLength = 7,
        
        esriSurveyTPSMeasurementReflectorConstant = 8,
        
        /// <summary>
        /// CompensatorOn and AngleCorrectionOn, at 9 and 10, name on/off settings and sit in the
        /// same numbered field list as the measured values.
        /// </summary>
        esriSurveyTPSMeasurementCompensatorOn = 9,
        
        esriSurveyTPSMeasurementAngleCorrectionOn = 10,
        
        esriSurveyTPSMeasurementOffsetUp = 11,
        
        esriSurveyTPSMeasurementOffsetRight = 12,
        
        esriSurveyTPSMeasurementOffsetAlong = 13,
        
        esriSurveyTPSMeasurementDate = 14,
        
        esriSurveyTPSMeasurementComment = 15,
        
        esriSurveyTPSMeasurementDeviceSetupDistance = 16,
        
        esriSurveyTPSMeasurementDeviceSetupHzAngle = 17,
        
        esriSurveyTPSMeasurementDeviceSetupZAngle = 18,
    }
}
