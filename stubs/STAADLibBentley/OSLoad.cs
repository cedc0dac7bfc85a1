// Stand-in for the desktop program's automation type library (STAADLibBentley): the load object (load cases, combinations, loads, definitions); the members 096 calls, bound by name.
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    /// <summary>
    /// Members returning int give -115 through UnlicensedObject and add, delete or read no loads.
    /// The real object works on the open model's load cases, so its GetPrimaryLoadCaseCount, for
    /// one, returns the number of primary load cases.
    /// </summary>
    [ComImport]
    [Guid("66FDA12F-E8EC-498F-890A-475671E4C82D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OSLoad
    {
        int SetUpdateMode(int bDoUpdate);
        int GetElementConcentratedLoads(int plateNo, ref object direction, ref object dPressure, ref object dX1, ref object dY1);
        int GetLoadCombinationCaseCount();
        int GetLoadCombinationCaseNumbers(ref object oLCombNos);
        int SetLoadActive(int loadCombNo);
        int GetLoadCombinationType(int loadCombNo);
        int GetNoLCandFactorPairsForComb(int loadCombNo);
        /// <summary>
        /// This throws a COMException with code -115 here, since it returns no int, where the real
        /// object returns the load case's title.
        /// </summary>
        string GetLoadCaseTitle(int loadCombNo);
        int GetLCandFactorForCombination(int loadCombNo, ref object oLCNos, ref object oFactors);
        int GetPrimaryLoadCaseCount();
        int GetPrimaryLoadCaseNumbers(ref object oPrimLoadNos);
        /// <summary>
        /// This throws a COMException with code -115 here, as it returns an enum and not an int,
        /// where the real object gives the primary load case's type.
        /// </summary>
        LoadType GetLoadType(int plcid);
        int GetReferenceLoadCount();
        int GetReferenceLoadCaseCount();
        int GetReferenceLoadCaseNumbers(ref object loadNoArray);
        int GetNoOfSetsInReferenceLoad(int iRefLoad);
        int GetReferenceLoadByIndex(int iRefLoad, ref object objiRefLoadData, ref object objdRefLoadData);
        int SetReferenceLoadActive(int nRefLoadCase);
        int ClearReferenceLoadCase(object varLoadCaseNos);
        int ClearPrimaryLoadCase(object varLoadCaseNos, short nRefLoadCase);
        int GetLoadTypeCount(entityLoadType entLoadType, int primaryLCNo);
        int GetElemenLoadInfo(entityLoadType entLoadType, int loadIdx, int primaryLCNo, ref int varDir, ref object varForce, ref object varDistance);
        int GetAssignmentListSizeForLoadType(entityLoadType entLoadType, int loadIdx, int primaryLCNo);
        int GetAssignmentListForLoadType(entityLoadType entLoadType, int loadIdx, int primaryLCNo, ref object varAssignEntList);
        int GetSelfWeightCount();
        int GetSelfWeightLoads(ref object dir, ref object factor);
        int GetMemberLoadInfo(entityLoadType loadType, int idx, int loadCaseNo, ref int varDir, ref object varForce, ref object varDistance);
        int GetNodalLoadInfo(int idx, int loadCaseNo, ref object varForce);
        int CreateNewLoadCombination(int comboNo, string loadCombinationName);
        int SetLoadCombinationType(int nLoadComboNo, LoadCombType lcType);
        int AddLoadAndFactorToCombination(int comboNo, int loadNo, double factor);
        int ResetLoadsAndFactorsInCombination(int nLoadCombNo);
        int RemoveLoadCasesFromCombination(int nLoadCombNo, object varLoadCaseList);
        int IsLoadDefinitionIncluded(int nLoadCase);
        int CreateNewPrimaryLoad(int loadCaseID, string loadCaseName, LoadType loadType);
        int AddReferenceLoad(object refLoadCases, object loadCaseFactoredList);
        int CreateNewReferenceLoad(int id, string loadGroupName, LoadType loadType);
        int DeleteReferenceLoadCases(object varLoadCaseNos);
        int DeletePrimaryLoadCases(object varLoadCaseNos, short bRefLoads);
        int AddNodalLoad(object varNodeNo, double dFX, double dfy, double dFZ, double dMX, double dMY, double dMZ);
        int AddSupportDisplacement(object varNodeNo, DegreesOfFreedom dof, double dV);
        int AddElementPressure(object oGeomNo, Direction dir, double dPressure, double dX1, double dY1, double dX2, double dY2);
        int AddElementConcentratedLoad(int id, Direction dir, double dPressure, double dX1, double dY1);
        int AddMemberUniformForce(int id, Direction iDir, double dVal1, double dDist1, double dDist2, double dDist3);
        int AddMemberUniformMoment(int id, Direction iDir, double dVal1, double dDist1, double dDist2, double dDist3);
        int AddMemberConcForce(int id, Direction iDir, double dForce, double dD1, double dD2);
        int AddMemberConcMoment(int id, Direction iDir, double dMoment, double dD1, double dD2);
        int AddSelfWeightInXYZ(Direction iDir, double dFactor);
        int AddSelfWeightInXYZToGeometry(object oGeomNo, Direction iDir, double dFactor);
        int AddPMemberConcForce(object varPMemberNo, Direction iDir, double dForce, double dD1, double dD2);
        int AddPMemberUniformForce(object varPMemberNo, Direction iDir, double dVal1, double dDist1, double dDist2, double dDist3);
        int AddPMemberConcMoment(object varPMemberNo, Direction iDir, double dMoment, double dD1, double dD2);
        int AddPMemberUniformMoment(object varPMemberNo, Direction iDir, double dVal1, double dDist1, double dDist2, double dDist3);
        int AddPMemberTrapezoidal(object varPMemberNo, Direction iDir, double dVal1, double dVal2, double dDist1, double dDist2);
        int AddTimeHistoryDefinitionByValuePairs(int definitionNo, TimeHistoryType tType, int nPairs, object times, object values, double dScale, int bSave);
        int AddTimeHistoryDefinitionByFunction(int definitionNo, TimeHistoryType forceType, TimeHistoryDataType dataType, int bFreqOrRPM, int bPhase, double dAmplitude, double dFreqOrRPM, double dPhase, int iCycles, int bStepsOrDivs, double StepsOrDivs, double dScale, int bSave);
        int AddTimeHistoryDefinitionByExternalFile(int definitionNo, TimeHistoryType tType, string szFileName, double dScale, int bSave);
        int GetTimeHistoryDefinitionCount();
        int GetTimeHistoryDefinitionType(int definitionNo, ref int TimeHistoryType, ref int TimeHistoryDataType);
        int DeleteTimeHistoryDefinition(int typeNo);
        int AddTimeHistoryLoad(object varNodeNo, GlobalLoadDirection loadDir, int typeNo, int arrivalTimeIndex, double dFactor);
        int AddGroundMotionLoad(GlobalLoadDirection loadDir, int typeNo, int arrivalTimeIndex, double dFactor);
        int AddTimeHistoryArrivalTimes(int nSet, object times);
        int DeleteTimeHistoryArrivalTime();
        int AddDampingInfo(DampingType damp, double dampvalue);
        int AddSeismicDefinition(SeismicCode nTypeNo, short bAccidental, short bIS1893Part4, object paramName, object paramVals);
        int DeleteSeismicDefinition(SeismicCode nTypeNo);
        int AddSeismicLoad(SeismicDirection Dir, double dFactor, double dFactorTorsion, double dFactorAccidentalTorsion);
        int AddSeismicDefReferenceLoad(SeismicCode nTypeNo, Direction Dir, object varLoadCaseList, object varFactorList);
        int AddDefineTimeHistoryOptions(double interationTimeStep, int bConsiderMissingMass);
        int AddResponseSpectrumLoadEx(RSCodes rsCode, RSACombinationType rsaCombination, object varSet1Names, object varSet1Vals, object varSet2Names, object varSet2Vals, object varSpectrumDataPairs);
        int ModalCalcRequested();
        int DeleteSteadyStateLoadingDefinition();
        int AddWindDefinition(int nTypeNo, string szTypeName);
        int AddWindDefinitionASCE7Parameters(int nTypeNo, ASCE7_Publication Code, double windSpeed, double heightAboveSeaLevel, ASCE7_BldgClass BldgClass, ASCE7_BldgType BldgType, ASCE7_ExposureCategory expCat, int bEscarpment, ASCE7_WallType WallType, int isFlexible, object varescarpmentData, object varbldgData, object varUnitsData, object varFactorsUserInput, object varFactors);
        int DeleteWindDefinition(int nTypeNo);
        int AddWindIntensity(int nTypeNo, object intensity, object dHeight);
        int AddWindExposure(int nTypeNo, double dExposureFactor, object varNodeNoArray);
        int AddWindLoad(int nTypeNo, int windDirection, double dFraction, short bOpenStrucure, double dYMIN, double dYMAX, double dZMIN, double dZMAX, double dXMIN, double dXMAX);
        int AddWindLoadByMemberListAssigned(int nTypeNo, int WindDirection, double dFraction, short bOpenStrucure, object varMembArray);
        int AddSnowLoadDefinition(int nTypeNo, double dGroundSnowLoad, double dExpFactor, double dThermalFactor, double dImportance);
        int DeleteSnowDefinition(int nTypeNo);
        int AddSnowLoad(int nTypeNo, string szFloorGroup, RoofCondition nCondition, RoofType nRoofType, RoofObstruction nRoofObstruction, double dRoofSlopeFactor);
        int AddTemperatureLoad(object varElementNo, double dTempAxialElong, double dTempDiffTopAndBtm, double dTemDiffSide);
        int AddStrainLoad(object varElementNo, double dAxialElong);
        int AddStrainRateLoad(object varElementNo, double dAxialElongRate);
        int AddInclinedNodalLoad(object varNodeNo, double dFX, double dfy, double dFZ, double dMX, double dMY, double dMZ, int Options, int RefNode, double dX, double dY, double dZ);
        int AddWindLoadDynamic(short nWindType, int nDirection, double dFactor, double dAlong, double dAcross, short isAllNodes, int nStaticWindType, short isOrthogonalLoadIncluded, double dGroundLoad);
        int AddWindIntensitySNiP(int nTypeNo, int nCodeNo, double SNiPPressure, int SNiPTerrain, int SNiPClasification, int SNiPRegion, double SNiPDelta);
        int AddWindLoadSNiPByRange(int nTypeNo, int WindDirection, double dFraction, short bOpenStrucure, double dYMIN, double dYMAX, double dZMIN, double dZMAX, double dXMIN, double dXMAX, int isOblique, int Configuration, double NU);
        int AddWindLoadSNiPByMemberListAssigned(int nTypeNo, int Direction, double dFraction, int bOpenStrucure, int isOblique, int Configuration, double NU, object varMembArray);
        int AddUniformSurfacePressureOnPlates(object varPlateNos, int Direction, double dPressure, double dXg1, double dYg1, double dZg1, double dXg2, double dYg2, double dZg2, double dXg3, double dYg3, double dZg3, object varPointsOnLoadedArea);
        int AddElementTrapPressure(object varPlateNo, int Dir, Direction LoadDirection, double dStartPressure, double dEndPressure);
        int AddElementJointTrapPressure(object varPlateNo, Direction LoadDirection, double dPressure1, double dPressure2, double dPressure3, double dPressure4);
        int AddSeismicDefWallArea(SeismicCode nTypeNo, string sDirection, object varMembArray);
        int AddRepeatLoad(object varLoadCaseList, object varFactorList);
        int AddNotionalLoad(object varPrimaryLoadCaseList, object varPLFactorList, object varPLDirectionList, object varReferenceLoadCaseList, object varRLFactorList, object varRLDirectionList);
        int AddDirectAnalysisDefinitionParameter(DirectAnalysisParameterTypes parameterType, object varMemberList, double value);
        int DeleteDirectAnalysisDefinition();
    }
}
