/*
 * Gathers a structural model of nodes, lines, polygons, openings and embedded polygons into flat
 * lists and maps, then meshes it. Nodes must be created first, because every other Create method
 * looks up coordinates through ModelNode.Index into m_nodes. Each element gets a prefixed source
 * name such as "P12", and these strings key the maps and identify elements to the intersection
 * collector. GenerateMesh collects intersections through the Get* enumeration delegates and
 * derives a mesh size per element. It then meshes lines and polygons and stores the results, which
 * GetPolygonMeshPoints, GetLineMeshPoints and GetSegmentNodeIndices read back afterwards.
 */
using System.Collections.Generic;
using System.Linq;

using Bentley.GeometryNET;

using Bentley.Structural.Geometry;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.ModelMeshGenerator
{
  internal class ModelMesherInterface
  {
    #region Data

    /// <summary>
    /// Set once in the constructor, to (0,0,1) when Z is vertical and to (0,1,0) otherwise, and
    /// registered through OrthogonalAxis.SetVerticalAxis.
    /// </summary>
    private readonly DVector3d m_axis;
    /// <summary>
    /// Filled in by the constructor for Imperial or Metric and passed to GlobalUnitSystem.Set, a
    /// static call.
    /// </summary>
    private readonly UnitSystemSpec m_unitSystemSpec = new UnitSystemSpec();
    private List<SLine> m_lines;
    private List<SNode> m_nodes;
    private List<SPolygon> m_polygons;
    /// <summary>
    /// Empty list that GetOpenings returns instead of null when a polygon has no openings.
    /// </summary>
    private List<SPolygon> m_openingsNothing;
    /// <summary>
    /// Parallel to m_polygons: entry i is polygon i's explicit mesh size, or -1 until SetMeshSize
    /// sets it. Non-positive entries fall back to the global mesh size.
    /// </summary>
    private List<double> m_polygonMeshSizes;
    /// <summary>
    /// Parallel to m_lines, including density and embedded lines: -1 until SetMeshSize sets it.
    /// AddLineMeshOptions treats non-positive entries as unset.
    /// </summary>
    private List<double> m_lineMeshSizes;

    #region circular opening data

    // Key = parent polygon.id
    private Dictionary<string, List<CircleData>> m_circularOpenings;

    #region Opening specific

    // Key = parent polygon.id
    private Dictionary<string, List<SPolygon>> m_polygonOpeningsMap;

    #endregion

    #endregion

    // Key = polygon.id
    private Dictionary<string, List<DPoint3d>> m_polygonMeshNodesMap;

    // Key = parent polygon id
    private Dictionary<string, List<SPolygon>> m_polygonEmbeddedPolygonsMap;

    // Key = parent polygon Id
    private Dictionary<string, List<BoundingNodeIds>> m_polygonMeshNodeIndicesMap;

    // Key = beam id
    private Dictionary<string, List<DPoint3d>> m_beamMeshNodesMap;

    #endregion

    #region Helper methods

    /// <summary>
    /// Prefixes put before caller ids to form source names, e.g. polygon "12" becomes "P12". The
    /// map keys below are these prefixed names, not raw ids.
    /// </summary>
    private string const_PREFIX_NODE = "N";
    private string const_PREFIX_LINE = "L";
    private string const_PREFIX_DENSITY_LINE = "D";
    private string const_PREFIX_POLY = "P";
    private string const_PREFIX_OPEN = "O";
    private string const_PREFIX_EMDP = "E";
    private string const_PREFIX_EMDL = "X";
    private string const_PREFIX_CIRC = "C";
    private int const_MAX_NAME_SIZE = 8;

    /// <summary>
    /// Static, so the counter is shared by every instance. Clear resets it to zero.
    /// </summary>
    private static int s_nextEmbeddedLineId;

    /// <summary>
    /// Pre-increment, so the first id after a reset is 1.
    /// </summary>
    private static int GetNextEmbeddedLineId()
    {
      return ++s_nextEmbeddedLineId;
    }

    /// <summary>
    /// Density and embedded lines do not pass through here; their creators prepend "D" and "X"
    /// themselves. Any other element type throws.
    /// </summary>
    private string GetPrefixedName(ModelElement element)
    {
      switch (element.ElementType)
      {
        case ModelElementType.Node:
          return string.Format("{0}{1}", const_PREFIX_NODE, element.Id);
        case ModelElementType.Line:
          return string.Format("{0}{1}", const_PREFIX_LINE, element.Id);
        case ModelElementType.Polygon:
          return string.Format("{0}{1}", const_PREFIX_POLY, element.Id);
        case ModelElementType.Opening:
          return string.Format("{0}{1}", const_PREFIX_OPEN, element.Id);
        case ModelElementType.EmbeddedPolygon:
          return string.Format("{0}{1}", const_PREFIX_EMDP, element.Id);
        case ModelElementType.CircularOpening:
          return string.Format("{0}{1}", const_PREFIX_CIRC, element.Id);
        default:
          throw new System.Exception("Invalid ModelElementType provided.");
      }
    }

    /// <summary>
    /// Lazy because of yield, so each SPolygon is wrapped in a GeometryNET Polygon only when the
    /// consumer enumerates. A null source gives an empty sequence rather than null.
    /// </summary>
    private IEnumerable<Bentley.GeometryNET.Polygon> GetAsIEnumerableBGNetPolygons(List<SPolygon> source)
    {
      if (source == null)
      {
        yield break;
      }

      foreach (SPolygon polygon in source)
      {
        yield return
          new Bentley.GeometryNET.Polygon(polygon.Points);
      }
    }

    /// <summary>
    /// Builds one local axis from points 0, 1 and n-2, and another from n-2, 0 and n-3. If their Z
    /// components have opposite signs, the turn at the origin differs in orientation and the method
    /// throws. Needs at least three points.
    /// </summary>
    private void CheckForRentrantCornerAtPolygonOrigin(Bentley.GeometryNET.Polygon polygon)
    {
      // need to determine if the origin of the polygon was defined on a convex corner
      var points = polygon.Points().CastToList<DPoint3d>();
      var n = points.Count;

      var firstAxis = OrthogonalAxis.FromThreePoints(points[0], points[1], points[n - 2]);
      var secondAxis = OrthogonalAxis.FromThreePoints(points[n - 2], points[0], points[n - 3]);

      if (firstAxis.UnitZ.Z * secondAxis.UnitZ.Z < 0)
      {
        throw new System.Exception(
          $"The origin of the polygon definition cannot fall on a re-entrant corner edge");
      }
    }

    #endregion

    #region Constructors\Destructor

    public ModelMesherInterface(ModelUnitSystem unitSystem, bool verticalZAxis)
    {
      // A ModelUnitSystem value other than Imperial or Metric leaves m_unitSystemSpec at its
      // defaults and skips GlobalUnitSystem.Set. Note that Imperial uses degrees while Metric uses
      // radians.
      switch (unitSystem)
      {
        case ModelUnitSystem.Imperial:
          m_unitSystemSpec.Force = ForceUnit.KPF;
          m_unitSystemSpec.Length = LengthUnit.Feet;
          m_unitSystemSpec.Mass = MassUnit.LB;
          m_unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit;
          m_unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Fahrenheit;
          m_unitSystemSpec.Time = TimeUnit.Seconds;
          m_unitSystemSpec.Angle = AngleUnit.Degrees;
          GlobalUnitSystem.Set(m_unitSystemSpec, "Imperial");
          break;
        case ModelUnitSystem.Metric:
          m_unitSystemSpec.Force = ForceUnit.Newtons;
          m_unitSystemSpec.Length = LengthUnit.Meters;
          m_unitSystemSpec.Mass = MassUnit.Kilograms;
          m_unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius;
          m_unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Celsius;
          m_unitSystemSpec.Time = TimeUnit.Seconds;
          m_unitSystemSpec.Angle = AngleUnit.Radians;
          GlobalUnitSystem.Set(m_unitSystemSpec, "Metric");
          break;
      }

      if (verticalZAxis)
      {
        m_axis = new DVector3d(0.0, 0.0, 1.0);
        OrthogonalAxis.SetVerticalAxis("Vertical Axis Z", m_axis);
      }
      else
      {
        m_axis = new DVector3d(0.0, 1.0, 0.0);
        OrthogonalAxis.SetVerticalAxis("Vertical Axis Y", m_axis);
      }

      m_nodes = new List<SNode>();
      m_lines = new List<SLine>();
      m_polygons = new List<SPolygon>();
      m_openingsNothing = new List<SPolygon>();
      m_polygonMeshSizes = new List<double>();
      m_lineMeshSizes = new List<double>();

      m_polygonMeshNodesMap = new Dictionary<string, List<DPoint3d>>();
      m_polygonMeshNodeIndicesMap = new Dictionary<string, List<BoundingNodeIds>>();
      m_beamMeshNodesMap = new Dictionary<string, List<DPoint3d>>();

      m_polygonOpeningsMap = new Dictionary<string, List<SPolygon>>();
      m_circularOpenings = new Dictionary<string, List<CircleData>>();
      m_polygonEmbeddedPolygonsMap = new Dictionary<string, List<SPolygon>>();
    }

    #endregion

    #region Enumeration delegate methods

    /// <summary>
    /// The Get* enumerators are handed to ModelIntersectionCollector as delegates. They return the
    /// live lists, not copies.
    /// </summary>
    public IEnumerable<SLine> GetLines()
    {
      return m_lines;
    }

    public IEnumerable<SNode> GetNodes()
    {
      return m_nodes;
    }

    public IEnumerable<SPolygon> GetPolygons()
    {
      return m_polygons;
    }

    /// <summary>
    /// The key is the parent's prefixed name (e.g. "P12"). Returns null when the parent has no
    /// embedded polygons.
    /// </summary>
    public IEnumerable<SPolygon> GetEmbeddedPolygons(string parentId)
    {
      if (!m_polygonEmbeddedPolygonsMap.ContainsKey(parentId))
        return null;

      return m_polygonEmbeddedPolygonsMap[parentId];
    }

    /// <summary>
    /// The collector supplies a polygon's source object, which must be a string or the cast throws.
    /// </summary>
    public IEnumerable<SPolygon> GetOpenings(object source)
    {
      var id = (string) source;

      if (m_polygonOpeningsMap.ContainsKey(id))
      {
        return m_polygonOpeningsMap[id];
      }

      // note this should not happen but we provide for this eventuality anyway
      return m_openingsNothing;
    }

    #endregion

    #region Adding modelling primitive methods	

    /// <summary>
    /// Index is the node's position in m_nodes, which later Create calls use to fetch its point and
    /// source name. Ids are not checked for uniqueness here.
    /// </summary>
    public ModelNode CreateNode(string id, double xCoord, double yCoord, double zCoord)
    {
      var node = new ModelNode(id, xCoord, yCoord, zCoord);
      node.Index = m_nodes.Count;
      m_nodes.Add(new SNode(new DPoint3d(xCoord, yCoord, zCoord),
        GetPrefixedName(node)));
      return node;
    }

    /// <summary>
    /// Both nodes must come from this instance's CreateNode. Adding -1 to m_lineMeshSizes together
    /// with the SLine keeps the two lists index-aligned, so line.Index addresses both.
    /// </summary>
    internal ModelLine CreateLine(string id, ModelNode nodeA, ModelNode nodeB)
    {
      var line = new ModelLine(id, nodeA, nodeB);
      var nodeEnd1 = m_nodes[nodeA.Index];
      var nodeEnd2 = m_nodes[nodeB.Index];
      var x1 = nodeEnd1.Point.X;
      var y1 = nodeEnd1.Point.Y;
      var z1 = nodeEnd1.Point.Z;
      var x2 = nodeEnd2.Point.X;
      var y2 = nodeEnd2.Point.Y;
      var z2 = nodeEnd2.Point.Z;
      line.Index = m_lines.Count;
      m_lineMeshSizes.Add(-1);
      m_lines.Add(new SLine(new DSegment3d(x1, y1, z1, x2, y2, z2),
        GetPrefixedName(line), nodeEnd1.Source, nodeEnd2.Source));
      return line;
    }

    /// <summary>
    /// Named "D"+id. GenerateMesh skips these lines when meshing lines, but they still go to the
    /// collector and receive mesh options.
    /// </summary>
    internal ModelLine CreateDensityLine(string id, ModelNode nodeA, ModelNode nodeB)
    {
      var line = new ModelLine(id, nodeA, nodeB);
      var nodeEnd1 = m_nodes[nodeA.Index];
      var nodeEnd2 = m_nodes[nodeB.Index];
      var x1 = nodeEnd1.Point.X;
      var y1 = nodeEnd1.Point.Y;
      var z1 = nodeEnd1.Point.Z;
      var x2 = nodeEnd2.Point.X;
      var y2 = nodeEnd2.Point.Y;
      var z2 = nodeEnd2.Point.Z;
      line.Index = m_lines.Count;
      m_lineMeshSizes.Add(-1);
      m_lines.Add(new SLine(new DSegment3d(x1, y1, z1, x2, y2, z2),
        const_PREFIX_DENSITY_LINE+id, nodeEnd1.Source, nodeEnd2.Source));
      return line;
    }

    /// <summary>
    /// Named "X"+id. CreateEmbeddedPolygon makes one of these per edge, and GenerateMesh does not
    /// line-mesh them.
    /// </summary>
    public ModelLine CreateEmbeddedLine(string id, ModelNode nodeA, ModelNode nodeB)
    {
      var line = new ModelLine(id, nodeA, nodeB);
      var nodeEnd1 = m_nodes[nodeA.Index];
      var nodeEnd2 = m_nodes[nodeB.Index];
      var x1 = nodeEnd1.Point.X;
      var y1 = nodeEnd1.Point.Y;
      var z1 = nodeEnd1.Point.Z;
      var x2 = nodeEnd2.Point.X;
      var y2 = nodeEnd2.Point.Y;
      var z2 = nodeEnd2.Point.Z;
      var dSeg3d = new DSegment3d(x1, y1, z1, x2, y2, z2);
      line.Index = m_lines.Count;
      m_lineMeshSizes.Add(-1);
      m_lines.Add(new SLine(dSeg3d, string.Format("{0}{1}", const_PREFIX_EMDL, id), nodeEnd1.Source, nodeEnd2.Source));
      return line;
    }

    /// <summary>
    /// Coordinates and node source names are copied in node order. Index aligns m_polygons with
    /// m_polygonMeshSizes.
    /// </summary>
    public ModelPolygon CreatePolygon(string id, List<ModelNode> polygonNodes)
    {
      var nCount = polygonNodes.Count;
      var polyCoords = new List<DPoint3d>(nCount);
      var polySourceObjs = new List<object>(nCount);

      foreach (var node in polygonNodes)
      {
        var point = m_nodes[node.Index];
        polyCoords.Add(point.Point);
        polySourceObjs.Add(point.Source);
      }

      var modelPoly = new ModelPolygon(id, polygonNodes);
      var prefixedId = GetPrefixedName(modelPoly);
      modelPoly.Index = m_polygons.Count;
      m_polygonMeshSizes.Add(-1);
      m_polygons.Add(new SPolygon(polyCoords, prefixedId,
        polySourceObjs));
      return modelPoly;
    }

    /// <summary>
    /// Stored only in m_circularOpenings under the parent's prefixed name. It is not in
    /// m_polygonOpeningsMap, so the collector does not see it; GenerateMesh passes it straight to
    /// PolygonData.
    /// </summary>
    public ModelCircularOpening CreateCircularOpening(string id, DPoint3d centre, double radius, int facets,
      ModelPolygon parentPolygon)
    {
      var circData = new CircleData(centre, radius, facets);
      var modelCircularOpening = new ModelCircularOpening(id, circData);
      var openingId = GetPrefixedName(modelCircularOpening);
      var polyId = GetPrefixedName(parentPolygon);

      // Ensures a non-null list exists under polyId, whether or not the key was already present.
      if (m_circularOpenings.ContainsKey(polyId))
      {
        if (m_circularOpenings[polyId] == null)
          m_circularOpenings[polyId] = new List<CircleData>();
      }
      else
      {
        m_circularOpenings.Add(polyId, new List<CircleData>());
      }

      m_circularOpenings[polyId].Add(circData);
      parentPolygon.AddOpening(modelCircularOpening);
      return modelCircularOpening;
    }

    /// <summary>
    /// Stored as an SPolygon named "O"+id under the parent's prefixed name. GetOpenings reports it
    /// to the collector, and GenerateMesh passes it to PolygonMesher.
    /// </summary>
    public ModelOpening CreatePolygonOpening(string id, List<ModelNode> openingNodes,
      ModelPolygon parentPolygon)
    {
      var nCount = openingNodes.Count;
      var polyCoords = new List<DPoint3d>(nCount);
      var polySourceObjs = new List<object>(nCount);

      foreach (var node in openingNodes)
      {
        var point = m_nodes[node.Index];
        polyCoords.Add(point.Point);
        polySourceObjs.Add(point.Source);
      }

      var modelOpening = new ModelOpening(id, openingNodes);
      var openingId = GetPrefixedName(modelOpening);
      var polyId = GetPrefixedName(parentPolygon);

      if (m_polygonOpeningsMap.ContainsKey(polyId))
      {
        if (m_polygonOpeningsMap[polyId] == null)
          m_polygonOpeningsMap[polyId] = new List<SPolygon>();
      }
      else
      {
        m_polygonOpeningsMap.Add(polyId, new List<SPolygon>());
      }

      m_polygonOpeningsMap[polyId].Add(new SPolygon(polyCoords, openingId, polySourceObjs));

      parentPolygon.AddOpening(modelOpening);

      return modelOpening;
    }

    /// <summary>
    /// The embedded outline is stored only in m_polygonEmbeddedPolygonsMap, not m_polygons, so it
    /// is not meshed as a polygon. Its edges become X-lines instead, which take part in collection.
    /// The parent can be any closed element, and the key is its prefixed name.
    /// </summary>
    public ModelEmbeddedPolygon CreateEmbeddedPolygon(string id, List<ModelNode> embeddedNodes,
      ModelElementClosed parentPolygon)
    {
      var nCount = embeddedNodes.Count;
      var polyCoords = new List<DPoint3d>(nCount);
      var polySourceObjs = new List<object>(nCount);

      foreach (var node in embeddedNodes)
      {
        var point = m_nodes[node.Index];
        polyCoords.Add(point.Point);
        polySourceObjs.Add(point.Source);
      }

      var linkingLineIds = new List<int>();

      // The modulo closes the loop: with 4 nodes, edges run 0-1, 1-2, 2-3 and 3-0. Line indices
      // are kept so SetMeshSize can size all edges together.
      for (var i = 0; i < nCount; i++)
      {
        var point = m_nodes[embeddedNodes[i].Index];
        var node1 = embeddedNodes[i];
        var node2 = embeddedNodes[(i + 1) % nCount];

        var line = CreateEmbeddedLine(GetNextEmbeddedLineId().ToString(), node1, node2);

        linkingLineIds.Add(line.Index);
      }

      var modelEmbeddedPolygon = new ModelEmbeddedPolygon(id, embeddedNodes);
      modelEmbeddedPolygon.ComponentLinesIds = linkingLineIds;

      var openingId = GetPrefixedName(modelEmbeddedPolygon);

      var polyId = GetPrefixedName(parentPolygon);

      if (m_polygonEmbeddedPolygonsMap.ContainsKey(polyId))
      {
        if (m_polygonEmbeddedPolygonsMap[polyId] == null)
          m_polygonEmbeddedPolygonsMap[polyId] = new List<SPolygon>();
      }

      else
      {
        m_polygonEmbeddedPolygonsMap.Add(polyId, new List<SPolygon>());
      }

      // Index is the position within this parent's list, not a global index.
      modelEmbeddedPolygon.Index = m_polygonEmbeddedPolygonsMap[polyId].Count;
      var polygon = new SPolygon(polyCoords, openingId, polySourceObjs);
      m_polygonEmbeddedPolygonsMap[polyId].Add(polygon);
      parentPolygon.AddEmbeddedPolygon(modelEmbeddedPolygon);

      return modelEmbeddedPolygon;
    }

    /// <summary>
    /// Only positive sizes take effect later, because zero or negative values fall back to
    /// defaults. Nodes, openings and other types throw.
    /// </summary>
    public void SetMeshSize(ModelElement pModelElement, double meshSize)
    {
      switch (pModelElement.ElementType)
      {
        case ModelElementType.Polygon:
          m_polygonMeshSizes[pModelElement.Index] = meshSize;
          break;
        case ModelElementType.EmbeddedPolygon:
          var embeddedPolygon = pModelElement as ModelEmbeddedPolygon;
          foreach (var lineId in embeddedPolygon.ComponentLinesIds)
            m_lineMeshSizes[lineId] = meshSize;
          break;
        case ModelElementType.Line:
          m_lineMeshSizes[pModelElement.Index] = meshSize;
          break;
        default:
          throw new System.Exception("Mesh size can only bet set for a parent polygon or an embedded polygon");
      }
    }

    #endregion

    public bool GenerateMesh(MeshGenerationParameters parameters)
    {
      // No extra types are passed. The delegates let the collector pull this instance's current
      // lists.
      var collector = new ModelIntersectionCollector(parameters.NodeProximityTolerance, new List<System.Type>(), null)
      {
        OnEnumerateLines = GetLines,
        OnEnumerateNodes = GetNodes,
        OnEnumeratePolygons = GetPolygons,
        OnEnumerateOpenings = GetOpenings
      };

      try
      {
        var map = new Dictionary<object, MeshOptions>();
        var meshSize = parameters.MeshSize;

        var modelGraph = collector.CollectFromModel();

        // Polygon options must be added first, because AddLineMeshOptions reads them when taking
        // the minimum over intersecting elements.
        AddPolygonMeshOptions(map, meshSize);
        AddLineMeshOptions(map, meshSize, modelGraph);

        var points = modelGraph.Points.CastToList<PointIntersection>();

        var intersection = new ModelIntersectionMeshMap(modelGraph, map);

        // Previous results must be cleared, since Dictionary.Add below throws on keys left from an
        // earlier run.
        ClearMeshNodesAndElementIndices();

        var meshOptions = new MeshOptions();
        meshOptions.MeshSize = parameters.MeshSize;
        meshOptions.Tolerance = parameters.NodeProximityTolerance;
        // perform the line mesh operation

        var lM = new LineMesher(meshOptions, intersection, null);

        foreach (var line in m_lines)
        {
          var sourceName = (string)line.Source;
          // Every line has an entry in map from AddLineMeshOptions, so the lookup below fails only
          // for lines created after it ran.
          if (sourceName.StartsWith(const_PREFIX_EMDL) || sourceName.StartsWith(const_PREFIX_DENSITY_LINE))
            continue;

          var options = map[line.Source];
          var data = new LineData(sourceName, line.Segment, options.MeshSize, true);
          lM.Run(data);

          // ToList stores a separate list per line. A second line with the same source name makes
          // Add throw.
          m_beamMeshNodesMap.Add(sourceName, lM.MeshPoints.ToList());
        }

        // perform the polygon mesh operation
        var pM = new PolygonMesher(meshOptions, intersection, null);

        var nPolys = m_polygons.Count;
        // Polygons are meshed from last to first.
        for (var i = nPolys - 1; i >= 0; i--)
        {
          var polygon = m_polygons[i];
          var polyId = (string)polygon.Source;
          List<SPolygon> openings = null;

          if (m_polygonOpeningsMap.ContainsKey(polyId))
            openings = m_polygonOpeningsMap[polyId];

          // For example, explicit size -1 with global 0.5 gives 0.5, and explicit 0.2 gives 0.2.
          // This matches AddPolygonMeshOptions.
          var meshsize = m_polygonMeshSizes[i] > 0 ? (double)m_polygonMeshSizes[i] : meshSize;

          List<CircleData> circOpenings = m_circularOpenings.ContainsKey(polyId) ? m_circularOpenings[polyId] : null;

          var pData = new PolygonData(polygon.Source, new Bentley.GeometryNET.Polygon(polygon.Points),
            GetAsIEnumerableBGNetPolygons(openings), circOpenings, meshsize, parameters);

          pM.Run(pData);
          
          // The cast throws if MeshPoints is not a List<DPoint3d>.
          m_polygonMeshNodesMap.Add(polyId, (List<DPoint3d>)pM.MeshPoints);

          var li = new List<BoundingNodeIds>();

          // Each entry of MeshSegments is a set of node indices into this polygon's mesh points,
          // copied into a new BoundingNodeIds.
          foreach (var segIndices in pM.MeshSegments)
          {
            var bNodeset = new BoundingNodeIds();

            bNodeset.NodeIdxs().AddRange(segIndices);

            li.Add(bNodeset);
          }

          m_polygonMeshNodeIndicesMap.Add(polyId, li);
        }
      }
      catch (System.Exception exception)
      {
        // Callers get a plain System.Exception carrying only the message, without the original as
        // inner exception.
        throw new System.Exception($"Error while generating mesh : {exception.Message}");
      }

      // Success returns true; every failure surfaces as an exception instead of false.
      return true;
    }

    /// <summary>
    /// Finds intersection entries whose Elements include this line, then takes the minimum mesh
    /// size of the elements in them that already have options. Those are all polygons plus lines
    /// handled earlier in this loop. Example with global 0.5: an unset line crossing a 0.3 polygon
    /// gets min(0.5,0.3)=0.3, and an explicit 1.0 line there also gets 0.3. An explicit 1.0 line
    /// touching nothing sized gets 1.0, and an unset one gets 0.
    /// </summary>
    private void AddLineMeshOptions(Dictionary<object, MeshOptions> modelObjectMeshMap, double meshSize,
      ModelIntersection intersection)
    {
      var nLines = m_lines.Count;
      for (var i = 0; i <= nLines - 1; i++)
      {
        var line = m_lines[i];

        // find the mesh size
        // it will be the mesh size on the polygon if the line is part of the polygon or the
        // minimum of any of the intersecting meshsizes
        var lineIntersections =
          intersection.Lines.Where(o => o.Elements.Contains(line.Source));
        var minimumMeshOfLine = double.MaxValue;
        bool belowFloor = false;

        if (lineIntersections != null)
        {
          foreach (var lineIntersection in lineIntersections)
          {
            foreach (var element in lineIntersection.Elements)
            {
              if (modelObjectMeshMap.ContainsKey(element))
              {
                belowFloor = true;
                minimumMeshOfLine = System.Math.Min(minimumMeshOfLine,
                  modelObjectMeshMap[element].MeshSize);
              }
            }
          }
        }

        var explicitMeshSize = m_lineMeshSizes[i] > 0 ? m_lineMeshSizes[i] : (belowFloor ? meshSize : 0);
        var size = belowFloor ? System.Math.Min(explicitMeshSize, minimumMeshOfLine) : explicitMeshSize;
        var options = new MeshOptions() {MeshSize = size};
        // Add throws if two lines share a source name.
        modelObjectMeshMap.Add(line.Source as string, options);
      }
    }

    /// <summary>
    /// Polygons with a non-positive explicit size take the global meshSize.
    /// </summary>
    private void AddPolygonMeshOptions(
      Dictionary<object, MeshOptions> modelObjectMeshMap,
      double meshSize)
    {
      var nPolys = m_polygons.Count;
      for (var i = 0; i <= nPolys - 1; i++)
      {
        var polygon = m_polygons[i];
        var size = m_polygonMeshSizes[i] > 0 ? (double) m_polygonMeshSizes[i] : meshSize;
        var options = new MeshOptions() {MeshSize = size};
        modelObjectMeshMap.Add(polygon.Source as string, options);
      }
    }

    /// <summary>
    /// Removes only results from GenerateMesh; the model lists and maps stay intact.
    /// </summary>
    public void ClearMeshNodesAndElementIndices()
    {
      m_polygonMeshNodesMap.Clear();
      m_polygonMeshNodeIndicesMap.Clear();
      m_beamMeshNodesMap.Clear();
    }

    /// <summary>
    /// Resets the model. Because s_nextEmbeddedLineId is static, the reset affects embedded line
    /// ids in every instance.
    /// </summary>
    public void Clear()
    {
      m_lines.Clear();
      m_nodes.Clear();
      m_polygons.Clear();
      m_openingsNothing.Clear();
      m_polygonMeshSizes.Clear();
      m_lineMeshSizes.Clear();

      m_circularOpenings.Clear();
      m_polygonOpeningsMap.Clear();
      m_polygonMeshNodesMap.Clear();
      m_polygonEmbeddedPolygonsMap.Clear();
      m_polygonMeshNodeIndicesMap.Clear();
      m_beamMeshNodesMap.Clear();
      s_nextEmbeddedLineId = 0;
      ClearMeshNodesAndElementIndices();
    }

    /// <summary>
    /// Keys are prefixed names such as "P12". Returns null before GenerateMesh or for unknown ids.
    /// </summary>
    public List<DPoint3d> GetPolygonMeshPoints(string polygonId)
    {
      if (!m_polygonMeshNodesMap.ContainsKey(polygonId))
        return null;

      return m_polygonMeshNodesMap[polygonId];
    }

    /// <summary>
    /// Keys are prefixed line names. Density and embedded lines are never stored, so they return
    /// null.
    /// </summary>
    public List<DPoint3d> GetLineMeshPoints(string lineId)
    {
      if (!m_beamMeshNodesMap.ContainsKey(lineId))
        return null;

      return m_beamMeshNodesMap[lineId];
    }

    /// <summary>
    /// Each BoundingNodeIds holds indices into the list that GetPolygonMeshPoints returns for the
    /// same polygon id.
    /// </summary>
    public List<BoundingNodeIds> GetSegmentNodeIndices(string polygonId)
    {
      if (!m_polygonMeshNodeIndicesMap.ContainsKey(polygonId))
        return null;

      return m_polygonMeshNodeIndicesMap[polygonId];
    }
  }
}
