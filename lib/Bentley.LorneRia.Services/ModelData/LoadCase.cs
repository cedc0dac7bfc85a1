using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load case: its factored load groups and its own loads, or the load a definition generates (LoadCaseObjType tells which: seismic, response spectrum, wind, snow, time history).
    /// </summary>
    public partial class LoadCase : LoadContainer, ILoadCondition, ISeismicLoadCase, IResponseSpectrumLoadCase, IWindLoadDefinition, IWindLoadDynamic, ISnowLoadDefinition, ITimeHistoryLoadCase
    {
        public LoadCase()
        {
            LoadGroups = new FactoredLoadGroups();
            Factor = 1.0;
            HorizontalFaceXMinimum = QuantityExtensions.Zero(DataType.Length);
            HorizontalFaceXMaximum = QuantityExtensions.Zero(DataType.Length);
            HorizontalFaceZMinimum = QuantityExtensions.Zero(DataType.Length);
            HorizontalFaceZMaximum = QuantityExtensions.Zero(DataType.Length);
            VerticalFaceMinimum = QuantityExtensions.Zero(DataType.Length);
            VerticalFaceMaximum = QuantityExtensions.Zero(DataType.Length);
            GroundLevel = QuantityExtensions.Zero(DataType.Length);
            ParallelLength = QuantityExtensions.Zero(DataType.Length);
            PerpendicularLength = QuantityExtensions.Zero(DataType.Length);
        }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The number of the load case in the analysis input.
        /// </summary>
        public int STAAD_Id { get; set; }

        public LoadGroupType LoadCaseType { get; set; }

        public LoadCaseObjType LoadCaseObjType { get; set; }

        public FactoredLoadGroups LoadGroups { get; }

        public double KX1 { get; set; }

        public double KY1 { get; set; }

        public double KZ1 { get; set; }

        public double KWX { get; set; }

        public double KWY { get; set; }

        public double KWZ { get; set; }

        /// <summary>
        /// The factor of the load in the global X direction (seismic and spectrum cases).
        /// </summary>
        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public double Factor { get; set; }

        /// <summary>
        /// The elements a wind or snow load is applied to.
        /// </summary>
        public ElementGroup Group { get; set; }

        public AssignmentMethod Method { get; set; }

        public StaticSeismicLoadDefinition SeismicLoadDefinition { get; set; }

        public ResponseSpectrumLoadDefinition ResponseSpectrumDefinition { get; set; }

        public WindLoadDefinition WindLoadDefinition { get; set; }

        public SnowLoadDefinition SnowLoadDefinition { get; set; }

        public bool Internal { get; set; }

        public bool Oblique { get; set; }

        public bool OpenStructure { get; set; }

        public double Nu { get; set; }

        public WindLoadExposedSurfaceDirection ExposedSurfaceDirection { get; set; }

        public Quantity HorizontalFaceXMinimum { get; set; }

        public Quantity HorizontalFaceXMaximum { get; set; }

        public Quantity HorizontalFaceZMinimum { get; set; }

        public Quantity HorizontalFaceZMaximum { get; set; }

        public Quantity VerticalFaceMinimum { get; set; }

        public Quantity VerticalFaceMaximum { get; set; }

        public bool AllowAllModeShapes { get; set; }

        public bool OrthogonalLoading { get; set; }

        public Quantity GroundLevel { get; set; }

        public Quantity ParallelLength { get; set; }

        public Quantity PerpendicularLength { get; set; }

        /// <summary>
        /// The ID of the static wind load case a dynamic wind case goes with.
        /// </summary>
        public int StaticWindCase { get; set; }

        public SnowLoadCondition Condition { get; set; }

        public SnowRoofType RoofType { get; set; }

        public SnowRoofObstruction RoofObstruction { get; set; }

        public bool RoofSlopFactor { get; set; }

        public double RoofSlopFactorValue { get; set; }


        /// <summary>
        /// The name shown for it: its name, or its ID when it has none.
        /// </summary>
        public string DisplayName => string.IsNullOrEmpty(Name) ? ID.ToString() : Name;


        /// <summary>
        /// True for a case generated from a static seismic definition.
        /// </summary>
        public bool IsSeismicType()
        {
            return LoadCaseObjType == LoadCaseObjType.Seismic || LoadCaseObjType == LoadCaseObjType.SeismicStatic;
        }
    }
}
