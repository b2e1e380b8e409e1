/*
 * Names the roles that segments, values and points play in a COGO traverse, in separate numeric
 * bands: segment and value roles at 2 to 18, existing point roles at 1000 to 1003, and the new
 * point at 2000.
 */
namespace ESRI.ArcGIS.SurveyPkgs
{
    [System.Runtime.InteropServices.GuidAttribute("44360E02-60AF-11D5-9BF6-00104B47DEC1")]
    public enum esriSurveyCOGOTraverseRoleType
    {
        
        esriSurveyCOGOTraverseRoleBacksightSegment = 2,
        
        esriSurveyCOGOTraverseRoleForesightSegment = 3,
        
        esriSurveyCOGOTraverseRoleStraightSegment = 10,
        
        esriSurveyCOGOTraverseRoleRefDir = 11,
        
        esriSurveyCOGOTraverseRoleChordSegment = 12,
        
        esriSurveyCOGOTraverseRoleArcSegment = 13,
        
        esriSurveyCOGOTraverseRoleRadius = 14,
        
        esriSurveyCOGOTraverseRoleCenterAngle = 15,
        
        esriSurveyCOGOTraverseRoleHalfCenterAngle = 16,
        
        esriSurveyCOGOTraverseRoleRadiusSegment1 = 17,
        
        esriSurveyCOGOTraverseRoleRadiusSegment2 = 18,
        
        /// <summary>
        /// Point roles start at 1000, away from the segment band, so a range test such as value
        /// &gt;= 1000 tells points from segments.
        /// </summary>
        esriSurveyCOGOTraverseRoleStartPoint = 1000,
        
        esriSurveyCOGOTraverseRoleEndPoint = 1001,
        
        esriSurveyCOGOTraverseRoleBacksightPoint = 1002,
        
        esriSurveyCOGOTraverseRoleForesightPoint = 1003,
        
        esriSurveyCOGOTraverseRoleNewPoint = 2000,
    }
}
