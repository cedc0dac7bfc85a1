using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace GBConnectionDesign.GB50017_2013.Design.SinglePlate
{
    /// <summary>
    /// The support of a single plate: its I-section seen from the connector's position.
    /// default(SupportDesignInfo) is a splice, which has no support.
    /// </summary>
    public struct SupportDesignInfo
    {
        readonly SupportIDesignInfo m_supportI;

        readonly ConnectedElementType m_memberType;

        public SupportDesignInfo(Section section, BuiltUpIFlangePosition flangePosition, Material material,
            ConnectedElementType memberType, ConnectorPosition position)
        {
            this.m_supportI = new SupportIDesignInfo(section, material, flangePosition, position);
            this.m_memberType = memberType;
        }

        public ConnectedElementType MemberType
        {
            get { return this.m_memberType; }
        }

        public double D
        {
            get { return this.m_supportI.D; }
        }

        public double tfTop
        {
            get { return this.m_supportI.tfTop; }
        }

        public double tw
        {
            get { return this.m_supportI.tw; }
        }
    }
}
