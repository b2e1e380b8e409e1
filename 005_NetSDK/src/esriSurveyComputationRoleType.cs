/*
 * Gives the roles an item can take in a survey computation: setup and measurement roles at 0 to 4,
 * fixed points at 1000 to 1002, and the new point at 2000.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("1AFADC61-42BD-11D4-940C-009027BE2299")]
    public enum esriSurveyComputationRoleType
    {
        
        /// <summary>
        /// Unknown is 0, the default of an unset role.
        /// </summary>
        esriSurveyComputationRoleUnknown = 0,
        
        esriSurveyComputationRoleSetup = 1,
        
        esriSurveyComputationRoleOrientationMeas = 2,
        
        esriSurveyComputationRoleSideshotMeas = 3,
        
        esriSurveyComputationRoleNetworkMeas = 4,
        
        esriSurveyComputationRoleFixedPoint = 1000,
        
        esriSurveyComputationRoleFixedHeightPoint = 1001,
        
        esriSurveyComputationRoleFixedPosPoint = 1002,
        
        esriSurveyComputationRoleNewPoint = 2000,
    }
}
