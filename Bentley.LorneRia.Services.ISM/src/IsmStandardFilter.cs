/*
 * Filters an ISM model through the map-based base filter. Initialize parses a '|'-separated
 * initializer, clears the omission log, builds one keeper per checked object kind, and lets
 * ObjectsKeeper register the kept types and properties through two delegates. FilterModel sets the
 * current units from the API units, runs the base filter with the KeepObject override sending each
 * object to the keeper for its kind, removes unused definitions and stories, then saves the
 * omission log. Initialize must run first, because the keepers and the log path are set only
 * there.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
	public class IsmStandardFilter : IsmModelFilterByMap
	{
		/// <summary>
		/// Path where FilterModel saves the omission log, taken from the OmissionPath argument.
		/// </summary>
		private string mFileNameLog;
		private CurveMemberKeeper mCurveMemberKeeper;
		private PointForceMemberLoadKeeper mPointForceMemberLoadKeeper;
		private CurveForceMemberLoadKeeper mCurveForceMemberLoadKeeper;
		private CurveForceMemberLoadKeeper mCurveForceSurfaceMemberLoadKeeper;
		private SurfaceMemberKeeper mSurfaceMemberKeeper;
		private SurfaceMemberOpeningKeeper mSurfaceMemberOpeningKeeper;
		private SurfaceForceMemberLoadKeeper mSurfaceMemberLoadKeeper;
		private VaryingSectionKeeper mVaryingSectionKeeper;
		private FeatureAdditionKeeper mFeatureAdditionKeeper;
		/// <summary>
		/// Taken from the UnusedObjects argument; when it is false, FilterModel removes unused load
		/// cases, sections, materials and similar definitions.
		/// </summary>
		private bool m_unusedObjects;

		/// <summary>
		/// These wrappers serve as delegate targets, so ObjectsKeeper can register types and
		/// properties on this filter while holding only the delegates.
		/// </summary>
		private void AddKeeperObjectTypeExecute(IsmObjectType Value)
		{
			AddKeeperObjectType(Value);
		}

		private void AddKeeperPropertyExecute(IsmObjectType ObjectType, string PropertyName)
		{
			AddKeeperProperty(ObjectType, PropertyName);
		}

		/// <summary>
		/// Maps the API length and force units to one EUnits pair stored in Units.Current.
		/// KiloNewton, Kilogram and MetricTon form one group: millimeters with Kilogram give kN_mm,
		/// while millimeters with any other force give N_mm. In centimeters that group gives kg_cm
		/// and other forces give ton_cm. Any length other than millimeter, centimeter, meter or
		/// inch falls to the default lb_ft/kip_ft pair.
		/// </summary>
		private void UnitConversionsInitialize()
		{
			IsmLengthUnit isml;
			IsmForceUnit ismf;
			IsmMassUnit ismm;
			IsmAngleUnit isma;
			IsmTemperatureUnit ismt;
			IsmApi.GetApiUnits(out isml, out ismf, out ismm, out isma, out ismt);
			EUnits mcurrentUnit;
			switch (isml)
			{
				case IsmLengthUnit.Millimeter:
				{
					IsmForceUnit ismForceUnit = ismf;
					if (ismForceUnit != IsmForceUnit.KiloNewton && ismForceUnit != IsmForceUnit.Kilogram && ismForceUnit != IsmForceUnit.MetricTon)
					{
                        mcurrentUnit = EUnits.N_mm;
						break;
					}
                    mcurrentUnit = EUnits.kN_mm;
					break;
				}
				case IsmLengthUnit.Centimeter:
				{
					IsmForceUnit ismForceUnit1 = ismf;
					if (ismForceUnit1 != IsmForceUnit.KiloNewton && ismForceUnit1 != IsmForceUnit.Kilogram && ismForceUnit1 != IsmForceUnit.MetricTon)
					{
                        mcurrentUnit = EUnits.ton_cm;
						break;
					}
                    mcurrentUnit = EUnits.kg_cm;
					break;
				}
				case IsmLengthUnit.Meter:
				{
					IsmForceUnit ismForceUnit2 = ismf;
					// In meters each force is tested on its own: Newton gives N_m and KiloNewton
					// gives kN_m. Kilogram or MetricTon give kg_m, and any other force gives
					// ton_m.
					if (ismForceUnit2 == IsmForceUnit.Newton)
					{
                        mcurrentUnit = EUnits.N_m;
						break;
					}
					if (ismForceUnit2 == IsmForceUnit.KiloNewton)
					{
                        mcurrentUnit = EUnits.kN_m;
						break;
					}
					if (ismForceUnit2 != IsmForceUnit.Kilogram && ismForceUnit2 != IsmForceUnit.MetricTon)
					{
                        mcurrentUnit = EUnits.ton_m;
						break;
					}
                    mcurrentUnit = EUnits.kg_m;
					break;
				}
				case IsmLengthUnit.Inch:
				{
					IsmForceUnit ismForceUnit3 = ismf;
					if (ismForceUnit3 != IsmForceUnit.KiloNewton && ismForceUnit3 != IsmForceUnit.Kilogram && ismForceUnit3 != IsmForceUnit.MetricTon)
					{
                        mcurrentUnit = EUnits.lb_in;
						break;
					}
                    mcurrentUnit = EUnits.kip_in;
					break;
				}
				default:
				{
					IsmForceUnit ismForceUnit4 = ismf;
					if (ismForceUnit4 != IsmForceUnit.KiloNewton && ismForceUnit4 != IsmForceUnit.Kilogram && ismForceUnit4 != IsmForceUnit.MetricTon)
					{
                        mcurrentUnit = EUnits.lb_ft;
						break;
					}
                    mcurrentUnit = EUnits.kip_ft;
					break;
				}
			}
			Units.Current = mcurrentUnit;
		}

		/// <summary>
		/// Strips at most one double quote from each end of the value. For example, "\"abc\""
		/// becomes abc and "abc\"" becomes abc.
		/// </summary>
		private string RemoveQuotes(string Value)
		{
			if (Value.StartsWith("\""))
			{
				Value = Value.Remove(0, 1);
			}
			if (Value.EndsWith("\""))
			{
				Value = Value.Remove(Value.Length - 1, 1);
			}
			return Value;
		}

		/// <summary>
		/// Parses text such as OmissionPath="log.txt"|ConsiderLoads=True by splitting on '|' and
		/// then on '=', trimming and unquoting both key and value. Keys must match the names below
		/// exactly, including case. A repeated key makes Add throw.
		/// </summary>
		private void GetArguments(string args, out string omissionPath, out bool considerLoads, out bool syncMembersAlignment, out bool syncSteelConnections, out bool syncResults, out bool unusedObjects)
		{
			omissionPath = "";
			considerLoads = true;
			syncMembersAlignment = true;
			syncSteelConnections = true;
			unusedObjects = true;
			SortedDictionary<string, string> mstrings = new SortedDictionary<string, string>();
			string[] strArrays = args.Split(new char[] { '|' });

            foreach (string item in strArrays)
			{
				string[] strArrays1 = item.Split(new char[] { '=' });
				// A piece with no '=' or with more than one is skipped, so a value containing '='
				// is lost and its key then fails the lookup below.
				if (strArrays1.Length == 2)
				{
					mstrings.Add(RemoveQuotes(strArrays1[0].Trim()), RemoveQuotes(strArrays1[1].Trim()));
				}
			}
			// All six keys are required. A missing key throws KeyNotFoundException, and bool.Parse
			// throws FormatException on anything but true or false in any letter case, so the
			// defaults above never survive a normal return.
			omissionPath = mstrings["OmissionPath"];
			considerLoads = bool.Parse(mstrings["ConsiderLoads"]);
			syncMembersAlignment = bool.Parse(mstrings["SyncMembersAlignment"]);
			syncSteelConnections = bool.Parse(mstrings["SyncSteelConnections"]);
			syncResults = bool.Parse(mstrings["SyncResults"]);
			unusedObjects = bool.Parse(mstrings["UnusedObjects"]);
		}

		/// <summary>
		/// Fresh keepers are created on each call. The log is cleared before ObjectsKeeper runs,
		/// and ObjectsKeeper receives four of the flags. UnusedObjects is stored for FilterModel
		/// instead.
		/// </summary>
		public override void Initialize(string initializer)
		{
			mCurveMemberKeeper = new CurveMemberKeeper();
			mPointForceMemberLoadKeeper = new PointForceMemberLoadKeeper();
			mCurveForceMemberLoadKeeper = new CurveForceMemberLoadKeeper();
			mCurveForceSurfaceMemberLoadKeeper = new CurveForceMemberLoadKeeper();
			mSurfaceMemberKeeper = new SurfaceMemberKeeper();
			mSurfaceMemberOpeningKeeper = new SurfaceMemberOpeningKeeper();
			mSurfaceMemberLoadKeeper = new SurfaceForceMemberLoadKeeper();
			mVaryingSectionKeeper = new VaryingSectionKeeper();
			mFeatureAdditionKeeper = new FeatureAdditionKeeper();
			bool mconsiderLoads;
			bool msyncMembersAlignment;
			bool msyncSteelConnections;
			bool msyncResults;
			GetArguments(initializer, out mFileNameLog, out mconsiderLoads, out msyncMembersAlignment, out msyncSteelConnections, out msyncResults, out m_unusedObjects);
			Omission.CleanOmissionLog();
			ObjectsKeeper objectsKeeper = new ObjectsKeeper(new AddKeeperObjectTypeDelegate(AddKeeperObjectTypeExecute), new AddKeeperPropertyDelegate(AddKeeperPropertyExecute));
			objectsKeeper.Run(mconsiderLoads, msyncMembersAlignment, msyncSteelConnections, msyncResults);
		}

		/// <summary>
		/// An object of a kept type is screened further by the keeper of its kind; a rejected one is
		/// removed and its reason goes to the omission log. Curve loads on surface members have a
		/// keeper of their own.
		/// </summary>
		public override bool KeepObject(IIsmObject ismObject)
		{
			// The base map decides first, so only objects it keeps reach the keepers below. Types
			// without a case here stay as the base decided.
			if (!base.KeepObject(ismObject))
			{
				return false;
			}
			switch (ismObject.IsmType)
			{
				case IsmObjectType.CurveMember:
					return mCurveMemberKeeper.Keep((IIsmCurveMember)ismObject);
				case IsmObjectType.PointForceMemberLoad:
					return mPointForceMemberLoadKeeper.Keep((IIsmPointForceMemberLoad)ismObject);
				case IsmObjectType.CurveForceMemberLoad:
					IIsmCurveForceMemberLoad curveLoad = (IIsmCurveForceMemberLoad)ismObject;
					return (curveLoad.Member is IIsmSurfaceMember ? mCurveForceSurfaceMemberLoadKeeper : mCurveForceMemberLoadKeeper).Keep(curveLoad);
				case IsmObjectType.SurfaceMember:
					return mSurfaceMemberKeeper.Keep((IIsmSurfaceMember)ismObject);
				case IsmObjectType.SurfaceMemberOpening:
					return mSurfaceMemberOpeningKeeper.Keep((IIsmSurfaceMemberOpening)ismObject);
				case IsmObjectType.SurfaceForceMemberLoad:
					return mSurfaceMemberLoadKeeper.Keep((IIsmSurfaceForceMemberLoad)ismObject);
				case IsmObjectType.VaryingSection:
					return mVaryingSectionKeeper.Keep((IIsmVaryingSection)ismObject);
				case IsmObjectType.FeatureAddition:
					return mFeatureAdditionKeeper.Keep((IIsmFeatureAddition)ismObject);
				case IsmObjectType.BuiltUpSection:
					// This call uses the default withOmission true, so a rejected top-level
					// built-up section logs its reason.
					return BuiltUpSectionKeeper.Keep((IIsmBuiltUpSection)ismObject);
				case IsmObjectType.ParametricSection:
				case IsmObjectType.TableSection:
					// Parametric and table sections are both cast to IIsmFixedParametricSection
					// and checked by the same keeper.
					return FixedParametricSectionKeeper.Keep((IIsmFixedParametricSection)ismObject);
				default:
					return true;
			}
		}

		public override void FilterModel(IIsmModel ismModel)
		{
			// Units.Current is set before filtering begins, so any code that reads it during
			// filtering sees the model's units.
			UnitConversionsInitialize();
			base.FilterModel(ismModel);
			// This removal runs after base.FilterModel, so it works on the model without the
			// rejected objects. Stories are removed whatever the flag says.
			if (!m_unusedObjects)
			{
				ismModel.RemoveUnusedLoadCases();
				ismModel.RemoveUnusedBuiltUpSections();
				ismModel.RemoveUnusedMaterials();
				ismModel.RemoveUnusedConcretes();
				ismModel.RemoveUnusedSteels();
				ismModel.RemoveUnusedSections();
				ismModel.RemoveUnusedParametricSections();
				ismModel.RemoveUnusedVaryingSections();
				ismModel.RemoveUnusedTableSections();
			}
			ismModel.RemoveUnusedStories();
			// Saved last, after every keeper has added its omissions, to the path given at
			// Initialize.
			Omission.Save(mFileNameLog);
		}
	}
}
