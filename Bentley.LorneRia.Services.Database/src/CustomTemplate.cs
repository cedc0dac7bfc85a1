/*
 * Reads one custom-section XML template and turns it into segments for given dimension values. The
 * dimension IDs, node coordinate equations and lines are each loaded lazily and cached, so each
 * part is read at most once per instance. GetSegments first stores the caller's dimension values.
 * It then evaluates each node's X and Y equations using those values as variables, and joins the
 * nodes through the lines' 1-based node IDs with thickness taken from a named dimension.
 * m_DimensionValues is shared by the equation callback and the thickness lookup, and it must be
 * set before nodes are calculated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Database
{
    /// <summary>
    /// Holds the raw text of one Line element. StartNode and EndNode are 1-based positions in the
    /// Nodes list, and Thickness is a dimension ID rather than a number.
    /// </summary>
    internal struct SectionLine
    {
        public string Type;
        public string StartNode;
        public string EndNode;
        public string Thickness;

        public SectionLine(string type, string startNode, string endNode, string thickness)
        {
            Type = type;
            StartNode = startNode;
            EndNode = endNode;
            Thickness = thickness;
        }
    }

    internal class CustomTemplate
    {
        private const string ROOT_NAME = "CustomSection";
        private const string ROOT_NAME_ATTRIB = "Name";

        private const string DIMENSION_ROOT = "Dimensions";
        private const string DIMENSION_CHILD = "Dimension";
        private const string DIMENSION_ID_ATTRIB = "ID";
        private const string DIMENSION_DESCRIPTION_ATTRIB = "Description";

        private const string NODES_ROOT = "Nodes";
        private const string NODES_CHILD = "Node";
        private const string NODES_COORDINATE_CHILD = "Coordinates";

        private const string NODES_COORDINATE_X_ATTRIB = "X";
        private const string NODES_COORDINATE_Y_ATTRIB = "Y";

        private const string LINES_ROOT = "Lines";
        private const string LINES_CHILD = "Line";
        private const string LINES_CONNECTIVITY_CHILD = "Connectivity";
        private const string LINES_THICKNESS_CHILD = "Thickness";

        private const string LINES_ID_ATTRIB = "ID";
        private const string LINES_TYPE_ATTRIB = "Type";
        private const string LINES_STARTNODE_ATTRIB = "StartNode";
        private const string LINES_ENDNODE_ATTRIB = "EndNode";
        private const string LINES_DIMENSION_ATTRIB = "Dimension";

        private XmlDocumentReader m_reader;
        /// <summary>
        /// Maps each dimension ID to its description. It is null until the first load and an empty
        /// array when the template has no dimensions.
        /// </summary>
        private KeyValuePair<string, string>[] m_xmlDimensions;
        /// <summary>
        /// Holds one entry per node in document order, with Key as the X equation and Value as the
        /// Y equation. The array index plus one is the node ID that lines refer to.
        /// </summary>
        private KeyValuePair<string, string>[] m_xmlNodes;
        private KeyValuePair<string, SectionLine>[] m_xmlLines;

        /// <summary>
        /// Maps each dimension ID to a number, taken from the most recent GetSegments call. Both
        /// the equation callback and GetThickness read it.
        /// </summary>
        private Dictionary<string, double> m_DimensionValues;

        /// <summary>
        /// Returns an empty string when the root element is not CustomSection, which
        /// CustomTemplates takes to mean the file is not a template.
        /// </summary>
        private string GetSectionName() =>
            m_reader.RootElementName != ROOT_NAME ? string.Empty : m_reader.RootAttribute(ROOT_NAME_ATTRIB).Value;

        /// <summary>
        /// Builds a new parser and calculator for each equation and routes variable lookups to
        /// POnGetVariableValue. The result therefore depends on m_DimensionValues at the time
        /// Calculate runs.
        /// </summary>
        private ICalculator GetCallculator(string Equation)
        {
            var parser = new EquationParser();
            var calculator = new CEquationCalculator();
            calculator.OnGetVariableValue += POnGetVariableValue;

            var equationNode = parser.Parse(Equation).Root;
            return calculator.Assemble(equationNode);
        }

        /// <summary>
        /// Node IDs are 1-based, so "1" gives points[0]. Non-numeric text and IDs past the count
        /// give (0,0); for example, "3" with two nodes. A line without Connectivity has empty IDs
        /// and also gets (0,0). IDs of 0 or less pass the bound check and throw
        /// IndexOutOfRangeException.
        /// </summary>
        private DPoint2d GetPoint(DPoint2d[] points, string nodeID)
        {
            var p1 = new DPoint2d(0, 0);
            if (!Int32.TryParse(nodeID, out Int32 id))
            {
                return p1;
            }

            id -= 1;
            if (id >= points.Length)
            {
                return p1;
            }

            return points[id];
        }

        private DPoint2d GetStartPoint(DPoint2d[] points, SectionLine lineNode)
        {
            return GetPoint(points, lineNode.StartNode);
        }

        private DPoint2d GetEndPoint(DPoint2d[] points, SectionLine lineNode)
        {
            return GetPoint(points, lineNode.EndNode);
        }

        private double GetThickness(SectionLine lineNode)
        {
            // A line whose thickness names a dimension not in the values gets a thickness of 0.0.
            if (m_DimensionValues.TryGetValue(lineNode.Thickness, out double value))
            {
                return value;
            }

            return 0.0;
        }

        /// <summary>
        /// Evaluates both equations of every node in document order, so points[i] belongs to node
        /// ID i + 1. Unless SetDimensionValues has run, every variable resolves to 0.0.
        /// </summary>
        private DPoint2d[] CalulateNodes()
        {
            var points = new DPoint2d[m_xmlNodes.Length];
            for (Int32 i = 0; i < m_xmlNodes.Length; i++)
            {
                var x = GetCallculator(m_xmlNodes[i].Key).Calculate();
                var y = GetCallculator(m_xmlNodes[i].Value).Calculate();

                points[i] = new DPoint2d(x, y);
            }
            return points;
        }

        /// <summary>
        /// Replaces the previous values on each call. Only entries whose runtime type is exactly
        /// Quantity are kept, because GetType is compared directly and derived types are skipped.
        /// Each kept entry stores the Quantity's numeric Value.
        /// </summary>
        private void SetDimensionValues(IPropertySet property)
        {
            m_DimensionValues = new Dictionary<string, double>();
            foreach (var item in property)
            {
                if (item.Value.GetType() != typeof(Bentley.Structural.Units.Quantity))
                {
                    continue;
                }
                var valor = (Bentley.Structural.Units.Quantity)item.Value;

                m_DimensionValues.Add(item.Key, valor.Value);
            }
        }

        /// <summary>
        /// Each loader returns immediately once its data is cached, so repeated calls do no further
        /// reading.
        /// </summary>
        private void LoadXmlTemplate()
        {
            LoadXmlDimensions();
            LoadXmlNodes();
            LoadXmlLines();
        }

        private void LoadXmlDimensions()
        {
            // Verifica se esta carregado...
            if (m_xmlDimensions != null)
                return;

            // The empty array marks the dimensions as loaded before any reading. A template
            // without Dimensions is therefore not re-read. If a duplicate ID makes Add throw
            // below, the empty array also stays cached.
            m_xmlDimensions = new KeyValuePair<string, string>[0];
            if (!m_reader.ElementExists(DIMENSION_ROOT))
                return;

            var nodes = m_reader.Element(DIMENSION_ROOT).Childs(DIMENSION_CHILD);
            if (nodes.Length == 0)
                return;

            var xmlDimensions = new Dictionary<string, string>();
            foreach (var node in nodes)
            {
                var id = node.Attribute(DIMENSION_ID_ATTRIB).Value;
                var desc = node.Attribute(DIMENSION_DESCRIPTION_ATTRIB).Value;

                xmlDimensions.Add(id, desc);
            }

            m_xmlDimensions = xmlDimensions.ToArray();
        }

        private void LoadXmlNodes()
        {
            // Verifica se esta carregado...
            if (m_xmlNodes != null)
                return;

            m_xmlNodes = new KeyValuePair<string, string>[0];
            if (!m_reader.ElementExists(NODES_ROOT))
                return;

            var nodes = m_reader.Element(NODES_ROOT).Childs(NODES_CHILD);
            if (nodes.Length == 0)
                return;

            // Nodes are stored by position rather than in a dictionary, because lines refer to
            // nodes by position. A Node without Coordinates keeps empty equations.
            var xmlNodes = new KeyValuePair<string, string>[nodes.Length];
            for (Int32 i = 0; i < nodes.Length; i++)
            {
                var x = String.Empty;
                var y = String.Empty;

                var coordinates = nodes[i].Child(NODES_COORDINATE_CHILD);
                if (coordinates != null)
                {
                    x = coordinates.Attribute(NODES_COORDINATE_X_ATTRIB).Value;
                    y = coordinates.Attribute(NODES_COORDINATE_Y_ATTRIB).Value;
                }
                xmlNodes[i] = new KeyValuePair<string, string>(x, y);
            }

            m_xmlNodes = xmlNodes;
        }

        private void LoadXmlLines()
        {
            // Verifica se esta carregado...
            if (m_xmlLines != null)
                return;

            m_xmlLines = new KeyValuePair<string, SectionLine>[0];
            if (!m_reader.ElementExists(LINES_ROOT))
                return;

            var lines = m_reader.Element(LINES_ROOT).Childs(LINES_CHILD);
            if (lines.Length == 0)
                return;

            // Lines are keyed by line ID, so a repeated ID makes Add throw and leaves the empty
            // array cached. A missing Connectivity or Thickness child leaves the matching fields
            // empty.
            var xmlNodes = new Dictionary<string, SectionLine>();
            foreach (var line in lines)
            {
                var id = line.Attribute(LINES_ID_ATTRIB).Value;
                var type = line.Attribute(LINES_TYPE_ATTRIB).Value;
                var startNodeID = String.Empty;
                var endNodeID = String.Empty;
                var thickness = String.Empty;

                var connectivity = line.Child(LINES_CONNECTIVITY_CHILD);
                if (connectivity != null)
                {
                    startNodeID = connectivity.Attribute(LINES_STARTNODE_ATTRIB).Value;
                    endNodeID = connectivity.Attribute(LINES_ENDNODE_ATTRIB).Value;
                }

                var cThickness = line.Child(LINES_THICKNESS_CHILD);
                if (cThickness != null)
                {
                    thickness = cThickness.Attribute(LINES_DIMENSION_ATTRIB).Value;
                }

                var section = new SectionLine(type, startNodeID, endNodeID, thickness);
                xmlNodes.Add(id, section);
            }

            m_xmlLines = xmlNodes.ToArray();
        }

        /// <summary>
        /// Serves as the callback for every variable in a node equation. If no values are set yet,
        /// or the name is not among them, it returns 0.0, so that variable contributes zero to the
        /// coordinate.
        /// </summary>
        private double POnGetVariableValue(string Variable)
        {
            var retVal = 0.0;
            
            if (m_DimensionValues == null)
            {
                return retVal;
            }

            if (m_DimensionValues.TryGetValue(Variable, out double value))
            {
                retVal = value;
            }

            return retVal;
        }

        /// <summary>
        /// The constructor only creates the reader. Dimensions, nodes and lines are loaded when a
        /// method first needs them.
        /// </summary>
        public CustomTemplate(string templateName)
        {
            m_reader = new XmlDocumentReader(templateName);
        }

        public string SectionName => GetSectionName();

        /// <summary>
        /// Lists every template dimension with a zero Length quantity as a placeholder for the
        /// caller to fill. Nodes and lines are not loaded.
        /// </summary>
        public PropertyList GetDimensionsList()
        {
            LoadXmlDimensions();

            var properties = new PropertyList();
            foreach (var dimension in m_xmlDimensions)
            {
                properties.Add(dimension.Key, 0.0.FromDataType(DataType.Length));
            }

            return properties;
        }

        /// <summary>
        /// The order matters: dimension values are set before nodes are evaluated, and nodes are
        /// evaluated before lines look them up. Each call recomputes the nodes from the values
        /// given, so one instance can produce segments for several sizes.
        /// </summary>
        public IEnumerable<CustomSectionSegment> GetSegments(IPropertySet property)
        {
            LoadXmlTemplate();
            var segments = new List<CustomSectionSegment>();
            SetDimensionValues(property);
            var nodes = CalulateNodes();
            foreach (var xmlLine in m_xmlLines)
            {
                segments.Add(new CustomSectionSegment(GetStartPoint(nodes, xmlLine.Value), GetEndPoint(nodes, xmlLine.Value), GetThickness(xmlLine.Value)));
            }

            return segments.ToArray();
        }
    }
}
