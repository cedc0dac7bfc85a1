/*
 * Writes part of a structural model into a STAAD model through the handler held in
 * m_openStaadHandler. It covers four areas: a lookup from country name and material category to a
 * section table code, support restraints split into per-direction release and spring values, time
 * history definitions with their options and damping, and element groups. The time history path
 * runs in a fixed order: old definitions are cleared, each catalog definition is added, and only
 * then are options, arrival times and damping written. Groups are rebuilt from scratch by deleting
 * every existing group. Each catalog group is then translated through the mesh model map into
 * analytical node, beam and plate IDs before a group of the right type is created from the current
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using STAADLibBentley;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Writes given STAAD model using given STAAD handler
    /// </summary>
    internal partial class StaadWriter
    {
        /// <summary>
        /// Matches countryName, and for some countries materialCategory, against fixed upper-case
        /// keys; both are upper-cased with the invariant culture, so "usa" with "Timber" picks
        /// AITCTimber. On a match it writes the table to enumCountryTable and returns that enum's
        /// integer value. An unknown country, or a known country with an unlisted category, returns
        /// 0 and leaves enumCountryTable as it was. A null countryName throws
        /// NullReferenceException. A null materialCategory throws only for the countries that test
        /// it.
        /// </summary>
        private int GetCountryCode_SProDB(string countryName, string materialCategory, ref STAADLibBentley.CountryTable enumCountryTable)
        {
            // Zero is the result for any input that no case below matches.
            int countryID = 0;
            switch (countryName.ToUpperInvariant())
            {
                case "USA" :
                {
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        // The assignment expression sets the ref argument and yields the same enum
                        // value, which is then converted to int. One statement therefore fills
                        // both outputs.
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.American);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("COLDFORMED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.AmericanColdFormed);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("ALUMINUM"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.Aluminum);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("TIMBER"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.AITCTimber);
                    }
                    // Categories other than the four tested above, such as "CONCRETE", fall
                    // through here with countryID still 0.
                    break;
                }
                // This country and the ones below with an if/else accept only rolled and
                // cold-formed steel. Any other category returns 0.
                case "BRITAIN" :
                {
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.British);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("COLDFORMED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.BritishColdFormed);
                    }
                    break;
                }
                case "EUROPE" :
                {
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.European);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("COLDFORMED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.EuropeanColdFormed);
                    }
                    break;
                }
                case "INDIA" :
                {
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.Indian);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("COLDFORMED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.IndianColdFormed);
                    }
                    break;
                }
                case "AUSTRALIA" :
                {
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.Australian);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("COLDFORMED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.AustralianColdFormed);
                    }
                    break;
                }
                case "JAPAN" :
                {
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.Japanese);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("COLDFORMED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.JapaneseColdFormed);
                    }
                    break;
                }
                case "MEXICO" :
                {
                    // This case and the other single-statement cases ignore materialCategory
                    // entirely. Any category, even an empty one, maps to the same table.
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Mexican);
                    break;
                }
                case "CHINA" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Chinese);
                    break;
                }
                case "BRAZIL" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Brazilian);
                    break;
                }
                case "CANADA" :
                {
                    // Canada pairs rolled steel with timber instead of cold-formed steel. Here
                    // "COLDFORMED STEEL" returns 0.
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.Canadian);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("TIMBER"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.CanadianTimber);
                    }
                    break;
                }
                case "GERMANY" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.German);
                    break;
                }
                case "SOUTH AFRICA" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.SouthAfrican);
                    break;
                }
                case "FRANCE" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.French);
                    break;
                }
                case "RUSSIA" :
                {
                    if (materialCategory.ToUpperInvariant().Equals("ROLLED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.Russian);
                    }
                    else if (materialCategory.ToUpperInvariant().Equals("COLDFORMED STEEL"))
                    {
                        countryID = Convert.ToInt32(enumCountryTable = CountryTable.RussianColdFormed);
                    }
                    break;
                }
                case "VENEZUELA" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Venezuelan);
                    break;
                }
                case "SOUTH KOREA" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Korean);
                    break;
                }
                case "LYSAGHT" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.LysaghtColdFormed);
                    break;
                }
                case "BUTLER" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.ButlerColdFormed);
                    break;
                }
                case "KINGSPAN" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.KingspanColdFormed);
                    break;
                }
                case "ROBERTSON CECO" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.RCecoColdFormed);
                    break;
                }
                case "STO ASCHM" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.STOASChM);
                    break;
                }
                case "JINDAL" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Jindal);
                    break;
                }
                case "TATASTRUCTURA" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.TataStructura);
                    break;
                }
                case "APLAPOLLOTUBES" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.APLApolloTubes);
                    break;
                }
                case "NETHERLANDS" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Dutch);
                    break;
                }
                case "SPAIN" :
                {
                    countryID = Convert.ToInt32(enumCountryTable = CountryTable.Spanish);
                    break;
                }
            }
            return countryID;
        }

        /// <summary>
        /// Turns one restraint setting into the pair written for one degree of freedom. Free gives
        /// release 0 and spring 0, and Fixed gives release 1 and spring 0. The spring stiffness
        /// argument is read only in the Spring case.
        /// </summary>
        private void GetDOFInfo(RestraintType restraintType, Quantity springStiffeness, out double releaseSpec, out double springSpec)
        {
            switch (restraintType)
            {
                case RestraintType.Free:
                {
                    releaseSpec = 0;
                    springSpec = 0;

                    break;
                }
                case RestraintType.Fixed:
                {
                    releaseSpec = 1;
                    springSpec = 0;

                    break;
                }
                case RestraintType.Spring:
                {
                    // A spring whose stiffness is within tolerance of zero is written with
                    // release 0 and no spring, the same as Free. Only a spring above tolerance gives
                    // release 0 and its stiffness in springSpec.
                    if (springStiffeness.IsLessThanTolerance())
                    {
                        releaseSpec = 0;
                        springSpec = 0;
                    }
                    else
                    {
                        releaseSpec = 0;
                        springSpec = springStiffeness.ToDouble();
                    }

                    break;
                }
                default:
                {
                    // Any RestraintType value not listed above throws, so a new enum member has to
                    // be added here before it can be exported.
                    throw new ArgumentException();
                }
            }           
        }

        /// <summary>
        /// Fills slots 0 to 2 with translations in X, Y and Z and slots 3 to 5 with rotations in X,
        /// Y and Z, writing straight into the caller's arrays. Both arrays need at least six
        /// elements, or an IndexOutOfRangeException is raised partway through.
        /// </summary>
        private void GetSupportInfo(Node node, ref double[] releaseSpec, ref double[] springSpec)
        {
            GetDOFInfo(node.TranslationRestraintX, node.TranslationSpringX, out releaseSpec[0], out springSpec[0]);
            GetDOFInfo(node.TranslationRestraintY, node.TranslationSpringY, out releaseSpec[1], out springSpec[1]);
            GetDOFInfo(node.TranslationRestraintZ, node.TranslationSpringZ, out releaseSpec[2], out springSpec[2]);

            GetDOFInfo(node.RotationRestraintX, node.RotationSpringX, out releaseSpec[3], out springSpec[3]);
            GetDOFInfo(node.RotationRestraintY, node.RotationSpringY, out releaseSpec[4], out springSpec[4]);
            GetDOFInfo(node.RotationRestraintZ, node.RotationSpringZ, out releaseSpec[5], out springSpec[5]);
        }

        /// <summary>
        /// Definition 0 and the arrival times are removed first, so the catalog contents replace
        /// what the STAAD model held. Each definition is sent by a call chosen from its data
        /// source, and any nonzero return code stops the export with an OpenStaadException naming
        /// the definition ID.
        /// </summary>
        private void SetTimeHistoryDefinitions()
        {
            m_openStaadHandler.DeleteTimeHistoryDefinition(0);
            m_openStaadHandler.DeleteTimeHistoryArrivalTime();

            // Minus one marks that no definition has been sent yet. Because every nonzero result
            // throws inside the loop, after the loop this is either -1 for an empty catalog or 0.
            int checkResult = -1;

            foreach (TimeHistoryLoadDefinition thd in m_catalog.TimeHistoryLoadDefinitions)
            {
                // Per-source defaults act as the fallback for each property read below when the
                // definition does not carry that property.
                IPropertySet defaultValues = TimeHistoryLoadHelper.GetDefaultValues(thd.DataSource);

                switch (thd.DataSource)
                {
                    // All three sources already hold explicit time and value lists. They share the
                    // value-pair call, with the pair count taken from TimePeriod.Count and both
                    // lists converted to plain doubles.
                    case TimeHistoryDefinitionDataSource.Table:
                    case TimeHistoryDefinitionDataSource.User:
                    case TimeHistoryDefinitionDataSource.Standard:
                    {
                        checkResult = m_openStaadHandler.AddTimeHistoryDefinitionByValuePairs(thd.ID, thd.CurveType.ToSTAAD(), thd.TimePeriod.Count,
                            thd.TimePeriod.Select(x => x.ToDouble()).ToArray(), thd.DataValue.Select(x => x.ToDouble()).ToArray(), 0, thd.Save ? 1 : 0);

                        break;
                    }
                    case TimeHistoryDefinitionDataSource.Harmonic:
                    {
                        // The phase is read even when HasPhase is false. It is replaced by 0 in
                        // the call below in that case.
                        bool hasPhase = thd.Properties.Get<bool>("HasPhase", defaultValues);
                        double phase = thd.Properties.Get<double>("Phase", defaultValues);

                        int rotationalSpeed = thd.Properties.Get<int>("RotationalSpeed", defaultValues);
                        int time = thd.Properties.Get<int>("Time", defaultValues);

                        double amplitude;
                        // The amplitude property read depends on the curve type. For example, a
                        // Force curve reads AmplitudeForce. Any other curve type throws, because a
                        // harmonic definition needs one of these three amplitudes.
                        switch (thd.CurveType)
                        {
                            case TimeHistoryCurveType.Acceleration :
                            {
                                amplitude = thd.Properties.Get<Quantity>("AmplitudeAcceleration", defaultValues).ToDouble();
                                break;
                            }
                            case TimeHistoryCurveType.Force :
                            {
                                amplitude = thd.Properties.Get<Quantity>("AmplitudeForce", defaultValues).ToDouble();
                                break;
                            }
                            case TimeHistoryCurveType.Moment :
                            {
                                amplitude = thd.Properties.Get<Quantity>("AmplitudeMoment", defaultValues).ToDouble();
                                break;
                            }
                            default :
                            {
                                throw new ArgumentException();
                            }
                        }

                        // rotationalSpeed selects the speed input: 0 sends the Frequency quantity,
                        // and any other value sends the RPM property. Likewise time 0 sends the
                        // definition's Interval and any other value sends SubDiv. So with both at
                        // 0 the call carries the frequency and the interval. Cycles is read
                        // without the defaults set, unlike the other properties.
                        checkResult = m_openStaadHandler.AddTimeHistoryDefinitionByFunction(thd.ID, thd.CurveType.ToSTAAD(),
                            thd.Properties.Get<TimeHistoryHarmonicFunction>("Function", defaultValues).ToSTAAD(), rotationalSpeed.ToSTAADFreqOrRPM(), hasPhase ? 1 : 0, amplitude,
                            rotationalSpeed == 0 ? thd.Properties.Get<Quantity>("Frequency", defaultValues).ToDouble() : thd.Properties.Get<double>("RPM", defaultValues),
                            hasPhase ? phase : 0, thd.Properties.Get<int>("Cycles"), time,
                            time == 0 ? thd.Interval.ToDouble() : thd.Properties.Get<double>("SubDiv", defaultValues), 0, thd.Save ? 1 : 0);
                        break;
                    }
                    case TimeHistoryDefinitionDataSource.ExternalFile :
                    {
                        // An external-file definition sends only the file path from its
                        // properties. No time or value data is converted here.
                        checkResult = m_openStaadHandler.AddTimeHistoryDefinitionByExternalFile(thd.ID, thd.CurveType.ToSTAAD(), thd.Properties.Get<string>("FilePath", defaultValues), 0, thd.Save ? 1 : 0);
                        break;
                    }
                    default:
                    {
                        throw new ArgumentException($"Unknown Time History Definition '{thd.ID}' data source");
                    }
                }

                // The check runs after each definition, so an earlier definition may already be in
                // the STAAD model when a later one fails.
                if (checkResult != 0)
                {
                    throw new OpenStaadException(checkResult, thd.ID.ToString());
                }
            }

            // With no definitions in the catalog, the options, arrival time and damping are not
            // written.
            if (checkResult == -1)
            {
                return;
            }

            // These three run only after at least one definition has been added successfully, and
            // in this order.
            SetDefineTimeHistoryOptions();
            SetArrivalTime();
            SetTimeHistoryDamping();
        }

        /// <summary>
        /// Sends the time step and the missing-mass flag as 1 or 0. An empty DynamicLimitsOptions
        /// set means these settings were never given, and then nothing is sent.
        /// </summary>
        private void SetDefineTimeHistoryOptions()
        {
            IPropertySet dynamicLimitSettings = m_modelGeneralData["DynamicLimitsOptions"];
            if (dynamicLimitSettings.Count == 0)
            {
                return;
            }

            m_openStaadHandler.AddDefineTimeHistoryOptions(dynamicLimitSettings.Get<Quantity>("TimeStep").ToDouble(), dynamicLimitSettings.Get<bool>("ConsiderMissingMassMode") ? 1 : 0);
        }

        /// <summary>
        /// Chooses the damping record from the response spectrum settings. Only OneDamping sends a
        /// real ratio. PerMode and SapIV both send the mdamp type with 0, and VaryingWithFrequency
        /// sends cdamp with 0.
        /// </summary>
        private void SetTimeHistoryDamping()
        {
            IPropertySet responseSpectrumSettings = m_modelGeneralData["ResponseSpectrumOptions"];
            if (responseSpectrumSettings.Count == 0)
            {
                return;
            }

            ModalDamping dampingType = responseSpectrumSettings.Get<ModalDamping>("ModalDamping");
            switch (dampingType)
            {
                case ModalDamping.OneDamping :
                {
                    // The property name is read exactly as spelled, so the settings must store the
                    // value under this key.
                    double dampingRatio = responseSpectrumSettings.Get<double>("DampingCoeficient");
                    m_openStaadHandler.AddDampingInfo(DampingType.damp, dampingRatio).Check();
                    break;
                }
                case ModalDamping.PerMode :
                {
                    m_openStaadHandler.AddDampingInfo(DampingType.mdamp, 0).Check();
                    break;
                }
                case ModalDamping.VaryingWithFrequency :
                {
                    m_openStaadHandler.AddDampingInfo(DampingType.cdamp, 0).Check();
                    break;
                }
                case ModalDamping.SapIV :
                {
                    m_openStaadHandler.AddDampingInfo(DampingType.mdamp, 0).Check();
                    break;
                }
                default:
                {
                    throw new ArgumentException("Unknown damping option");
                }
            }
        }

        /// <summary>
        /// Always clears the existing modal damping table first. A new table is written only when a
        /// response spectrum or time history analysis is included and ResponseSpectrumOptions is
        /// not empty, so otherwise the STAAD model ends up with no modal damping table.
        /// </summary>
        private void SetDampingInfo()
        {
            m_openStaadHandler.DeleteModalDampingInfo();

            if (!IncludeResponseSpectrum() && !IncludeTimeHistoryParams())
            {
                return;
            }

            IPropertySet responseSpectrumSettings = m_modelGeneralData["ResponseSpectrumOptions"];
            if (responseSpectrumSettings.Count == 0)
            {
                return;
            }

            ModalDamping dampingType = responseSpectrumSettings.Get<ModalDamping>("ModalDamping");

            double[] dampingCoefficients;
            int totalCoefficients;

            switch (dampingType)
            {
                case ModalDamping.PerMode :
                {
                    // The per-mode list is a semicolon-separated string parsed with the invariant
                    // culture. For example, "0.05;0.03;0.02" gives three coefficients. An empty
                    // entry, such as from a trailing semicolon, makes double.Parse throw
                    // FormatException.
                    dampingCoefficients = responseSpectrumSettings.Get<string>("DampingCoeficients").Split(';').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                    totalCoefficients = dampingCoefficients.Length;

                    m_openStaadHandler.CreateModalDampingInfo(ModalDampingType.ByExplicitValues, totalCoefficients, dampingCoefficients).Check();
                    break;
                }
                case ModalDamping.SapIV :
                {
                    DampingEvaluate dampingEvaluate = responseSpectrumSettings.Get<DampingEvaluate>("DampingEvaluate");
                    switch (dampingEvaluate)
                    {
                        case DampingEvaluate.ScaleMode :
                        {
                            totalCoefficients = 2;

                            // The scale-mode table holds two values, with the minimum ratio first
                            // and then the maximum.
                            dampingCoefficients = new[]
                            {
                                responseSpectrumSettings.Get<double>("MinDampingRatio"),
                                responseSpectrumSettings.Get<double>("MaxDampingRatio")
                            };

                            m_openStaadHandler.CreateModalDampingInfo(ModalDampingType.ByEvaluation, totalCoefficients, dampingCoefficients).Check();
                            break;
                        }
                        case DampingEvaluate.Calculate :
                        {
                            totalCoefficients = 4;
                            // The calculated table holds four values in the order alpha, beta,
                            // maximum ratio, minimum ratio. This places maximum before minimum,
                            // the reverse of the scale-mode order above.
                            dampingCoefficients = new[]
                            {
                                responseSpectrumSettings.Get<double>("DAlpha"),
                                responseSpectrumSettings.Get<double>("Beta"),
                                responseSpectrumSettings.Get<double>("MaxDampingRatio"),
                                responseSpectrumSettings.Get<double>("MinDampingRatio"),
                            };

                            m_openStaadHandler.CreateModalDampingInfo(ModalDampingType.ByCalculation, totalCoefficients, dampingCoefficients).Check();
                            break;
                        }
                        default :
                        {
                            throw new ArgumentException("Unknown evaluate damping option");
                        }
                    }
                    break;
                }
                // OneDamping and VaryingWithFrequency write no modal damping table here.
                case ModalDamping.OneDamping :
                {
                    break;
                }
                case ModalDamping.VaryingWithFrequency :
                {
                    break;
                }
                default:
                {
                    throw new ArgumentException("Unknown damping option");
                }
            }
        }

        /// <summary>
        /// Asks for the group count of one type and, if it is nonzero, fetches the names and
        /// deletes each group by name. The name array is passed as an object by ref so the handler
        /// can fill it, then cast back to string[].
        /// </summary>
        private void DeleteGroups(GroupType groupType)
        {
            int groupCount = m_openStaadHandler.GetGroupCount(groupType);
            // Returning early when the count is zero skips both the array allocation and the name
            // request.
            if (groupCount == 0)
            {
                return;
            }

            object result = new string[groupCount];

            m_openStaadHandler.GetGroupNames(groupType, ref result);

            string[] names = (string[])result;

            for (int i = 0; i < groupCount; i++)
            {
                m_openStaadHandler.DeleteGroup(names[i]);
            }
        }

        /// <summary>
        /// Puts the group's element IDs in a hash set so each map entry is checked in constant
        /// time. For every node map whose physical node is in the group, it records the STAAD ID of
        /// the matching analytical node. The IDs come out in map order, not group order.
        /// </summary>
        private int[] GetNodesFromGroup(ElementGroup group)
        {
            HashSet<Guid> elementsIds = new HashSet<Guid>(group.Elements);

            List<int> nodeIds = new List<int>();
            foreach (NodeMap nodeMap in m_modelData.MeshModelMap.NodeToNode)
            {
                if (elementsIds.Contains(nodeMap.PhysicalNode))
                {
                    nodeIds.Add(m_reader.GetNodeInfo(nodeMap.AnalyticalNode).ID);
                }
            }

            return nodeIds.ToArray();
        }

        /// <summary>
        /// One physical member can map to several analytical beams, so a matching member adds the
        /// STAAD ID of each of its beams. A member split into three beams adds three IDs.
        /// </summary>
        private int[] GetBeamsFromGroup(ElementGroup group)
        {
            HashSet<Guid> elementsIds = new HashSet<Guid>(group.Elements);

            List<int> beamIds = new List<int>();
            foreach (MemberMap memberMap in m_modelData.MeshModelMap.MemberToBeams)
            {
                if (elementsIds.Contains(memberMap.Member))
                {
                    foreach (Member beam in memberMap.Beams)
                    {
                        beamIds.Add(m_reader.GetBeamInfo(beam).ID);
                    }
                }
            }

            return beamIds.ToArray();
        }

        /// <summary>
        /// A surface maps to its mesh shells, so a matching surface adds one STAAD plate ID per
        /// shell.
        /// </summary>
        private int[] GetPlatesFromGroup(ElementGroup group)
        {
            HashSet<Guid> elementsIds = new HashSet<Guid>(group.Elements);

            List<int> plateIds = new List<int>();
            foreach (SurfaceMap surfaceMap in m_modelData.MeshModelMap.SurfaceToShells)
            {
                if (elementsIds.Contains(surfaceMap.Surface))
                {
                    foreach (Surface plate in surfaceMap.Shells)
                    {
                        plateIds.Add(m_reader.GetPlateInfo(plate).ID);
                    }
                }
            }

            return plateIds.ToArray();
        }

        /// <summary>
        /// Takes a name not yet in groupNames, creates the group, and adds that name to the set.
        /// The set is shared across all group types in one SetGroups call, so a catalog group that
        /// yields both a member group and a node group gets two different names.
        /// </summary>
        private string CreateGroup(GroupType groupType, HashSet<string> groupNames, string groupName)
        {
            string groupAvailableName = GetAvailableGroupName(groupNames, groupName);
            m_openStaadHandler.CreateGroup(groupType, groupAvailableName);
            groupNames.Add(groupAvailableName);

            return groupAvailableName;
        }

        /// <summary>
        /// Deletes existing groups of every GroupType value, then rebuilds one or more STAAD groups
        /// per catalog group. Catalog groups referenced by a model-geometry load case get a floor
        /// group for their beams, recorded in m_floorGroupsMap, and a plate group for their plates.
        /// Other groups get one geometry, member or plate group depending on what they contain. Any
        /// group with mapped nodes also gets a node group.
        /// </summary>
        private void SetGroups()
        {
            foreach (GroupType groupType in Enum.GetValues(typeof(GroupType)))
            {
                DeleteGroups(groupType);
            }

            HashSet<string> groupNames = new HashSet<string>();

            // Collects the groups that model-geometry load cases point at. Load cases without a
            // group are skipped, and the set removes repeats.
            HashSet<ElementGroup> groupWithLoadCases = new HashSet<ElementGroup>(m_stdpModel.LoadCases.Where(x => x.LoadCaseObjType == LoadCaseObjType.ModelGeometry && x.Group != null).Select(x => x.Group));

            foreach (ElementGroup group in m_catalog.Groups)
            {
                int[] nodeIds = GetNodesFromGroup(group);
                int[] beamIds = GetBeamsFromGroup(group);
                int[] plateIds = GetPlatesFromGroup(group);

                // All three selections are cleared before each catalog group, so items selected
                // for the previous group are not part of the selection for this one.
                m_openStaadHandler.ClearNodeSelection();
                m_openStaadHandler.ClearMemberSelection();
                m_openStaadHandler.ClearPlateSelection();

                if (groupWithLoadCases.Contains(group))
                {
                    if (beamIds.Length > 0)
                    {
                        m_openStaadHandler.SelectMultipleBeams(beamIds);
                        // The created name is kept against the catalog group so the floor group
                        // can be found again by that group.
                        m_floorGroupsMap.Add(group, CreateGroup(GroupType.FloorGroup, groupNames, group.Name));
                    }

                    if (plateIds.Length > 0)
                    {
                        m_openStaadHandler.SelectMultiplePlates(plateIds);
                        CreateGroup(GroupType.PlateGroup, groupNames, group.Name);
                    }
                }
                else
                {
                    // A group with both beams and plates becomes a single geometry group. For
                    // example, three beams and two plates give one geometry group rather than a
                    // member group and a plate group.
                    if (beamIds.Length > 0 && plateIds.Length > 0)
                    {
                        m_openStaadHandler.SelectMultipleBeams(beamIds);
                        m_openStaadHandler.SelectMultiplePlates(plateIds);
                        CreateGroup(GroupType.GeometryGroup, groupNames, group.Name);
                    }
                    else if (beamIds.Length > 0)
                    {
                        m_openStaadHandler.SelectMultipleBeams(beamIds);
                        CreateGroup(GroupType.MemberGroup, groupNames, group.Name);
                    }
                    else if (plateIds.Length > 0)
                    {
                        m_openStaadHandler.SelectMultiplePlates(plateIds);
                        CreateGroup(GroupType.PlateGroup, groupNames, group.Name);
                    }
                }

                // Node groups are made for load-case groups and other groups alike. They receive
                // their own unique name, because the earlier group for the same catalog group
                // already holds group.Name.
                if (nodeIds.Length > 0)
                {
                    m_openStaadHandler.SelectMultipleNodes(nodeIds);
                    CreateGroup(GroupType.NodeGroup, groupNames, group.Name);
                }
            }
        }
    }
}
