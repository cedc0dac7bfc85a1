using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ModelMeshGenerator
{
	/// <summary>
	/// Model geometry is built through the wrapped interface, then GenerateMesh copies the
	/// generated result into a new ModelMesh.
	/// </summary>
	public class ModelMesher
	{
		private ModelUnitSystem m_unitSystem;
		private ModelMesherInterface m_pMesherInterfaceWrap = null;

		public ModelMesher(ModelUnitSystem unitSystem, Boolean verticalZAxis)
		{
			m_unitSystem = unitSystem;
			m_pMesherInterfaceWrap = new ModelMesherInterface(unitSystem, verticalZAxis);
		}

		/// <summary>
		/// Adds a new node to the model at the prescribed location. This node will not be used in mesh generation, but will form the boundary of the mesh generation.
		/// </summary>
		/// <param name="id">Model ID of the node to be created</param>
		/// <param name="xCoord">X coordinate of the node to be created</param>
		/// <param name="yCoord">Y coordinate of the node to be created</param>
		/// <param name="zCoord">Z coordinate of the node to be created</param>
		/// <returns>Model node with prescribed ID and X,Y,Z coordinates.</returns>
		public ModelNode CreateNode(String id, double xCoord, double yCoord, double zCoord)
		{
			return m_pMesherInterfaceWrap.CreateNode(id, xCoord, yCoord, zCoord);
		}

		/// <summary>
		/// Adds a new line to the model between the two prescribed nodes. The line is used to demarcate specific levels of mesh density applied to the boundary of the mesh.
		/// </summary>
		/// <param name="id">Model ID of the line to be created</param>
		/// <param name="nodeA">Start node of the line to be created</param>
		/// <param name="nodeB">End node of the line to be created</param>
		/// <returns>Model line with prescribed ID and start and end nodes.</returns>
		public ModelLine CreateLine(String id, ModelNode nodeA, ModelNode nodeB)
		{
			return m_pMesherInterfaceWrap.CreateLine(id, nodeA, nodeB);
		}

		/// <summary>
		/// Adds a new line to the model between the two prescribed nodes to control local mesh sizes in the generated mesh.
		/// The mesh size provided for each density line is the mesh size that is to be applied to the mesh on its side. 
		/// For example, two density lines with distinct mesh sizes applied create a band of different mesh sizes in the mesh paralleling the density lines.
		/// </summary>
		/// <param name="id">Model ID of the line to be created</param>
		/// <param name="nodeA">Start node of the line to be created</param>
		/// <param name="nodeB">End node of the line to be created</param>
		/// <returns>Model line with prescribed ID and start and end nodes.</returns>
		public ModelLine CreateDensityLine(string id, ModelNode nodeA, ModelNode nodeB)
		{
			return m_pMesherInterfaceWrap.CreateDensityLine(id, nodeA, nodeB);
		}

		/// <summary>
		/// Add a boundary polygon defined by nodes to the model.
		/// </summary>
		/// <param name="id">ID of the boundary polygon</param>
		/// <param name="polygonNodes">Nodes forming the boundary polygon, in the clockwise order</param>
		/// <returns>Model polygon with ID and nodes.</returns>
		public ModelPolygon CreatePolygon(String id, List<ModelNode> polygonNodes)
		{
			return m_pMesherInterfaceWrap.CreatePolygon(id, polygonNodes);
		}

		/// <summary>
		/// Add an opening in a polygon defined by nodes to the model.
		/// </summary>
		/// <param name="id">ID of the opening</param>
		/// <param name="openingNodes">Nodes forming the polygon, in clockwise order</param>
		/// <param name="parent">Parent polygon to which the opening polygon is to be added</param>
		/// <returns>Model opening with ID and nodes.</returns>
		public ModelOpening CreatePolygonOpening(String id, List<ModelNode> openingNodes, ModelPolygon parent)
		{
			return m_pMesherInterfaceWrap.CreatePolygonOpening(id, openingNodes, parent);
		}

		/// <summary>
		/// Add an opening in a polygon defined as a circle to the model.
		/// </summary>
		/// <param name="id">ID of the opening</param>
		/// <param name="centre">Centre of the opening</param>
		/// <param name="radius">Radius of the opening</param>
		/// <param name="facets">Number of facets to divide the radius</param>
		/// <returns>Model opening with ID and center, radius</returns>
		public ModelCircularOpening CreateCircularOpening(String id, DPoint3d centre, double radius, int facets, ModelPolygon parent)
		{
			return m_pMesherInterfaceWrap.CreateCircularOpening(id, centre, radius, facets, parent);
		}

		/// <summary>
		/// Add an embedded polygon in a polygon defined by nodes to the model.
		/// </summary>
		/// <param name="id">ID of the embedded polygon</param>
		/// <param name="polygonNodes">Nodes forming the polygon, in the clockwise order</param>
		/// <param name="parentPolygon">Parent polygon in which the embedded polygon is to be added</param>
		/// <returns>Model embedded polygon with ID and nodes.</returns>
		public ModelEmbeddedPolygon CreateEmbeddedPolygon(String id, List<ModelNode> polygonNodes, ModelElementClosed parentPolygon)
		{
			return m_pMesherInterfaceWrap.CreateEmbeddedPolygon(id, polygonNodes, parentPolygon);
		}

		/// <summary>
		/// Sets the mesh size for an element.
		/// </summary>
		/// <param name="pModelElement">Model element for which the mesh size has to be applied</param>
		/// <param name="meshSize">Mesh size</param>
		public void SetMeshSize(ModelElement pModelElement, double meshSize)
		{
			// Only Node and Opening are refused. CircularOpening is not in that list and goes to
			// the interface like lines and polygons.
			switch (pModelElement.ElementType)
			{
				case ModelElementType.Node:
				case ModelElementType.Opening:
					throw new Exception("Mesh size cannot be set for Nodes and openings.");
				default:
					m_pMesherInterfaceWrap.SetMeshSize(pModelElement, meshSize);
					break;
			}
		}

		/// <summary>
		/// Clears all the Model elements/geometries.
		/// </summary>
		public void Clear()
		{
			m_pMesherInterfaceWrap.Clear();
		}

		/// <summary>
		/// Generates the mesh for the given set of boundary nodes, polygons and other input parameters.
		/// </summary>
		/// <param name="parameters">The parameters for the mesh generation</param>
		public IModelMesh GenerateMesh(MeshGenerationParameters parameters)
		{
			// A failed generation returns null rather than an empty mesh, so callers must check
			// the result.
			Boolean isMeshGenerated = m_pMesherInterfaceWrap.GenerateMesh(parameters);
			if (!isMeshGenerated)
				return null;

			double tolerance = parameters.NodeProximityTolerance;
			var mesh = new ModelMesh();
			// Hard nodes and the tolerance must both be set before the first node is added,
			// because AddMeshNode reads both.
			mesh.HardNodes = m_pMesherInterfaceWrap.GetNodes().ToList();
			mesh.SetProximityTolerance(tolerance);

			// Process edges
			var modelMeshLines = m_pMesherInterfaceWrap.GetLines().ToList();
			// Edges are processed before polygons. A point shared by an edge and a slab becomes
			// the node created for the edge, and the shell elements refer to that same ID.
			foreach (SLine line in modelMeshLines)
			{
				// The parent ID recorded is the source string without its first character. An
				// empty source string skips the item.
				string sLineUID = line.Source.ToString();
				if (String.IsNullOrEmpty(sLineUID))
					continue;

				List<DPoint3d> meshPoints = m_pMesherInterfaceWrap.GetLineMeshPoints(sLineUID);
				if (null == meshPoints)
				{
					continue;
				}
				// n points give n-1 beam segments; for example, 5 points give 4 beams. Fewer than
				// 2 points give none.
				for (int index = 0; index < meshPoints.Count - 1; ++index)
				{
					DPoint3d firstPoint = meshPoints[index];
					DPoint3d secondPoint = meshPoints[index + 1];
					// A point shared by consecutive segments or by several lines is visited more
					// than once, and each visit appends another parent entry to the node.
					var firstNode = mesh.AddMeshNode(firstPoint.X, firstPoint.Y, firstPoint.Z, checkDuplicates: true);
					firstNode.ParentIds.Add(sLineUID.Substring(1));
					var secondNode = mesh.AddMeshNode(secondPoint.X, secondPoint.Y, secondPoint.Z, checkDuplicates: true);
					secondNode.ParentIds.Add(sLineUID.Substring(1));
					mesh.AddMeshBeamElement(firstNode.Id, secondNode.Id, sLineUID.Substring(1));
				}
			}

			// Process polygons
			var modelMeshPolygons = m_pMesherInterfaceWrap.GetPolygons();
			foreach (SPolygon polygon in modelMeshPolygons)
			{
				string sPolygonUID = polygon.Source.ToString();
				if (String.IsNullOrEmpty(sPolygonUID))
					continue;

				List<DPoint3d> meshPoints = m_pMesherInterfaceWrap.GetPolygonMeshPoints(sPolygonUID);
				if (null == meshPoints)
				{
					continue;
				}

				// Kept parallel to meshPoints: entry i is the ID for meshPoints[i], which the
				// segment indices below address.
				List<String> meshNodeIds = new List<String>();
				foreach (DPoint3d point in meshPoints)
				{
					MeshNode node = mesh.AddMeshNode(point.X, point.Y, point.Z, checkDuplicates: true);
					node.ParentIds.Add(sPolygonUID.Substring(1));
					meshNodeIds.Add(node.Id);
				}

				var embeddedPolygons = m_pMesherInterfaceWrap.GetEmbeddedPolygons(sPolygonUID);

				List<DPoint3d> nodeCoordinates = new List<DPoint3d>();
				// Each entry lists the positions in meshPoints of one shell element's corners.
				var nodeIdx = m_pMesherInterfaceWrap.GetSegmentNodeIndices(sPolygonUID);
				foreach (BoundingNodeIds idx in nodeIdx)
				{
					List<string> tempNodeIds = new List<string>();
					List<String> parentIds = new List<String>();
					parentIds.Add(sPolygonUID.Substring(1));
					// The coordinate list is shared across elements, so it is emptied before each
					// refill.
					nodeCoordinates.Clear();
					foreach (int i in idx.NodeIdxs())
					{
						tempNodeIds.Add(meshNodeIds[i]);
						nodeCoordinates.Add(meshPoints[i]);
					}

					// An element is tagged with an embedded polygon only when every corner and its
					// XY centroid lie within it. The centroid test excludes elements whose corners
					// sit inside a concave region while their area leaves it.
					if (null != embeddedPolygons)
					{
						// Process embedded polygons into parents
						foreach (SPolygon embedded in embeddedPolygons)
						{
							// Embedded polygon IDs also drop their first character, matching the
							// other parent IDs.
							string embeddedPolygonUid = embedded.Source.ToString().Substring(1);
							bool bBelongs = true;
							foreach (DPoint3d nodeCoord in nodeCoordinates)
							{
								if (!GeometryUtils.IsPointWithinPolygon(nodeCoord, embedded.Points, tolerance))
								{
									bBelongs = false;
									break;
								}
							}
							if (bBelongs)
							{
								Polygon poly = new Polygon(nodeCoordinates);
								DPoint3d centroid;
								double area;
                                poly.CentroidAreaXY(out centroid, out area);
								if (GeometryUtils.IsPointWithinPolygon(centroid, embedded.Points, tolerance))
									parentIds.Add(embeddedPolygonUid);
                            }
                        }
                    }

                    // The shape is decided by the ID count left after this step: 3 gives a
                    // triangle, 4 a quadrilateral, and any other count drops the element.
                    tempNodeIds.RemoveDuplicates();
                    parentIds.RemoveDuplicates();
                    mesh.AddMeshShellElement(tempNodeIds, parentIds);
                }
            }

			return mesh;
		}

		/// <summary>
		/// Generates the mesh for the given set of boundary nodes, polygons and other input parameters.
		/// </summary>
		/// <param name="meshType">Type of the mesh to be generated</param>
		/// <param name="meshSize">Mesh size to be applied for the mesh generation</param>
		/// <param name="tolerance">Proximity tolerance used to consider two points as same</param>
		/// <returns></returns>
		public IModelMesh GenerateMesh(ModelMeshType meshType, double meshSize, double tolerance)
		{
			// Optimization level 3 is fixed here, the default noted for MESHGENDLL_OPTIM_LEVEL.
			var parameters = new MeshGenerationParameters()
			{
				MeshType = meshType,
				MeshSize = meshSize,
				NodeProximityTolerance = tolerance,
				OptimizationLevel = 3
			};
			return GenerateMesh(parameters);
		}
	}
}
