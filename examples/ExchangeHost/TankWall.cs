using System;
using System.Collections.Generic;
using ELLATRO.RCDC.Interface.DataHelper;
using ELLATRO.RCDC.Interface.Shared;

namespace ExchangeHost
{
    /// <summary>
    /// A tank wall as the concrete design program hands it to 108: one wall from the origin along
    /// X, in C 30 concrete, with 16 mm vertical and 12 mm horizontal bars at 200 on both faces
    /// (cover 50), and 10 mm shear links across it at 200 in the zone that starts zoneStart along
    /// the wall and runs zoneLength further.
    /// </summary>
    public static class TankWall
    {
        private const double COVER = 0.05;
        private const double SPACING = 0.2;

        public static RModel Model(double length, double height, double thickness, double zoneStart, double zoneLength, int links)
        {
            var model = new RModel
            {
                UnitTypes = UnitTypes.Matric,
                Nodes = new List<RNode> { new RNode(1, 0, 0, 0), new RNode(2, length, 0, 0), new RNode(3, length, 0, height), new RNode(4, 0, 0, height) },
                FrameSections = new List<RFrameSection>(),
                Materials = new List<RMaterial> { new RMaterial(1, MaterialType.Concrete, "C 30", 30, 1) },
                RebarMaterials = new List<RRebarMaterial>(),
                Members = new List<RMember>(),
                SurfaceMembers = new List<RSurfaceMember>(),
                ISMRemoveObjects = new List<string[]>(),
            };
            // The bar materials are found by diameter: bar material 12 is the 12 mm bar.
            foreach (int diameter in new[] { 10, 12, 16 })
            {
                model.RebarMaterials.Add(new RRebarMaterial(diameter, diameter.ToString(), RebarDetailingCode.IS456, diameter, 1, Math.PI * diameter * diameter / 4, 4, 25, 500));
            }
            var corners = new List<string>();
            foreach (RNode node in model.Nodes)
            {
                corners.Add(FormattableString.Invariant($"{node.X_Coordinate};{node.Y_Coordinate};{node.Z_Coordinate}"));
            }
            model.SurfaceMembers.Add(new RSurfaceMember(new RMember(1, 0, 1, 1, 2, 0, MemberType.Other), new List<int> { 1, 2, 3, 4 }, corners,
                thickness, false, false, false, false, 0, 0, 0, 0, SurfaceType.TankWall, false));

            // Horizontal bars (34, 35) over the height, vertical bars (32, 33) along the length.
            model.Rebars = new List<RRebar>
            {
                Face(1, 34, "H-Face1", 12, height, length, height, thickness),
                Face(2, 35, "H-Face2", 12, height, length, height, thickness),
                Face(3, 32, "V-Face1", 16, length, length, height, thickness),
                Face(4, 33, "V-Face2", 16, length, length, height, thickness),
            };
            var zone = new double[21];
            zone[3] = zoneStart;
            zone[5] = zoneLength;
            model.Rebars.Add(new RRebar(5, 14, 1, 0, 0, thickness, height, COVER, COVER, ReinforcementType.SlabShearRebar, 10, SPACING, 0, 0, links, "SL",
                new List<double[]> { zone }, 0, 1, 1, RebarUse.Tie));
            return model;
        }

        /// <summary>
        /// The bars of one face in the wall's only zone, which runs from 0 to zoneEnd (along the
        /// wall for vertical bars, up it for horizontal ones); the wall runs along X, with no hooks
        /// or drops at the bars' ends.
        /// </summary>
        private static RRebar Face(int id, int type, string name, double diameter, double zoneEnd, double length, double height, double thickness)
        {
            var row = new double[21];
            row[1] = zoneEnd;
            row[14] = length;
            row[17] = 1;
            return new RRebar(id, 14, 1, 0, 0, thickness, height, COVER, COVER, type, diameter, SPACING, 0, 0, 0, name,
                new List<double[]> { row }, 0, 1, 1, RebarUse.Primary);
        }
    }
}
