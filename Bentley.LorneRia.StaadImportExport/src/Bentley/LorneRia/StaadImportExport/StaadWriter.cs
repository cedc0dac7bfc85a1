/*
 * Writes the meshed model into the STAAD model through m_openStaadHandler, using m_reader to find
 * the STAAD IDs of existing nodes, beams, plates and surfaces. SetNodes creates or updates nodes
 * and records each ID in m_usedNodes, and DeleteStaadModelElements then removes every STAAD
 * element whose ID is not on the matching used list. SetAnalysisCommands1 first clears the old
 * analysis and change commands and sets NL. For each active analysis set it then writes primary
 * loads, their loads, any repeat loads, the direct-analysis definitions and one analysis command.
 * Load cases of m_stdpModel are paired by position with those of the meshed model.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.AnalysisCommands;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.DatabaseSPro;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;
using General.Core;
using STAADLibBentley;

namespace Bentley.LorneRia.StaadImportExport
{
	partial class StaadWriter
	{
		#region Constant.
		/// <summary>
		/// This defines the precision level the staad will deal with while doing the comparison.
		/// </summary>
		public const double ZERO = 1e-08;

		/// <summary>
		/// Staad error code which denotes the success of method execution.
		/// </summary>
		const int SUCCESS = 0;

		/// <summary>
		/// Staad error code which denotes the method has updated the existing node.
		/// </summary>
		const int NODE_UPDATED = 2007;

		/// <summary>
		/// Staad error code which denotes the method has updated the existing member.
		/// </summary>
		const int MEMBER_UPDATED = 3007;

		/// <summary>
		/// Staad error code which denotes the method has updated the existing plate.
		/// </summary>
		const int PLATE_UPDATED = 4007;

		/// <summary>
		/// IDENTICAL PLATE HAS BEEN INPUT - % 5 IS IGNORED.
		/// </summary>
		const int IDENTICAL_PLATE = -4003;

		/// <summary>
		/// Staad error code which denotes the that supplied uniqueId already exists for a node/member/plate.
		/// </summary>
		const int UPT_ALREADY_EXISTS = -6045;



		/// <summary>
		/// Specify the element type as PMEMBER.
		/// </summary>
		const int PMEMBER = 0;

		/// <summary>
		/// Specify the element type as PLATE.
		/// </summary>
		const int PLATE = 1;

		/// <summary>
		/// Specify the element type as MEMBER.
		/// </summary>
		const int MEMBER = 2;

		const string NODESTRING = "Node";
		const string BEAMSTRING = "Beam";
		const string PLATESTRING = "Plate";
		#endregion

		/// <summary>
		/// Maps each m_stdpModel load case to the meshed-model load case at the same position.
		/// UpdateMappingLoadCases builds it once, and SetLoadsToLoadCases reads the meshed side for
		/// load types and mesh-level loads.
		/// </summary>
		Dictionary<LoadCase, LoadCase> m_mappingLoadCases;

		/// <summary>
		/// Staad catalog helper object.
		/// </summary>
		readonly Catalog m_catalog;

		/// <summary>
		/// Staad meshed model object.
		/// </summary>
		readonly MeshedModelData m_modelData;

		/// <summary>
		/// Staad model object.
		/// </summary>
		readonly StdpModel m_stdpModel;

		readonly ModelGeneralData m_modelGeneralData;

		/// <summary>
		/// Staad Model Catalog Service object.
		/// </summary>
		readonly Services.Database.IModelCatalogService m_spcService;

		/// <summary>
		/// SProCommon Model Catalog Service object.
		/// </summary>
		readonly Services.DatabaseSPro.IModelCatalogService m_sproDbService;

		/// <summary>
		/// Receives progress messages and a Ping on every loop step.
		/// </summary>
		readonly ProcessRunner m_runner;

		/// <summary>
		/// Every write to STAAD goes through this handler. SetNodes checks its integer result codes
		/// against the constants above.
		/// </summary>
		readonly StaadHandler m_openStaadHandler;

		/// <summary>
		/// Maps model nodes and members to their STAAD IDs and lists the IDs already present in
		/// STAAD.
		/// </summary>
		readonly StaadReader m_reader;

		Dictionary<Material, Dictionary<int, List<int>>> m_materials;
		Dictionary<int, List<int>> m_memberSections;
		Dictionary<int, List<int>> m_pMemberSections;
		readonly string m_configFilePath;
		readonly bool m_useSProDatabase;

		readonly string m_modelFilePath;
		IEnumerable<Quantity> m_arrivalTimes;

		/// <summary>
		/// Issues exactly one analysis command, chosen by "AnalysisType" (default Static), and
		/// returns the handler's result code. It returns -1 without writing anything when the
		/// options are null. The ref flag is set the first time a direct analysis is written, and
		/// later direct analyses then send tau-b iteration as false.
		/// </summary>
		private int SetAnalysisOptions(IPropertySet analysisOptions, ref bool directAnalysisParamAdded)
		{
			if (analysisOptions == null)
				return -1;
			var analysisType = analysisOptions.Get("AnalysisType", AnalysisType.Static);
			var printIntermediateSolutions = analysisOptions.Get("PrintOption",
				PrintOption.PrintNone).ToSTAAD();
			switch (analysisType)
			{
				case AnalysisType.Static:
					return m_openStaadHandler.PerformAnalysis(printIntermediateSolutions);
				case AnalysisType.PDelta:
					// The booleans go to STAAD as Int16 values 1 or 0. The two zeros are passed
					// unchanged on every call.
					int piCount = analysisOptions.Get<int>("PDeltaIterationCount");
					bool sd = analysisOptions.Get<bool>("SmallDelta");
					bool cg = analysisOptions.Get<bool>("GeometricStiffness");
					return m_openStaadHandler.PerformPDeltaAnalysis(piCount, printIntermediateSolutions, 0, 0,
						Convert.ToInt16(sd), Convert.ToInt16(cg));
				case AnalysisType.DirectAnalysis:
					{
						var designOption = analysisOptions.Get<DesignOption>("DesignOptions");
						// NoDesign selects LRFD; any other design option selects ASD.
						var directAnalysisOption = designOption == DesignOption.NoDesign
							? DirectAnalysisOption.LRFD
							: DirectAnalysisOption.ASD;
						// unsused
						analysisOptions.Get<DesignOption>("DesignOptions");
						int itrCount = analysisOptions.Get<int>
							("DirectAnalysisIterationCount");
						int pDItrCount = analysisOptions.Get<int>
							("DirectAnalysisPDeltaIterationCount");
						bool reducedEI = analysisOptions.Get<bool>
							("DirectAnalysisReducedEI");
						bool tauBIteration = !directAnalysisParamAdded && analysisOptions.Get<bool>
							("DirectAnalysisTauBIterations");
						double tauTolerance = analysisOptions.Get<double>
							("DirectAnalysisTauTolerance");
						double dispTolerance = analysisOptions.Get<Quantity>
							("DirectAnalysisDisplacementTolerance").ToDouble();

						// The order here is fixed by PerformDirectAnalysis. The integer counts are
						// widened to double, so an iteration count of 5 is sent as 5.0.
						double[] analysis1 = { tauTolerance, dispTolerance, itrCount, pDItrCount };
						bool[] analysis2 = { reducedEI, tauBIteration };
						directAnalysisParamAdded = true;
						return m_openStaadHandler.PerformDirectAnalysis(directAnalysisOption, analysis1
							, analysis2, printIntermediateSolutions);
					}
				case AnalysisType.Buckling:
					{
						// Approximated maps to Eigen; every other method maps to Iterative.
						var bucklingMethod = analysisOptions
							.Get<AnalysisMethod>("BucklingAnalysisMethod") ==
							AnalysisMethod.Approximated
								? BucklingAnalysisMethod.Eigen
								: BucklingAnalysisMethod.Iterative;
						int iterationCount = analysisOptions
							.Get<int>("BucklingAnalysisIterationCount");

						return m_openStaadHandler.PerformBucklingAnalysisEx(bucklingMethod, iterationCount, printIntermediateSolutions);
					}

				case AnalysisType.Cable:
					{
						var cableMethod = analysisOptions
							.Get<CableAnalysisMethod>("CableAnalysisMethod");
						// The Basic method reads the Basic keys for steps, iterations and
						// tolerance and sends method 0. Any other method reads the Advanced keys
						// and sends method 1.
						int steps = analysisOptions
							.Get<int>(cableMethod == CableAnalysisMethod.Basic
								? "CableAnalysisBasicSteps"
								: "CableAnalysisAdvancedSteps");
						int iterations = analysisOptions
							.Get<int>(cableMethod == CableAnalysisMethod.Basic
								? "CableAnalysisBasicIterations"
								: "CableAnalysisAdvancedIterations");
						double tolerance = analysisOptions
							.Get<double>(cableMethod == CableAnalysisMethod.Basic
								? "CableAnalysisBasicTolerance"
								: "CableAnalysisAdvancedTolerance");
						int analysisMethod = cableMethod == CableAnalysisMethod.Basic ? 0 : 1;

						double sagFactor = analysisOptions
							.Get<double>("CableAnalysisSagFactor");
						double stabilityMatrix = analysisOptions
							.Get<double>("CableAnalysisStabilityMatrix");
						int stabilitySteps = analysisOptions
							.Get<int>("CableAnalysisStabilitySteps");
						double jointModificationFactor = analysisOptions
							.Get<double>("CableAnalysisJointModificationFactor");
						bool newtonRaphson = analysisOptions
							.Get<NewtonRaphsonMethod>("CableAnalysisNewtonRaphsonMethod") ==
							NewtonRaphsonMethod.Standard;
						bool geometricStiffness = analysisOptions
							.Get<bool>("CableAnalysisGeometricStiffness");

						bool[] option = { newtonRaphson, geometricStiffness };
						// Steps, iterations and stability steps are converted to double so they
						// fit one parameter array, which keeps this fixed order.
						double[] paramCable =
						{
															steps,
															iterations,
															tolerance,
															sagFactor,
															stabilityMatrix,
															stabilitySteps,
															jointModificationFactor
														};
						return m_openStaadHandler.PerformCableAnalysisEx(analysisMethod, option, paramCable, printIntermediateSolutions);
					}

				case AnalysisType.NonLinear:
					{
						int loadSteps = analysisOptions
							.Get<int>("NonLinearLoadSteps");
						int iterationCount = analysisOptions
							.Get<int>("NonLinearIterationCount");
						double displacement = analysisOptions
							.Get<Quantity>("NonLinearDisplacementControl").ToDouble();
						double tolerance = analysisOptions
							.Get<Quantity>("NonLinearTolerance").ToDouble();
						// Only RebuildSteps.Step sets rebuild, and it is sent as Int16 1.
						bool rebuild = analysisOptions
							.Get<RebuildSteps>("NonLinearRebuildSteps") == RebuildSteps.Step;
						bool includeKgMatrix = analysisOptions
							.Get<bool>("NonLinearIncludeKgMatrix");
						bool targetDisp = analysisOptions
							.Get<bool>("NonLinearTarget");
						int node = analysisOptions
							.Get<int>("NonLinearTargetNode");
						// Directions X, Y, Z, Mx, My and Mz become 1 to 6. Any other value leaves
						// 0.
						int direction = 0;
						switch (analysisOptions.Get<TargetNodeDirection>("NonLinearTargetDirection"))
						{
							case TargetNodeDirection.X:
								direction = 1;
								break;
							case TargetNodeDirection.Y:
								direction = 2;
								break;
							case TargetNodeDirection.Z:
								direction = 3;
								break;
							case TargetNodeDirection.Mx:
								direction = 4;
								break;
							case TargetNodeDirection.My:
								direction = 5;
								break;
							case TargetNodeDirection.Mz:
								direction = 6;
								break;
						}
						double value = analysisOptions
							.Get<Quantity>("NonLinearTargetValue").ToDouble();
						// The target stays null unless "NonLinearTarget" is set. For example, node
						// 12 with direction Y and value v gives {12, 2, v}.
						object target = null;
						if (targetDisp)
						{
							target = new double[] { node, direction, value };
						}
						return m_openStaadHandler.PerformNonlinearAnalysisEx(printIntermediateSolutions, displacement, iterationCount,
							tolerance, loadSteps, Convert.ToInt16(rebuild), Convert.ToInt16(includeKgMatrix),	target);
					}
				// Any analysis type without a case above throws.
				default:
					throw new ArgumentException();
			}

		}

		/// <summary>
		/// Keeps the active sets that hold at least one load case of the type
		/// CombinationLoadCaseType returns. The result is a list, so Count and First() see the same
		/// items on every call.
		/// </summary>
		private IReadOnlyList<AnalysisSet> GetActiveAnalysis()
		{
			return m_stdpModel.AnalysisSets
				.Where(x => x.IsActive &&
							x.GetLoadCasesCount(CombinationLoadCaseType()) > 0).ToList();
		}

		/// <summary>
		/// The HashSet keeps a load case shared by several active sets only once.
		/// </summary>
		private HashSet<LoadCase> GetActiveLoadCases()
		{
			var loadCases = new HashSet<LoadCase>();

			foreach (AnalysisSet analysisSet in GetActiveAnalysis())
			{
				foreach (LoadCase loadCase in analysisSet.LoadCases)
				{
					loadCases.Add(loadCase);
				}
			}

			return loadCases;
		}

		/// <summary>
		/// It will create the primary load(load case) in the model for each of the given load cases. 
		/// </summary>
		/// <param name="loadCases"></param>
		private void SetLoadCases(IReadOnlyList<LoadCase> loadCases)
		{
			// Primary loads are created in LoadCaseSelector order. The counter follows that sorted
			// order and is used only for the progress message.
			int lc_counter = 1;

			foreach (LoadCase item in loadCases.OrderBy(AnalysisSet.LoadCaseSelector))
			{
				m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCaseCount, lc_counter++, loadCases.Count));
				m_openStaadHandler.CreateNewPrimaryLoad(item.STAAD_Id, item.STAADName(), item.LoadCaseType.ToSTAAD());
			}
		}

		/// <summary>
		/// Pairs the two load case lists by position and stops at the end of the shorter one. A
		/// case left unpaired then makes the lookup in SetLoadsToLoadCases throw
		/// KeyNotFoundException. Later calls return at once and keep the first mapping.
		/// </summary>
		private void UpdateMappingLoadCases()
		{
			if (m_mappingLoadCases != null)
				return;
			m_mappingLoadCases = new Dictionary<LoadCase, LoadCase>();
			var origin = m_stdpModel.LoadCases;
			var soure = m_modelData.Model.LoadCases;
			using (IEnumerator<LoadCase> o = origin.GetEnumerator(), s = soure.GetEnumerator())
			{
				while (o.MoveNext() && s.MoveNext())
				{
					m_mappingLoadCases.Add(o.Current, s.Current);
				}
			}
		}

		/// <summary>
		/// Sets all type of loads on nodes and on beam.
		/// </summary>
		private void SetLoadsToLoadCases(IReadOnlyList<LoadCase> loadCases)
		{
			UpdateMappingLoadCases();
			bool needGeneralSelfW;
			int[] specificSelfW;
			// Computed once for all load cases, then passed unchanged to every SetSelfWeight call.
			needGeneralSelfW = ApplySelfWeightToAllStructure(out specificSelfW);

			int lc_counter = 1;
			int total = loadCases.Count;
			foreach (var lc in loadCases)
			{
				m_runner.ShowMessage(string.Format(Import.MESSAGE_LoadCaseCount, lc_counter++, total));
				// The case's STAAD load is made active before any of its loads are written.
				m_openStaadHandler.SetLoadActive(lc.STAAD_Id);
				// The mesh counterpart decides the load type and supplies the mesh-level loads.
				// Reference groups, physical member loads and the dynamic loads come from lc
				// itself.
				var meshLoadCase = m_mappingLoadCases[lc];
				switch (meshLoadCase.LoadCaseObjType)
				{
					case LoadCaseObjType.Basic:
						SetReferenceLoadCases(lc.LoadGroups);
						SetSelfWeight(meshLoadCase.SelfWeightFactors(), needGeneralSelfW, specificSelfW);
						SetNodalLoads(meshLoadCase.NodalLoads);
						SetNodalEnforcedDisplacements(meshLoadCase.NodalEnforcedDisplacements);
						SetSurfaceUniformPressureLoads(meshLoadCase.SurfaceUniformPressureLoads);
						SetSurfaceVariablePressureLoads(meshLoadCase.SurfaceVariablePressureLoads);
						SetSurfaceConcenteratedLoad(meshLoadCase.SurfaceConcentratedLoads);
						SetMemberTemperatureLoad(meshLoadCase.MemberTemperatureLoads);
						SetMemberStrainLoad(meshLoadCase.MemberStrainLoads);
						SetSurfaceTemperatureLoad(meshLoadCase.SurfaceTemperatureLoads);
						LoadGroupContainingUniformForcePhysical(lc.MemberDistributedLoads);
						LoadGroupContainingUniformMomentPhysical(lc.MemberDistributedMoments);
						LoadGroupContainingConcentratedLoadPhysical(lc.MemberConcentratedLoads);
						LoadGroupContainingConcentratedMomentPhysical(lc.MemberConcentratedMoments);
						break;
					case LoadCaseObjType.TimeHistory:
						SetTimeHistoryLoads(lc.TimeHistoryLoads);
						break;
					case LoadCaseObjType.Seismic:
						SetSeismicLoad(lc);
						break;
					case LoadCaseObjType.ResponseSpectrum:
						SetResponseSpectrumLoad(lc);
						break;
					case LoadCaseObjType.WindLoad:
						SetWindLoad(lc);
						break;
					case LoadCaseObjType.WindLoadDynamicProfile:
						SetWindLoadDynamic(lc);
						break;
					case LoadCaseObjType.SnowLoad:
						SetSnowLoad(lc);
						break;
					case LoadCaseObjType.Modal:
						// Modal cases activate the mesh counterpart's STAAD ID rather than lc's.
						m_openStaadHandler.SetLoadActive(meshLoadCase.STAAD_Id);
						m_openStaadHandler.ModalCalcRequested();
						break;
					default:
						throw new OpenStaadException(-1, "Unknow load case type");
				}
			}
		}

		/// <summary>
		/// SetDirectAnalysisParameters
		/// </summary>
		/// <param name="analysisOptions"></param>
		private void SetDirectAnalysisParameters(IPropertySet analysisOptions)
		{
			// The existing definition is deleted before the type check. A set that is not a direct
			// analysis therefore leaves no direct-analysis definition behind.
			m_openStaadHandler.DeleteDirectAnalysisDefinition();

			List<int> element1Axial = new List<int>();
			if (!analysisOptions.Get("AnalysisType", AnalysisType.Static).Equals(AnalysisType.DirectAnalysis))
				return;
			foreach (Member member in m_modelData.Model.Members)
			{
				m_runner.Ping();
				var beamid = m_reader.GetBeamInfo(member).ID;
				if (member.DirectAnalysisAttrsAxial)
					element1Axial.Add(beamid);
			}

			// Members with a tau-b of at least 0.0001 are grouped by exact value, with one call
			// per value. For example, tau-b values 0.8, 0.8 and 0.6 give two calls: two beams at
			// 0.8 and one at 0.6.
			foreach (IGrouping<double, Member> element1TauB in m_modelData.Model.Members.Where(x =>
			{
				return x.DirectAnalysisAttrsTauB >= 0.0001;
			}).GroupBy(member =>
			{
				return member.DirectAnalysisAttrsTauB;
			}))
				m_openStaadHandler.AddDirectAnalysisDefinitionParameterTauB(
					element1TauB.Select(beam => m_reader.GetBeamInfo(beam).ID).ToArray(),
					element1TauB.Key);

			if (element1Axial.Count > 0)
				m_openStaadHandler.AddDirectAnalysisDefinitionParameterAxial(element1Axial.ToArray());
		}

		/// <summary>
		/// Sets the L values defines the no. of load condition + load combination.
		/// </summary>
		/// <param name="analysisSets"></param>
		private void SetNL(IReadOnlyList<AnalysisSet> analysisSets)
		{
			// A single active set gives NL 0. Otherwise NL is the number of distinct load
			// conditions plus one. For example, two sets sharing three cases with one extra case,
			// no type-1515 case and a linear run gives 4 + 1 = 5.
			if (analysisSets.Count == 1)
			{
				m_openStaadHandler.SetNL(0);
				return;
			}
			var loadConditions = new HashSet<ILoadCondition>();
			var loadCase = m_stdpModel.LoadCases.Where(lc => (int)lc.LoadCaseType == 1515).FirstOrDefault();
			if (loadCase != null)
				loadConditions.Add(loadCase);
			foreach (IReadOnlyList<LoadCase> loadCases in analysisSets.Select(x => x.LoadCases))
			{
				loadConditions.UnionWith(loadCases);
			}
			if (IsNonLinear())
			{
				foreach (IReadOnlyList<LoadCombination> loadCombination in analysisSets.Select(x => x.LoadCombinations))
				{
					loadConditions.UnionWith(loadCombination);
				}
			}
			m_openStaadHandler.SetNL(loadConditions.Count + 1);
		}

		private void SetAnalysisCommands1()
		{
			// Old analysis, change and steady-state commands are cleared, so commands from an
			// earlier write are not left next to the new ones.
			m_openStaadHandler.DeleteAllAnalysisCommands();
			m_openStaadHandler.DeleteAllChangeCommands();
			m_openStaadHandler.DeleteSteadyStateLoadingDefinition();
			var analysisSets = GetActiveAnalysis();
			SetNL(analysisSets);
			bool directAnalysisParamAdded = false;
			foreach (AnalysisSet set in analysisSets)
			{
				m_runner.Ping();
				var loadCases = new List<LoadCase>();
				// Only the first set, found by reference, gets the type-1515 load case placed
				// first. Every later set is preceded by a change command.
				if (set == analysisSets.First())
				{
					var loadCases1 = m_stdpModel.LoadCases.Where(lc => (int)lc.LoadCaseType == 1515).FirstOrDefault();
					if (loadCases1 != null)
						loadCases.Add(loadCases1);
				}
				else
				{
					m_openStaadHandler.CreateChangeCommand();
				}
				loadCases.AddRange(set.LoadCases);

				this.SetLoadCases(loadCases);
				this.SetLoadsToLoadCases(loadCases);
				// In a nonlinear run, combinations are written per set as repeat loads. Otherwise
				// they are written once after the loop.
				if (IsNonLinear())
				{
					SetLoadCombinationsAsRepeatLoads(set.LoadCombinations);
					SetLoadCasesToRepeatLoads(set.LoadCombinations);
				}
				// The direct-analysis definitions must be written before this set's analysis
				// command. They are rewritten, and first cleared, for each set until a direct
				// analysis has been issued.
				if (!directAnalysisParamAdded)
					this.SetDirectAnalysisParameters(set.AnalysisOptions);
				// The returned code is not checked.
				this.SetAnalysisOptions(set.AnalysisOptions, ref directAnalysisParamAdded);
			}
			if (!IsNonLinear())
			{
				SetLoadCombinations();
				SetLoadCasesToLoadCombinations();
			}
		}

		private double GetLengthTolerance()
		{
			// Returns 0.01 times GlobalUnitSystem.Length.In.
			return 0.01 * GlobalUnitSystem.Length.In;
		}

		/// <summary>
		/// Calls m_runner.Ping before each action, so long loops keep reporting to the runner.
		/// </summary>
		void RunLoop<O>(IEnumerable<O> items, Action<O> action)
		{
			foreach (var item in items)
			{
				m_runner.Ping();
				action(item);
			}
		}

		/// <summary>
		/// The used sets must be filled before this runs, or every existing ID is deleted. Plates
		/// and beams are removed before nodes.
		/// </summary>
		private void DeleteStaadModelElements()
		{
			RunLoop(m_reader.GetPlateIDs(), id => { if (!m_usedPlates.Contains(id)) m_openStaadHandler.DeletePlate(id); });
			RunLoop(m_reader.GetBeamIDs(), id => { if (!m_usedBeams.Contains(id)) m_openStaadHandler.DeleteBeam(id); });
			RunLoop(m_reader.GetNodeIDs(), id => { if (!m_usedNodes.Contains(id)) m_openStaadHandler.DeleteNode(id); });
			RunLoop(m_reader.GetSurfaceIDs(), id => { if (!m_usedSurfaces.Contains(id)) m_openStaadHandler.DeleteParametricSurface(id); });
		}

		/// <summary>
		/// Each node's ID goes into m_usedNodes before creation, so DeleteStaadModelElements keeps
		/// it. SUCCESS and NODE_UPDATED are both accepted. Any other code throws with the ID and
		/// coordinates. The node's Guid is then stored as its STAAD unique ID.
		/// </summary>
		void SetNodes()
		{
			int itemIndex = 1;
			var totalNodes = m_modelData.Model.Nodes.Count;
			foreach (var node in m_modelData.Model.Nodes)
			{
				m_runner.ShowMessage(string.Format(Import.MESSAGE_CreatingNodeCount, itemIndex++, totalNodes));
				var nodeInfo = m_reader.GetNodeInfo(node);
				double y = node.Y.ToDouble();
				double z = node.Z.ToDouble();
				double x = node.X.ToDouble();
				m_usedNodes.Add(nodeInfo.ID);
				var errorCode = m_openStaadHandler.CreateNode(nodeInfo.ID, x, y, z);
				switch (errorCode)
				{
					case SUCCESS:
					case NODE_UPDATED:
						break;
					default:
						throw new NodeCreationException(errorCode, nodeInfo.ID, x, y, z);
				}

				m_openStaadHandler.SetNodeUniqueID(nodeInfo.ID, nodeInfo.Guid.ToString());
			}
		}

		/// <summary>
		/// It deletes the support types from the model, except the first one.
		/// </summary>
		private void ResetSupports()
		{
			// Deletes from the highest index down to 2 and keeps support 1. With a count of 1 or
			// less nothing is deleted.
			for (int i = m_openStaadHandler.GetSupportTypeCount(); i >= 2; i--)
			{
				m_openStaadHandler.DeleteSupport(i);
			}
		}

		/// <summary>
		/// Yields lazily, all load groups first and then all load cases.
		/// </summary>
		IEnumerable<ILoadContainer> GetLoadContainers()
		{
			foreach (var loadGroup in m_stdpModel.LoadGroups)
				yield return loadGroup;
			foreach (var loadCase in m_stdpModel.LoadCases)
				yield return loadCase;
		}

		/// <summary>
		/// Returns true at the first enforced displacement on the node, in any load group or case,
		/// with any of its six components not below tolerance. Otherwise it returns false.
		/// </summary>
		bool HasEnforcedDisplacement(Node node)
		{
			foreach (var loadContainer in GetLoadContainers())
				foreach (var ed in loadContainer.NodalEnforcedDisplacements.NodalEnforcedDisplacementsAttachedTo(node))
					for (int i = 0; i < 6; i++)
						if (!ed.GetEnforcedDisplacement(i).IsLessThanTolerance())
							return true;
			return false;
		}
	}
}
