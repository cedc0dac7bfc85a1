/*
 * Gathers the property, mass, support and load data that must move from the input model onto the
 * meshed model. It uses the meshing map, which ties each input member, surface and line modifier
 * to the beams, shells or segments it became. FillData walks the maps and input collections and
 * wraps each transfer in a data object. It also creates matching load groups, load cases and
 * combinations in the meshed model, then returns the objects together with source-to-new maps for
 * groups and cases. Run passes that list to a PlatformService, and providers are attached to that
 * service through SubscribeServiceProvider.
 */
using System;
using System.Collections.Generic;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Meshing;

namespace Bentley.LorneRia.Meshing
{
    public class TransferPropertiesService
    {
        /// <summary>
        /// Created by the constructor, one per instance, and used by Run and
        /// SubscribeServiceProvider.
        /// </summary>
        private readonly PlatformService m_service;
        private readonly MeshInputModel m_inputModel;
        private readonly MeshedModel m_meshedModel;
        private readonly MeshingMap m_meshingMap;


        /// <summary>
        /// Adds the transfer objects for one load container, either a load group or a load case,
        /// from source into target. Nodal loads and enforced displacements are always added. Each
        /// member or surface load kind is added per mapped element only when the source holds at
        /// least one load of that kind, passing the loads attached to that element with the beams
        /// or shells it was meshed into.
        /// </summary>
        private void FillLoadContainer( List<object> elements, ILoadContainer source, ILoadContainer target)
        {
            elements.Add(new NodalLoadData(source.NodalLoads, target.NodalLoads));
            elements.Add(new NodalEnforcedDisplacementData(source.NodalEnforcedDisplacements, target.NodalEnforcedDisplacements));


            // memberMap.Member is used as an index into the input model's members.
            foreach (MemberMap memberMap in m_meshingMap.MemberToBeams)
            {
                Member member = m_inputModel.Members[memberMap.Member];

                if (source.MemberConcentratedLoads.Count > 0)
                {
                    elements.Add(new MemberConcentratedLoadData(source.MemberConcentratedLoads.ConcentratedLoadsAttachedTo(member),
                                                                target.MemberConcentratedLoads, member, memberMap.Beams));
                }

                if (source.MemberTemperatureLoads.Count > 0)
                {
                    elements.Add(new MemberTemperatureLoadData(source.MemberTemperatureLoads.TemperatureLoadsAttachedTo(member),
                                                                target.MemberTemperatureLoads, member, memberMap.Beams));
                }

                if (source.MemberStrainLoads.Count > 0)
                {
                    elements.Add(new MemberStrainLoadData(source.MemberStrainLoads.StrainLoadsAttachedTo(member),
                                                                target.MemberStrainLoads, member, memberMap.Beams));
                }

                if (source.MemberConcentratedMoments.Count > 0)
                {
                    elements.Add(new MemberConcentratedMomentData(source.MemberConcentratedMoments.ConcentratedMomentsAttachedTo(member),
                                                                target.MemberConcentratedMoments, member, memberMap.Beams));
                }

                if (source.MemberDistributedLoads.Count > 0)
                {
                    elements.Add(new MemberDistributedLoadData(source.MemberDistributedLoads.DistributedLoadsAttachedTo(member),
                                                                target.MemberDistributedLoads, member, memberMap.Beams));
                }

                if (source.MemberDistributedMoments.Count > 0)
                {
                    elements.Add(new MemberDistributedMomentData(source.MemberDistributedMoments.DistributedMomentsAttachedTo(member),
                                                                target.MemberDistributedMoments, member, memberMap.Beams));
                }
            }

            foreach (SurfaceMap surfaceMap in m_meshingMap.SurfaceToShells)
            {
                Surface surface = m_inputModel.Surfaces[surfaceMap.Surface];

                if (source.SurfaceUniformPressureLoads.Count > 0)
                {
                    elements.Add(new SurfaceUniformPressureLoadData(source.SurfaceUniformPressureLoads.UniformPressureLoadsAttachedTo(surface),
                                                                    target.SurfaceUniformPressureLoads, surface, surfaceMap.Shells));
                }

                if (source.SurfaceVariablePressureLoads.Count > 0)
                {
                    elements.Add(new SurfaceVariablePressureLoadData(source.SurfaceVariablePressureLoads.VariablePressureLoadsAttachedTo(surface),
                                                                    target.SurfaceVariablePressureLoads, surface, surfaceMap.Shells));
                }

                if (source.SurfaceTemperatureLoads.Count > 0)
                {
                    elements.Add(new SurfaceTemperatureLoadData(source.SurfaceTemperatureLoads.TemperatureLoadsAttachedTo(surface),
                                                                target.SurfaceTemperatureLoads,
                                                                surface, surfaceMap.Shells));
                }

                if (source.SurfaceConcentratedLoads.Count > 0)
                {
                    elements.Add(new SurfaceConcentratedLoadData(source.SurfaceConcentratedLoads.ConcentratedLoadsAttachedTo(surface), target.SurfaceConcentratedLoads,
                                                                surface, surfaceMap.Shells));
                }

                if (source.SurfaceEdgeDistributedLoads.Count > 0)
                {
                    // Edge distributed loads are passed only the attached loads and the target
                    // collection, without the surface or its shells.
                    elements.Add(new SurfaceEdgeDistributedLoadData(source.SurfaceEdgeDistributedLoads.DistributedLoadsAttachedTo(surface), target.SurfaceEdgeDistributedLoads));
                }

                // only applicable for pressure
                if (source.SurfaceModifierPressureLoads.Count > 0)
                {
                    // One ModifierPressureLoadData is added per modifier attached to the surface,
                    // and each writes into the target's variable pressure loads.
                    foreach (SurfaceModifier modifier in m_inputModel.SurfaceModifiers.ModifiersAttachedTo(surface))
                    {
                        elements.Add(new ModifierPressureLoadData(source.SurfaceModifierPressureLoads.VariablePressureLoadsAttachedTo(modifier),
                                                                   target.SurfaceVariablePressureLoads, surface, surfaceMap.Shells));
                    }
                }
            }

            foreach (LineModifierMap lineMap in m_meshingMap.LineToSegments)
            {
                LineModifier line = m_inputModel.LineModifiers[lineMap.Line];
                // A ReferenceLineData is added for every mapped line modifier on each call, so
                // once per load group and once per load case. Line loads on that modifier are
                // written into the target's nodal loads.
                elements.Add(new ReferenceLineData(line, lineMap.Segments));

                if (source.SurfaceLineLoads.Count > 0)
                {
                    elements.Add(new SurfaceLineLoadData(source.SurfaceLineLoads, source.SurfaceLineLoads.LineLoadsAttachedTo(line), target.NodalLoads, line, lineMap.Segments));
                }
            }

            foreach (SurfaceOpening opening in m_inputModel.SurfacePolygonalOpenings)
            {
                // The count check is against the source's whole collection, repeated for each
                // opening. The opening's loads go into the target's surface edge distributed
                // loads.
                if (source.SurfaceOpeningEdgeDistributedLoads.Count > 0)
                {
                    elements.Add(new SurfaceOpeningEdgeDistributedLoadData(source.SurfaceOpeningEdgeDistributedLoads.DistributedLoadsAttachedTo(opening), target.SurfaceEdgeDistributedLoads));
                }
            }

            // Time history loads are tested for presence rather than by count.
            if (source.TimeHistoryLoads != null)
            {
                elements.Add(new TimeHistoryNodalData(source.TimeHistoryLoads, target.TimeHistoryLoads));
            }
        }

