using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// An I-shaped support as a connector on it sees it: its section (flipped when the connector
    /// is on its bottom flange), material and the connector's position.
    /// </summary>
    public class SupportIDesignInfo
    {
        private readonly SectionIInfo mSection;

        public SupportIDesignInfo(Section Section, Material Material, BuiltUpIFlangePosition FlangePosition, ConnectorPosition Position)
        {
            mSection = new SectionIInfo(Section, FlangePosition);
            this.Material = Material;
            this.Position = Position;
        }

        public Material Material { get; private set; }

        public ConnectorPosition Position { get; private set; }

        public SectionShapes Shape => mSection.Section.Shape;

        public double D => mSection.d;

        public double tw => mSection.tw;

        public double T => mSection.T;

        public double bfTop => mSection.bfTop;

        public double bfBot => mSection.bfBot;

        public double tfTop => mSection.tfTop;

        public double tfBot => mSection.tfBot;

        public double kTop => mSection.kTop;

        public double kBot => mSection.kBot;

        public double Fy => Material.Fy;

        public double Fu => Material.Fu;

        public double E => Material.E;
    }
}
