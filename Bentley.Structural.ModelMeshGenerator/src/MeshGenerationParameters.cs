/*
 * Holds the settings for one mesh generation run as public fields, with defaults set in the
 * constructor; MeshSize is the one property, and its setter keeps TargetMetric in step with it.
 */
namespace Bentley.Structural.ModelMeshGenerator
{
    public class MeshGenerationParameters
    {
        public ModelMeshType MeshType;
        public double MinMeshElementSize;
        public double NomalizedEdgeLength;
        public double NodeProximityTolerance;
        public double MeshNodeFixTolerance;
        public int OptimizationLevel;
        public double ShapeQualityWeight;
        private double m_meshSize = 1.0;
        public double MaxGradation;
        public double MaxGradation_1d;
        public double MaxGradation_2d;
        public double TargetMetric;
        public double WeightOnQuadrangles;
        public double MinimumQuadQuality;

        /// <summary>
        /// Fields not assigned here, such as MinMeshElementSize and the MaxGradation_1d and
        /// MaxGradation_2d values, start at zero.
        /// </summary>
        public MeshGenerationParameters()
        {
            MeshType = ModelMeshType.TrianglesOnly;
            MeshSize = 1.0;
            NodeProximityTolerance = 1.0;
            MeshNodeFixTolerance = 0.01;
            OptimizationLevel = 3;
            ShapeQualityWeight = 0.6;
            MaxGradation = 0.5;
            TargetMetric = MeshSize;
            WeightOnQuadrangles = 0.6;
            MinimumQuadQuality = 0.0;

            NomalizedEdgeLength = 1.414;
        }
        /// <summary>
        /// Setting MeshSize overwrites TargetMetric, so a custom TargetMetric must be assigned
        /// after MeshSize or it is lost.
        /// </summary>
        public double MeshSize
        {
            get => m_meshSize;
            set
            {
                m_meshSize = value;
                TargetMetric = value;
            }
        }
    }
}
