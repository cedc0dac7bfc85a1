using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ModelMeshGenerator
{
	/// <summary>
	/// Holds mesh nodes, shell elements and beam elements. IDs are the 1-based position in each
	/// list as a decimal string, so clearing a list restarts its numbering at "1".
	/// </summary>
	internal class ModelMesh : IModelMesh
	{
		private List<SNode> m_hardNodes;
		private List<MeshNode> m_hardMeshNode;

		/// <summary>
		/// Must be set before the first AddMeshNode(x, y, z) call, which searches this list.
		/// Setting it also resets the cache of mesh nodes created at hard node positions to one
		/// empty slot per hard node.
		/// </summary>
		public List<SNode> HardNodes
		{
			set
			{
				m_hardNodes = value;
				m_hardMeshNode = new List<MeshNode>(m_hardNodes.Count);
				// Keeps cache slot i aligned with m_hardNodes[i].
				foreach (SNode dummyNode in m_hardNodes)
				{
					m_hardMeshNode.Add(null);
				}
			}
		}

		/// <summary>
		/// Sets the value for proximity to be considered for two point to treat them as same.
		/// </summary>
		/// <param name="tolerance">Tolerance value</param>
		public void SetProximityTolerance(double tolerance)
		{
			m_proximityTolerance = tolerance;
		}

		/// <summary>
		/// Clears all the mesh nodes
		/// </summary>
		public void ClearMeshNodes()
		{
			m_meshNodes.Clear();
		}

		/// <summary>
		/// Clears all the mesh shell and beam elements
		/// </summary>
		public void ClearMeshElements()
		{
			m_meshShellElements.Clear();
			m_meshBeamElements.Clear();
		}

		/// <summary>
		/// Checks if new node to be added already exists or not.
		/// </summary>
		/// <param name="xCoord">X coordinate of the node</param>
		/// <param name="yCoord">Y coordinate of the node</param>
		/// <param name="zCoord">Z coordinate of the node</param>
		/// <returns>Checks for the existence of node and returns true if it exists, false otherwise.</returns>
		public bool DoesNodeExist(double xCoord, double yCoord, double zCoord)
		{
			return FindMeshNode(xCoord, yCoord, zCoord) != null;
		}

		/// <summary>
		/// Checks if new element to be added already exists or not.
		/// </summary>
		/// <param name="nodeIds">List of Node IDs attached with new element</param>
		/// <returns>Checks for the existence of element and returns true if it exists, false otherwise.</returns>
		public bool DoesElementExist(List<String> nodeIds)
		{
			return FindMeshShellElement(nodeIds) != null;
		}

		/// <summary>
		/// Adds a mesh node to the list of mesh node.
		/// </summary>
		/// <param name="node">MeshNode to be added.</param>
		public void AddMeshNode(MeshNode node)
		{
			m_meshNodes.Add(node);
		}

		/// <summary>
		/// Adds a new node to the model at the prescribed location.
		/// </summary>
		/// <param name="xCoord">X coordinate of the node</param>
		/// <param name="yCoord">Y coordinate of the node</param>
		/// <param name="zCoord">Z coordinate of the node</param>
		/// <param name="checkDuplicates">If this flag is true and a node already exists at the prescribed location, the existing node is returned. If it is false, a new node is added even if a node at the same location exists.</param>
		/// <returns>Node with prescribed X,Y,Z coordinates.</returns>
		public MeshNode AddMeshNode(double xCoord, double yCoord, double zCoord, bool checkDuplicates = false)
		{
			MeshNode foundNode = null;
			if (checkDuplicates)
			{
				foundNode = FindMeshNode(xCoord, yCoord, zCoord);
				if (foundNode != null)
					return foundNode;
			}

			// This check runs even when checkDuplicates is false. A point within tolerance of a
			// hard node reuses the mesh node this method already created there, so that hard node
			// position gets a single mesh node through this method.
			int index = FindDuplicateHardNodeIndex(xCoord, yCoord, zCoord);
			if (index >= 0)
			{
				if (m_hardMeshNode[index] != null)
					return m_hardMeshNode[index];
			}

			// For example, the fourth node added gets ID "4".
			string meshNodeId = Convert.ToString(m_meshNodes.Count + 1);
			MeshNode newMeshNode = new MeshNode(meshNodeId, xCoord, yCoord, zCoord);
			m_meshNodes.Add(newMeshNode);
			// The first mesh node created near a hard node is cached, so later points near the
			// same hard node get this node.
			if (index >= 0)
				m_hardMeshNode[index] = newMeshNode;

			return newMeshNode;
		}

		/// <summary>
		/// Gives the position of the first hard node, in list order, that lies within the
		/// tolerance.
		/// </summary>
		private int FindDuplicateHardNodeIndex(double xCoord, double yCoord, double zCoord)
		{
			double tolerance = m_proximityTolerance;
			var node = m_hardNodes.FirstOrDefault(o => DistancePredicateHardNode(o, xCoord, yCoord, zCoord, tolerance));
			return m_hardNodes.IndexOf(node);
		}

		/// <summary>
		/// Uses inclusive Euclidean 3D distance. For example, (0,0,0) and (0.3,0.4,0) are 0.5 apart
		/// and match when the tolerance is 0.5 or more.
		/// </summary>
		private bool DistancePredicateHardNode(SNode node, double xCoord, double yCoord, double zCoord, double tolerance)
		{
			double dist = Math.Sqrt(Math.Pow(xCoord - node.Point.X, 2) + Math.Pow(yCoord - node.Point.Y, 2) + Math.Pow(zCoord - node.Point.Z, 2));
			return dist <= tolerance;
		}

		/// <summary>
		/// Adds a mesh shell element to the list of mesh shell elements.
		/// </summary>
		/// <param name="nodeIds">List of Node Ids with which new mesh element will be formed.</param>
		/// <param name="parentIds">List of parent Ids with which new mesh element will be associated.</param>
		public void AddMeshShellElement(List<String> nodeIds, List<String> parentIds)
		{
			// Any count other than 3 or 4 drops the element without using up an ID, so shell
			// element IDs stay consecutive.
			if (nodeIds.Count < 3 || nodeIds.Count > 4)
				return;
			MeshElementShape shape = nodeIds.Count == 3 ? MeshElementShape.Triangle : MeshElementShape.Quadriateral;
			string id = Convert.ToString(m_meshShellElements.Count + 1);
			m_meshShellElements.Add(new MeshShellElement(id, shape, nodeIds, parentIds));
		}

		/// <summary>
		/// Adds a mesh beam element to the list of mesh beam elements.
		/// </summary>
		/// <param name="startNodeId">ID of the start node</param>
		/// <param name="endNodeId">ID of the end node</param>
		/// <param name="parentId">ID of the parent beam / segment</param>
		public void AddMeshBeamElement(String startNodeId, String endNodeId, String parentId)
		{
			string id = Convert.ToString(m_meshBeamElements.Count + 1);
			var element = new MeshBeamElement(id, startNodeId, endNodeId);
			element.ParentIds.Add(parentId);
			m_meshBeamElements.Add(element);
		}

		/// <summary>
		/// Uses the same inclusive 3D distance rule as hard nodes. With tolerance 0, only identical
		/// coordinates match.
		/// </summary>
		private bool DistancePredicate(MeshNode node, double xCoord, double yCoord, double zCoord, double tolerance)
		{
			double dist = Math.Sqrt(Math.Pow(xCoord - node.XCoord, 2) + Math.Pow(yCoord - node.YCoord, 2) + Math.Pow(zCoord - node.ZCoord, 2));
			return dist <= tolerance;
		}

		/// <summary>
		/// Linear scan in insertion order that returns the earliest node within tolerance, so each
		/// lookup costs time proportional to the node count.
		/// </summary>
		private MeshNode FindMeshNode(double xCoord, double yCoord, double zCoord)
		{
			double tolerance = m_proximityTolerance;
			return m_meshNodes.FirstOrDefault(o => DistancePredicate(o, xCoord, yCoord, zCoord, tolerance));
		}

		/// <summary>
		/// A match needs the same IDs in the same order. The same corners listed from another start
		/// or in the other direction count as a different element.
		/// </summary>
		private MeshShellElement FindMeshShellElement(List<String> nodeIds)
		{
			return m_meshShellElements.FirstOrDefault(o => o.BoundingNodeIds == nodeIds
				|| (o.BoundingNodeIds != null && nodeIds != null && o.BoundingNodeIds.SequenceEqual(nodeIds)));
		}

		public IReadOnlyList<IMeshNode> MeshNodes
		{
			get { return m_meshNodes; }
		}
		public IReadOnlyList<IMeshShellElement> MeshShellElements
		{
			get { return m_meshShellElements; }
		}

		public IReadOnlyList<IMeshBeamElement> MeshBeamElements
		{
			get { return m_meshBeamElements; }
		}

		private List<MeshNode> m_meshNodes = new List<MeshNode>();
		private List<MeshShellElement> m_meshShellElements = new List<MeshShellElement>();
		private List<MeshBeamElement> m_meshBeamElements = new List<MeshBeamElement>();
		/// <summary>
		/// Stays 0 until SetProximityTolerance is called, so only exact coordinates merge before
		/// then.
		/// </summary>
		private double m_proximityTolerance = 0.0;
	}
}