        /// <summary>
        /// Creates one new meshed-model load group per input group and records the pair in
        /// loadGroupMap. The group object is added just before that group's load transfers. A group
        /// that appears twice in the input would make Dictionary.Add throw ArgumentException.
        /// </summary>
        private void FillLoadGroups(List<object> elements, out Dictionary<Services.ModelData.LoadGroup, Services.ModelData.LoadGroup> loadGroupMap)
        {
            loadGroupMap = new Dictionary<Services.ModelData.LoadGroup, Services.ModelData.LoadGroup>();

            foreach (Services.ModelData.LoadGroup lg in m_inputModel.LoadGroups)
            {
                Services.ModelData.LoadGroup newloadGroup = m_meshedModel.LoadGroups.Add();
                loadGroupMap.Add(lg, newloadGroup);

                elements.Add(new LoadGroupData(lg, newloadGroup));

                FillLoadContainer(elements, lg, newloadGroup);

            }

        }

        /// <summary>
        /// Same pattern as FillLoadGroups, applied to load cases and loadCaseMap.
        /// </summary>
        private void FillLoadCases(List<object> elements, out Dictionary<Services.ModelData.LoadCase, Services.ModelData.LoadCase> loadCaseMap)
        {
            loadCaseMap = new Dictionary<Services.ModelData.LoadCase, Services.ModelData.LoadCase>();

            foreach (Services.ModelData.LoadCase lc in m_inputModel.LoadCases)
            {
                Services.ModelData.LoadCase newloadCase = m_meshedModel.LoadCases.Add();
                loadCaseMap.Add(lc, newloadCase);

                elements.Add(new LoadCaseData(lc, newloadCase));

                FillLoadContainer(elements, lc, newloadCase);

            }

        }

        /// <summary>
        /// Only stores the models and the map; nothing is read or created until FillData runs.
        /// </summary>
        public TransferPropertiesService(MeshInputModel inputModel, MeshedModel meshedModel, MeshingMap meshingMap)
        {
            m_service = new PlatformService();

            m_inputModel = inputModel;
            m_meshedModel = meshedModel;
            m_meshingMap = meshingMap;
        }


