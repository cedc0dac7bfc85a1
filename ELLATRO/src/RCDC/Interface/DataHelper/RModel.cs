/*
 * Gathers a whole model for exchange: its unit system and lists of nodes, sections, materials,
 * rebar materials, members, surface members and rebars, each null until assigned.
 */
using System.Collections.Generic;

namespace ELLATRO.RCDC.Interface.DataHelper
{
    public class RModel
    {
        public ELLATRO.RCDC.Interface.Shared.UnitTypes UnitTypes { get; set; }

        public List<RNode> Nodes { get; set; }
        public List<RFrameSection> FrameSections { get; set; }
        public List<RMaterial> Materials { get; set; }
        public List<RRebarMaterial> RebarMaterials { get; set; }

        public List<RMember> Members { get; set; }
        public List<RSurfaceMember> SurfaceMembers { get; set; }

        public List<RRebar> Rebars { get; set; }

        /// <summary>
        /// A public field rather than a property; each entry is a string array.
        /// </summary>
        public List<string[]> ISMRemoveObjects;
    }
}
