/*
 * Declares empty interfaces in the SurveyPkgs namespace. None of them has members, so any class
 * can implement one, and code can only test for it or cast to it. None carries a ComImport or Guid
 * attribute, so each is a plain managed interface rather than a mapping of a COM interface.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SurveyExt;

namespace ESRI.ArcGIS.SurveyPkgs
{
	public interface IASPointObject
	{
	}

	public interface IASPointRenderer
	{
	}

	public interface IAdjustmentSettings
	{
	}

	public interface ICOGOAdjustment
	{
	}

	public interface ICOGODeflAngleDist
	{
	}

	public interface ICOGODeltaXY
	{
	}

	public interface ICOGODirDirInter
	{
	}

	public interface ICOGODirDist
	{
	}

	public interface ICOGODirDistInter
	{
	}

	public interface ICOGODistDistInter
	{
	}

	public interface ICOGOMeasurementRenderer
	{
	}

	public interface ICOGOObject
	{
	}

	public interface ICOGOSimpleMeas
	{
	}

	public interface ICOGOTraverse
	{
	}

	public interface ICOGOTraverseResults
	{
	}

	public interface IMultiSetupTPSComputation
	{
	}

	public interface ITPSComputationLimits
	{
	}

	public interface ITPSComputationSettings
	{
	}

	public interface ITPSMeasurement
	{
	}

	public interface ITPSMeasurementRenderer
	{
	}

	public interface ITPSObjectInfo
	{
	}

	public interface ITPSObjectName
	{
	}

	public interface ITPSOrientation
	{
	}
}
