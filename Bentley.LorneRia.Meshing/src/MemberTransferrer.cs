/*
 * Copies the properties of one structural member onto the segments it has been split into, so that
 * the segments behave like the member they replace. Run does nothing when there is at most one
 * segment. Otherwise it first copies the scalar properties and the end release, then calls the
 * Assign helpers in a fixed order: supports, end offsets, rigid diaphragm, node relationship,
 * tapered sizes, tags and direct analysis attributes. The end-offset and taper steps both take the
 * member's span as the first segment's N1 and the last segment's N2. Diaphragms and control nodes
 * are looked up again by Guid in the collections passed to the constructor, so segments refer to
 * the instances held in those collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Meshing
   {
   using Structural = Bentley.Structural.Units;

   /// <summary>
   /// Runs as a service on MemberData and is identified by the fixed Guid, Name and TargetType at
   /// the end of the class.
   /// </summary>
   public class MemberTransferrer : Services.IServiceProvider
      {
      private readonly LineSupportTransfer m_supportTransfer;
      private readonly MemberLocalAxis m_memberLocalAxis;
      private readonly Diaphragms m_diaphrams;
      private readonly Nodes m_nodes;
      private readonly double m_tolerance;
      private static Guid m_guid = new Guid("E90F87F2-5A72-43B3-8624-1F18AF6E0A2C");
      /// <summary>
      /// Yields the member's two end nodes, N1 first and then N2.
      /// </summary>
      private IEnumerable<Node> EnumerateNodes(Member member)
         {
         yield return member.N1;
         yield return member.N2;
         }
      /// <summary>
      /// Yields each node of the segments once, in order of first appearance, so a node shared by
      /// two neighbouring segments is not visited twice; segments A-B and B-C give A, B, C.
      /// </summary>
      private IEnumerable<Node> EnumerateNodes(IReadOnlyList<Member> segments)
         {
         var nodes = new HashSet<Node>();
         foreach (var segment in segments)
            {
            foreach (var node in EnumerateNodes(segment))
               {
               if (!nodes.Contains(node))
                  {
                  yield return node;
                  nodes.Add(node);
                  }
               }
            }
         }
      /// <summary>
      /// Gives both end nodes of every segment the member's support, so an inner node receives it
      /// once from each neighbouring segment; afterwards the first segment's own Support is
      /// cleared.
      /// </summary>
      private void AssignSupports(Member member, IReadOnlyList<Member> segments)
         {
         foreach (var segment in segments)
            {
            // Half the segment length; a segment from (0,0,0) to (4,0,0) gives a base offset of 2.
            var segmentBaseOffset = 0.5 * (segment.N2.Point3D - segment.N1.Point3D).Magnitude;
            m_supportTransfer.AssignSupport(member.Support, segment.N1, segmentBaseOffset);
            m_supportTransfer.AssignSupport(member.Support, segment.N2, segmentBaseOffset);
            }
         if (segments.Count > 0)
            {
            segments[0].Support.Clear();
            }
         }
      /// <summary>
      /// Spreads the member's two end offsets along its segments. A ray runs from the offset start
      /// point to the offset end point. Each segment's far-end offset is where that ray crosses the
      /// plane through the segment's N2 normal to the member's local X, and the next segment reuses
      /// that value as its start offset. With an offset of 1 at the start and 3 at the end in the
      /// same direction, a segment ending halfway gets an offset of 2.
      /// </summary>
      private void AssignEndOffsets(Member member, DPoint3d point1, DPoint3d point2, IReadOnlyList<Member> segments)
         {
         //member local coordinates
         var memberLocalAxis = OrthogonalAxis.FromLine(point1, point2);
         // Only a starting value, since every pass of the loop overwrites it.
         var memberOffset2 = DVector3d.Zero;

         //end offsets
         var endOffset1 = member.EndOffset1.Vector3D(memberLocalAxis);
         var endOffset2 = member.EndOffset2.Vector3D(memberLocalAxis);

         //ray intersection
         var ray = new DRay3d(point1 + endOffset1, point2 + endOffset2);

         for (int i = 0; i < segments.Count; i++)
            {
            var segment = segments[i];

            var fraction = 0.0;
            var point = DPoint3d.Zero;
            // The plane is the member's cross-section at the segment's second node, so the offset
            // at the segment end lies on the straight line between the two member offsets.
            if (DPlane3d.Intersect(new DPlane3d(segment.N2.Point3D, memberLocalAxis.UnitX), ray, out fraction, out point))
               {
               memberOffset2 = point - segment.N2.Point3D;
               }
            else
               {
               // Raised when the plane and the ray do not intersect, which aborts the whole
               // transfer for this member.
               throw new InvalidOperationException(string.Format(Resources.Meshing.ERROR_InvalidEndOffsetsForMember, member.ID));
               }

            // The last segment ends at the member's own second end, so it takes the member's end
            // offset 2 as given instead of the computed point.
            if (i == segments.Count - 1)
               {
               memberOffset2 = endOffset2;
               }

            // Offsets are written as local-axis components in the global length unit.
            segment.EndOffset1.Axis = Axis.Local;
            segment.EndOffset2.Axis = Axis.Local;
            segment.EndOffset1.X = Structural.Quantity.FromL(endOffset1.X, Structural.GlobalUnitSystem.Length.Unit);
            segment.EndOffset1.Y = Structural.Quantity.FromL(endOffset1.Y, Structural.GlobalUnitSystem.Length.Unit);
            segment.EndOffset1.Z = Structural.Quantity.FromL(endOffset1.Z, Structural.GlobalUnitSystem.Length.Unit);
            segment.EndOffset2.X = Structural.Quantity.FromL(memberOffset2.X, Structural.GlobalUnitSystem.Length.Unit);
            segment.EndOffset2.Y = Structural.Quantity.FromL(memberOffset2.Y, Structural.GlobalUnitSystem.Length.Unit);
            segment.EndOffset2.Z = Structural.Quantity.FromL(memberOffset2.Z, Structural.GlobalUnitSystem.Length.Unit);
            segment.IgnoreSelfWeight = member.IgnoreSelfWeight;

            //recalculate parameters for future
            endOffset1 = memberOffset2;
            }
         }
      /// <summary>
      /// Only members of type PrismaticTapered or Tapered are handled. Each segment's start and end
      /// depth and width are interpolated from the member's values at point1 (Depth0, Width0) and
      /// point2 (DepthL, WidthL). Index 0 carries depth and index 1 carries width. A segment for
      /// which the interpolation returns false keeps its previous sizes.
      /// </summary>
      private void AssignTaperedProperties(Member member, DPoint3d point1, DPoint3d point2, IReadOnlyList<Member> segments)
         {
         if (member.MemberType != MemberType.PrismaticTapered && member.MemberType != MemberType.Tapered)
            {
            return;
            }
         foreach (var segment in segments)
            {
            if (TransferTools.InterpolateDistributed(point1, point2, new DSegment3d(segment.N1.Point3D, segment.N2.Point3D), m_tolerance,
                                                     new[] { member.Depth0.ToDouble(), member.Width0.ToDouble() },
                                                     new[] { member.DepthL.ToDouble(), member.WidthL.ToDouble() },
                                                     out var _,
                                                     out var __,
                                                     out var initial,
                                                     out var final))
               {
               segment.InitialDepth = Structural.Quantity.FromL(initial[0], Structural.GlobalUnitSystem.Length.Unit);
               segment.InitialWidth = Structural.Quantity.FromL(initial[1], Structural.GlobalUnitSystem.Length.Unit);
               segment.FinalDepth = Structural.Quantity.FromL(final[0], Structural.GlobalUnitSystem.Length.Unit);
               segment.FinalWidth = Structural.Quantity.FromL(final[1], Structural.GlobalUnitSystem.Length.Unit);
               }
            }
         }
      /// <summary>
      /// Applies only when both end nodes of the member have the same diaphragm. If that shared
      /// diaphragm is null, nothing changes.
      /// </summary>
      private void AssignRigidDiaphragm(Member member, IReadOnlyList<Member> segments)
         {
         Diaphragm diaphragm = null;
         if (member.N1.Diaphragm == member.N2.Diaphragm)
            {
            diaphragm = member.N1.Diaphragm;
            }
         if (diaphragm == null)
            {
            return;
            }
         // Swaps in the diaphragm held in the collection with the same Guid before it is assigned
         // to the segment nodes.
         diaphragm = m_diaphrams[diaphragm.Guid];
         foreach (var node in EnumerateNodes(segments))
            {
            node.Diaphragm = diaphragm;
            }
         }
      /// <summary>
      /// Applies only when both end nodes of the member agree on the control node ID and on all six
      /// force and moment flags. All nodes of the segments then take that control node and those
      /// flags. If the ends differ, or N1 has no control node, the nodes are left unchanged.
      /// </summary>
      private void AssignNodeRelationship(Member member, IReadOnlyList<Member> segments)
         {
         Node controlNode = null;

         bool isX = false,
              isY = false,
              isZ = false,
              isMX = false,
              isMY = false,
              isMZ = false;

         if (member.N1.ControlNodeID == member.N2.ControlNodeID &&
            member.N1.IsFxChecked == member.N2.IsFxChecked &&
            member.N1.IsFyChecked == member.N2.IsFyChecked &&
            member.N1.IsFzChecked == member.N2.IsFzChecked &&
            member.N1.IsMxChecked == member.N2.IsMxChecked &&
            member.N1.IsMyChecked == member.N2.IsMyChecked &&
            member.N1.IsMzChecked == member.N2.IsMzChecked)
            {
            controlNode = member.N1.ControlNode;
            isX = member.N1.IsFxChecked;
            isY = member.N1.IsFyChecked;
            isZ = member.N1.IsFzChecked;
            isMX = member.N1.IsMxChecked;
            isMY = member.N1.IsMyChecked;
            isMZ = member.N1.IsMzChecked;
            }

         if (controlNode == null)
            {
            return;
            }

         // The ID written to the nodes comes from the control node with the same Guid in the nodes
         // collection.
         controlNode = m_nodes[controlNode.Guid];

         foreach (var node in EnumerateNodes(segments))
            {
            node.ControlNodeID = controlNode.ID;
            node.IsFxChecked = isX;
            node.IsFyChecked = isY;
            node.IsFzChecked = isZ;
            node.IsMxChecked = isMX;
            node.IsMyChecked = isMY;
            node.IsMzChecked = isMZ;
            }
         }
      /// <summary>
      /// The start tag goes to the first segment and the end tag to the last one, and the first
      /// segment's end tag is cleared; when only one segment exists, its tags are left alone.
      /// </summary>
      private void AssignTagProperties(Member member, Member firstSegment, Member lastSegment)
         {
         if (firstSegment == lastSegment)
            {
            return;
            }
         firstSegment.StartTag = member.StartTag;
         lastSegment.EndTag = member.EndTag;
         firstSegment.EndTag = string.Empty;
         }
      /// <summary>
      /// Unlike the scalar copy in Run, this also writes to the first segment.
      /// </summary>
      private void AssignDirectAnalysisAttributes(Member member, IReadOnlyList<Member> segments)
         {
         foreach (var segment in segments)
            {
            segment.DirectAnalysisAttrsTauB = member.DirectAnalysisAttrsTauB;
            segment.DirectAnalysisAttrsAxial = member.DirectAnalysisAttrsAxial;
            }
         }
      /// <summary>
      /// The tolerance is used only for the tapered-size interpolation.
      /// </summary>
      public MemberTransferrer(LineSupportTransfer supportTransfer,
                               MemberLocalAxis memberLocalAxis, 
                               Diaphragms diaphragms,
                               Nodes nodes,
                               double tolerance)
         {
         m_memberLocalAxis = memberLocalAxis;
         m_supportTransfer = supportTransfer;
         m_diaphrams = diaphragms;
         m_nodes = nodes;
         m_tolerance = tolerance;
         }

      public void Run(MemberData memberData)
         {
         var baseMember = memberData.Member;
         var segments = memberData.Segments;
         // With zero or one segment there is nothing to transfer.
         if (segments.Count <= 1)
            {
            return;
            }
         // Starts at index 1, so the first segment does not receive these properties here.
         for (int i = 1; i < segments.Count; i++)
            {
            var segment = segments[i];

            segment.Material = baseMember.Material;
            segment.Section = baseMember.Section;
            segment.Rotation = baseMember.Rotation;
            segment.Alignment = baseMember.Alignment;
            segment.BaseIsolator = baseMember.BaseIsolator;
            segment.UniaxialElement = baseMember.UniaxialElement;
            segment.AxialRigidity = baseMember.AxialRigidity;
            segment.Tension = baseMember.Tension;
            segment.UnstressedLength = baseMember.UnstressedLength;
            segment.InitialTensionEnd = baseMember.InitialTensionEnd;
            segment.GlobalXFactor = baseMember.GlobalXFactor;
            segment.GlobalYFactor = baseMember.GlobalYFactor;
            segment.GlobalZFactor = baseMember.GlobalZFactor;
            segment.Description = baseMember.Description;
            segment.Attribute = baseMember.Attribute;
            }
         var firstSegment = segments[0];
         var lastSegment = segments[segments.Count - 1];
         // End release 2 belongs to the member's far end, so only the last segment keeps it;
         // Release1 is not touched.
         lastSegment.Release2.CopyFrom(baseMember.Release2);
         firstSegment.Release2.Clear();

         if (baseMember.Support.HasSupport())
            {
            AssignSupports(baseMember, segments);
            }
         // These calls depend on the release and scalar copies above, since Run makes them all
         // afterwards and in this order.
         AssignEndOffsets(baseMember, firstSegment.N1.Point3D, lastSegment.N2.Point3D, segments);
         AssignRigidDiaphragm(baseMember, segments);
         AssignNodeRelationship(baseMember, segments);
         AssignTaperedProperties(baseMember, firstSegment.N1.Point3D, lastSegment.N2.Point3D, segments);
         AssignTagProperties(baseMember, firstSegment, lastSegment);
         AssignDirectAnalysisAttributes(baseMember, segments);
         }
      public Guid Guid { get { return m_guid; } }
      public string Name { get { return Resources.Meshing.TEXT_MemberPropertiesTransferrer; } }
      public Type TargetType { get { return typeof(MemberData); } }
      }
   }
