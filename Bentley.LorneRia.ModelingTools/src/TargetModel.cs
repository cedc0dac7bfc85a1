/*
 * Bundles the collections that make up one structural model (nodes, members, surfaces, openings,
 * modifiers, panels, edge supports, nodal masses and load containers) into a single object. The
 * constructor stores each argument as given, with no null checks or validation. The setters are
 * private and no method in the class assigns them again, so after construction the object returns
 * exactly the values it was built with.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ModelingTools
{
    public class TargetModel
    {
        /// <summary>
        /// Arguments map to properties by position; several are renamed on the way, for example the
        /// SurfaceModifiers argument becomes Regions and the Areas argument becomes Panels.
        /// </summary>
        public TargetModel(Nodes nodes, Members members, Surfaces surfaces, SurfaceOpenings polygonOpenings,
            SurfaceCircularOpenings circularOpenings, SurfaceModifiers regions, LineModifiers referenceLines,
            Areas panels, SurfaceEdgeSupports surfaceEdgeSupports, SurfaceOpeningEdgeSupports openingEdgeSupports,
            NodalMasses nodalMasses, IReadOnlyList<ILoadContainer> loadContainers)
        {
            Nodes = nodes;
            Members = members;
            Surfaces = surfaces;
            PolygonOpenings = polygonOpenings;
            CircularOpenings = circularOpenings;
            Regions = regions;
            ReferenceLines = referenceLines;
            Panels = panels;
            SurfaceEdgeSupports = surfaceEdgeSupports;
            OpeningEdgeSupports = openingEdgeSupports;
            NodalMasses = nodalMasses;
            LoadContainers = loadContainers;
        }

        public Nodes Nodes { get; private set; }

        public Members Members { get; private set; }

        public Surfaces Surfaces { get; private set; }

        public SurfaceOpenings PolygonOpenings { get; private set; }

        public SurfaceCircularOpenings CircularOpenings { get; private set; }

        public SurfaceModifiers Regions { get; private set; }

        public LineModifiers ReferenceLines { get; private set; }

        public Areas Panels { get; private set; }

        public SurfaceEdgeSupports SurfaceEdgeSupports { get; private set; }

        public SurfaceOpeningEdgeSupports OpeningEdgeSupports { get; private set; }

        public NodalMasses NodalMasses { get; private set; }

        /// <summary>
        /// Stays null if null was passed to the constructor.
        /// </summary>
        public IReadOnlyList<ILoadContainer> LoadContainers { get; private set; }
    }
}
