using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;
using Bentley.Structural.Units;
using STAADLibBentley;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        #region Wind Load
        /// <summary>
        /// Set the wind load defintion in the model
        /// </summary>
        private void SetWindDefinitions()
        {
            //first delete all WIND LOAD DEFINITION
            DeleteWindDefinitions();
            // Definitions are written only after all existing ones are deleted, so catalog IDs
            // cannot collide with earlier ones.
            foreach (var def in m_catalog.WindLoadDefinitions)
            {
                // The definition exists before its code-specific data, so an unsupported code
                // throws after a bare definition has already been added.
                m_openStaadHandler.AddWindDefinition(def.ID, def.Name);
                switch (def.Code)
                {
                    case WindLoadCodeType.IS_875_3:
                        var intensities = def.Int.Select(x => x.ToDouble()).ToArray();
                        var heights = def.Height.Select(x => x.ToDouble()).ToArray();
                        m_openStaadHandler.AddWindIntensity(def.ID, intensities, heights);
                        break;
                    //wind load with exposure coefficient
                    case WindLoadCodeType.ASCE_7_05:
                    case WindLoadCodeType.ASCE_7_10:
                        // ASCE parameters are set before the intensity table for the same
                        // definition.
                        SetASCE7WindDefinitionParams(def);
                        var intensity = def.Int.Select(x => x.ToDouble()).ToArray();
                        var height = def.Height.Select(x => x.ToDouble()).ToArray();
                        m_openStaadHandler.AddWindIntensity(def.ID, intensity, height);
                        break;
                    case WindLoadCodeType.SNiP_2_01_07:
                    case WindLoadCodeType.SNiP_23_01_2004:
                        // Each of these property keys must be present on the definition.
                        m_openStaadHandler.AddWindIntensitySNiP(def.ID,
                                                                def.Code.ToSTAAD(),
                                                                def.Properties.Get<Quantity>("Pressure").ToDouble(),
                                                                def.Properties.Get<TerrainType>("Terrain").ToSTAAD(),
                                                                def.Properties.Get<WindLoadClassificationType>("Classification").ToSTAAD(),
                                                                def.Properties.Get<WindLoadRegionType>("Region").ToSTAAD(),
                                                                def.Properties.Get<double>("Delta"));
                        break;
                    default:
                        throw new ArgumentException();
                }
                // Factors and Groups are read by the same index, so Groups needs at least as many
                // entries as Factors, and each entry must be a key in m_catalog.Groups.
                for (int i = 0; i < def.Factors.Count; i++)
                {
                    var nodes = GetNodesFromGroup(m_catalog.Groups[def.Groups[i]]);
                    m_openStaadHandler.AddWindExposure(def.ID, def.Factors[i], nodes);
                }
            }
        }
        #endregion

        #region Snow Loads

        private void DeleteSnowDefinitions()
        {
            var DELETE_ALL_TABLE_DEFINITIONS = 0;
            m_openStaadHandler.DeleteSnowDefinition(DELETE_ALL_TABLE_DEFINITIONS);
        }

        /// <summary>
        /// Set the snow definitions in the model
        /// </summary>
        private void SetSnowDefinitions()
        {
            DeleteSnowDefinitions();
            foreach (var def in m_catalog.SnowLoadDefinitions)
            {
                m_openStaadHandler.AddSnowLoadDefinition(def.ID, def.GroundSnowLoad.ToDouble(), def.ExposureFactor, def.ThemalFactor, def.ImportanceFactor);
            }
        }
        #endregion

        #region LOAD GROUPS
        /// <summary>
        /// Deleted all the load groupds from STAAD.
        /// </summary>
        private void DeleteLoadGroups()
        {
            // The int array is sized from the count and passed as an object by ref so the number
            // list can be written back into it.
            object referenceLoadNumbers = new int[m_openStaadHandler.GetReferenceLoadCaseCount()];
            m_openStaadHandler.GetReferenceLoadCaseNumbers(ref referenceLoadNumbers);
            // Reference loads are deleted one number at a time.
            foreach (int i in (int[])referenceLoadNumbers)
                m_openStaadHandler.DeleteReferenceLoadCases(i);
        }

        /// <summary>
        /// Set load groups in the model
        /// </summary>
        private void SetLoadGroups()
        {
            int count = 1;
            int total = m_stdpModel.LoadGroups.Count;
            foreach (var lc in m_stdpModel.LoadGroups)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_CreatingLoadCount, count++, total));
                m_openStaadHandler.CreateNewReferenceLoad(lc.ID, lc.STAADName(), lc.Type.ToSTAAD());
            }
        }

        /// <summary>
        /// Set loads to load groups
        /// </summary>
        private void SetLoadsToLoadGroups()
        {
            //Create a dictionary mapping STDP Model load groups to Staad handler load groups
            var loadGroupDictionary = new Dictionary<LoadGroup, LoadGroup>();
            var loadGroups = m_stdpModel.LoadGroups;
            var staadLoadGroups = m_modelData.Model.LoadGroups;
            using (var stdpIter = loadGroups.GetEnumerator())
            using (var staadIter = staadLoadGroups.GetEnumerator())
            {
                // Pairs the two collections by position, so both must list load groups in the same
                // order; the loop stops at the shorter one, and any group left without a partner
                // makes the lookup below throw KeyNotFoundException.
                while (stdpIter.MoveNext() && staadIter.MoveNext())
                {
                    loadGroupDictionary.Add(stdpIter.Current, staadIter.Current);
                }
            }

            //apply self weight for all elements that are in the structure
            bool SelfWeightAllStrucrure = ApplySelfWeightToAllStructure(out int[] elements);
            int count = 1;
            int total = m_stdpModel.LoadGroups.Count;
            foreach (var lc in m_stdpModel.LoadGroups)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_CreatingLoadGroupCount, count++, total));
                // Following calls carry no load ID, so they write into whichever reference load is
                // active, and this call must come before them.
                m_openStaadHandler.SetReferenceLoadActive(lc.ID);
                var staadLoadGroup = loadGroupDictionary[lc];
                SetSelfWeight(staadLoadGroup.SelfWeightFactors(), SelfWeightAllStrucrure, elements);
                SetNodalLoads(staadLoadGroup.NodalLoads);
                SetNodalEnforcedDisplacements(staadLoadGroup.NodalEnforcedDisplacements);
                SetSurfaceUniformPressureLoads(staadLoadGroup.SurfaceUniformPressureLoads);
                SetSurfaceVariablePressureLoads(staadLoadGroup.SurfaceVariablePressureLoads);
                SetSurfaceConcenteratedLoad(staadLoadGroup.SurfaceConcentratedLoads);
                LoadGroupContainingUniformForcePhysical(lc.MemberDistributedLoads);
                LoadGroupContainingUniformMomentPhysical(lc.MemberDistributedMoments);
                LoadGroupContainingConcentratedLoadPhysical(lc.MemberConcentratedLoads);
                LoadGroupContainingConcentratedMomentPhysical(lc.MemberConcentratedMoments);
            }
        }
        #endregion

        #region LOAD CASES
        /// <summary>
        /// Deletes all load cases from STAAD
        /// </summary>
        private void DeleteLoadCases()
        {
            // All primary load numbers are fetched into a count-sized array and deleted in one
            // call. Check is applied to the returned status.
            object loadCaseNumbers = new int[m_openStaadHandler.GetPrimaryLoadCaseCount()];
            m_openStaadHandler.GetPrimaryLoadCaseNumbers(ref loadCaseNumbers);

            ImportExportExtensions.Check(
                m_openStaadHandler.DeletePrimaryLoadCases(loadCaseNumbers, (int)DeletionFlags.NONE));
        }

        /// <summary>
        /// Deletes all load combinations from STAAD
        /// </summary>
        private void DeleteLoadCombinations()
        {
            object combinationNumbers = new int[m_openStaadHandler.GetLoadCombinationCaseCount()];
            m_openStaadHandler.GetLoadCombinationCaseNumbers(ref combinationNumbers);

            ImportExportExtensions.Check(
                m_openStaadHandler.DeletePrimaryLoadCases(combinationNumbers, (int)DeletionFlags.NONE));
        }

        /// <summary>
        /// Set load cases in the model
        /// </summary>
        private void SetLoadCases()
        {
            int count = 1;

            // Load cases are created in the order given by AnalysisSet.LoadCaseSelector, not in
            // collection order.
            foreach (var lc in m_stdpModel.LoadCases.OrderBy(AnalysisSet.LoadCaseSelector))
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCaseCount, count++, m_stdpModel.LoadCases.Count));
                m_openStaadHandler.CreateNewPrimaryLoad(lc.STAAD_Id, lc.STAADName(), lc.LoadCaseType.ToSTAAD());
            }
        }

        /// <summary>
        /// Set loads to load cases
        /// </summary>
        private void SetLoadsToLoadCases()
        {
            //Create a dictionary mapping STDP Model load cases to Staad handler load cases
            var loadCaseDictionary = new Dictionary<LoadCase, LoadCase>();
            var loadGroups = m_stdpModel.LoadCases;
            var staadLoadGroups = m_modelData.Model.LoadCases;
            using (var stdpIter = loadGroups.GetEnumerator())
            using (var staadIter = staadLoadGroups.GetEnumerator())
            {
                // Pairs the two collections by position, so both must list load cases in the same
                // order; the loop stops at the shorter one, and any case left without a partner
                // makes the lookup below throw KeyNotFoundException.
                while (stdpIter.MoveNext() && staadIter.MoveNext())
                {
                    loadCaseDictionary.Add(stdpIter.Current, staadIter.Current);
                }
            }

            //apply self weight for all elements that are in the structure
            bool SelfWeightAllStrucrure = ApplySelfWeightToAllStructure(out int[] elements);
            int count = 1;
            int total = m_stdpModel.LoadCases.Count;
            foreach (var lc in m_stdpModel.LoadCases)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCaseCount, count++, total));
                // Following calls carry no load ID, so they write into whichever primary load is
                // active, and this call must come before them.
                m_openStaadHandler.SetLoadActive(lc.STAAD_Id);
                var staadLoadGroup = loadCaseDictionary[lc];
                switch (staadLoadGroup.LoadCaseObjType)
                {
                    case LoadCaseObjType.Physical:
                        SetReferenceLoadCases(lc.LoadGroups);
                        SetSelfWeight(staadLoadGroup.SelfWeightFactors(), SelfWeightAllStrucrure, elements);
                        SetNodalLoads(staadLoadGroup.NodalLoads);
                        SetNodalEnforcedDisplacements(staadLoadGroup.NodalEnforcedDisplacements);
                        SetSurfaceUniformPressureLoads(staadLoadGroup.SurfaceUniformPressureLoads);
                        SetSurfaceVariablePressureLoads(staadLoadGroup.SurfaceVariablePressureLoads);
                        SetSurfaceConcenteratedLoad(staadLoadGroup.SurfaceConcentratedLoads);
                        SetMemberTemperatureLoad(staadLoadGroup.MemberTemperatureLoads);
                        SetMemberStrainLoad(staadLoadGroup.MemberStrainLoads);
                        SetSurfaceTemperatureLoad(staadLoadGroup.SurfaceTemperatureLoads);
                        LoadGroupContainingUniformForcePhysical(lc.MemberDistributedLoads);
                        LoadGroupContainingUniformMomentPhysical(lc.MemberDistributedMoments);
                        LoadGroupContainingConcentratedLoadPhysical(lc.MemberConcentratedLoads);
                        LoadGroupContainingConcentratedMomentPhysical(lc.MemberConcentratedMoments);
                        break;
                    case LoadCaseObjType.TimeHistory:
                        SetTimeHistoryLoads(lc.TimeHistoryLoads);
                        break;
                    case LoadCaseObjType.SeismicStatic:
                        SetSeismicLoad(lc);
                        break;
                    case LoadCaseObjType.ResponseSpectrum:
                        SetResponseSpectrumLoad(lc);
                        break;
                    case LoadCaseObjType.Hurricane:
                        SetWindLoad(lc);
                        break;
                    case LoadCaseObjType.TimeHistoryWindDynamic:
                        SetWindLoadDynamic(lc);
                        break;
                    case LoadCaseObjType.SnowLoad:
                        SetSnowLoad(lc);
                        break;
                    case LoadCaseObjType.Modal:
                        m_openStaadHandler.SetLoadActive(staadLoadGroup.STAAD_Id);
                        m_openStaadHandler.ModalCalcRequested();
                        break;
                    default:
                        // Any load case object type without a branch stops the export with error
                        // code -1.
                        throw new OpenStaadException(-1, "Unknow load case type");
                }
            }
        }
        #endregion

        #region LoadCombinationType

        /// <summary>
        /// Set load combules in the model
        /// </summary>
        private void SetLoadCombinations()
        {
            int count = 1;
            int total = m_stdpModel.LoadCombinations.Count;
            foreach (var lcom in m_stdpModel.LoadCombinations)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCombinationCount, count++, total));

                //Many Combinations only have inactive primary and notional load cases associated. 
                //We skip import of these load combinations to keep the model as simple as possible with only load combinations that users explicitly input.
                if (lcom.HasActiveLoadCases(m_stdpModel.AnalysisSets))
                {
                    m_openStaadHandler.CreateNewLoadCombination(lcom.STAAD_Id, lcom.STAADName());
                }
            }
        }

        /// <summary>
        /// Sets load combinations as repeat loads
        /// Specifically meant for analysis sets, since they use repeat loads instead of load combinations in the applications
        /// </summary>
        /// <param name="loadCombinations"></param>
        private void SetLoadCombinationsAsRepeatLoads(IReadOnlyList<LoadCombination> loadCombinations)
        {
            int count = 1;
            // The progress total counts every combination in the model, not only the list passed
            // in.
            int total = m_stdpModel.LoadCombinations.Count;
            foreach (var lcom in loadCombinations)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCombinationCount, count++, total));

                //Many Combinations only have inactive primary and notional load cases associated. 
                //We skip import of these load combinations to keep the model as simple as possible with only load combinations that users explicitly input.
                if (lcom.HasActiveLoadCases(m_stdpModel.AnalysisSets))
                {
                    //We create load combinations as primary load cases
                    m_openStaadHandler.CreateNewPrimaryLoad(lcom.STAAD_Id, lcom.STAADName(), LoadType.ltypeNone);
                }
            }
        }

        /// <summary>
        /// Add all the load cases to the load combinations
        /// </summary>
        private void SetLoadCasesToLoadCombinations()
        {
            var activeLoadCases = GetActiveLoadCases();

            //set load cases to combinations
            int count = 1;
            int total = m_stdpModel.LoadCombinations.Count;
            foreach (var lcom in m_stdpModel.LoadCombinations)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCombinationCount, count++, total));

                //Many Combinations only have inactive primary and notional load cases associated. 
                //We skip import of these load combinations to keep the model as simple as possible with only load combinations that users explicitly input.
                if (lcom.HasActiveLoadCases(m_stdpModel.AnalysisSets))
                {
                    m_openStaadHandler.SetLoadActive(lcom.STAAD_Id);

                    // The type is set before any load is added, while this combination is the
                    // active load.
                    m_openStaadHandler.SetLoadCombinationType(lcom.STAAD_Id, lcom.LoadCombinationType.ToSTAAD());

                    //STAAD expects Load Combinations to have at least 1 load case context
                    bool feedEmptyMember = true;

                    foreach (var loadCase in lcom.LoadCases)
                    {
                        if (activeLoadCases.Contains(loadCase.LoadCase))
                        {
                            int sign = 1;

                            // Here a non-component SRSS case is sent as the negated ID. For
                            // example, load case 5 with factor 1.2 goes in as (-5, 1.2).
                            if (lcom.LoadCombinationType == LoadCombinationType.SRSS
                                && !loadCase.SRSSComponent)
                                sign = -1; // non-default SRSS components on hold represented by negative numbers

                            //skip load cases with near zero factors
                            if (Math.Abs(loadCase.Factor) < ZERO)
                                continue;

                            // Cleared only after the factor test, so a combination whose active
                            // cases all have near-zero factors still gets the placeholder below.
                            feedEmptyMember = false;
                            m_openStaadHandler.AddLoadAndFactorToCombination(lcom.STAAD_Id, sign * loadCase.LoadCase.STAAD_Id, loadCase.Factor);

                        }
                    }

                    // STAAD expects at least one primary load case among the context
                    if (feedEmptyMember)
                    {
                        // The placeholder is the first model load case with factor 0, which leaves
                        // the combined result unchanged. First() throws InvalidOperationException
                        // when the model has no load cases.
                        m_openStaadHandler.AddLoadAndFactorToCombination(lcom.STAAD_Id, m_stdpModel.LoadCases.First().STAAD_Id, 0);
                    }

                    if (lcom.LoadCombinationType == LoadCombinationType.SRSS)
                    {
                        // Added after the member cases, with the combination's SRSS factor sent
                        // under load number 0.
                        m_openStaadHandler.AddLoadAndFactorToCombination(lcom.STAAD_Id, 0, lcom.SRSSFactor);
                    }
                }
            }
        }

        /// <summary>
        /// Sets load combinations as repeat loads
        /// Specifically meant for analysis sets, since they use repeat loads instead of load combinations in the applications
        /// </summary>
        /// <param name="loadCombinations"></param>
        private void SetLoadCasesToRepeatLoads(IReadOnlyList<LoadCombination> loadCombinations)
        {
            HashSet<LoadCase> activeLoadCases = GetActiveLoadCases();

            //set load cases to combinations
            int count = 1;
            // The progress total counts every combination in the model, not only the list passed
            // in.
            int total = m_stdpModel.LoadCombinations.Count;
            foreach (var lcom in loadCombinations)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCombinationCount, count++, total));

                //Many Combinations only have inactive primary and notional load cases associated. 
                //We skip import of these load combinations to keep the model as simple as possible with only load combinations that users explicitly input.
                if (lcom.HasActiveLoadCases(m_stdpModel.AnalysisSets))
                {
                    // We make load comibations active as primary load cases
                    m_openStaadHandler.SetLoadActive(lcom.STAAD_Id);

                    //Repeat loads do not support SRSS, so only add active Factored Load Cases into load case dictionary
                    Dictionary<int, double> loadCaseDictionary = new Dictionary<int, double>();

                    //All Load Group factors are add directly to repeat loads as reference loads
                    //They use two different dictionaries because load groups have a different sign system
                    //A non-zero factor is expected for the load group to be added to the repeat load
                    Dictionary<int, double> loadGroupDictionary = new Dictionary<int, double>();
                    Dictionary<int, int> loadGroupSignDictionary = new Dictionary<int, int>();

                    //Dictionary with notional load cases and direction
                    Dictionary<int, double> notionalLoadCaseDictionary = new Dictionary<int, double>();
                    Dictionary<int, int> notionalLoadCaseSignDictionary = new Dictionary<int, int>();

                    //Dictionary with notional load groups and indications
                    Dictionary<int, double> notionalLoadGroupDictionary = new Dictionary<int, double>();
                    Dictionary<int, int> notionalLoadGroupSignDictionary = new Dictionary<int, int>();

                    //skip load cases with zero factors
                    foreach (var loadCase in lcom.LoadCases)
                    {
                        // A single combination fills up to three calls below, for primary cases,
                        // reference groups and notional loads, and each one is skipped when its
                        // dictionary is empty.
                        if (Math.Abs(loadCase.Factor) > 0
                            && activeLoadCases.Contains(loadCase.LoadCase))
                        {
                            // Dictionary.Add throws ArgumentException if a combination lists the
                            // same load case twice. Any non-zero factor is kept here, so even a
                            // factor below ZERO is written, unlike in the combination path.
                            loadCaseDictionary.Add(loadCase.LoadCase.STAAD_Id, loadCase.Factor);
                        }
                    }

                    foreach (var loadGroup in lcom.LoadGroups)
                    {
                        //skip load group with zero factors
                        if (Math.Abs(loadGroup.Factor) > 0)
                        {
                            // Dictionary.Add throws ArgumentException if a combination lists the
                            // same load group twice.
                            loadGroupDictionary.Add(loadGroup.LoadGroup.ID, loadGroup.Factor);
                        }
                    }

                    foreach (var notionalLoadCase in lcom.NotionalLoadCases)
                    {
                        if (Math.Abs(notionalLoadCase.Factor) > 0
                            && activeLoadCases.Contains(notionalLoadCase.LoadCase))
                        {
                            notionalLoadCaseDictionary.Add(notionalLoadCase.LoadCase.STAAD_Id, notionalLoadCase.Factor);
                            // This sign dictionary receives the same keys in the same order as the
                            // factor dictionary and nothing is ever removed, which keeps the two
                            // Values arrays aligned by position. Any direction other than X is
                            // sent as 3.
                            notionalLoadCaseSignDictionary.Add(notionalLoadCase.LoadCase.STAAD_Id, (notionalLoadCase.Direction == NotionalLoadDirection.X ? 1 : 3));
                        }
                    }

                    foreach (var notionalLoadGroup in lcom.NotionalLoadGroups)
                    {
                        if (Math.Abs(notionalLoadGroup.Factor) > 0)
                        {
                            notionalLoadGroupDictionary.Add(notionalLoadGroup.LoadGroup.ID, notionalLoadGroup.Factor);
                            // Keys are added in step with the factor dictionary so the Values
                            // arrays passed to AddNotionalLoad line up by position. Any direction
                            // other than X is sent as 3.
                            notionalLoadGroupSignDictionary.Add(notionalLoadGroup.LoadGroup.ID, (notionalLoadGroup.Direction == NotionalLoadDirection.X ? 1 : 3));
                        }
                    }


                    // Add repeat loads for all 3 reference loads and 2 notional load cases
                    // OpenSTAAD DLL does not throw an exception if you try to add something empty to a repeat load, so we do not need to add a check for empty dictionaries
                    // Add Primary Load Cases as repeat load
                    if (loadCaseDictionary.Count > 0)
                    {
                        m_openStaadHandler.AddRepeatLoad(loadCaseDictionary.Keys.ToArray(), loadCaseDictionary.Values.ToArray());
                    }
                    // Add Load Groups as reference loads
                    if (loadGroupDictionary.Count > 0)
                    {
                        m_openStaadHandler.AddReferenceLoad(loadGroupDictionary.Keys.ToArray(), loadGroupDictionary.Values.ToArray());
                    }
                    // Add Notional Load Cases as Notional Load Groups
                    if (notionalLoadCaseDictionary.Count > 0 || notionalLoadGroupDictionary.Count > 0)
                    {
                        m_openStaadHandler.AddNotionalLoad(notionalLoadCaseDictionary.Keys.ToArray(), notionalLoadCaseDictionary.Values.ToArray(), notionalLoadCaseSignDictionary.Values.ToArray(),
                                                           notionalLoadGroupDictionary.Keys.ToArray(), notionalLoadGroupDictionary.Values.ToArray(), notionalLoadGroupSignDictionary.Values.ToArray());
                    }
                }
            }
        }


        /// <summary>
        /// Returns true only when no member and no surface ignores self weight. The out array
        /// always holds the beam and plate IDs of elements that take self weight. An empty model
        /// yields true with an empty array.
        /// </summary>
        private bool ApplySelfWeightToAllStructure(out int[] elements)
        {
            bool SelfWeightAllStrucrure = true;
            var elementList = new List<int>();

            foreach (var mem in m_modelData.Model.Members)
            {
                if (mem.IgnoreSelfWeight)
                {
                    SelfWeightAllStrucrure = false;
                    continue;
                }
                else
                {
                    elementList.Add(m_reader.GetBeamInfo(mem).ID);
                }
            }

            foreach (var sur in m_modelData.Model.Surfaces)
            {
                if (sur.IgnoreSelfWeight)
                {
                    SelfWeightAllStrucrure = false;
                    continue;
                }
                else
                {
                    elementList.Add(m_reader.GetPlateInfo(sur).ID);
                }
            }
            elements = elementList.ToArray();
            return SelfWeightAllStrucrure;
        }

        /// <summary>
        /// Set ReferenceLoadCase in the model
        /// </summary>
        private void SetReferenceLoadCases(FactoredLoadGroups loadGroups)
        {
            // With no groups, nothing is sent.
            if (loadGroups.Count == 0) return;

            List<int> loadgroups = new List<int>();
            List<double> factors = new List<double>();
            foreach (var load in loadGroups)
            {
                //skip load groups with near zero factors
                if (Math.Abs(load.Factor) < ZERO)
                    continue;

                loadgroups.Add(load.LoadGroup.ID);
                factors.Add(load.Factor);
            }
            if (loadgroups.Count > 0) m_openStaadHandler.AddReferenceLoad(loadgroups.ToArray(), factors.ToArray());
        }
        /// <summary>
        /// Set self weight for entire structure or selected nodes based on the selfWeight fact vector.
        /// </summary>
        ///<param name = "selfWeightFactors">The self weight factors of force in x,y,z axes</param>
        ///<param name = "selfWeightAll">Flag indicating if self weight is applied to all elements or only to certail elements</param>
        private void SetSelfWeight(DPoint3d selfWeightFactors, bool selfWeightAll, int[] elements)
        {
            // One call is made per item returned by GetSelfWeightInfo, each pairing Item1 with
            // Item2.
            var selfWeights = GetSelfWeightInfo(selfWeightFactors);
            foreach (var s in selfWeights)
            {
                if (selfWeightAll)
                    m_openStaadHandler.AddSelfWeightInXYZ(s.Item1, s.Item2);
                else
                {
                    // When any element ignores self weight, the weight goes only to the listed
                    // IDs. If every element ignores it, the list is empty.
                    m_openStaadHandler.AddSelfWeightInXYZToGeometry(elements, s.Item1, s.Item2);
                }
            }
        }
        #endregion
        #region

        /// <summary>
        /// Returns whether the load is written as inclined. Force and moment start in the load's
        /// own components, and refNode is always 0.
        /// </summary>
        private bool IsInclined(NodalLoad load, out int option, out int refNode, out DPoint3d point, out DVector3d force, out DVector3d moment)
        {
            refNode = 0;
            force = DVector3d.FromXYZ(load.Fx.ToDouble(), load.Fy.ToDouble(), load.Fz.ToDouble());
            moment = DVector3d.FromXYZ(load.Mxx.ToDouble(), load.Myy.ToDouble(), load.Mzz.ToDouble());

            if (load.UCS == null)
            {
                switch (load.DirectionType)
                {
                    // With no UCS, a node-direction load is not inclined and uses the global
                    // normal mode.
                    case UCSDirection.Node:
                        option = (int)OpenStaadConstants.STF_INCLINED_MODES.INC_GLOBAL_NORMAL;
                        point = DPoint3d.Zero;
                        return false;
                    case UCSDirection.Refernce:
                        // With no UCS, the reference point is the origin.
                        option = (int)OpenStaadConstants.STF_INCLINED_MODES.INC_JOINT_REF_POINT;
                        point = DPoint3d.Zero;
                        return true;
                    default:
                        throw new ArgumentException();
                }
            }
            else
            {
                switch (load.DirectionType)
                {
                    case UCSDirection.Node:
                        option = (int)OpenStaadConstants.STF_INCLINED_MODES.INC_JOINT_LOCAL;
                        // The UCS local X axis is sent as the direction point.
                        point = (DPoint3d)load.UCS.LocalAxis.UnitX;

                        // The axis is built from the node along that direction. Force and moment
                        // go from UCS local to world and then into this axis, so they match the
                        // frame that STAAD rebuilds from the direction.
                        var axis = OrthogonalAxis.FromLine(load.Node.Point3D, load.Node.Point3D + point);
                        force = axis.WorldToLocal(load.UCS.LocalAxis.LocalToWorld(force));
                        moment = axis.WorldToLocal(load.UCS.LocalAxis.LocalToWorld(moment));
                        return true;
                    case UCSDirection.Refernce:
                        option = (int)OpenStaadConstants.STF_INCLINED_MODES.INC_JOINT_REF_POINT;
                        // The UCS origin is the reference point, and force and moment stay
                        // untransformed.
                        point = load.UCS.LocalAxis.Origin;
                        return true;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        #endregion
    }
}