        /// <summary>
        /// Appends in a fixed order: member and surface data, nodal masses, member masses, surface
        /// masses with edge supports, opening edge supports, load groups, load cases, then load
        /// combinations. Each call adds new load groups, cases and combinations to the meshed
        /// model, so the returned maps describe only that call's additions.
        /// </summary>
        public IReadOnlyList<object> FillData(out Dictionary<Services.ModelData.LoadGroup, Services.ModelData.LoadGroup> loadGroupMap,
                                             out Dictionary<Services.ModelData.LoadCase, Services.ModelData.LoadCase> loadCaseMap)
        {
            List<object> elements = new List<object>();

            foreach (MemberMap memberMap in m_meshingMap.MemberToBeams)
            {
                elements.Add(new MemberData(m_inputModel.Members[memberMap.Member], memberMap.Beams));
            }

            foreach (SurfaceMap surfaceMap in m_meshingMap.SurfaceToShells)
            {
                elements.Add(new SurfaceData(m_inputModel.Surfaces[surfaceMap.Surface], surfaceMap.Shells));
            }

            // Nodal masses are transferred as one whole collection, and only when the input has
            // any.
            if (m_inputModel.NodalMasses.Count > 0)
            {
                elements.Add(new NodalMassData(m_inputModel.NodalMasses, m_meshedModel.NodalMasses));
            }

            foreach (MemberMap memberMap in m_meshingMap.MemberToBeams)
            {
                Member member = m_inputModel.Members[memberMap.Member];

                // Member and surface mass collections are checked for null and emptiness as a
                // whole. They are then split per mapped element using the masses attached to it.
                if (m_inputModel.MemberConcentratedMasses != null && m_inputModel.MemberConcentratedMasses.Count > 0)
                {
                    elements.Add(new MemberConcentratedMassData(m_inputModel.MemberConcentratedMasses.MassesAttachedTo(member), m_meshedModel.MemberConcentratedMasses,
                                                                member, memberMap.Beams));
                }

                if (m_inputModel.MemberDistributedMasses != null && m_inputModel.MemberDistributedMasses.Count > 0)
                {
                    elements.Add(new MemberDistributedMassData(m_inputModel.MemberDistributedMasses.MassesAttachedTo(member), m_meshedModel.MemberDistributedMasses,
                                                            member, memberMap.Beams));
                }
            }

            foreach (SurfaceMap surfaceMap in m_meshingMap.SurfaceToShells)
            {
                Surface surface = m_inputModel.Surfaces[surfaceMap.Surface];

                if (m_inputModel.SurfaceConcentratedMasses != null && m_inputModel.SurfaceConcentratedMasses.Count > 0)
                {
                    elements.Add(new SurfaceConcentratedMassData(m_inputModel.SurfaceConcentratedMasses.ConcentratedMassAttachedTo(surface),
                                                                 m_meshedModel.SurfaceConcentratedMasses,
                                                                surface, surfaceMap.Shells));
                }

                if (m_inputModel.SurfaceUniformDistributedMasses != null && m_inputModel.SurfaceUniformDistributedMasses.Count > 0)
                {
                    elements.Add(new SurfaceUniformDistributedMassData(m_inputModel.SurfaceUniformDistributedMasses.UniformDistributedMassAttachedTo(surface),
                                                                        m_meshedModel.SurfaceUniformDistributedMasses,
                                                                        surface, surfaceMap.Shells));
                }


                // Added for every mapped surface with no count check, and null is passed as the
                // second argument.
                elements.Add(new SurfaceEdgeSupportData(m_inputModel.SurfaceEdgeSupports.EdgeSupportsAttachedTo(surface), null, surface));
            }

            foreach (SurfaceOpening opening in m_inputModel.SurfacePolygonalOpenings)
            {
                elements.Add(new SurfaceOpeningEdgeSupportData(m_inputModel.SurfaceOpeningEdgeSupports, opening));
            }

            // Groups and cases follow all masses and supports and come before combinations. Each
            // container's loads follow directly after its own group or case object.
            FillLoadGroups(elements, out loadGroupMap);
            FillLoadCases(elements, out loadCaseMap);

            foreach (LoadCombination combination in m_inputModel.LoadCombinations)
            {
                // Each input combination is paired with a freshly added meshed-model combination,
                // and no map of these pairs is returned.
                elements.Add(new LoadCombinationData(combination, m_meshedModel.LoadCombinations.Add()));
            }

            return elements;
        }

        public void Run( IReadOnlyList<object> elements)
        {
            // Passes elements to the platform service's Run without changes.
            m_service.Run(elements);
        }

        public void SubscribeServiceProvider(Services.IServiceProvider provider)
        {
            // Forwards provider to this instance's platform service.
            m_service.SubscribeServiceProvider(provider);
        }
    }
}
