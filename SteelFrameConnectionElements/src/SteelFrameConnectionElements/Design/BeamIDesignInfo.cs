using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// The member a connector is on: an I beam (its section, material, slope and skew, the flange
    /// taken as top, whether it is coped and its copes), or a plate given by its length and
    /// thickness only; with the connector's material.
    /// </summary>
    public class BeamIDesignInfo
    {
        public BeamIDesignInfo(Section Section, Material Material, double SlopeAngle, double SkewAngle, BuiltUpIFlangePosition FlangePosition, bool IsCoped, int TopCope, int BottomCope, Material ConnectorMaterial)
        {
            this.Section = Section;
            this.Material = Material;
            this.SlopeAngle = SlopeAngle;
            this.SkewAngle = SkewAngle;
            this.FlangePosition = FlangePosition;
            this.IsCoped = IsCoped;
            this.TopCope = TopCope;
            this.BottomCope = BottomCope;
            this.ConnectorMaterial = ConnectorMaterial;
        }

        public BeamIDesignInfo(bool IsPlate, double PlateLength, double PlateThickness, Material ConnectorMaterial)
        {
            this.IsPlate = IsPlate;
            this.PlateLength = PlateLength;
            this.PlateThickness = PlateThickness;
            this.ConnectorMaterial = ConnectorMaterial;
        }

        public Section Section { get; private set; }

        public Material Material { get; private set; }

        public double SlopeAngle { get; private set; }

        public double SkewAngle { get; private set; }

        public BuiltUpIFlangePosition FlangePosition { get; private set; }

        public bool IsCoped { get; private set; }

        public int TopCope { get; private set; }

        public int BottomCope { get; private set; }

        public bool IsPlate { get; private set; }

        public double PlateLength { get; private set; }

        public double PlateThickness { get; private set; }

        public Material ConnectorMaterial { get; private set; }
    }
}
