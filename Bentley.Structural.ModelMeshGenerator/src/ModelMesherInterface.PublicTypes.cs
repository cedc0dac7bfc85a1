/*
 * Declares the public contracts for mesh input and output. Callers describe a model with nodes,
 * lines and closed elements (polygons that carry openings and embedded polygons). They read back a
 * finished mesh of nodes, shell elements and beam elements. Mesh elements refer to nodes by string
 * Id rather than by object, and every mesh item keeps a mutable ParentIds list naming the model
 * objects it came from. The enums choose units, model element kind and the element mix wanted in
 * the generated mesh.
 */
using System.Collections.Generic;
using System;
using Bentley.Structural.Geometry;
using Bentley.GeometryNET;

namespace Bentley.Structural.ModelMeshGenerator
{
	public interface IModelMesh
	{
		IReadOnlyList<IMeshNode> MeshNodes { get; }
		IReadOnlyList<IMeshShellElement> MeshShellElements { get; }
		IReadOnlyList<IMeshBeamElement> MeshBeamElements { get; }
	}

	public interface IMeshBeamElement
	{
		String Id { get; }
		String StartNodeId { get; }
		String EndNodeId { get; }
		/// <summary>
		/// ModelMesher adds the parent line Id to each beam right after creating it, which is why
		/// this list is mutable rather than read-only.
		/// </summary>
		List<String> ParentIds { get; }
	}

	public interface IMeshNode
	{
		String Id { get; }
		double XCoord { get; }
		double YCoord { get; }
		double ZCoord { get; }
		/// <summary>
		/// A node gains one entry for each line or polygon that reaches it during meshing, so a
		/// node shared by two sources lists both.
		/// </summary>
		List<String> ParentIds { get; }
	}

	public interface IMeshShellElement
	{
		String Id { get; }
		MeshElementShape Shape { get; }
		/// <summary>
		/// These are node Ids, not positions; ModelMesh stores three for a triangle and four for a
		/// quadrilateral and rejects any other count.
		/// </summary>
		IReadOnlyList<String> BoundingNodeIds { get; }
		List<String> ParentIds { get; }
	}

	public enum ModelUnitSystem
	{
		Imperial, Metric
	}

	public interface IModelElement
	{
		String Id { get; }
		ModelElementType ElementType { get; }
	}

	public interface IModelNode : IModelElement
	{
		double XCoord { get; }
		double YCoord { get; }
		double ZCoord { get; }
	}

	public interface IClosedElement : IModelElement
	{
		IEnumerable<IModelNode> BoundingNodes { get; }
		double GetEnclosedArea();
		/// <summary>
		/// The node overload and the coordinate overload take the same tolerance and on-edge
		/// default.
		/// </summary>
		bool IsPointWithinBoundary(IModelNode node, double tolerance, bool considerOnEdgeAsIn = true);
		bool IsPointWithinBoundary(double xCoord, double yCoord, double zCoord, double tolerance, bool considerOnEdgeAsIn = true);

	}

	public interface IModelPolygon : IClosedElement
	{
		IEnumerable<IModelOpening> Openings { get; }
		IEnumerable<IModelEmbeddedPolygon> EmbeddedPolygons { get; }
	}

	public interface IModelLine : IModelElement
	{
		IModelNode NodeA { get; }
		IModelNode NodeB { get; }

	}

	public enum ModelElementType
	{
		Node, Line, Polygon, Opening, CircularOpening, EmbeddedPolygon
	}

	public enum MeshType
	{
		Quad, Tria
	}

	/// <summary>
	/// Enum to indicate the type of mesh to be generated.
	/// </summary>
	public enum ModelMeshType
	{
		QuadsOnly,
		TrianglesOnly,
		QuadsWithTriangles
	}

	public enum MeshElementShape
	{
		/// <summary>
		/// ModelMesh picks Triangle for three bounding node Ids and Quadriateral for four.
		/// </summary>
		Quadriateral, Triangle
	}

	public interface IModelMeshGenerator
	{
		ModelNode CreateNode(String id, double xCoord, double yCoord, double zCoord);

		ModelLine CreateLine(String id, ModelNode nodeA, ModelNode nodeB);
		ModelPolygon CreatePolygon(String id, IEnumerable<ModelNode> polygonNodes);

		ModelOpening CreatePolygonOpening(String id, IEnumerable<ModelNode> openingNodes, ModelPolygon parentPolygon);

		ModelEmbeddedPolygon CreateEmbeddedPolygon(String id, IEnumerable<ModelNode> polygonNodes, ModelPolygon parentPolygon);

		void SetMeshSize(ModelElement modelElement, double meshSize);

		// Mesh generation
		bool GenerateMesh(ModelMeshType meshType, double meshSize, double tolerance);

		// Methods to retrieve mesh nodes and elements.
		List<IMeshNode> GetModelMeshNodes { get; }
		List<IMeshShellElement> GetModelMeshElements { get; }
	}
}
