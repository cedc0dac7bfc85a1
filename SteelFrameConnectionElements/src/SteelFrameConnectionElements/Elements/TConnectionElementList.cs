using System.Collections.Generic;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// A weld group of a connection's parts list: electrode, kind, electrode strength, length,
    /// size, and where it is (the connector and the element side).
    /// </summary>
    public struct RWeldGroupElementReportInfo
    {
        public RWeldGroupElementReportInfo(string Name, WeldTypeDraw WeldType, double Fexx, double Length, double Size, string ConnectorLocation, string ElementLocation)
        {
            this.Name = Name;
            this.WeldType = WeldType;
            this.Fexx = Fexx;
            this.Length = Length;
            this.Size = Size;
            this.ConnectorLocation = ConnectorLocation;
            this.ElementLocation = ElementLocation;
        }

        public string Name { get; private set; }
        public WeldTypeDraw WeldType { get; private set; }
        public double Fexx { get; private set; }
        public double Length { get; private set; }
        public double Size { get; private set; }
        public string ConnectorLocation { get; private set; }
        public string ElementLocation { get; private set; }
    }

    /// <summary>
    /// A bolt group of a connection's parts list: bolt, grade, rows and columns, grip length,
    /// diameter, and where it is.
    /// </summary>
    public struct RBoltGroupElementReportInfo
    {
        public RBoltGroupElementReportInfo(string Name, BoltGrade Grade, int NRows, int NCols, double Length, double Diameter, string ConnectorLocation, string ElementLocation)
        {
            this.Name = Name;
            this.Grade = Grade;
            this.NRows = NRows;
            this.NCols = NCols;
            this.Length = Length;
            this.Diameter = Diameter;
            this.ConnectorLocation = ConnectorLocation;
            this.ElementLocation = ElementLocation;
        }

        public string Name { get; private set; }
        public BoltGrade Grade { get; private set; }
        public int NRows { get; private set; }
        public int NCols { get; private set; }
        public double Length { get; private set; }
        public double Diameter { get; private set; }
        public string ConnectorLocation { get; private set; }
        public string ElementLocation { get; private set; }
    }

    /// <summary>
    /// The parts list a design joint fills for the report: its weld groups, in the order added.
    /// </summary>
    public class TConnectionElementListBase
    {
        private readonly List<RWeldGroupElementReportInfo> mWeldGroups = new List<RWeldGroupElementReportInfo>();

        public void AddWeldGroup(string Name, WeldTypeDraw WeldType, double Fexx, double Length, double Size, string ConnectorLocation, string ElementLocation)
        {
            AddWeldGroup(new RWeldGroupElementReportInfo(Name, WeldType, Fexx, Length, Size, ConnectorLocation, ElementLocation));
        }

        public void AddWeldGroup(RWeldGroupElementReportInfo WeldGroup)
        {
            mWeldGroups.Add(WeldGroup);
        }

        public IList<RWeldGroupElementReportInfo> WeldGroups => mWeldGroups.AsReadOnly();
    }
}

namespace SteelFrameConnectionElements.Elements
{
    /// <summary>
    /// A section piece of a parts list (an angle, a tee): its section and material, length,
    /// shape and where it is.
    /// </summary>
    public struct RSectionElementReportInfo
    {
        public RSectionElementReportInfo(string Name, string Material, double Length, SectionShapes Shape, string ConnectorLocation, string ElementLocation)
        {
            this.Name = Name;
            this.Material = Material;
            this.Length = Length;
            this.Shape = Shape;
            this.ConnectorLocation = ConnectorLocation;
            this.ElementLocation = ElementLocation;
        }

        public string Name { get; private set; }
        public string Material { get; private set; }
        public double Length { get; private set; }
        public SectionShapes Shape { get; private set; }
        public string ConnectorLocation { get; private set; }
        public string ElementLocation { get; private set; }
    }

    /// <summary>
    /// The parts list of a frame joint: section pieces and bolt groups besides the weld groups.
    /// </summary>
    public class TConnectionElementList : TConnectionElementListBase
    {
        private readonly List<RSectionElementReportInfo> mSections = new List<RSectionElementReportInfo>();
        private readonly List<RBoltGroupElementReportInfo> mBoltGroups = new List<RBoltGroupElementReportInfo>();

        public void AddSection(string Name, string Material, double Length, SectionShapes Shape, string ConnectorLocation, string ElementLocation)
        {
            mSections.Add(new RSectionElementReportInfo(Name, Material, Length, Shape, ConnectorLocation, ElementLocation));
        }

        public void AddBoltGroup(RBoltGroupElementReportInfo BoltGroup)
        {
            mBoltGroups.Add(BoltGroup);
        }

        public IList<RSectionElementReportInfo> Sections => mSections.AsReadOnly();

        public IList<RBoltGroupElementReportInfo> BoltGroups => mBoltGroups.AsReadOnly();
    }

    /// <summary>
    /// Which side of a connector a part of the list is on.
    /// </summary>
    public static class ElementLocations
    {
        public static string BeamSide => SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings.ElementBeamSide;
        public static string SupportSide => SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings.ElementSupportSide;
        public static string BothMembers => SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings.ElementBothMembers;
    }

    /// <summary>
    /// Adds a joint's bolt and weld groups to a parts list, bolts first.
    /// </summary>
    public class TElementsCollector
    {
        private readonly RBoltGroupElementReportInfo[] mBoltGroups;
        private readonly RWeldGroupElementReportInfo[] mWeldGroups;

        public TElementsCollector(RBoltGroupElementReportInfo[] BoltGroups, RWeldGroupElementReportInfo[] WeldGroups)
        {
            mBoltGroups = BoltGroups;
            mWeldGroups = WeldGroups;
        }

        public void Collect(TConnectionElementList ConnectionElementList)
        {
            foreach (RBoltGroupElementReportInfo boltGroup in mBoltGroups)
            {
                ConnectionElementList.AddBoltGroup(boltGroup);
            }
            foreach (RWeldGroupElementReportInfo weldGroup in mWeldGroups)
            {
                ConnectionElementList.AddWeldGroup(weldGroup);
            }
        }
    }
}
