/*
 * Builds a fixed sample structural model in memory so the rest of the interface has data to work
 * with. The constructor fills one RModel with eight nodes, two frame sections, two materials,
 * three rebar materials and twelve members, and leaves the surface-member list empty. Members
 * point to nodes, sections and materials by their numbers, so these numbers must match the entries
 * added here. When the operation is UpdateRepo, one extra node and one extra member are appended,
 * giving a changed model to compare with the CreateRepo one.
 */
using ELLATRO.RCDC.Interface.DataHelper;
using ELLATRO.RCDC.Interface.Shared;
using System.Collections.Generic;

namespace ELLATRO.RCDC.Interface.DataHelper
{
    public class ClsDataConverter
    {
        /// <summary>
        /// Public field set only by the constructor; callers read the finished model from it after
        /// construction.
        /// </summary>
        public RModel RModel;
        public ClsDataConverter(OperationType operationType)
        {
            RModel = new RModel();
            // Every model built here uses metric units, whichever operation type is passed.
            RModel.UnitTypes = UnitTypes.Matric;
            RModel.Nodes = new List<RNode>();
            RModel.FrameSections = new List<RFrameSection>();
            RModel.Materials = new List<RMaterial>();
            RModel.RebarMaterials = new List<RRebarMaterial>();
            RModel.Members = new List<RMember>();
            // No surface members are added, so this list stays empty.
            RModel.SurfaceMembers = new List<RSurfaceMember>();
            // Nodes 1 to 8, whose last three arguments run through every 0/1 combination.
            RModel.Nodes.Add(new RNode(1, 0, 0, 0));
            RModel.Nodes.Add(new RNode(2, 1, 0, 0));
            RModel.Nodes.Add(new RNode(3, 1, 1, 0));
            RModel.Nodes.Add(new RNode(4, 0, 1, 0));
            RModel.Nodes.Add(new RNode(5, 0, 0, 1));
            RModel.Nodes.Add(new RNode(6, 1, 0, 1));
            RModel.Nodes.Add(new RNode(7, 1, 1, 1));
            RModel.Nodes.Add(new RNode(8, 0, 1, 1));
            // Node 9 is added only for UpdateRepo, and member 13 below needs it.
            if (operationType == OperationType.UpdateRepo)
            {
                RModel.Nodes.Add(new RNode(9, 2, 1, 1));
            }
            RModel.FrameSections.Add(new RFrameSection(1, "Cir 0.12", 2, 0.12, 0, 0, 0, 0, 0, 0, 0, 0, new List<double[]>()));
            RModel.FrameSections.Add(new RFrameSection(2, "Rect 0.12x0.10", 1, 0.12, 0.1, 0, 0, 0, 0, 0, 0, 0, new List<double[]>()));
            // Materials are numbered 1 and 2, and every member below uses material 2, the concrete
            // entry.
            RModel.Materials.Add(new DataHelper.RMaterial(1, MaterialType.Steel, "Fy 420", 420, 1));
            RModel.Materials.Add(new DataHelper.RMaterial(2, MaterialType.Concrete, "C 25", 25, 1));
            RModel.RebarMaterials.Add(new RRebarMaterial(1, "8", RebarDetailingCode.AS3600, 8, 1, 2.0, 4.0, 25.0, 420.0));
            RModel.RebarMaterials.Add(new RRebarMaterial(2, "10", RebarDetailingCode.AS3600, 10, 1, 2.5, 4.0, 25.0, 420.0));
            RModel.RebarMaterials.Add(new RRebarMaterial(3, "12", RebarDetailingCode.AS3600, 12, 1, 3.0, 4.0, 25.0, 420.0));
            // Members 1 to 4 link nodes 1-2-3-4 back to 1, members 5 to 8 link nodes 5-6-7-8 back
            // to 5, and members 9 to 12 link each node n to node n+4; frame sections 1 and 2
            // alternate between them.
            RModel.Members.Add(new RMember(1, 1, 2, 1, 2, 0, MemberType.Column ));
            RModel.Members.Add(new RMember(2, 2, 2, 2, 3, 0, MemberType.Column));
            RModel.Members.Add(new RMember(3, 1, 2, 3, 4, 0, MemberType.Column));
            RModel.Members.Add(new RMember(4, 2, 2, 4, 1, 0, MemberType.Column));
            RModel.Members.Add(new RMember(5, 2, 2, 5, 6, 0, MemberType.Column));
            RModel.Members.Add(new RMember(6, 1, 2, 6, 7, 0, MemberType.Column));
            RModel.Members.Add(new RMember(7, 2, 2, 7, 8, 0, MemberType.Column));
            RModel.Members.Add(new RMember(8, 1, 2, 8, 5, 0, MemberType.Column));
            RModel.Members.Add(new RMember(9, 2, 2, 1, 5, 0, MemberType.Column));
            RModel.Members.Add(new RMember(10, 1, 2, 2, 6, 0, MemberType.Column));
            RModel.Members.Add(new RMember(11, 2, 2, 3, 7, 0, MemberType.Column));
            RModel.Members.Add(new RMember(12, 1, 2, 4, 8, 0, MemberType.Column));
            // Member 13 runs from node 7 to the UpdateRepo-only node 9, so these two conditional
            // blocks must stay in step.
            if (operationType == OperationType.UpdateRepo)
            {
                RModel.Members.Add(new RMember(13, 1, 2, 7, 9, 0, MemberType.Column));
            }
        }
    }

}
