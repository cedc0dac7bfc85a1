/*
 * Checks a model's load cases, load groups, members and analysis sets for conditions that block or
 * weaken an analysis, and reports each finding as a warning or error message. Run creates a fresh
 * m_status and then runs a fixed sequence of checks. Each failing check calls m_status.Check with
 * Warnings or Failed and adds a message to the configuration's message list. Many messages carry a
 * callback that passes a worksheet or dialog name to the optional action, so the user can jump to
 * where the data is edited. When all checks are done, Run writes the status into the
 * LoadCaseToValidate it was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.AnalysisCommands;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
	public class LoadCasesValidator : Bentley.LorneRia.Services.IServiceProvider
	{
		/// <summary>
		/// Tolerance for the seismic direction checks: a component whose absolute value is below it
		/// counts as zero, and a direction vector whose magnitude is below it counts as no
		/// direction.
		/// </summary>
		private const double ZERO = 0.00001;
		/// <summary>
		/// Supplies the message list that every check adds to, and the CombinationType used to
		/// count load cases per analysis set.
		/// </summary>
		private readonly LoadValidatorConfiguration m_configuration;
		/// <summary>
		/// May be null; RunAction then ignores the navigation names, so message callbacks do
		/// nothing.
		/// </summary>
		private readonly Action<string> m_action;
		private readonly ValidationTools m_validationTools;
		/// <summary>
		/// Not readonly because Run replaces it on each call.
		/// </summary>
		private ValidationStatusResult m_status;
		/// <summary>
		/// The group's element Guids go into a HashSet so each member lookup is constant time. The
		/// query is lazy, and callers only call Any, so scanning stops at the first matching
		/// member. A group with no elements yields nothing.
		/// </summary>
		private IEnumerable<Bentley.LorneRia.Services.ModelData.Member> GetMembers(Members members, ElementGroup group)
		{
			HashSet<Guid> elements = new HashSet<Guid>(group.Elements);
			IEnumerable<Bentley.LorneRia.Services.ModelData.Member> result = members.Where((Bentley.LorneRia.Services.ModelData.Member x) => elements.Contains(x.Guid));
			return result;
		}
		private void RunAction(string worksheetName)
		{
			if (m_action != null)
			{
				m_action(worksheetName);
			}
		}
		/// <summary>
		/// True when there are no time history cases, or when there are time history cases but
		/// neither seismic nor response spectrum cases.
		/// </summary>
		private bool CheckTimeHistoryLoadCaseWithoutSeismicLoadCases(LoadCases loadCases)
		{
			return !loadCases.TimeHistoryLoadCases.Any() || (!loadCases.SeismicLoadCases.Any() && !loadCases.ResponseSpectrumLoadCases.Any());
		}
		/// <summary>
		/// Only the case passed in is examined. Run passes the first time history case, so having
		/// no time history cases (null) counts as passing.
		/// </summary>
		private bool CheckTimeHistoryLoads(ITimeHistoryLoadCase loadCase)
		{
			if (loadCase == null || loadCase.TimeHistoryLoads.Count() > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns true at the first active nonlinear set holding more than one load case. For
		/// example, an active nonlinear set with 2 cases gives true, while an inactive one is
		/// ignored.
		/// </summary>
		private bool GNLAnalysisHasMoreThanOneLoadcase(Bentley.LorneRia.Services.ModelData.LoadCases loadCases, Bentley.LorneRia.Services.ModelData.AnalysisSets analysisSets)
		{
			foreach (AnalysisSet item in analysisSets.Where((AnalysisSet x) => x.IsActive))
			{
				if (item.AnalysisType == Bentley.LorneRia.Services.AnalysisCommands.AnalysisType.NonLinear && item.LoadCases.Count > 1)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// True as soon as any of the eight load collections has an entry.
		/// </summary>
		private bool HasItemsAssignedToEntities(LoadGroup loadGroup)
		{
			if (loadGroup.NodalLoads.Count() > 0)
			{
				return true;
			}
			if (loadGroup.NodalEnforcedDisplacements.Count() > 0)
			{
				return true;
			}
			if (loadGroup.MemberConcentratedLoads.Count() > 0)
			{
				return true;
			}
			if (loadGroup.MemberConcentratedMoments.Count() > 0)
			{
				return true;
			}
			if (loadGroup.MemberDistributedLoads.Count > 0)
			{
				return true;
			}
			if (loadGroup.MemberDistributedMoments.Count() > 0)
			{
				return true;
			}
			if (loadGroup.SurfaceConcentratedLoads.Count() > 0)
			{
				return true;
			}
			if (loadGroup.SurfaceUniformPressureLoads.Count() > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// A MASS group counts only if at least one self-weight multiplier is nonzero or it carries
		/// at least one load. A MASS group with all multipliers at 0 and no loads does not count.
		/// </summary>
		private bool IsValidLoadGroupOfTypeMass(LoadGroups loadGroups)
		{
			foreach (LoadGroup item in loadGroups)
			{
				if (item.Type == Bentley.LorneRia.Services.ModelData.LoadGroupType.MASS && (item.SelfWeightMultiplierX != 0.0 || item.SelfWeightMultiplierY != 0.0 || item.SelfWeightMultiplierZ != 0.0 || HasItemsAssignedToEntities(item)))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Mass is required only when there is an eigen solution or any time history, response
		/// spectrum or seismic case; otherwise this returns true whatever the groups hold. For
		/// example, no eigen solution, one seismic case and no qualifying MASS group gives false,
		/// and Run then warns.
		/// </summary>
		private bool CheckExistsLoadGroupMass(LoadCases loadCases, LoadGroups loadGroups, bool hasEigenSolution)
		{
			IEnumerable<LoadCase> timeHistoryLoadCases = loadCases.TimeHistoryLoadCases;
			IEnumerable<LoadCase> responseSpectrumLoadCases = loadCases.ResponseSpectrumLoadCases;
			IEnumerable<LoadCase> seismicLoadCases = loadCases.SeismicLoadCases;
			return (!hasEigenSolution && !timeHistoryLoadCases.Any() && !responseSpectrumLoadCases.Any() && !seismicLoadCases.Any()) || IsValidLoadGroupOfTypeMass(loadGroups);
		}
		/// <summary>
		/// Reports two opposite mismatches: cable members without a cable analysis give a warning
		/// that points at the axial behavior worksheet, and a cable analysis without cable members
		/// gives an error that opens the analysis dialog.
		/// </summary>
		private void ValidateCableMembers(IEnumerable<AnalysisSet> analysisSets, IEnumerable<Bentley.LorneRia.Services.ModelData.Member> members)
		{
			bool hasCableAnalysis = analysisSets.Any((AnalysisSet x) => x.AnalysisType == Bentley.LorneRia.Services.AnalysisCommands.AnalysisType.Cable);
			// Lazy query, evaluated again each time it is enumerated.
			IEnumerable<Bentley.LorneRia.Services.ModelData.Member> cableMembers = members.Where((Bentley.LorneRia.Services.ModelData.Member x) => x.AxialRigidity == MemberAxialRigidity.Cable);
			bool hasCableMembers = cableMembers.Any();
			if (!hasCableAnalysis && hasCableMembers)
			{
				m_status.Check(ValidationStatus.Warnings);
				m_configuration.Message.Add(MessageType.Warning, Analysis.WARNING_CABLE_ANALYSIS, cableMembers, delegate
				{
					RunAction("Worksheet.Member.AxialBehavior");
				});
			}
			if (hasCableAnalysis && !hasCableMembers)
			{
				m_status.Check(ValidationStatus.Failed);
				m_configuration.Message.Add(MessageType.Error, Analysis.ERROR_CABLE_ANALYSIS, cableMembers, OpenAnalysisDialog);
			}
		}
		/// <summary>
		/// Counts come from GetLoadCasesCount with the configured CombinationType, so which cases
		/// count depends on that setting. A count of 0 warns, and a count above 1 fails only for
		/// cable sets; the two cannot both apply to one set.
		/// </summary>
		private void ValidateAnalysisSets(IEnumerable<AnalysisSet> activeAnalysis)
		{
			foreach (AnalysisSet item in activeAnalysis)
			{
				int loadCasesCount = item.GetLoadCasesCount(m_configuration.CombinationType);
				if (loadCasesCount == 0)
				{
					m_status.Check(ValidationStatus.Warnings);
					m_configuration.Message.Add(MessageType.Warning, string.Format(Analysis.WARING_AnalysisSetHasNoLoadCases, item.Name), new object[0], OpenAnalysisDialog);
				}
				if (loadCasesCount > 1 && item.AnalysisType == Bentley.LorneRia.Services.AnalysisCommands.AnalysisType.Cable)
				{
					m_status.Check(ValidationStatus.Failed);
					m_configuration.Message.Add(MessageType.Error, string.Format(Analysis.ERROR_AnalysisSetCableMoreThanOneLoadCase, item.Name), new object[0], OpenAnalysisDialog);
				}
			}
		}
		private void OpenAnalysisDialog()
		{
			RunAction("AnalysisCommandDialog");
		}
		/// <summary>
		/// Warns when a seismic case follows a non-seismic one anywhere in the active sets, taken
		/// in order with each set's cases sorted by LoadCaseSelector. leadingSeismicCount counts only
		/// seismic cases seen before the first non-seismic case and is not reset between sets. For
		/// example, set A [seismic, dead] then set B [seismic] gives leadingSeismicCount 1 and
		/// seismicCount 2, so the warning fires. No active sets gives 0 and 0, so no warning.
		/// </summary>
		private void ValidateAnalysisSetSeismicLoadCases(IEnumerable<AnalysisSet> activeAnalysis)
		{
			bool beforeFirstNonSeismic = true;
			int leadingSeismicCount = 0;
			int seismicCount = 0;
			foreach (AnalysisSet item in activeAnalysis)
			{
				foreach (LoadCase item2 in from x in item.LoadCases
				orderby AnalysisSet.LoadCaseSelector(x)
				select x)
				{
					if (item2.IsSeismicType())
					{
						if (beforeFirstNonSeismic)
						{
							leadingSeismicCount++;
						}
						seismicCount++;
					}
					else
					{
						beforeFirstNonSeismic = false;
					}
				}
			}
			if (leadingSeismicCount != seismicCount)
			{
				m_status.Check(ValidationStatus.Warnings);
				m_configuration.Message.Add(MessageType.Warning, Analysis.WARING_SeismicLoadCaseAreOnlyAllowedInFirstAnalysisSet);
			}
		}
		public LoadCasesValidator(LoadValidatorConfiguration configuration, Action<string> action = null)
		{
			m_configuration = configuration;
			m_action = action;
			m_validationTools = new ValidationTools(configuration.Message);
			m_status = new ValidationStatusResult();
		}
		public void Run(LoadCaseToValidate loadCaseToValidate)
		{
			m_status = new ValidationStatusResult();
			// The mass check uses the whole model's cases and groups, not just those in active
			// analysis sets.
			if (!CheckExistsLoadGroupMass(loadCaseToValidate.LoadCases, loadCaseToValidate.LoadGroups, loadCaseToValidate.HasEigenSolution))
			{
				m_status.Check(ValidationStatus.Warnings);
				m_configuration.Message.Add(MessageType.Warning, Analysis.WARNING_EXITS_LOADGROUP_MASS, new object[0], delegate
				{
					RunAction("Worksheet.Loads.Groups");
				});
			}
			// Only the first time history case is checked for having time history loads.
			if (!CheckTimeHistoryLoads(loadCaseToValidate.LoadCases.TimeHistoryLoadCases.FirstOrDefault()))
			{
				m_status.Check(ValidationStatus.Warnings);
				m_configuration.Message.Add(MessageType.Warning, Analysis.WARNING_TIMEHISTORY_LOADS);
			}
			if (GNLAnalysisHasMoreThanOneLoadcase(loadCaseToValidate.LoadCases, loadCaseToValidate.AnalysisSets))
			{
				m_status.Check(ValidationStatus.Warnings);
				m_configuration.Message.Add(MessageType.Warning, Analysis.WARNING_GNL_ANALYSIS_SUPPORTS_ONE_LOAD_CASE);
			}
			// Predicate form: each response spectrum case must have a definition, and the single
			// error message and worksheet callback apply to any case that fails.
			m_validationTools.Validate(m_status, (LoadCase loadCase) => loadCase.ResponseSpectrumDefinition != null, loadCaseToValidate.LoadCases.ResponseSpectrumLoadCases, Analysis.ERROR_NoRespomseSpectrumDefinitionAssignedToLoadCase, MessageType.Error, delegate
			{
				RunAction("Worksheet.ResponseSpectrum.LoadCases");
			});
			m_validationTools.Validate(m_status, (LoadCase loadCase) => loadCase.SeismicLoadDefinition != null, loadCaseToValidate.LoadCases.SeismicLoadCases, Analysis.ERROR_NoSeismicDefinitionAssignedToLoadCase, MessageType.Error, delegate
			{
				RunAction("Worksheet.Seismic.LoadCases");
			});
			// List form: each condition adds its own MessageItem, so one wind case can produce
			// several messages of mixed types.
			m_validationTools.Validate(m_status, delegate(LoadCase loadCase)
			{
				List<MessageItem> list = new List<MessageItem>();
				if (loadCase.Factor <= 0.0)
				{
					list.Add(new MessageItem(MessageType.Error, Analysis.ERROR_LoadCaseFactorGreaterThanZero));
				}
				if (loadCase.WindLoadDefinition == null)
				{
					list.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NoWindDefinitionAssignedToLoadCase));
				}
				AssignmentMethod method = loadCase.Method;
				// A Method outside the range from the enum default to Members throws
				// ArgumentException instead of adding a message.
				if (method < default(AssignmentMethod) || method > AssignmentMethod.Members)
				{
					throw new ArgumentException();
				}
				if (method == AssignmentMethod.Members)
				{
					if (loadCase.Group == null)
					{
						list.Add(new MessageItem(MessageType.Error, Analysis.ERROR_WindLoadHasNoGroup));
					}
					// A null group is already reported above. This catches a group that exists but
					// matches no model member, and puts the group's name in the message.
					if (loadCase.Group != null && !GetMembers(loadCaseToValidate.Members, loadCase.Group).Any())
					{
						list.Add(new MessageItem(MessageType.Error, string.Format(Analysis.ERROR_WindDynamicLC_GroupHasNoMembers, loadCase.Group.Name)));
					}
				}
				// Checking WindLoadDefinition for null first keeps the Code read from throwing
				// when the definition is missing.
				if (loadCase.Internal && loadCase.WindLoadDefinition != null && loadCase.WindLoadDefinition.Code == WindLoadCodeType.CS20_13330_2016)
				{
					list.Add(new MessageItem(MessageType.Warning, Analysis.MESSAGE_SP_20_13330_2016_NotSupportInternal));
				}
				return list;
			}, loadCaseToValidate.LoadCases.WindDefinitionLoadCases, delegate
			{
				RunAction("Worksheet.WindDefinition.LoadCases");
			});
			// Wind dynamic cases get the same factor and definition checks as wind definition
			// cases, but no method or group checks.
			m_validationTools.Validate(m_status, delegate(LoadCase loadCase)
			{
				List<MessageItem> list = new List<MessageItem>();
				if (loadCase.Factor <= 0.0)
				{
					list.Add(new MessageItem(MessageType.Error, Analysis.ERROR_LoadCaseFactorGreaterThanZero));
				}
				if (loadCase.WindLoadDefinition == null)
				{
					list.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NoWindDefinitionAssignedToLoadCase));
				}
				return list;
			}, loadCaseToValidate.LoadCases.WindDynamicLoadCases, delegate
			{
				RunAction("Worksheet.WindDynamic.LoadCases");
			});
			// A snow case needs a definition and a group with at least one member; a null group
			// and an empty group give different messages.
			m_validationTools.Validate(m_status, delegate(LoadCase loadCase)
			{
				List<MessageItem> list = new List<MessageItem>();
				if (loadCase.SnowLoadDefinition == null)
				{
					list.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NoSnowDefinitionAssignedToLoadCase));
				}
				if (loadCase.Group == null)
				{
					list.Add(new MessageItem(MessageType.Error, Analysis.ERROR_SnowLCHasNoGroup));
				}
				if (loadCase.Group != null && !GetMembers(loadCaseToValidate.Members, loadCase.Group).Any())
				{
					list.Add(new MessageItem(MessageType.Error, string.Format(Analysis.ERROR_SnowLC_GroupHasNoMembers, loadCase.Group.Name)));
				}
				return list;
			}, loadCaseToValidate.LoadCases.SnowDefinitionLoadCases, delegate
			{
				RunAction("Worksheet.SnowDefinition.LoadCases");
			});
			// The direction vector must have a magnitude above ZERO, so a case at (0, 0, 0) fails
			// here.
			m_validationTools.Validate(m_status, (LoadCase loadCase) => DPoint3d.FromXYZ(loadCase.X, loadCase.Y, loadCase.Z).Magnitude > ZERO, loadCaseToValidate.LoadCases.SeismicLoadCases, Analysis.ERROR_SEISMIC_LOADCASE_NO_DIRECTION, MessageType.Error, delegate
			{
				RunAction("Worksheet.Seismic.LoadCases");
			});
			m_validationTools.Validate(m_status, delegate(LoadCase loadCase)
			{
				// A zero vector passes this check because the previous check already reported it,
				// which avoids a second error for the same case.
				if (DPoint3d.FromXYZ(loadCase.X, loadCase.Y, loadCase.Z).Magnitude < ZERO)
				{
					return true;
				}
				// Exactly one component may exceed ZERO in absolute value. For example, (1, 0, 0)
				// passes, (1, 1, 0) fails, and (0.000001, 1, 0) passes because X is below ZERO.
				return (Math.Abs(loadCase.X) > ZERO && Math.Abs(loadCase.Y) < ZERO && Math.Abs(loadCase.Z) < ZERO) || (Math.Abs(loadCase.X) < ZERO && Math.Abs(loadCase.Y) > ZERO && Math.Abs(loadCase.Z) < ZERO) || (Math.Abs(loadCase.X) < ZERO && Math.Abs(loadCase.Y) < ZERO && Math.Abs(loadCase.Z) > ZERO);
			}, loadCaseToValidate.LoadCases.SeismicLoadCases, Analysis.ERROR_SEISMIC_LOADCASE_MORE_THAN_ONE_DIRECTION, MessageType.Error, delegate
			{
				RunAction("Worksheet.Seismic.LoadCases");
			});
			// Gathers every case referenced by any active set; the set removes cases shared by
			// several sets.
			HashSet<LoadCase> usedLoadCases = new HashSet<LoadCase>();
			foreach (IReadOnlyList<LoadCase> item in from x in loadCaseToValidate.AnalysisSets
			where x.IsActive
			select x.LoadCases)
			{
				usedLoadCases.UnionWith(item);
			}
			// Runs over all load cases. Cases of type NONE are skipped, and any other case not in
			// an active set gets an "unused" warning.
			m_validationTools.Validate(m_status, delegate(LoadCase loadCase)
			{
				List<MessageItem> list = new List<MessageItem>();
				if (loadCase.LoadCaseType == Bentley.LorneRia.Services.ModelData.LoadGroupType.NONE)
				{
					return list;
				}
				if (!usedLoadCases.Contains(loadCase))
				{
					list.Add(new MessageItem(MessageType.Warning, Analysis.WARNING_LoadCasesNotUsed));
				}
				return list;
			}, loadCaseToValidate.LoadCases, OpenAnalysisDialog);
			// A lazy filter, evaluated again by each of the three methods below.
			IEnumerable<AnalysisSet> activeAnalysis = loadCaseToValidate.AnalysisSets.Where((AnalysisSet x) => x.IsActive);
			ValidateAnalysisSets(activeAnalysis);
			ValidateAnalysisSetSeismicLoadCases(activeAnalysis);
			ValidateCableMembers(activeAnalysis, loadCaseToValidate.Members);
			// m_status is created again at each Run, so a second Run on the same instance does not
			// start from what the earlier run recorded.
			loadCaseToValidate.Status = m_status.Value;
		}

		/// <summary>
		/// A fixed identifier, the same for every instance, exposed through Guid.
		/// </summary>
		private static readonly Guid m_guid = new Guid("BB92CF60-05DF-45A1-8D99-8CE73B385B5B");
		public Guid Guid
		{
			get
			{
				return m_guid;
			}
		}

		public string Name
		{
			get
			{
				return Analysis.INFO_LoadCaseValidator;
			}
		}

		/// <summary>
		/// Ties this validator to LoadCaseToValidate inputs.
		/// </summary>
		public Type TargetType => typeof(LoadCaseToValidate);
	}
	/// <summary>
	/// Bundles the model data that Run reads. Everything except Status is set only in the
	/// constructor, and Run writes Status when it finishes.
	/// </summary>
	public class LoadCaseToValidate
	{
		public LoadCaseToValidate(LoadCases loadCases, LoadGroups loadGroups, Members members, AnalysisSets analysisSets, bool hasEigenSolution)
		{
			LoadCases = loadCases;
			LoadGroups = loadGroups;
			Members = members;
			AnalysisSets = analysisSets;
			HasEigenSolution = hasEigenSolution;
		}

		public bool HasEigenSolution { get; private set; }

		public LoadCases LoadCases { get; private set; }

		public LoadGroups LoadGroups { get; private set; }

		public Members Members { get; private set; }

		public AnalysisSets AnalysisSets { get; }

		/// <summary>
		/// Holds m_status.Value from the most recent Run and keeps its default value until a Run
		/// completes.
		/// </summary>
		public ValidationStatus Status { get; set; }
	}
}
