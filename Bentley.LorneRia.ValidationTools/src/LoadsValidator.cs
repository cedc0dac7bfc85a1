/*
 * Checks every load in each load container of a LoadsToValidate and records the outcome. For each
 * kind of load, Run hands ValidationTools a check, the loads of that kind, an error message and a
 * callback that passes the container and a worksheet name key to the optional action. All results
 * for one call gather in the shared m_status, which Run replaces at its start and copies into
 * LoadsToValidate.Status at its end. Member position checks compare distances against the member's
 * base length with a tolerance. Surface checks map geometry into the surface's local axis and test
 * the load's two local coordinates against the outline and openings.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;

using static Bentley.LorneRia.ValidationTools.ValidationExtensions;

namespace Bentley.LorneRia.ValidationTools
{
    public class LoadsValidator : Services.IServiceProvider
    {
        /// <summary>
        /// Only its Message is used, to build m_validationTools.
        /// </summary>
        private readonly LoadValidatorConfiguration m_configuration;

        /// <summary>
        /// Optional callback that receives a load container and a worksheet name key; RunAction
        /// invokes it only when it is not null.
        /// </summary>
        private readonly Action<ILoadContainer, string> m_action;

        private readonly ValidationTools m_validationTools;

        /// <summary>
        /// Replaced at the start of each Run call, so results from an earlier call are not
        /// carried over.
        /// </summary>
        private ValidationStatusResult m_status;

        /// <summary>
        /// The action may be omitted; RunAction then skips the callback and validation still runs.
        /// </summary>
        public LoadsValidator(LoadValidatorConfiguration configuration, Action<ILoadContainer, string> action = null)
        {
            m_configuration = configuration;
            m_action = action;
            m_validationTools = new ValidationTools(configuration.Message);
            m_status = new ValidationStatusResult();
        }

        public void Run(LoadsToValidate loadsToValidate)
        {
            m_status = new ValidationStatusResult();
            // Every check below runs for each container in turn, and all of them report into the
            // same m_status, so one Run result covers all containers together.
            foreach (var loadContainer in loadsToValidate.LoadContainers)
            {
                // This overload takes a check that returns a list of messages instead of a bool,
                // so a single nodal load can report both a missing node and an invalid axis.
                m_validationTools.Validate(m_status,
                                           (NodalLoad load) =>
                                           {
                                               var messages = new List<MessageItem>();
                                               if (load.Node == null)
                                               {
                                                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_NoNodalLoadAssignedToNode));
                                               }

                                               // The axis itself is discarded; only whether one can
                                               // be obtained matters.
                                               if (!load.TryGetAxis(out _))
                                               {
                                                    messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_InvalidUCSAssignedToNodalLoad));
                                               }

                                               return messages;
                                           },
                                           loadContainer.NodalLoads, () => RunAction(loadContainer, "Worksheet.Loads.Nodal"));

                // In the bool-returning overload, a check returns true when the load is acceptable
                // and false when the given message applies.
                m_validationTools.Validate(m_status,
                                           (NodalEnforcedDisplacement load) => load.Node != null, loadContainer.NodalEnforcedDisplacements,
                                           Analysis.ERROR_NoNodalEnforedDisplacementLoadAssignedToNode, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Nodal.EnforcedDisplacements"));

                m_validationTools.Validate(m_status,
                                           (MemberDistributedLoad load) => load.Member != null, loadContainer.MemberDistributedLoads,
                                           Analysis.ERROR_NoMemberDistributedLoadAssignedToMember, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.DistributedForce"));

                // The location and distance checks return true for a load with no member, so a
                // missing member is reported once, by the assignment check above, and not again as
                // a bad position.
                m_validationTools.Validate(m_status, CheckMemberDistributedLoadLocation, loadContainer.MemberDistributedLoads,
                                           Analysis.ERROR_MemberDistributedLoadsLocation, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.DistributedForce"));

                // This runs on the same collection as the location check but with its own message,
                // so one load can fail both checks.
                m_validationTools.Validate(m_status, CheckMemberDistributedLoadDistances, loadContainer.MemberDistributedLoads,
                                           Analysis.ERROR_MEMBERDISTRIBUTEDLOADS_FINAL_DISTANCE_LESS_THAN_INITIAL, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.DistributedForce"));

                m_validationTools.Validate(m_status,
                                           (MemberDistributedMoment load) => load.Member != null, loadContainer.MemberDistributedMoments,
                                           Analysis.ERROR_NoMemberDistributedMomentsAssignedToMember, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.DistributedMoment"));

                // Distributed moments get the same three checks as distributed loads: assignment,
                // location on the member, then start not after end.
                m_validationTools.Validate(m_status, CheckMemberDistributedMomentLocation,
                                           loadContainer.MemberDistributedMoments, Analysis.ERROR_MemberDistributedMomentsLocation,
                                           MessageType.Error, () => RunAction(loadContainer, "Worksheet.Loads.Member.DistributedMoment"));

                m_validationTools.Validate(m_status, CheckMemberDistributedMomemntDistances,
                                           loadContainer.MemberDistributedMoments,
                                           Analysis.ERROR_MEMBERDISTRIBUTEDMOMENTLOADS_FINAL_DISTANCE_LESS_THAN_INITIAL, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.DistributedMoment"));

                m_validationTools.Validate(m_status,
                                           (MemberConcentratedLoad load) => load.Member != null, loadContainer.MemberConcentratedLoads,
                                           Analysis.ERROR_NoMemberConcentratedLoadsAssignedToMember, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.ConcentratedLoad"));

                // A concentrated load has a single distance, which must lie on its member within
                // tolerance.
                m_validationTools.Validate(m_status, CheckMemberConcentratedLoadLocation,
                                           loadContainer.MemberConcentratedLoads, Analysis.ERROR_MemberConcentratedLoadsLocation,
                                           MessageType.Error, () => RunAction(loadContainer, "Worksheet.Loads.Member.ConcentratedLoad"));

                m_validationTools.Validate(m_status,
                                           (MemberConcentratedMoment load) => load.Member != null, loadContainer.MemberConcentratedMoments,
                                           Analysis.ERROR_NoMemberConcentratedMomentsAssignedToMember, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.ConcentratedMoment"));

                m_validationTools.Validate(m_status, CheckMemberConcentratedMomentLocation,
                                           loadContainer.MemberConcentratedMoments,
                                           Analysis.ERROR_MemberConcentratedMomentsLocation, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Member.ConcentratedMoment"));

                m_validationTools.Validate(m_status,
                                           (SurfaceEdgeDistributedLoad load) => load.Surface != null,
                                           loadContainer.SurfaceEdgeDistributedLoads,
                                           Analysis.ERROR_NoSurfaceEdgeDistributedLoadsAssignedToSurface, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Surface.EdgeSupport"));

                m_validationTools.Validate(m_status,
                                           (SurfaceUniformPressureLoad load) => load.Surface != null,
                                           loadContainer.SurfaceUniformPressureLoads,
                                           Analysis.ERROR_NoSurfaceUniformPressureLoadsAssignedToSurface, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Surface.UniformPressureLoad"));

                m_validationTools.Validate(m_status,
                                           (SurfaceConcentratedLoad load) => load.Surface != null,
                                           loadContainer.SurfaceConcentratedLoads,
                                           Analysis.ERROR_NoSurfaceConcentratedLoadsAssignedToSurface, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Surface.ConcentratedLoad"));

                // True means the load's local point lies within the surface outline; the opening
                // check below is separate, so a load can be inside the outline and still fail
                // there.
                m_validationTools.Validate(m_status, CheckSurfaceConcentratedLoadPosition, loadContainer.SurfaceConcentratedLoads,
                                           Analysis.ERROR_SurfaceConcentratedLoadsOutsideSurface, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Loads.Surface.ConcentratedLoad"));

                // The lambda passes in the openings held by loadsToValidate, since the
                // three-argument overload cannot serve directly as a one-argument check; the load
                // fails if it lies inside any opening attached to its surface.
                m_validationTools.Validate(m_status,
                                           (SurfaceConcentratedLoad load) => CheckSurfaceConcentratedLoadPosition(load, loadsToValidate.PolygonalOpenings,
                                                                                        loadsToValidate.CircularOpenings),
                                           loadContainer.SurfaceConcentratedLoads, Analysis.ERROR_SurfaceConcentratedLoadsInsideOpenings,
                                           MessageType.Error, () => RunAction(loadContainer, "Worksheet.Loads.Surface.ConcentratedLoad"));

                m_validationTools.Validate(m_status,
                                           (SurfaceVariablePressureLoad load) =>
                                           {
                                               var messages = new List<MessageItem>();

                                               if (load.Surface == null)
                                               {
                                                   messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_Surface_Variable_Pressure_Surface_Ref));
                                               }

                                               // IsValid is tested only when the surface exists, so
                                               // a load with no surface gets just the reference
                                               // error and not also the collinear-nodes one.
                                               if (load.Surface != null && !load.IsValid())
                                               {
                                                   messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_Nodes_Surface_Variable_Pressure_Collinear));
                                               }

                                               return messages;
                                           },
                                           loadContainer.SurfaceVariablePressureLoads, () => RunAction(loadContainer, "Worksheet.Loads.Surface.VariablePressureLoad"));

                m_validationTools.Validate(m_status,
                                           (ModifierVariablePressureLoad load) =>
                                           {
                                               var messages = new List<MessageItem>();

                                               if (load.SurfaceModifier == null)
                                               {
                                                   messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_Pressure_Region_Ref));
                                               }

                                               // Same ordering as for surface variable pressure:
                                               // validity is checked only once the modifier
                                               // reference is present.
                                               if (load.SurfaceModifier != null && !load.IsValid())
                                               {
                                                   messages.Add(new MessageItem(MessageType.Error,Analysis.ERROR_Nodes_Region_Pressure_Collinear));
                                               }

                                               return messages;
                                           },
                                           loadContainer.SurfaceModifierPressureLoads, () => RunAction(loadContainer, "Worksheet.Surface.PatchLoad"));

                m_validationTools.Validate(m_status,
                                           (SurfaceLineLoad load) =>
                                           {
                                               var messages = new List<MessageItem>();
                                             
                                               // For a surface line load, only a missing reference
                                               // line is reported.
                                               if (load.Location == null)
                                               {
                                                   messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_Distributed_Load_ReferenceLine_Ref));
                                               }

                                               return messages;
                                           },
                                           loadContainer.SurfaceLineLoads, () => RunAction(loadContainer, "Worksheet.Surface.LineLoad"));

                m_validationTools.Validate(m_status,
                                           (SurfaceOpeningEdgeDistributedLoad load) => load.Opening != null,
                                           loadContainer.SurfaceOpeningEdgeDistributedLoads,
                                           Analysis.ERROR_NoSurfaceOpeningLoadsAssigned, MessageType.Error,
                                           () => RunAction(loadContainer, "Worksheet.Surface.OpeningEdgeSupports"));

                // Time history loads are the only collection guarded against null here; the other
                // collections go to Validate as they are.
                if (loadContainer.TimeHistoryLoads != null)
                {
                    TimeHistoryValidations(loadContainer);
                }

                // A null callback is passed for area loads, so no worksheet action is linked to
                // them.
                m_validationTools.Validate(m_status,
                                           (AreaLoad load) => load.Area != null, loadContainer.AreaLoads,
                                           Analysis.ERROR_NoAreaLoadsAssigned, MessageType.Error, null);
            }

            // Copies the combined result of all containers into the input, which is where the
            // outcome of Run is exposed.
            loadsToValidate.Status = m_status.Value;
        }

        /// <summary>
        /// Converts each polygon vertex from world coordinates into the given axis and keeps only
        /// its local X and Y. It then tests the point (x, y) against that 2D outline with a
        /// tolerance of 0.0001. For example, a vertex the axis maps to local (2, 3, 0.5) becomes
        /// the 2D point (2, 3), and its local Z is dropped.
        /// </summary>
        private static bool IsConcentratedLoadInsidePolygon(IReadOnlyList<DPoint3d> polygonPoints, IAxis axis, double x, double y)
        {
            var points = new List<DPoint2d>();
            
            foreach (var point in polygonPoints)
            {
                var localPoint = axis.WorldToLocal(point);
                points.Add(DPoint2d.FromXY(localPoint.X, localPoint.Y));
            }

            return GeometryTools.PointInPolygon(DPoint2d.FromXY(x, y), points, 0.0001);
        }

        private void RunAction(ILoadContainer loadContainer, string worksheetName)
        {
            m_action?.Invoke(loadContainer, worksheetName);
        }

        /// <summary>
        /// Accepts a distance strictly between minus the tolerance and the length plus the
        /// tolerance. With a length of 5 and a tolerance t, both 0 and 5 pass, and so does 5 + t/2.
        /// A value of 5 + t fails because the bound is strict.
        /// </summary>
        private bool IsValidDistance(double length, double distance)
        {
            double tolerance = LengthTolerance();

            return distance > -tolerance && distance < length + tolerance;
        }

        /// <summary>
        /// The load is already in local coordinates while the centre is in world coordinates, so
        /// only the centre is converted. A load exactly on the rim does not count as inside,
        /// because the comparison is strict.
        /// </summary>
        private bool IsConcentratedLoadInsideCircularOpening(IAxis axis, DPoint3d load, DPoint3d center, double radius)
        {
            var localCenter = axis.WorldToLocal(center);
            return load.Distance(localCenter) < radius;
        }

        /// <summary>
        /// Runs two checks over the same loads: every load needs a definition, and a node must be
        /// present exactly when the curve type differs from its default value.
        /// </summary>
        private void TimeHistoryValidations(ILoadContainer loadContainer)
        {
            m_validationTools.Validate(m_status,
                                       (TimeHistoryLoad load) => load.Definition != null, loadContainer.TimeHistoryLoads,
                                       Analysis.ERROR_TIME_HISTORY_LOAD_NO_DEFINITION, MessageType.Error,
                                       () => RunAction(loadContainer, "Worksheet.Time.History.Load"));

            // Passes when both sides agree: a non-default curve type with a node, or the default
            // curve type with no node. A default type with a node, or a non-default type without
            // one, fails with the no-node message.
            m_validationTools.Validate(m_status,
                                       (TimeHistoryLoad load) => (load.CurveType != default(TimeHistoryCurveType)) ==
                                                                 (load.Node != null), loadContainer.TimeHistoryLoads,
                                       Analysis.ERROR_TIME_HISTORY_LOAD_NO_NODE, MessageType.Error,
                                       () => RunAction(loadContainer, "Worksheet.Time.History.Load"));
        }

        /// <summary>
        /// Both ends of the load must lie on the member, within tolerance of 0 and its base length.
        /// For example, on a member of length 4, distances 1 and 3 pass, while 1 and 4.5 fail on
        /// the second end.
        /// </summary>
        private bool CheckMemberDistributedLoadLocation(MemberDistributedLoad load)
        {
            if (load.Member == null)
            {
                return true;
            }

            var memberLength = load.Member.BaseLength;
            return IsValidDistance(memberLength, load.Distance1.ToDouble()) &&
                   IsValidDistance(memberLength, load.Distance2.ToDouble());
        }

        private bool CheckMemberDistributedLoadDistances(MemberDistributedLoad load)
        {
            if (load.Member == null)
            {
                return true;
            }

            var initialDistance = load.Distance1;
            var finalDistance = load.Distance2;
            return initialDistance <= finalDistance;
        }

        /// <summary>
        /// Applies the same end-distance rule as for distributed loads, using the moment's two
        /// distances.
        /// </summary>
        private bool CheckMemberDistributedMomentLocation(MemberDistributedMoment moment)
        {
            if (moment.Member == null)
            {
                return true;
            }

            var memberLength = moment.Member.BaseLength;
            return IsValidDistance(memberLength, moment.Distance1.ToDouble()) &&
                   IsValidDistance(memberLength, moment.Distance2.ToDouble());
        }

        /// <summary>
        /// Same ordering rule as for distributed loads: the start may equal the end but must not
        /// exceed it.
        /// </summary>
        private bool CheckMemberDistributedMomemntDistances(MemberDistributedMoment moment)
        {
            if (moment.Member == null)
            {
                return true;
            }

            var initialDistance = moment.Distance1;
            var finalDistance = moment.Distance2;

            return initialDistance <= finalDistance;
        }

        /// <summary>
        /// Uses the one distance against the member's base length, with the same tolerance rule as
        /// the distributed checks.
        /// </summary>
        private bool CheckMemberConcentratedLoadLocation(MemberConcentratedLoad load)
        {
            if (load.Member == null)
            {
                return true;
            }

            return IsValidDistance(load.Member.BaseLength, load.Distance.ToDouble());
        }

        private bool CheckMemberConcentratedMomentLocation(MemberConcentratedMoment moment)
        {
            if (moment.Member == null)
            {
                return true;
            }

            return IsValidDistance(moment.Member.BaseLength, moment.Distance.ToDouble());
        }

        /// <summary>
        /// Tests local coordinates (x, y) against the surface's own points, mapped into the given
        /// axis; it is public and static, so it can be called without a validator.
        /// </summary>
        public static bool IsConcentratedLoadInsideSurface(Surface surface, IAxis axis, double x, double y)
        {
            return IsConcentratedLoadInsidePolygon(surface.Points, axis, x, y);
        }

        /// <summary>
        /// A load with no surface counts as a pass, leaving that error to the assignment check.
        /// Local1 and Local2 are treated as the load's coordinates in the surface's local axis.
        /// </summary>
        private bool CheckSurfaceConcentratedLoadPosition(SurfaceConcentratedLoad load)
        {
            if (load.Surface == null)
            {
                return true;
            }

            // Indexing SurfaceLocalAxis by the surface gives the axis used to map world geometry
            // into that surface's local plane.
            var axis = new SurfaceLocalAxis()[load.Surface];

            return IsConcentratedLoadInsideSurface(load.Surface, axis, load.Local1.ToDouble(), load.Local2.ToDouble());
        }

        /// <summary>
        /// Scans the polygonal openings attached to the load's surface, then the circular ones, and
        /// returns false at the first opening that contains the load. True means the load lies in
        /// none of them, and a missing surface also passes.
        /// </summary>
        private bool CheckSurfaceConcentratedLoadPosition(SurfaceConcentratedLoad load, SurfaceOpenings polygonalOpenings, SurfaceCircularOpenings circularOpenings)
        {
            if (load.Surface == null)
            {
                return true;
            }

            var axis = new SurfaceLocalAxis()[load.Surface];
            foreach (var opening in polygonalOpenings.OpeningsAttachedTo(load.Surface))
            {
                if (IsConcentratedLoadInsidePolygon(opening.Points, axis, load.Local1.ToDouble(), load.Local2.ToDouble()))
                {
                    return false;
                }
            }

            foreach (var opening in circularOpenings.OpeningsAttachedTo(load.Surface))
            {
                // Local1 and Local2 become a point through the two-value DPoint3d constructor
                // before its distance to the converted centre is measured.
                if(IsConcentratedLoadInsideCircularOpening(axis, new DPoint3d(load.Local1.ToDouble(), load.Local2.ToDouble()) ,opening.Center(), opening.Radius.ToDouble()))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// These members give the service's identity: a fixed Guid, a name from resources and
        /// LoadsToValidate as the input type this provider handles.
        /// </summary>
        public Guid Guid => m_guid;

        public string Name => Analysis.INFO_LoadsValidator;

        public Type TargetType => typeof(LoadsToValidate);

        private static readonly Guid m_guid = new Guid("123FDE9B-8EA6-4647-8CB3-E7121403313F");
    }
}
