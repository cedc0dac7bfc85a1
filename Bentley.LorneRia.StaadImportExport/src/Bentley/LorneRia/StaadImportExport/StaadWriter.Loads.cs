/*
 * Turns the model's load collections into calls on the STAAD handler, one method per kind of load.
 * Most methods follow the same path: skip loads with no target element and loads within tolerance
 * of zero, map each remaining target to its STAAD ID through m_reader, then group IDs under equal
 * loads with AddToDictionary. Each group of IDs then becomes one handler call. Surface
 * concentrated, time history, seismic and response spectrum loads are sent one by one, with no
 * grouping. The response spectrum path also writes a new load ID back to m_reader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using STAADLibBentley;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        private void SetNodalLoads(NodalLoads nodalLoads)
        {
            // The comparer decides which nodal loads count as equal, so loads with the same values
            // on different nodes end up under one key and go out in one call.
            Dictionary<NodalLoad, List<HashSet<int>>> dictionary = new Dictionary<NodalLoad, List<HashSet<int>>>(new NodalLoadComparer());
            foreach (var nodalLoad in nodalLoads)
            {
                // A load with no node has no STAAD node ID to look up, so it is dropped.
                if (nodalLoad.Node == null) continue;

                AddToDictionary(ref dictionary, nodalLoad, m_reader.GetNodeInfo(nodalLoad.Node).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    DVector3d forces;
                    DVector3d rotations;
                    // When IsInclined reports true, the coordinate system, direction and
                    // coordinates it returns go out with the forces; otherwise only the six force
                    // and moment components are sent.
                    if (IsInclined(kp.Key, out var coord, out var direction, out var coordinates, out forces, out rotations))
                    {
                        m_openStaadHandler.AddInclinedNodalLoad(hashSet.ToArray(), forces.X, forces.Y, forces.Z, rotations.X,
                            rotations.Y, rotations.Z, coord, direction, coordinates.X, coordinates.Y, coordinates.Z);
                    }
                    else
                    {
                        m_openStaadHandler.AddNodalLoad(hashSet.ToArray(), forces.X, forces.Y, forces.Z, rotations.X,
                            rotations.Y, rotations.Z);
                    }
                }
            }
        }
        
        /// <summary>
        /// Groups element IDs under equal keys. Each key holds a list of sets, and an ID goes into
        /// the first set that does not yet hold it. For example, load A on node 5, again on node 5,
        /// then on node 7 gives [{5}], then [{5},{5}], then [{5,7},{5}]. Callers send one command
        /// per set, so a repeated load on the same element is written twice instead of being merged
        /// away by the set.
        /// </summary>
        private void AddToDictionary<T>(ref Dictionary<T, List<HashSet<int>>> dictionary, T key, int elementId)
        {
            // The dictionary is passed by ref so that a dictionary created here reaches the
            // caller's variable or array slot. Such a dictionary uses default equality for T, not
            // a custom comparer.
            if (dictionary == null)
            {
                dictionary = new Dictionary<T, List<HashSet<int>>>();
            }

            if (dictionary.TryGetValue(key, out List<HashSet<int>> values))
            {
                foreach (var set in values)
                {
                    if (!set.Contains(elementId))
                    {
                        set.Add(elementId);
                        // Stop after the first set that takes the ID, so the ID is added to only
                        // one set.
                        return;
                    }
                }
                // Every existing set already holds this ID, so a new set is started for the
                // duplicate.
                values.Add(new HashSet<int> { elementId });
            }
            else
            {
                dictionary.Add(key, new List<HashSet<int>> { new HashSet<int> { elementId } });
            }
        }

        /// <summary>
        /// Quantities within tolerance of zero are not grouped, so no command is written for that
        /// component.
        /// </summary>
        private void AddQuantityToDictionary(ref Dictionary<Quantity, List<HashSet<int>>> dictionary, Quantity qtty, int elementId)
        {
            if (qtty.IsLessThanTolerance())
            {
                return;
            }

            AddToDictionary(ref dictionary, qtty, elementId);
        }

        private void SetNodalEnforcedDisplacements(NodalEnforcedDisplacements enforcedDisplacements)
        {
            // There is one dictionary per degree of freedom, in the order DX, DY, DZ, RX, RY, RZ.
            // All start null and are created by AddToDictionary only when a non-zero value appears
            // for that component.
            Dictionary<Quantity, List<HashSet<int>>>[] dic = new Dictionary<Quantity, List<HashSet<int>>>[6];

            foreach (var enforcedDisplacement in enforcedDisplacements)
            {
                if (enforcedDisplacement.Node == null) continue;
                // Displacements are written only for nodes that have a support; other nodes are
                // skipped.
                if ( !enforcedDisplacement.Node.HasSupport()) continue;

                int node = m_reader.GetNodeInfo(enforcedDisplacement.Node).ID;
                
                AddQuantityToDictionary(ref dic[0], enforcedDisplacement.DX, node);
                AddQuantityToDictionary(ref dic[1], enforcedDisplacement.DY, node);
                AddQuantityToDictionary(ref dic[2], enforcedDisplacement.DZ, node);
                AddQuantityToDictionary(ref dic[3], enforcedDisplacement.RX, node);
                AddQuantityToDictionary(ref dic[4], enforcedDisplacement.RY, node);
                AddQuantityToDictionary(ref dic[5], enforcedDisplacement.RZ, node);
            }
            
            // The index of each entry matches the dic slot above, so dic[3], the RX values, pairs
            // with DegreesOfFreedom.Mx.
            DegreesOfFreedom[] arr = new DegreesOfFreedom[]
              {
                  DegreesOfFreedom.Fx, DegreesOfFreedom.Fy, DegreesOfFreedom.Fz, DegreesOfFreedom.Mx, DegreesOfFreedom.My, DegreesOfFreedom.Mz
              };

            for (int i = 0; i < 6; i++)
            {
                // A component with no non-zero value on any node was never created and is skipped.
                if (dic[i] == null)continue;
                
                foreach (KeyValuePair<Quantity, List<HashSet<int>>> kp in dic[i])
                {
                    foreach (var gp in kp.Value)
                    {
                        // One support displacement command goes out for each set of nodes sharing
                        // the same value in this degree of freedom.
                        m_openStaadHandler.AddSupportDisplacement(gp.ToArray(), arr[i], kp.Key.ToDouble());
                    }
                }
            }
        }

        private void SetSurfaceUniformPressureLoads(SurfaceUniformPressureLoads loads)
        {
            Dictionary<SurfaceUniformPressureLoad, List<HashSet<int>>> dictionary = new
                    Dictionary<SurfaceUniformPressureLoad, List<HashSet<int>>>(new SurfaceUniformPressureComparer());
            foreach (var surfaceUniformPressureLoad in loads)
            {
                if (surfaceUniformPressureLoad.Surface == null) continue;
                // Pressures within tolerance of zero are dropped before grouping.
                if (surfaceUniformPressureLoad.Magnitude.IsLessThanTolerance()) continue;

                AddToDictionary(ref dictionary, surfaceUniformPressureLoad, m_reader.GetPlateInfo(surfaceUniformPressureLoad.Surface).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    m_openStaadHandler.AddElementPressure(hashSet.ToArray(), kp.Key.Direction.ToSTAAD(), kp.Key.Magnitude.ToDouble(), 0.0, 0.0, 0.0, 0.0);
                }
            }
        }

        private void SetSurfaceVariablePressureLoads(SurfaceVariablePressureLoads loads)
        {
            Dictionary<SurfaceVariablePressureLoad, List<HashSet<int>>> dictionary = new
                    Dictionary<SurfaceVariablePressureLoad, List<HashSet<int>>>(new SurfaceVariablePressureComparer());

            foreach (var loadVariablePressureLoad in loads)
            {
                if (loadVariablePressureLoad.Surface == null) continue;

                AddToDictionary(ref dictionary, loadVariablePressureLoad, m_reader.GetPlateInfo(loadVariablePressureLoad.Surface).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    // The pressures are worked out from the key load's surface points and then
                    // sent to every plate in the set, so plates grouped together by the comparer
                    // share these corner values.
                    var p = kp.Key.Pressures(kp.Key.Surface.Points);
                    // Only four values are passed; when Pressures returns three, the fourth is
                    // sent as 0.
                    m_openStaadHandler.AddElementJointTrapPressure(hashSet.ToArray(), kp.Key.Direction.ToSTAAD(), p[0], p[1], p[2],
                        p.Count == 3 ? 0 : p[3]);
                }
            }
        }
        
        private void SetSurfaceConcenteratedLoad(SurfaceConcentratedLoads loads)
        {
            // Returning early on an empty collection avoids building the SurfaceLocalAxis.
            if (loads.Count == 0) return;

            SurfaceLocalAxis surfaceLocalAxis = new SurfaceLocalAxis();

            foreach (var concentratedLoad in loads)
            {
                if (concentratedLoad.Surface == null) continue;

                // Local1 and Local2 are a point in the surface's own local axes, with zero out of
                // plane.
                DPoint3d causePos = DPoint3d.FromXY(concentratedLoad.Local1.ToDouble(), concentratedLoad.Local2.ToDouble());

                // The point is taken to world coordinates through the model's local axis for this
                // surface.
                DPoint3d globalPos = surfaceLocalAxis[concentratedLoad.Surface].LocalToWorld(causePos);
                // The world point is then expressed in the STAAD axis built for the same surface,
                // and its X and Y give the load position on the plate.
                DPoint3d localPos  = concentratedLoad.Surface.CreateStaadProAxis().WorldToLocal(globalPos);

                m_openStaadHandler.AddElementConcentratedLoad(m_reader.GetPlateInfo(concentratedLoad.Surface).ID,
                    concentratedLoad.Direction.ToSTAAD(),
                    concentratedLoad.Magnitude.ToDouble(), localPos.X, localPos.Y);
            }
        }

        private void SetMemberTemperatureLoad(MemberTemperatureLoads loads)
        {
            Dictionary<MemberTemperatureLoad, List<HashSet<int>>> dictionary = new
                    Dictionary<MemberTemperatureLoad, List<HashSet<int>>>(new MemberTemperatureLoadComparer());
            foreach (var memberTemperatureLoad in loads)
            {
                if (memberTemperatureLoad.Member == null) continue;

                AddToDictionary(ref dictionary, memberTemperatureLoad, m_reader.GetBeamInfo(memberTemperatureLoad.Member).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    // For members, the vertical difference is the Y one and the lateral difference
                    // is the Z one.
                    m_openStaadHandler.AddTemperatureLoad(hashSet.ToArray(),
                        kp.Key.Temperature.ToDouble(),
                        kp.Key.VerticalYTemperatureDifference.ToDouble(),
                        kp.Key.LateralZTemperatureDifference.ToDouble());
                }
            }
        }

        private void SetMemberStrainLoad(MemberStrainLoads loads)
        {
            Dictionary<MemberStrainLoad, List<HashSet<int>>> dictionary = new
                    Dictionary<MemberStrainLoad, List<HashSet<int>>>(new StrainTemperatureLoadComparer());

            foreach (var memberStrainLoad in loads)
            {
                if (memberStrainLoad.Member == null) continue;

                AddToDictionary(ref dictionary, memberStrainLoad, m_reader.GetBeamInfo(memberStrainLoad.Member).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    // The load's Options pick between a total extension and a rate per unit
                    // length.
                    switch (kp.Key.Options)
                    {
                        case TemperatureLoadType.Total:
                            m_openStaadHandler.AddStrainLoad(hashSet.ToArray(), kp.Key.TotalExtension.ToDouble());
                            break;
                        case TemperatureLoadType.RatePerUnitLength:
                            m_openStaadHandler.AddStrainRateLoad(hashSet.ToArray(), kp.Key.PerUnitLength);
                            break;
                        default:
                            // Any other option stops the export with an exception.
                            throw new ArgumentException();
                    }
                }
            }
        }

        private void SetSurfaceTemperatureLoad(SurfaceTemperatureLoads loads)
        {
            Dictionary<SurfaceTemperatureLoad, List<HashSet<int>>> dictionary = new
                    Dictionary<SurfaceTemperatureLoad, List<HashSet<int>>>(new SurfaceTemperatureLoadComparer());

            foreach (var surfaceTemperatureLoad in loads)
            {
                if (surfaceTemperatureLoad.Surface == null) continue;

                AddToDictionary(ref dictionary, surfaceTemperatureLoad, m_reader.GetPlateInfo(surfaceTemperatureLoad.Surface).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    // Surfaces use the same handler call as members, with their Z difference as
                    // the vertical value and 0 for the lateral one.
                    m_openStaadHandler.AddTemperatureLoad(hashSet.ToArray(),
                        kp.Key.Temperature.ToDouble(),
                        kp.Key.VerticalZTemperatureDifference.ToDouble(),
                        0.0);
                }
            }
        }

        /// <summary>
        /// Returns a direction and factor for each non-zero component, in X, Y, Z order. For
        /// example, (0, -1, 0) gives a single entry (Global_Y, -1), and all zeros give an empty
        /// list.
        /// </summary>
        private IEnumerable<Tuple<Direction, double>> GetSelfWeightInfo(DPoint3d selfWeightFactors)
        {
            List<Tuple<Direction, double>> selfWeightInfoList = new List<Tuple<Direction, double>>();

            // This is an exact comparison with zero, not a tolerance check, so any tiny value
            // still gives an entry.
            if (Math.Abs(selfWeightFactors.X) > 0)
            {
                selfWeightInfoList.Add(new Tuple<Direction, double>(Direction.Global_X, selfWeightFactors.X));
            }

            if (Math.Abs(selfWeightFactors.Y) > 0)
            {
                selfWeightInfoList.Add(new Tuple<Direction, double>(Direction.Global_Y, selfWeightFactors.Y));
            }

            if (Math.Abs(selfWeightFactors.Z) > 0)
            {
                selfWeightInfoList.Add(new Tuple<Direction, double>(Direction.Global_Z, selfWeightFactors.Z));
            }

            return selfWeightInfoList;
        }

        private void LoadGroupContainingUniformForcePhysical(MemberDistributedLoads lg)
        {
            Dictionary<MemberDistributedLoad, List<HashSet<int>>> dictionary = new
                    Dictionary<MemberDistributedLoad, List<HashSet<int>>>(new MemberDistributedLoadComparer());

            foreach (var memberDistributedLoad in lg)
            {
                if (memberDistributedLoad.Member == null) continue;
                
                // A load is kept if either end magnitude is above tolerance, so a load going from
                // zero to a value is still written.
                if (!memberDistributedLoad.Magnitude1.IsLessThanTolerance() || !memberDistributedLoad.Magnitude2.IsLessThanTolerance())
                {
                    AddToDictionary(ref dictionary, memberDistributedLoad, m_reader.GetPhysicalMemberInfo(memberDistributedLoad.Member).ID);
                }
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    double magnitude = kp.Key.Magnitude1.ToDouble();
                    double magnitude2 = kp.Key.Magnitude2.ToDouble();
                    double distance = kp.Key.Distance1.ToDouble();
                    double distance2 = kp.Key.Distance2.ToDouble();
                    Direction direction = kp.Key.Direction.ToSTAAD();

                    // When both end magnitudes agree within tolerance, a uniform force with
                    // Magnitude1 is sent, for example 5 and 5. Otherwise both magnitudes go out as
                    // a trapezoidal load, for example 6 and 2.
                    if ((kp.Key.Magnitude1 - kp.Key.Magnitude2).IsLessThanTolerance())
                    {
                        m_openStaadHandler.AddPMemberUniformForce(hashSet.ToArray(),
                            direction,
                            magnitude, distance, distance2, 0.0);
                    }
                    else
                    {
                        m_openStaadHandler.AddPMemberTrapezoidal(
                            hashSet.ToArray(),
                            direction,
                            magnitude,
                            magnitude2, distance, distance2);
                    }
                }
            }
        }

        private void LoadGroupContainingUniformMomentPhysical(MemberDistributedMoments lg)
        {
            Dictionary<MemberDistributedMoment, List<HashSet<int>>> dictionary = new
                    Dictionary<MemberDistributedMoment, List<HashSet<int>>>(new MemberDistributedMomentComparer());

            foreach (var memberDistributedMoment in lg)
            {
                if (memberDistributedMoment.Member == null) continue;
                
                // Moments within tolerance of zero are dropped before grouping.
                if (memberDistributedMoment.Magnitude.IsLessThanTolerance()) continue;

                AddToDictionary(ref dictionary, memberDistributedMoment, m_reader.GetPhysicalMemberInfo(memberDistributedMoment.Member).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    double distance = kp.Key.Distance1.ToDouble();
                    double distance2 = kp.Key.Distance2.ToDouble();

                    // Distance1 and Distance2 bound the loaded length, and the last argument is
                    // sent as 0.
                    m_openStaadHandler.AddPMemberUniformMoment(hashSet.ToArray(),
                        kp.Key.Direction.ToSTAAD(),
                        kp.Key.Magnitude.ToDouble(), distance, distance2, 0.0);
                }
            }
        }

        private void LoadGroupContainingConcentratedLoadPhysical(MemberConcentratedLoads lg)
        {
            Dictionary<MemberConcentratedLoad, List<HashSet<int>>> dictionary = new
                    Dictionary<MemberConcentratedLoad, List<HashSet<int>>>(new MemberConcentratedLoadComparer());

            foreach (var memberConcentratedLoad in lg)
            {
                if (memberConcentratedLoad.Member == null) continue;
                
                if (memberConcentratedLoad.Magnitude.IsLessThanTolerance()) continue;

                AddToDictionary(ref dictionary, memberConcentratedLoad, m_reader.GetPhysicalMemberInfo(memberConcentratedLoad.Member).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    // The transversal distance is passed next to the distance along the member.
                    m_openStaadHandler.AddPMemberConcForce(hashSet.ToArray(),
                        kp.Key.Direction.ToSTAAD(),
                        kp.Key.Magnitude.ToDouble(), kp.Key.Distance.ToDouble(), kp.Key.TransversalDistance.ToDouble());
                }
            }
        }

        private void LoadGroupContainingConcentratedMomentPhysical(MemberConcentratedMoments lg)
        {
            Dictionary<MemberConcentratedMoment, List<HashSet<int>>> dictionary = new
                    Dictionary<MemberConcentratedMoment, List<HashSet<int>>>(new MemberConcentratedMomentComparer());

            foreach (var memberConcentratedMoment in lg)
            {
                if (memberConcentratedMoment.Member == null) continue;
                if (memberConcentratedMoment.Magnitude.IsLessThanTolerance()) continue;

                AddToDictionary(ref dictionary, memberConcentratedMoment, m_reader.GetPhysicalMemberInfo(memberConcentratedMoment.Member).ID);
            }

            foreach (var kp in dictionary)
            {
                foreach (var hashSet in kp.Value)
                {
                    // The distance along the member is passed, and the last argument is sent as 0.
                    m_openStaadHandler.AddPMemberConcMoment(hashSet.ToArray(),
                        kp.Key.Direction.ToSTAAD(),
                        kp.Key.Magnitude.ToDouble(), kp.Key.Distance.ToDouble(), 0.0);
                }
            }
        }

        private void SetTimeHistoryLoads(TimeHistoryLoads timeHistoryLoads)
        {
            // The arrival times are copied to an array once, so each load below can look up its
            // start time by index.
            Array arrivals = m_arrivalTimes == null ? null : m_arrivalTimes.ToArray();

            foreach (var timeHistoryLoad in timeHistoryLoads)
            {
                // The arrival time number is the position of StartTime in the list, counted from
                // one. For example, a start time found at index 2 gives 3, and a start time that
                // is not in the list gives 0.
                int arrivalTime = Array.IndexOf(arrivals, timeHistoryLoad.StartTime) + 1;

                switch (timeHistoryLoad.CurveType)
                {
                    case TimeHistoryCurveType.GroundMotion:
                        // Ground motion is not tied to a node, so no node ID is sent.
                        m_openStaadHandler.AddGroundMotionLoad(timeHistoryLoad.Direction.ToSTAAD(false),
                            timeHistoryLoad.Definition.ID, arrivalTime, timeHistoryLoad.Factor);
                        break;
                    case TimeHistoryCurveType.TransientCurveDisplacement:
                        // Displacement and load curves go through the same handler call; they
                        // differ only in the flag passed to ToSTAAD for the direction.
                        m_openStaadHandler.AddTimeHistoryLoad(
                            m_reader.GetNodeInfo(timeHistoryLoad.Node).ID, timeHistoryLoad.Direction.ToSTAAD(false),
                            timeHistoryLoad.Definition.ID, arrivalTime, timeHistoryLoad.Factor);
                        break;
                    case TimeHistoryCurveType.TransientCurveLoad:
                        m_openStaadHandler.AddTimeHistoryLoad(m_reader.GetNodeInfo(timeHistoryLoad.Node).ID, timeHistoryLoad.Direction.ToSTAAD(true),
                            timeHistoryLoad.Definition.ID, arrivalTime, timeHistoryLoad.Factor);
                        break;
                    default:
                        // An unknown curve type stops the export, and the message names the load
                        // ID.
                        throw new ArgumentException($@"Unknown Time History curve type. Check Load '{timeHistoryLoad.ID}'");
                }
            }
        }
        
        private void SetSeismicLoad(ISeismicLoadCase loadCase)
        {
            {
                StaticSeismicLoadDefinition load = loadCase.SeismicLoadDefinition;

                SeismicDirection direction = SeismicDirection.EQX;
                double           magnitude = 0.0;
                double           natural   = load.NaturalTorsionMoment;
                double           accidental = load.AccidentalTorsionMoment;

                // Only one direction is sent, chosen as the first of X, then Y, whose magnitude
                // exceeds ZERO. For example, X = 0 and Y = 0.3 gives EQY with 0.3.
                if (Math.Abs(loadCase.X) > ZERO)
                {
                    direction = SeismicDirection.EQX;
                    magnitude = loadCase.X;
                }
                else if (Math.Abs(loadCase.Y) > ZERO)
                {
                    direction = SeismicDirection.EQY;
                    magnitude = loadCase.Y;
                }
                else
                {
                    // When X and Y are both within ZERO, EQZ is used with Z as it stands, even if
                    // Z is also zero.
                    direction = SeismicDirection.EQZ;
                    magnitude = loadCase.Z;
                }

                // The torsion moments come from the seismic definition, whatever direction was
                // chosen.
                m_openStaadHandler.AddSeismicLoad(direction, magnitude, natural, accidental);
            }
        }

        private void SetResponseSpectrumLoad(IResponseSpectrumLoadCase loadCase)
        {
            ResponseSpectrumLoadDefinition definition = loadCase.ResponseSpectrumDefinition;
            // There is no response spectrum command without a definition, or without stored
            // options in the next check.
            if (definition == null) return;

            IPropertySet propertySet = m_modelGeneralData["ResponseSpectrumOptions"];
            if (propertySet.Count == 0) return;
            // The next free load case ID is passed by ref into GetParameters, which may change it
            // along with the other outputs.
            int       maxLoad = m_reader.GetNextAvailableLoadCaseId(null);
            ResponseSpectrumCombinationMethod combMethod;
            Dictionary<string, double>        xyzFactors;
            Dictionary<string, double>        modalCombinations;
            double[]                          xyzModalFactors;
            ResponseSpectrumParams.GetParameters(definition, loadCase, propertySet, ref maxLoad, out combMethod, out xyzFactors, out modalCombinations,
                out xyzModalFactors);
            // The value returned in maxLoad is stored back on m_reader, so later ID requests start
            // from it.
            m_reader.MaxLoadConditionId = maxLoad;
            // Modal combinations are optional; when there are none, null is passed for both their
            // names and their values. The handler result is checked with the load case ID.
            m_openStaadHandler.AddResponseSpectrumLoadEx(definition.Code.ToSTAAD(), combMethod.ToSTAAD(),
                xyzFactors.Keys.ToArray(),
                xyzFactors.Values.ToArray(),
                modalCombinations != null ? modalCombinations.Keys.ToArray() : null,
                modalCombinations != null ? modalCombinations.Values.ToArray() : null,
                xyzModalFactors).Check(loadCase.ID.ToString());
        }
    }
}
