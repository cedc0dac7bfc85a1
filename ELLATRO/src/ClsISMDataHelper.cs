/*
 * Translates the program's own model records (nodes, frame sections, materials, members and
 * reinforcement) into objects inside one ISM model, and offers whole-model clean-up passes. One
 * API handle and one model are fixed at construction, and every Add, Find and Remove call goes
 * through them. Order matters: nodes, sections and materials must already be in the model before
 * members are added, because AddCurveMember and AddSurfaceMember find them by ID and attach
 * themselves to the nodes. The rebar methods then find their host member and bar material by ids
 * built as a kind name plus a number, such as "SurfaceMember" + BS_MemberNo and "RebarMaterial" +
 * BarDia, so those objects must exist under ids of that form. AddShearRebarforTankWall reads the
 * vertical face rebars already on a wall, so wall area rebars must come first.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Ism.Api_9_0;
using ELLATRO.RCDC.Interface.DataHelper;
using ELLATRO.RCDC.Interface.Shared;
using System.Linq;

namespace ELLATRO
{
    /// <summary>
    /// Holds one ISM model and writes into it; the class keeps no state of its own beyond the three
    /// references passed to the constructor.
    /// </summary>
    public class ClsISMDataHelper
    {

        UnitTypes m_unitTypes;
        /// <summary>
        /// Source of the geometry factory (GeometryApi) used for every point, segment, polygon and
        /// polyline built here.
        /// </summary>
        IIsmApi m_ismApi;
        /// <summary>
        /// The single model that every Add, Find, Remove and PutInStandardForm call works on.
        /// </summary>
        IIsmModel m_ismModel;

        public ClsISMDataHelper(UnitTypes p_unitTypes, IIsmApi p_ismApi, IIsmModel p_ismModel)
        {
            m_unitTypes = p_unitTypes;
            m_ismApi = p_ismApi;
            m_ismModel = p_ismModel;
        }

        /// <summary>
        /// Selects which Find lookup RemoveObject uses and which pass RemoveUnusedObjects and
        /// PutInStandardForm run. The member names also form id prefixes:
        /// ObjectType.SurfaceMember.ToString() + 12 gives "SurfaceMember12". Loops over
        /// Enum.GetValues visit the members in declaration order.
        /// </summary>
        public enum ObjectType
        {
            Node,
            ParametricSection,
            CustomSection,
            Concrete,
            Steel,
            RebarMaterial,
            CurveMember,
            SurfaceMember,
            CircleParallelRebar,
            RectangleParallelRebar,
            AreaSurfaceRebar,
            SingleRebar,
            CustomPerpendicularRebar,
            StraightPerpendicularRebar,
            CircularTieRebars
        }

        /// <summary>
        /// Looks the id up with the Find method that matches the kind and removes the object if one
        /// is found. It returns true whether or not anything matched; it returns false only when a
        /// lookup or the removal throws, and the exception is swallowed. AddShearRebarforTankWall
        /// calls it before re-adding an id, so a rerun replaces a link instead of colliding with
        /// it.
        /// </summary>
        internal bool RemoveObject(ObjectType objectType, string id)
        {
            try
            {
                IIsmObject obj = null;
                switch (objectType)
                {
                    case ObjectType.Node: obj = m_ismModel.FindNode(id); break;
                    case ObjectType.ParametricSection: obj = m_ismModel.FindParametricSection(id); break;
                    case ObjectType.CustomSection: obj = m_ismModel.FindCustomSection(id); break;
                    case ObjectType.Concrete: obj = m_ismModel.FindConcrete(id); break;
                    case ObjectType.Steel: obj = m_ismModel.FindSteel(id); break;
                    case ObjectType.RebarMaterial: obj = m_ismModel.FindRebarMaterial(id); break;
                    case ObjectType.CurveMember: obj = m_ismModel.FindCurveMember(id); break;
                    case ObjectType.SurfaceMember: obj = m_ismModel.FindSurfaceMember(id); break;
                    case ObjectType.CircleParallelRebar: obj = m_ismModel.FindCircleParallelRebar(id); break;
                    case ObjectType.RectangleParallelRebar: obj = m_ismModel.FindRectangleParallelRebar(id); break;
                    case ObjectType.AreaSurfaceRebar: obj = m_ismModel.FindAreaSurfaceRebar(id); break;
                    case ObjectType.StraightPerpendicularRebar: obj = m_ismModel.FindStraightPerpendicularRebar(id); break;
                    case ObjectType.CircularTieRebars: obj = m_ismModel.FindCircleTieRebar(id); break;
                    case ObjectType.CustomPerpendicularRebar: obj = m_ismModel.FindCustomPerpendicularRebar(id); break;

                }

                // A missing id is not an error: the model is left as it was and the method still
                // reports success.
                if (obj != null)
                {
                    m_ismModel.RemoveObject(obj);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Only the first six kinds (Node through RebarMaterial) have a RemoveUnused call; every
        /// other enum value matches no case and is skipped. Because Enum.GetValues follows
        /// declaration order, unused nodes are removed first, then sections, then materials.
        /// </summary>
        internal void RemoveUnusedObjects()
        {
            foreach (ObjectType objectType in Enum.GetValues(typeof(ObjectType)))
            {
                switch (objectType)
                {
                    case ObjectType.Node: m_ismModel.RemoveUnusedNodes(); break;
                    case ObjectType.ParametricSection: m_ismModel.RemoveUnusedParametricSections(); break;
                    case ObjectType.CustomSection: m_ismModel.RemoveUnusedCustomSections(); break;
                    case ObjectType.Concrete: m_ismModel.RemoveUnusedConcretes(); break;
                    case ObjectType.Steel: m_ismModel.RemoveUnusedSteels(); break;
                    case ObjectType.RebarMaterial: m_ismModel.RemoveUnusedRebarMaterials(); break;
                }
            }
        }

        /// <summary>
        /// Runs PutInStandardForm on every curve member, surface member and every rebar of the
        /// listed kinds currently in the model. Enum values without a case here are skipped. The
        /// rebar methods below already call PutInStandardForm on most rebars they create, so this
        /// pass mainly covers members and any objects added without it.
        /// </summary>
        internal void PutInStandardForm()
        {
            foreach (ObjectType objectType in Enum.GetValues(typeof(ObjectType)))
            {
                switch (objectType)
                {
                    case ObjectType.CurveMember:
                        foreach (IIsmCurveMember item in m_ismModel.GetCurveMembers())
                        {
                            item.PutInStandardForm();
                        }
                        break;
                    case ObjectType.SurfaceMember:
                        foreach (IIsmSurfaceMember item in m_ismModel.GetSurfaceMembers())
                        {
                            item.PutInStandardForm();
                        }
                        break;
                    case ObjectType.AreaSurfaceRebar:
                        foreach (IIsmAreaSurfaceRebar item in m_ismModel.GetAreaSurfaceRebars())
                        {
                            item.PutInStandardForm();
                        }
                        break;
                    case ObjectType.SingleRebar:
                        foreach (IIsmSingleRebar item in m_ismModel.GetSingleRebars())
                        {
                            item.PutInStandardForm();
                        }
                        break;
                    case ObjectType.CustomPerpendicularRebar:
                        foreach (IIsmCustomPerpendicularRebar item in m_ismModel.GetCustomPerpendicularRebars())
                        {
                            item.PutInStandardForm();
                        }
                        break;
                    case ObjectType.StraightPerpendicularRebar:
                        foreach (IIsmStraightPerpendicularRebar item in m_ismModel.GetStraightPerpendicularRebars())
                        {
                            item.PutInStandardForm();
                        }
                        break;
                    case ObjectType.CircularTieRebars:
                        foreach (IIsmCircleTieRebar item in m_ismModel.GetCircleTieRebars())
                        {
                            item.PutInStandardForm();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The ISM id comes from node.ID and the display name from NodeNo. AddCurveMember and
        /// AddSurfaceMember later find the node again through node.ID, so both numbering schemes
        /// must stay consistent.
        /// </summary>
        internal IIsmNode AddNode(RNode node)
        {
            IIsmNode ismNode = m_ismModel.AddNode(node.ID);
            ismNode.Name = node.NodeNo.ToString();
            IIsmPoint3D location = m_ismApi.GeometryApi.NewPoint3D(node.X_Coordinate, node.Y_Coordinate, node.Z_Coordinate);
            ismNode.Location = location;
            return ismNode;
        }

        /// <summary>
        /// Shape codes 1 and 2 create parametric sections and every other code creates a custom
        /// polygon section. AddCurveMember uses the same split to choose between
        /// FindParametricSection and FindCustomSection, so the two switches must change together.
        /// </summary>
        internal IIsmSection AddFrameSection(RFrameSection frameSection)
        {
            int shape = frameSection.Shape;
            switch (shape)
            {
                // Add Rectangle Section
                case 1:
                    // Rectangle: Depth is passed first and WidthTop second to
                    // SetSolidRectangleDimensions.
                    IIsmParametricSection rectSection = m_ismModel.AddParametricSection(frameSection.ID, IsmParametricShapeKind.SolidRectangle);
                    rectSection.SetSolidRectangleDimensions(frameSection.Depth, frameSection.WidthTop);
                    rectSection.Name = frameSection.Name;
                    return rectSection;
                // Add Cirlce Section
                case 2:
                    // Circle: Depth is used as the single dimension.
                    IIsmParametricSection circSection = m_ismModel.AddParametricSection(frameSection.ID, IsmParametricShapeKind.SolidCircle);
                    circSection.SetSolidCircleDimensions(frameSection.Depth);
                    circSection.Name = frameSection.Name;
                    return circSection;
                // Add Custom Section
                default:
                    // Custom: each Pts entry supplies one polygon vertex, x at index 0 and y at
                    // index 1.
                    IIsmCustomSection customSection = m_ismModel.AddCustomSection(frameSection.ID);
                    List<IIsmPoint2D> points = new List<IIsmPoint2D>();
                    // An entry with fewer than two values throws IndexOutOfRangeException, and an
                    // empty Pts gives a polygon with no points.
                    foreach (double[] pts in frameSection.Pts)
                    {
                        points.Add(m_ismApi.GeometryApi.NewPoint2D(pts[0], pts[1]));
                    }
                    customSection.Shape = m_ismApi.GeometryApi.NewPolygon2D(points.ToArray());
                    customSection.Name = frameSection.Name;
                    return customSection;
            }
        }

        /// <summary>
        /// Derives the concrete properties from the compressive strength alone. Only
        /// MaterialType.Concrete produces an object; for any other type nothing is added and null
        /// is returned, although the values below are still computed.
        /// </summary>
        internal IIsmMaterial AddMaterial(RMaterial material)
        {
            double compStrength = material.Strength;
            // Strength + 8 feeds the modulus formula. With Strength 30 this is 38, and 22 ×
            // (3.8)^0.3 × 1000 ≈ 22 × 1.493 × 1000 ≈ 32,840 for eConcrete.
            double tensileStrength = compStrength + 8;
            double eConcrete = 22 * Math.Pow(tensileStrength / 10, 0.3) * 1000;
            double ultTensile;

            // Each stress and modulus is multiplied by 1000², so 30 is stored as 30,000,000.
            double factor = Math.Pow(1000, 2);

            // The tensile formula switches at 50. With Strength 30: 0.3 × 30^(2/3) ≈ 0.3 × 9.65 ≈
            // 2.90. With Strength 60: 2.12 × ln(1 + 68/10) = 2.12 × ln 7.8 ≈ 4.35.
            if (compStrength <= 50)
            {
                ultTensile = 0.3 * Math.Pow(compStrength, 2.0 / 3.0);
            }
            else
            {
                ultTensile = 2.12 * Math.Log(1 + (compStrength + 8) / 10);
            }

            if (material.MaterialType == MaterialType.Concrete)
            {
                IIsmConcrete ismMaterial = m_ismModel.AddConcrete(material.ID);
                ismMaterial.Name = material.MaterialName;
                // The first-load and regular modulus and tensile values are set to the same
                // derived numbers.
                ismMaterial.FirstLoadCompressiveStrength = compStrength * factor;
                ismMaterial.FirstLoadSpecifiedElasticModulus = eConcrete * factor;
                ismMaterial.FirstLoadSpecifiedTensileStrength = ultTensile * factor;
                ismMaterial.SpecifiedElasticModulus = eConcrete * factor;
                ismMaterial.SpecifiedTensileStrength = ultTensile * factor;
                // Fixed values for every concrete: an expansion coefficient of 10 × 10⁻⁶ = 1e-5
                // and a unit mass of 2500 for both self-weight and loads.
                ismMaterial.ThermalExpansionCoefficient = 10 * Math.Pow(10, -6);
                ismMaterial.UnitMass = 2500;
                ismMaterial.UnitMassForLoads = 2500;
                return ismMaterial;
            }

            return null;
        }

        /// <summary>
        /// Creates the bar material under rebarMaterial.ID and names it by Mark. The rebar methods
        /// find it again as "RebarMaterial" + BarDia, so its ID has to take that form for them to
        /// work.
        /// </summary>
        internal IIsmRebarMaterial AddRebarMaterial(RRebarMaterial rebarMaterial)
        {
            IIsmRebarMaterial ismMaterial = m_ismModel.AddRebarMaterial(rebarMaterial.ID);
            ismMaterial.Name = rebarMaterial.Mark;
            // Maps each code name to the ISM code of the same name. An unlisted value reaches
            // default and leaves DetailingCode at whatever the model assigned on creation.
            switch (rebarMaterial.DetailingCode)
            {
                case RebarDetailingCode.Unset:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.Unset;
                    break;
                case RebarDetailingCode.A23_3:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.A23_3;
                    break;
                case RebarDetailingCode.Aci318:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.Aci318;
                    break;
                case RebarDetailingCode.Aci318Metric:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.Aci318Metric;
                    break;
                case RebarDetailingCode.AS3600:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.AS3600;
                    break;
                case RebarDetailingCode.BS8110:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.BS8110;
                    break;
                case RebarDetailingCode.CP65:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.CP65;
                    break;
                case RebarDetailingCode.EuroCode2:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.EuroCode2;
                    break;
                case RebarDetailingCode.EuroCode2Malaysia:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.EuroCode2Malaysia;
                    break;
                case RebarDetailingCode.EuroCode2Singapore:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.EuroCode2Singapore;
                    break;
                case RebarDetailingCode.EuroCode2UK:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.EuroCode2UK;
                    break;
                case RebarDetailingCode.GB50010:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.GB50010;
                    break;
                case RebarDetailingCode.IS456:
                    ismMaterial.DetailingCode = IsmRebarDetailingCode.IS456;
                    break;
                default:
                    break;
            }

            // Diameter is divided by 1000, area by 1000² and yield stress multiplied by 1000². For
            // example, Dia 16 gives 0.016 and Area 201 gives 0.000201. Coating and surface are
            // fixed to None and Smooth for every bar.
            ismMaterial.Diameter = rebarMaterial.Dia / 1000;
            ismMaterial.Area = rebarMaterial.Area / Math.Pow(1000, 2);
            ismMaterial.Coating = IsmRebarCoating.None;
            ismMaterial.Surface = IsmRebarSurface.Smooth;
            ismMaterial.YieldStress = rebarMaterial.Strength * Math.Pow(1000, 2);
            return ismMaterial;
        }

        /// <summary>
        /// Builds a line member between the two nodes whose NodeNo matches the member's start and
        /// end numbers (the first match in model.Nodes), then assigns section, material,
        /// orientation and placement. Nodes, section and material must already be in the ISM model.
        /// A number with no match makes FirstOrDefault return null, and the next property access
        /// throws.
        /// </summary>
        internal IIsmCurveMember AddCurveMember(RModel model, RMember member)
        {
            IIsmCurveMember ismMember = m_ismModel.AddCurveMember(member.ID);

            RNode startNode = model.Nodes.Where(rNode => rNode.NodeNo == member.StNodeNo).FirstOrDefault();
            RNode endNode = model.Nodes.Where(rNode => rNode.NodeNo == member.EndNodeNo).FirstOrDefault();

            IIsmLineSegment3D lineSegment = m_ismApi.GeometryApi.NewLineSegment3D(
                startNode.X_Coordinate, startNode.Y_Coordinate, startNode.Z_Coordinate,
                endNode.X_Coordinate, endNode.Y_Coordinate, endNode.Z_Coordinate);

            ismMember.Location = lineSegment;

            // Registering the member with both end nodes links it to their ISM node objects;
            // FindNode uses the node's ID, not its NodeNo.
            m_ismModel.FindNode(startNode.ID).AddMember(ismMember);
            m_ismModel.FindNode(endNode.ID).AddMember(ismMember);


            RFrameSection frameSection = model.FrameSections.Where(rFrameSection => rFrameSection.FrameSectionNo == member.FrameSectionNo).FirstOrDefault();

            // Shape codes 1 and 2 came from AddFrameSection's parametric branch; every other code
            // was added as a custom section.
            if (frameSection.Shape == 1 || frameSection.Shape == 2)
            {
                ismMember.Section = m_ismModel.FindParametricSection(frameSection.ID);
            }
            else
            {
                ismMember.Section = m_ismModel.FindCustomSection(frameSection.ID);
            }

            RMaterial material = model.Materials.Where(rMaterial => rMaterial.MaterialNo == member.MaterialNo).FirstOrDefault();

            // Material types other than Concrete and Steel leave ismMember.Material unset.
            switch (material.MaterialType)
            {
                case MaterialType.Concrete:
                    ismMember.Material = m_ismModel.FindConcrete(material.ID);
                    break;
                case MaterialType.Steel:
                    ismMember.Material = m_ismModel.FindSteel(material.ID);
                    break;

            }

            // A member whose end Z values are exactly equal counts as horizontal and gets global Z
            // (0,0,1) as its orientation. Any other member gets a horizontal vector at BetaAngle
            // in the XY plane: BetaAngle 90 gives (cos 90°, sin 90°, 0) = (0,1,0). The comparison
            // uses exact double equality.
            IIsmPoint3D orientation = null;
            if (startNode.Z_Coordinate == endNode.Z_Coordinate)
            {
                orientation = m_ismApi.GeometryApi.NewPoint3D(0, 0, 1);
            }
            else
            {
                var rad = member.BetaAngle * (Math.PI / 180);
                orientation = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(rad), Math.Sin(rad), 0);
            }

            ismMember.Orientation = orientation;

            // Columns are placed by the section centre and beams by the top middle point; other
            // member types keep the default placement point.
            switch (member.MemberType)
            {
                case MemberType.Column:
                    ismMember.PlacementPoint = IsmSectionPlacementPoint.MiddleMiddle;
                    break;
                case MemberType.Beam:
                    ismMember.PlacementPoint = IsmSectionPlacementPoint.MiddleTop;
                    break;
            }

            ismMember.LoadResistance = IsmLoadResistance.GravityAndLateral;
            ismMember.MirrorShapeAboutYAxis = false;

            return ismMember;
        }

        internal IIsmSurfaceMember AddSurfaceMember(RModel model, RSurfaceMember surfaceMember)
        {
            // Add the Surface member
            IIsmSurfaceMember ismSurfaceMember = m_ismModel.AddSurfaceMember(surfaceMember.Member.ID);

            // Corner coordinates are collected per axis because NewClosedPolyline3D takes three
            // parallel arrays.
            List<double> xCoords = new List<double>();
            List<double> yCoords = new List<double>();
            List<double> zCoords = new List<double>();

            // Attaches the surface to each node listed in NodeNos. A number with no matching node
            // gives null and throws on .ID.
            foreach (int surfaceNodeNo in surfaceMember.NodeNos)
            {
                RNode surfaceNode = model.Nodes.Where(rNode => rNode.NodeNo == surfaceNodeNo).FirstOrDefault();
                m_ismModel.FindNode(surfaceNode.ID).AddMember(ismSurfaceMember);
            }

            foreach (var item in surfaceMember.Coordinates)
            {
                var values = item.Split(new string[] { ";" }, StringSplitOptions.None);
                xCoords.Add(Convert.ToDouble(values[0]));
                yCoords.Add(Convert.ToDouble(values[1]));
                zCoords.Add(Convert.ToDouble(values[2]));
            }

            // The closed polyline through these points becomes the planar boundary. The slab rebar
            // code later offsets this boundary vertically to place bar layers.
            ismSurfaceMember.SetPlanarBoundary(m_ismApi.GeometryApi.NewClosedPolyline3D(xCoords.ToArray(), yCoords.ToArray(), zCoords.ToArray()));
            ismSurfaceMember.Thickness = surfaceMember.Thickness;

            var material = model.Materials.Where(rMaterial => rMaterial.MaterialNo == surfaceMember.Member.MaterialNo).FirstOrDefault();

            // Concrete and Steel are found by material ID. Other material types leave the surface
            // without a material.
            switch (material.MaterialType)
            {
                case MaterialType.Concrete:
                    ismSurfaceMember.SetUniformMaterial(m_ismModel.FindConcrete(material.ID));
                    break;
                case MaterialType.Steel:
                    ismSurfaceMember.SetUniformMaterial(m_ismModel.FindSteel(material.ID));
                    break;
            }

            // A plain slab is placed about its centre. A tank slab is placed by its bottom face
            // when BaseSlab is set and by its top face otherwise. Any other SurfaceType keeps the
            // default. AddAreaSurfaceRebarForSlab reads this PlacementSurface to decide its
            // offsets.
            switch (surfaceMember.Surface)
            {
                case SurfaceType.Slab:
                    ismSurfaceMember.PlacementSurface = IsmPlacementSurface.Center;
                    break;
                case SurfaceType.TankSlab:
                    if (surfaceMember.BaseSlab == true)
                    {
                        ismSurfaceMember.PlacementSurface = IsmPlacementSurface.Bottom;
                    }
                    else
                    {
                        ismSurfaceMember.PlacementSurface = IsmPlacementSurface.Top;
                    }

                    break;
            }

            ismSurfaceMember.LoadResistance = IsmLoadResistance.GravityAndLateral;
            return ismSurfaceMember;
        }

        internal IIsmAreaSurfaceRebar AddAreaSurfaceRebarForSlab(RModel model, RRebar rRebar)
        {
            IIsmSurfaceMember ismSurfaceMember = m_ismModel.FindSurfaceMember(ClsISMDataHelper.ObjectType.SurfaceMember.ToString() + rRebar.BS_MemberNo);

            // Creates one layer of slab mesh on the host surface "SurfaceMember" + BS_MemberNo,
            // using the reinforcement-type codes 7, 8, 9 and 11. Types 7 and 9 run along the
            // member's beta angle and types 8 and 11 run at 90° to it. The pairs are 7↔8 and 9↔11:
            // each layer reads its partner's bar diameter, so both layers of a pair must exist in
            // model.Rebars.
            IIsmAreaSurfaceRebar ismSurfaceRebar = ((IIsmSpanningMember)ismSurfaceMember).AddAreaSurfaceRebar(rRebar.ID.ToString());
            ismSurfaceRebar.Name = rRebar.BarName;
            ismSurfaceRebar.Material = m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + rRebar.BarDia);
            ismSurfaceRebar.Use = IsmRebarUse.Primary;
            // This spacing is the final one only for types other than 7, 8, 9 and 11; the next
            // switch overwrites it for those four.
            ismSurfaceRebar.SetBarSpacing(rRebar.BarSpacing);
            ismSurfaceRebar.StartHook = IsmRebarHook.Hook180;
            ismSurfaceRebar.EndHook = IsmRebarHook.Hook180;

            double angleInDegree = model.SurfaceMembers.Where(rSurfaceMember => rSurfaceMember.Member.MemberNo == rRebar.BS_MemberNo).FirstOrDefault().Member.BetaAngle;
            // For Rebar Direction
            double angle = (angleInDegree + 90) % 360;
            // C# % keeps the sign of its left operand. Beta −200 gives (−110) % 360 = −110, and
            // adding 360 gives 250. Beta 300 gives 390 % 360 = 30.
            if (angle < 0)
            {
                angle += 360;
            }

            // For Alignment of Rebars
            double hookDirection = 0;
            // hookHeight takes the partner layer's bar diameter, and alignmentRadius (3.5)
            // multiplies it as an extra clearance taken from each half zone.
            double hookHeight = 0;

            // For Cover Increasing
            double alignmentRadius = 3.5;
            // connectingHeight stays 0 for types 7 and 9 and is set only for types 8 and 11, which
            // sit one crossing bar further in.
            double connectingHeight = 0;
            double connectingGap = 0.05;
            // The largest bar diameter among the member's type 9 and 11 rebars, looked up as an
            // ISM material to get its scaled Diameter.
            double maxRebarDia = model.Rebars.Where(rebar => rebar.BS_MemberNo == rRebar.BS_MemberNo && (rebar.ReinforcementType == 9 || rebar.ReinforcementType == 11)).Max(r => r.BarDia);
            double maxDiameter = (double)m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + maxRebarDia).Diameter;
            // connectingCover = 0.05 + largest diameter; with 0.016 this gives 0.066. Types 7 and
            // 8 use it as end and side cover, and all other types use 0.05.
            double connectingCover = connectingGap + maxDiameter;
            double endAndSideCover = rRebar.ReinforcementType == 7 || rRebar.ReinforcementType == 8 ? connectingCover : connectingGap;
            ismSurfaceRebar.EndAndSideCover = endAndSideCover;

            switch (rRebar.ReinforcementType)
            {
                case 7:
                case 9:
                    // Finds the partner layer: 7 looks for 8 and 9 looks for 11. If no partner
                    // exists, bottomLayer is null and the next line throws.
                    RRebar bottomLayer = model.Rebars.Where(rebar => rebar.BS_MemberNo == rRebar.BS_MemberNo && rebar.ReinforcementType == (rRebar.ReinforcementType == 7 ? 8 : 11)).FirstOrDefault();
                    hookHeight = (double)m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + bottomLayer.BarDia).Diameter;
                    // Spacing across half the depth. For example, Depth 3.0 with spacing 0.2 gives
                    // 15 bars, a 1.5 half zone and ceil(7.5) = 8 bars, so (1.5 − 0.066 − 0.012 ×
                    // 3.5) / 8 = 1.392 / 8 = 0.174.
                    double noOfBars = Math.Ceiling(rRebar.Depth / rRebar.BarSpacing);
                    double zoneDepth = rRebar.Depth / 2;
                    double depthBarLayerCount = Math.Ceiling(noOfBars / 2.0);
                    ismSurfaceRebar.SetBarSpacing((zoneDepth - endAndSideCover - hookHeight * alignmentRadius) / depthBarLayerCount);
                    // Types 7 and 9 use the raw beta angle in degrees, converted to radians here.
                    ismSurfaceRebar.BarDirection = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(angleInDegree * Math.PI / 180), Math.Sin(angleInDegree * Math.PI / 180), 0);
                    break;
                case 8:
                case 11:
                    // Partner lookup for 8 and 11: 8 looks for 7 and 11 looks for 9.
                    RRebar topLayer = model.Rebars.Where(rebar => rebar.BS_MemberNo == rRebar.BS_MemberNo && rebar.ReinforcementType == (rRebar.ReinforcementType == 8 ? 7 : 9)).FirstOrDefault();
                    hookHeight = (double)m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + topLayer.BarDia).Diameter;
                    // Same half-zone spacing as above, but measured over Width, and the bar
                    // direction uses the normalised beta + 90° angle.
                    double noOfBarsSx = Math.Ceiling(rRebar.Width / rRebar.BarSpacing);
                    double zoneWidth = rRebar.Width / 2;
                    double widthBarLayerBarCount = Math.Ceiling(noOfBarsSx / 2.0);
                    ismSurfaceRebar.SetBarSpacing((zoneWidth - endAndSideCover - hookHeight * alignmentRadius) / widthBarLayerBarCount);
                    ismSurfaceRebar.BarDirection = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(angle * Math.PI / 180), Math.Sin(angle * Math.PI / 180), 0);
                    // The average of the partner's and this layer's diameters. For example, (0.012
                    // + 0.016) / 2 = 0.014 lifts this layer onto the crossing bars.
                    connectingHeight = (hookHeight + (double)ismSurfaceRebar.Material.Diameter) / 2;
                    break;
            }

            // Sets the layer's height by offsetting the surface boundary in Z. With Top placement
            // the boundary lies on the top face, so bottom layers move down by the thickness less
            // the cover. With other placements, offsets are measured up from the boundary. For
            // example, thickness 0.3 with bottom cover 0.05 and Top placement gives −0.25 for type
            // 7. Bottom layers (7, 8) hook at 270 and top layers (9, 11) at 90.
            switch (rRebar.ReinforcementType)
            {
                case 7:
                    hookDirection = 270;
                    if (ismSurfaceMember.PlacementSurface == IsmPlacementSurface.Top)
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, -ismSurfaceMember.Thickness.Value + rRebar.BottomCover));
                    }
                    else
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, rRebar.BottomCover));
                    }
                    break;
                case 8:
                    hookDirection = 270;
                    if (ismSurfaceMember.PlacementSurface == IsmPlacementSurface.Top)
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, -ismSurfaceMember.Thickness.Value + (rRebar.BottomCover + connectingHeight)));
                    }
                    else
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, rRebar.BottomCover + connectingHeight));
                    }
                    break;
                case 9:
                    hookDirection = 90;
                    if (ismSurfaceMember.PlacementSurface == IsmPlacementSurface.Top)
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, -rRebar.TopCover));
                    }
                    else
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, ismSurfaceMember.Thickness.Value - rRebar.TopCover));
                    }
                    break;
                case 11:
                    hookDirection = 90;
                    if (ismSurfaceMember.PlacementSurface == IsmPlacementSurface.Top)
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, -rRebar.TopCover - connectingHeight));
                    }
                    else
                    {
                        ismSurfaceRebar.LayoutBoundary = ismSurfaceMember.GetPlanarBoundary().Offset(m_ismApi.GeometryApi.NewPoint3D(0, 0, ismSurfaceMember.Thickness.Value - (rRebar.TopCover + connectingHeight)));
                    }
                    break;
            }

            // Both hooks share one direction. Types outside 7, 8, 9 and 11 keep direction 0 and
            // the unchanged boundary.
            ismSurfaceRebar.EndHookDirection = hookDirection;
            ismSurfaceRebar.StartHookDirection = hookDirection;

            return ismSurfaceRebar;
        }

        /// <summary>
        /// Spreads bars over half a zone: the bar count over the full zone is rounded to one
        /// decimal, halved and rounded up, and the space left after cover and half a bar is split
        /// among them. For example, zone 2.4 with spacing 0.2, cover 0.04 and diameter 0.016 gives
        /// 12.0 bars and 6 per half, so (1.2 − 0.04 − 0.008) / 6 = 0.192. The two point arrays take
        /// no part in the result.
        /// </summary>
        private double ActualSpacing(double[] dEndrebar, double[] dStartrebar, double dZonelength, double dSpacing, double dEndAndSideCover, double dDia)
        {
            double dAbsOfZoneLength = dZonelength;
            //Total Rebar in Zone
            double dRebarInZone = Math.Round(dAbsOfZoneLength / dSpacing, 1);
            //Half Zone length
            double dHalfZoneLength = dAbsOfZoneLength / 2;
            //No of Bars for Zone half (Ceil)
            double noofbar = Math.Ceiling(dRebarInZone / 2);
            //Barspacing(actual for layout) = Half zone length - (End+Side cover)-(dia/2)=Remaining distance to accommodate (half zone length - (End+Side cover)-(dia/2)) /  no of bar for zone half (ceil)
            double dActSpacing = (dHalfZoneLength - dEndAndSideCover - (dDia / 2)) / noofbar;
            return dActSpacing;
        }

        internal IIsmRebar AreaSurfaceRebarForTankWall(RModel model, RRebar rebars)
        {
            var surfaceMember = m_ismModel.FindSurfaceMember(ClsISMDataHelper.ObjectType.SurfaceMember.ToString() + rebars.BS_MemberNo);
            // Builds one wall area rebar on "SurfaceMember" + BS_MemberNo. All geometry comes from
            // the first vertex row, which must hold at least 21 values, and from the member's
            // surface record. Types 32 and 33 are vertical bars and 34 and 35 are horizontal bars;
            // 33 and 35 mirror 32 and 34 to the other side of the wall. Some branches also add
            // extra rebars with the id suffixes "A", "B" and "C".
            IIsmAreaSurfaceRebar areaRebar = ((IIsmSpanningMember)surfaceMember).AddAreaSurfaceRebar(rebars.ID.ToString());
            areaRebar.SetBarSpacing(rebars.BarSpacing);
            areaRebar.Name = rebars.BarName;
            areaRebar.StartHook = IsmRebarHook.Hook180;     //Start hooks of rebars hooked up always
            areaRebar.EndHook = IsmRebarHook.Hook180;       //End hooks of rebars hooked up always

            // Slot meanings used below: [0]/[1] are the range along the layout, [2] the wall
            // direction in degrees, [3..5] the origin, [6]/[13] the start/end hook codes, [7..10]
            // hook and direction values, [11]/[12] lengths, [14..16] the end point, [17] the zone
            // count, [18]/[19] connection flags and [20] a further width or length.
            int startHooks = (int)rebars.Vertices[0][6];
            int startHookDir = (int)rebars.Vertices[0][7];
            int startHook = (int)rebars.Vertices[0][8];
            int endHook = (int)rebars.Vertices[0][9];
            int endHookDir = (int)rebars.Vertices[0][10];
            double startLength = rebars.Vertices[0][11];
            double endLength = rebars.Vertices[0][12];
            int endHooks = (int)rebars.Vertices[0][13];
            int zoneNumber = (int)rebars.Vertices[0][17];
            int connectNext = (int)rebars.Vertices[0][19];
            int connectPrev = (int)rebars.Vertices[0][18];

            // For a wall direction below 90°, the hook and direction values are read from the
            // other slots of each pair: for example, endHookDir comes from [9] instead of [10].
            if (rebars.Vertices[0][2] < 90)
            {
                endHookDir = (int)rebars.Vertices[0][9];
                endHook = (int)rebars.Vertices[0][10];
                startHookDir = (int)rebars.Vertices[0][8];
                startHook = (int)rebars.Vertices[0][7];
            }

            // Set to −1 for types 33 and 35, which flips the sideways offset by connectHeight so
            // those bars are laid out on the opposite side of the wall.
            int hookAngleMultiplier = 1;

            #region Hooks and Direction Calculations
            // Type 32 points vertically, and a value of −1 selects hook direction 90 (otherwise
            // 270). When start hooks code 3 applies, a hook with a non-zero end length at the
            // start, or end code 2 at the end, switches that end to a 90° hook with direction 0.
            double rebarDirectionInRad = rebars.Vertices[0][2] * (Math.PI / 180);
            if (rebars.ReinforcementType == 32)
            {
                areaRebar.BarDirection = m_ismApi.GeometryApi.NewPoint3D(0, 0, 1); //Vertical Rebarws
                areaRebar.EndHookDirection = endHookDir == -1 ? 90 : 270;
                areaRebar.StartHookDirection = startHook == -1 ? 90 : 270;
                if (endLength != 0 && startHooks == 3)                        //3 - Hook 
                {
                    areaRebar.StartHook = IsmRebarHook.Hook90;
                    areaRebar.StartHookDirection = 0;
                }
                if (endHooks == 2 && startHooks == 3)                // 2 - Hook Out
                {
                    areaRebar.EndHook = IsmRebarHook.Hook90;
                    areaRebar.EndHookDirection = 0;
                }
            }
            else if (rebars.ReinforcementType == 33)//Same as vertical Rebars but - because of the direction change
            {
                // Type 33 reverses the 90/270 choice. It tests startLength instead of endLength
                // and end code 1 instead of 2.
                hookAngleMultiplier = -1;

                areaRebar.BarDirection = m_ismApi.GeometryApi.NewPoint3D(0, 0, 1);
                areaRebar.EndHookDirection = endHook == -1 ? 270 : 90;
                areaRebar.StartHookDirection = startHookDir == -1 ? 270 : 90;//90 and 270
                if (startLength != 0 && startHooks == 3)
                {
                    areaRebar.StartHook = IsmRebarHook.Hook90;
                    areaRebar.StartHookDirection = 0;
                }
                if (endHooks == 1 && startHooks == 3)
                {
                    areaRebar.EndHook = IsmRebarHook.Hook90;
                    areaRebar.EndHookDirection = 0;
                }
            }
            else if (rebars.ReinforcementType == 34)
            {
                // Type 34 runs horizontally along the wall direction in slot [2], with both hooks
                // at 270.
                areaRebar.BarDirection = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(rebarDirectionInRad), Math.Sin(rebarDirectionInRad), 0);//Horizontal Rebar
                areaRebar.EndHookDirection = 270;
                areaRebar.StartHookDirection = 270;
            }
            else if (rebars.ReinforcementType == 35)//Same as Horizotal rebar but - because of the direction change
            {
                // Type 35 runs along the same direction with both hooks at 90. Types outside 32–35
                // leave BarDirection unset and still go through the horizontal geometry branch
                // below.
                hookAngleMultiplier = -1;

                areaRebar.BarDirection = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(rebarDirectionInRad), Math.Sin(rebarDirectionInRad), 0);
                areaRebar.EndHookDirection = 90;
                areaRebar.StartHookDirection = 90;
            }



            #endregion

            // In this method TopCover acts as the end/side cover and as the cover used at zone
            // edges and in spacing.
            areaRebar.EndAndSideCover = rebars.TopCover;
            areaRebar.Material = m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + rebars.BarDia);
            var originX = rebars.Vertices[0][3];
            var originY = rebars.Vertices[0][4];
            var originZ = rebars.Vertices[0][5];
            var endX = rebars.Vertices[0][14];
            var endY = rebars.Vertices[0][15];
            var endZ = rebars.Vertices[0][16];

            // Four corners of the closed, vertical layout rectangle handed to NewClosedPolyline3D
            // at the end.
            var x = new double[4];
            var y = new double[4];
            var z = new double[4];

            // Sideways offset from the wall line, applied along direction − 90°. For example,
            // Depth 0.4 with TopCover 0.05 gives 0.15.
            var connectHeight = rebars.Depth / 2 - rebars.TopCover;
            double rebarAngleInRad = (rebars.Vertices[0][2] - 90) * (Math.PI / 180);

            // The program-side surface record, first match by member number. It supplies extend
            // distances, hook flags and end distances; a missing record throws on first use.
            var surfaceMemberModel = model.SurfaceMembers.Where(rMaterial => rMaterial.Member.MemberNo == rebars.BS_MemberNo).FirstOrDefault();

            //Exteding Rebars
            if (rebars.ReinforcementType == 32 || rebars.ReinforcementType == 33)
            {
                // Half of each extend distance is used at the first or last zone edge.
                double startDist = surfaceMemberModel.ExtendStartDist / 2;
                double endDist = surfaceMemberModel.ExtendEndDist / 2;
                double nextWidth = rebars.Vertices[0][20];
                double PrevMaxRebarDiameter = 0;
                int iHReinT = 34;
                if (rebars.ReinforcementType == 33) { iHReinT = 35; }
                // Vertical bars are offset by the largest horizontal-bar diameter on the same side
                // (34 for 32, 35 for 33). For example, 0.15 − 0.012 = 0.138. If no such horizontal
                // rebar exists, the lookup returns null and throws.
                var matPrevRebar = model.Rebars.Where(rMaterial => rMaterial.BS_MemberNo == rebars.BS_MemberNo && rMaterial.ReinforcementType == iHReinT).OrderByDescending(rMaterial => rMaterial.BarDia).FirstOrDefault();
                PrevMaxRebarDiameter = (double)m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + matPrevRebar.BarDia).Diameter;
                connectHeight = connectHeight - PrevMaxRebarDiameter;
                double zone_nLen = 0;
                double prevRebarCover = 0, nextRebarCover = 0;

                // Only type 33 pulls each zone end in by its own largest bar diameter; for type
                // 32, zone_nLen stays 0.
                if (rebars.ReinforcementType == 33)
                {
                    var matPrevRebar_t = model.Rebars.Where(rMaterial => rMaterial.BS_MemberNo == rebars.BS_MemberNo && rMaterial.ReinforcementType == 33).OrderByDescending(rMaterial => rMaterial.BarDia).FirstOrDefault();
                    zone_nLen = (double)m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + matPrevRebar_t.BarDia).Diameter;
                }
                // Zone numbers are 1-based and slot [17] gives the zone count. Cover is taken at
                // each side that borders another zone: zone 1 gets none at its start and the last
                // zone none at its end.
                if (rebars.Zonenumber > 1)
                {
                    prevRebarCover = rebars.TopCover;
                }
                if (rebars.Zonenumber < zoneNumber)
                {
                    nextRebarCover = rebars.TopCover;
                }
                double barSpacingDistPrev = 0, barSpacingDistNext = 0;
                // A zone not connected to the one before it (and not the first zone) starts one
                // bar spacing later.
                if (connectPrev == 0 && rebars.Zonenumber != 1)
                {
                    barSpacingDistPrev = rebars.BarSpacing;
                }
                // The ternaries subtract −endDist in the last zone (unless it is also zone 1),
                // nothing in zone 1 and −startDist in middle zones, so both add distance. For
                // example, middle zone [0] = 4.0, cover 0.05, startDist 0.1 and spacing 0.2
                // unconnected give 4.0 − 0.05 + 0.1 + 0 + 0.2 = 4.25.
                double rebarWidthZone = rebars.Vertices[0][0] - prevRebarCover - (rebars.Zonenumber == zoneNumber ? rebars.Zonenumber != 1 ? -endDist : 0 : rebars.Zonenumber == 1 ? 0 : -startDist) + zone_nLen + barSpacingDistPrev;
                double originTx = originX + rebarWidthZone * Math.Cos(rebarDirectionInRad);
                double originTy = originY + rebarWidthZone * Math.Sin(rebarDirectionInRad);

                // Corner 0 is the zone start pushed sideways by connectHeight. Its z drops by
                // endLength, while corner 1 drops by startLength.
                x[0] = originTx + hookAngleMultiplier * connectHeight * Math.Cos(rebarAngleInRad);
                y[0] = originTy + hookAngleMultiplier * connectHeight * Math.Sin(rebarAngleInRad);
                z[0] = originZ - endLength;

                // The last zone ends at the wall end point (slots 14–16) less zone_nLen. Other
                // zones end at slot [1] plus cover and extension, less zone_nLen and one spacing
                // when not connected to the next zone.
                if (rebars.Zonenumber == zoneNumber)
                {
                    x[1] = endX - zone_nLen * Math.Cos(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Cos(rebarAngleInRad); ;        //End Rebar back wall
                    y[1] = endY - zone_nLen * Math.Sin(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Sin(rebarAngleInRad);
                }
                else
                {
                    if (rebars.Zonenumber != zoneNumber && connectNext == 0)
                    {
                        barSpacingDistNext = rebars.BarSpacing;
                    }
                    var rebarWidthZoneNext = rebars.Vertices[0][1] + nextRebarCover + (rebars.Zonenumber == 1 && rebars.Zonenumber != zoneNumber ? startDist : rebars.Zonenumber != 1 ? endDist : 0) - zone_nLen - barSpacingDistNext;
                    // originTx already includes rebarWidthZone, so the difference places corner 1
                    // at rebarWidthZoneNext from the untouched origin.
                    x[1] = originTx + (rebarWidthZoneNext - rebarWidthZone) * Math.Cos(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Cos(rebarAngleInRad);     // Inner wall of tank
                    y[1] = originTy + (rebarWidthZoneNext - rebarWidthZone) * Math.Sin(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Sin(rebarAngleInRad);
                }
                z[1] = originZ - startLength;

                //Barspacing distribution

                var rebarWidthZoneActual = Math.Sqrt(Math.Pow(x[1] - x[0], 2) + Math.Pow((y[1] - y[0]), 2));
                // The midpoint of the bottom edge anchors the extra "B" and "C" strips below.
                var midOriginX = (x[1] + x[0]) / 2;
                var midOriginY = (y[1] + y[0]) / 2;

                // A zone no wider than two covers (compared after rounding to three decimals) is
                // widened instead of split. Each end moves outward by cover + half a bar, and
                // spacing becomes 2 × cover − diameter. For example, cover 0.05 with a 0.016 bar
                // gives 0.084 spacing and 0.058 per end.
                if (Math.Round(rebarWidthZoneActual, 3) <= rebars.TopCover * 2)
                {
                    areaRebar.SetBarSpacing(rebars.TopCover * 2 - (double)areaRebar.Material.Diameter);
                    x[0] = x[0] - ((rebars.TopCover + ((double)areaRebar.Material.Diameter / 2)) * Math.Cos(rebarDirectionInRad));
                    y[0] = y[0] - ((rebars.TopCover + ((double)areaRebar.Material.Diameter / 2)) * Math.Sin(rebarDirectionInRad));
                    x[1] = x[1] + ((rebars.TopCover + ((double)areaRebar.Material.Diameter / 2)) * Math.Cos(rebarDirectionInRad));
                    y[1] = y[1] + ((rebars.TopCover + ((double)areaRebar.Material.Diameter / 2)) * Math.Sin(rebarDirectionInRad));
                }
                else
                {

                    // Without a further width, spacing is doubled when another rebar of the same
                    // member, type and zone has a non-zero slot [20], so the two sets alternate
                    // bar by bar.
                    if (nextWidth == 0)
                    {
                        if (model.Rebars.Where(rCurtail => rCurtail.BS_MemberNo == rebars.BS_MemberNo && rCurtail.ReinforcementType == rebars.ReinforcementType && rCurtail.Zonenumber == rebars.Zonenumber && rCurtail.Vertices[0][20] != 0).FirstOrDefault() != null)
                            areaRebar.SetBarSpacing(ActualSpacing(new double[] { x[0], y[0] }, new double[] { x[1], y[1] }, rebarWidthZoneActual, rebars.BarSpacing * 2, rebars.TopCover, (double)areaRebar.Material.Diameter));
                        else
                            areaRebar.SetBarSpacing(ActualSpacing(new double[] { x[0], y[0] }, new double[] { x[1], y[1] }, rebarWidthZoneActual, rebars.BarSpacing, rebars.TopCover, (double)areaRebar.Material.Diameter));
                    }
                    else
                    {
                        // With a further width, the zone splits in two. This rebar keeps the start
                        // part and a copy with id suffix "A" takes the end part. Both use doubled
                        // spacing, and a gap of one or three half-spacings is left between them.
                        var xNextLayer = new double[4];
                        var yNextLayer = new double[4];
                        var zNextLayer = new double[4];
                        xNextLayer[0] = x[0];
                        yNextLayer[0] = y[0];
                        xNextLayer[1] = x[1];
                        yNextLayer[1] = y[1];
                        areaRebar.SetBarSpacing(ActualSpacing(new double[] { x[0], y[0] }, new double[] { x[1], y[1] }, rebarWidthZoneActual, rebars.BarSpacing * 2, rebars.TopCover, (double)areaRebar.Material.Diameter));
                        var barCount = Math.Ceiling(rebarWidthZoneActual / (double)areaRebar.BarSpacing);
                        // The bar count is made odd, halved, reduced mod 2 and truncated. Count 8
                        // gives 9/2 = 4.5, 4.5 % 2 = 0.5 and truncation 0, so skipRegion is true.
                        // Count 10 gives 11/2 = 5.5, 5.5 % 2 = 1.5 and truncation 1, so skipRegion
                        // is false.
                        var skipRegion = Math.Truncate(((barCount + (barCount % 2 == 0 ? 1 : 0)) / 2) % 2) == 0 ? true : false; //skipRegion true -> 3 barspacing skip, false -> 1 barspacing skip
                        var newBarSpacing = (double)areaRebar.BarSpacing / 2;
                        // The start edge moves inward by half a (doubled) spacing less half a bar,
                        // centring the first bar.
                        x[0] = x[0] + (newBarSpacing - ((double)areaRebar.Material.Diameter / 2)) * Math.Cos(rebarDirectionInRad);
                        y[0] = y[0] + (newBarSpacing - ((double)areaRebar.Material.Diameter / 2)) * Math.Sin(rebarDirectionInRad);

                        // The end of this part is pulled back to just before the middle of the
                        // zone, leaving the gap chosen by skipRegion.
                        x[1] = x[1] - ((rebarWidthZoneActual / 2) - rebars.TopCover + (newBarSpacing * (skipRegion == true ? 3 : 1)) - (double)areaRebar.Material.Diameter) * Math.Cos(rebarDirectionInRad);
                        y[1] = y[1] - ((rebarWidthZoneActual / 2) - rebars.TopCover + (newBarSpacing * (skipRegion == true ? 3 : 1)) - (double)areaRebar.Material.Diameter) * Math.Sin(rebarDirectionInRad);

                        // The "A" part starts the same distance past the original start and ends
                        // half a spacing (less half a bar) before the original end. Its vertical
                        // extent matches this rebar, from the lowered bottom up to Width above
                        // originZ.
                        xNextLayer[0] = xNextLayer[0] + ((rebarWidthZoneActual / 2) - rebars.TopCover + (newBarSpacing * (skipRegion == true ? 3 : 1)) - (double)areaRebar.Material.Diameter) * Math.Cos(rebarDirectionInRad);
                        yNextLayer[0] = yNextLayer[0] + ((rebarWidthZoneActual / 2) - rebars.TopCover + (newBarSpacing * (skipRegion == true ? 3 : 1)) - (double)areaRebar.Material.Diameter) * Math.Sin(rebarDirectionInRad);
                        zNextLayer[0] = originZ - endLength;

                        xNextLayer[1] = xNextLayer[1] - (newBarSpacing - ((double)areaRebar.Material.Diameter / 2)) * Math.Cos(rebarDirectionInRad);
                        yNextLayer[1] = yNextLayer[1] - (newBarSpacing - ((double)areaRebar.Material.Diameter / 2)) * Math.Sin(rebarDirectionInRad);
                        zNextLayer[1] = originZ - startLength;

                        xNextLayer[2] = xNextLayer[1];
                        yNextLayer[2] = yNextLayer[1];
                        zNextLayer[2] = rebars.Width + originZ;

                        xNextLayer[3] = xNextLayer[0];
                        yNextLayer[3] = yNextLayer[0];
                        zNextLayer[3] = rebars.Width + originZ;

                        // The copy's id is recorded through ClsISMDataWriter.AddRemoveObject with
                        // its kind. Its properties are copied from areaRebar, which has already
                        // been given spacing, direction, hooks, cover and material.
                        var nextAreaRebar = ((IIsmSpanningMember)surfaceMember).AddAreaSurfaceRebar(rebars.ID + "A");
                        ClsISMDataWriter.AddRemoveObject(ObjectType.AreaSurfaceRebar, rebars.ID + "A");
                        nextAreaRebar.SetBarSpacing(areaRebar.BarSpacing);
                        nextAreaRebar.Name = areaRebar.Name;
                        nextAreaRebar.BarDirection = areaRebar.BarDirection;
                        nextAreaRebar.StartHook = areaRebar.StartHook;
                        nextAreaRebar.EndHook = areaRebar.EndHook;
                        nextAreaRebar.StartHookDirection = areaRebar.StartHookDirection;
                        nextAreaRebar.EndHookDirection = areaRebar.EndHookDirection;
                        nextAreaRebar.EndAndSideCover = areaRebar.EndAndSideCover;
                        nextAreaRebar.Material = areaRebar.Material;
                        IIsmPolyline3D nextLayoutBoundary = m_ismApi.GeometryApi.NewClosedPolyline3D(xNextLayer, yNextLayer, zNextLayer);

                        nextAreaRebar.LayoutBoundary = nextLayoutBoundary;
                        nextAreaRebar.Use = IsmRebarUse.Primary;
                        nextAreaRebar.PutInStandardForm();

                        //Middle Rebars if skip pattern count is 3
                        if (skipRegion)
                        {
                            // With the three-spacing gap, two strips one spacing wide fill it: "B"
                            // ends at the zone midpoint and "C" starts there. Each is built with
                            // the same copied properties and the same vertical extent.
                            double[] xBarSKip = new double[4], yBarSkip = new double[4], zBarSkip = new double[4];
                            xBarSKip[1] = midOriginX;
                            yBarSkip[1] = midOriginY;
                            zBarSkip[1] = originZ - startLength;
                            xBarSKip[0] = xBarSKip[1] - (double)areaRebar.BarSpacing * Math.Cos(rebarDirectionInRad);
                            yBarSkip[0] = yBarSkip[1] - (double)areaRebar.BarSpacing * Math.Sin(rebarDirectionInRad);
                            zBarSkip[0] = originZ - endLength;
                            xBarSKip[2] = xBarSKip[1];
                            yBarSkip[2] = yBarSkip[1];
                            zBarSkip[2] = rebars.Width + originZ;
                            xBarSKip[3] = xBarSKip[0];
                            yBarSkip[3] = yBarSkip[0];
                            zBarSkip[3] = rebars.Width + originZ;

                            var skipRebar = ((IIsmSpanningMember)surfaceMember).AddAreaSurfaceRebar(rebars.ID + "B");
                            ClsISMDataWriter.AddRemoveObject(ObjectType.AreaSurfaceRebar, rebars.ID + "B");
                            skipRebar.SetBarSpacing(areaRebar.BarSpacing);
                            skipRebar.Name = areaRebar.Name;
                            skipRebar.BarDirection = areaRebar.BarDirection;
                            skipRebar.StartHook = areaRebar.StartHook;
                            skipRebar.EndHook = areaRebar.EndHook;
                            skipRebar.StartHookDirection = areaRebar.StartHookDirection;
                            skipRebar.EndHookDirection = areaRebar.EndHookDirection;
                            skipRebar.EndAndSideCover = areaRebar.EndAndSideCover;
                            skipRebar.Material = areaRebar.Material;
                            IIsmPolyline3D skipRegionBoundary = m_ismApi.GeometryApi.NewClosedPolyline3D(xBarSKip, yBarSkip, zBarSkip);

                            skipRebar.LayoutBoundary = skipRegionBoundary;
                            skipRebar.Use = IsmRebarUse.Primary;
                            skipRebar.PutInStandardForm();
                            double[] xBarSKipnext = new double[4], yBarSkipnext = new double[4], zBarSkipnext = new double[4];
                            xBarSKipnext[0] = midOriginX;
                            yBarSkipnext[0] = midOriginY;
                            zBarSkipnext[0] = originZ - startLength;
                            xBarSKipnext[1] = xBarSKipnext[0] + (double)areaRebar.BarSpacing * Math.Cos(rebarDirectionInRad);
                            yBarSkipnext[1] = yBarSkipnext[0] + (double)areaRebar.BarSpacing * Math.Sin(rebarDirectionInRad);
                            zBarSkipnext[1] = originZ - endLength;
                            xBarSKipnext[2] = xBarSKipnext[1];
                            yBarSkipnext[2] = yBarSkipnext[1];
                            zBarSkipnext[2] = rebars.Width + originZ;
                            xBarSKipnext[3] = xBarSKipnext[0];
                            yBarSkipnext[3] = yBarSkipnext[0];
                            zBarSkipnext[3] = rebars.Width + originZ;

                            var skipRebarNxt = ((IIsmSpanningMember)surfaceMember).AddAreaSurfaceRebar(rebars.ID + "C");
                            ClsISMDataWriter.AddRemoveObject(ObjectType.AreaSurfaceRebar, rebars.ID + "C");
                            skipRebarNxt.SetBarSpacing(areaRebar.BarSpacing);
                            skipRebarNxt.Name = areaRebar.Name;
                            skipRebarNxt.BarDirection = areaRebar.BarDirection;
                            skipRebarNxt.StartHook = areaRebar.StartHook;
                            skipRebarNxt.EndHook = areaRebar.EndHook;
                            skipRebarNxt.StartHookDirection = areaRebar.StartHookDirection;
                            skipRebarNxt.EndHookDirection = areaRebar.EndHookDirection;
                            skipRebarNxt.EndAndSideCover = areaRebar.EndAndSideCover;
                            skipRebarNxt.Material = areaRebar.Material;
                            IIsmPolyline3D skipRegionBoundaryNxt = m_ismApi.GeometryApi.NewClosedPolyline3D(xBarSKipnext, yBarSkipnext, zBarSkipnext);

                            skipRebarNxt.LayoutBoundary = skipRegionBoundaryNxt;
                            skipRebarNxt.Use = IsmRebarUse.Primary;
                            skipRebarNxt.PutInStandardForm();
                        }
                    }
                }
                // The upper corners repeat the lower plan points at Width above originZ, closing a
                // vertical rectangle.
                x[2] = x[1]; x[3] = x[0];
                y[2] = y[1]; y[3] = y[0];
                z[2] = rebars.Width + originZ; z[3] = rebars.Width + originZ;
            }

            else
            {
                // Horizontal bars (and any type outside 32–33) run from origin to end point,
                // offset sideways by the full connectHeight, and span heights [0] to [1] above
                // originZ.
                var originTx = originX;
                var originTy = originY;
                double PrevMaxRebarDiameter = 0;
                if (rebars.ReinforcementType == 35)
                {
                    var matPrevRebar = model.Rebars.Where(rMaterial => rMaterial.BS_MemberNo == rebars.BS_MemberNo && rMaterial.ReinforcementType == 35).OrderByDescending(rMaterial => rMaterial.BarDia).FirstOrDefault();
                    PrevMaxRebarDiameter = (double)m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + matPrevRebar.BarDia).Diameter;

                }
                // When the record's StartHook/EndHook flag is set, that end extends beyond the
                // wall end by StartDist/EndDist. For example, with a 0.012 type-35 diameter and
                // StartDist 0.3, corner 0 sits 0.288 before the origin.
                double startLengthRebar = surfaceMemberModel.StartDist;
                double endLengthRebar = surfaceMemberModel.EndDist;
                bool startLD = surfaceMemberModel.StartHook;
                bool endLD = surfaceMemberModel.EndHook;
                x[0] = originTx + (PrevMaxRebarDiameter - (startLD ? startLengthRebar : 0)) * Math.Cos(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Cos(rebarAngleInRad);
                y[0] = originTy + (PrevMaxRebarDiameter - (startLD ? startLengthRebar : 0)) * Math.Sin(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Sin(rebarAngleInRad);
                z[0] = originZ + rebars.Vertices[0][0];

                x[1] = endX - (PrevMaxRebarDiameter - (endLD ? endLengthRebar : 0)) * Math.Cos(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Cos(rebarAngleInRad);
                y[1] = endY - (PrevMaxRebarDiameter - (endLD ? endLengthRebar : 0)) * Math.Sin(rebarDirectionInRad) + hookAngleMultiplier * connectHeight * Math.Sin(rebarAngleInRad);
                z[1] = originZ + rebars.Vertices[0][0];

                x[2] = x[1];
                y[2] = y[1];
                z[2] = z[1] + (rebars.Vertices[0][1] - rebars.Vertices[0][0]);

                x[3] = x[0];
                y[3] = y[0];
                z[3] = z[0] + (rebars.Vertices[0][1] - rebars.Vertices[0][0]);

                // Spacing is spread over the vertical span [1] − [0], not the horizontal length.
                areaRebar.SetBarSpacing(ActualSpacing(new double[] { x[0], y[0] }, new double[] { x[1], y[1] }, rebars.Vertices[0][1] - rebars.Vertices[0][0], rebars.BarSpacing, rebars.TopCover, (double)areaRebar.Material.Diameter));

                //Hooks For Horizontal Rebars
                double rebarLength = rebars.Vertices[0][20];
                // StartLD/EndLD switch an end to Hook80, turn its direction back by 90° and set a
                // custom extension of end distance + slot [20] + cover. For example, 0.3 + 0.5 +
                // 0.05 = 0.85.
                bool rebarStartHook = false;
                bool rebarEndHook = false;
                rebarStartHook = surfaceMemberModel.StartLD;
                rebarEndHook = surfaceMemberModel.EndLD;
                if (rebarStartHook)
                {
                    areaRebar.StartHook = IsmRebarHook.Hook80;
                    areaRebar.StartHookDirection = areaRebar.StartHookDirection - 90;
                    areaRebar.CustomStartHookExtension = startLengthRebar + rebarLength + rebars.TopCover;
                }
                if (rebarEndHook)
                {
                    areaRebar.EndHook = IsmRebarHook.Hook80;
                    areaRebar.EndHookDirection = areaRebar.EndHookDirection - 90;
                    areaRebar.CustomEndHookExtension = endLengthRebar + rebarLength + rebars.TopCover;
                }
            }

            // The boundary is set last because every branch above may still adjust the corners.
            // PutInStandardForm is applied before returning.
            var layoutBoundary = m_ismApi.GeometryApi.NewClosedPolyline3D(x, y, z);
            areaRebar.LayoutBoundary = layoutBoundary;
            areaRebar.Use = IsmRebarUse.Primary;
            areaRebar.PutInStandardForm();
            return areaRebar;
        }

        /// <summary>
        /// Adds a layer of parallel bars on the curve member "CurveMember" + BS_MemberNo, laid
        /// along the segment from vertex row 0 to row 1. Only material and layout path are set;
        /// every other property keeps its default.
        /// </summary>
        internal IIsmRebar AddParelelRebars(RModel model, RRebar rebars)
        {
            IIsmSpanningMember to_CreateRebar = m_ismModel.FindCurveMember("CurveMember" + rebars.BS_MemberNo);
            IIsmLayerParallelRebar parallelRebar = to_CreateRebar.AddLayerParallelRebar(rebars.ID.ToString());

            parallelRebar.Material = m_ismModel.FindRebarMaterial("RebarMaterial" + rebars.BarDia);

            //Layout path
            IIsmLineSegment3D lineSegment = m_ismApi.GeometryApi.NewLineSegment3D(rebars.Vertices[0][0], rebars.Vertices[0][1], rebars.Vertices[0][2], rebars.Vertices[1][0], rebars.Vertices[1][1], rebars.Vertices[1][2]);
            parallelRebar.LayoutPath = lineSegment;
            return parallelRebar;
        }

        /// <summary>
        /// Adds circular ties along the segment from vertex row 0 to row 1 of a curve member. The
        /// tie loop diameter comes from rebars.Depth and the pitch from BarSpacing.
        /// </summary>
        internal IIsmRebar AddCircularTieRebars(RModel model, RRebar rebars)
        {
            IIsmSpanningMember to_CreateRebar = m_ismModel.FindCurveMember("CurveMember" + rebars.BS_MemberNo);
            IIsmCircleTieRebar perpRebar = to_CreateRebar.AddCircleTieRebar(rebars.ID.ToString());

            perpRebar.Material = m_ismModel.FindRebarMaterial("RebarMaterial" + rebars.BarDia);

            perpRebar.Diameter = rebars.Depth;

            IIsmPoint3D[] pt = new IIsmPoint3D[2];
            pt[0] = m_ismApi.GeometryApi.NewPoint3D(rebars.Vertices[0][0], rebars.Vertices[0][1], rebars.Vertices[0][2]);
            pt[1] = m_ismApi.GeometryApi.NewPoint3D(rebars.Vertices[1][0], rebars.Vertices[1][1], rebars.Vertices[1][2]);
            perpRebar.LayoutPath = m_ismApi.GeometryApi.NewLineSegment3D(pt[0], pt[1]);

            perpRebar.Spacing = rebars.BarSpacing;
            perpRebar.StartHook = IsmRebarHook.Hook180;
            perpRebar.EndHook = IsmRebarHook.Hook180;
            perpRebar.Use = IsmRebarUse.Tie;

            double angle = rebars.BetaAngle * (Math.PI / 180);

            // The S and T axes are fixed to global X and Y for every tie.
            perpRebar.SetSAxisTAxis(m_ismApi.GeometryApi.NewPoint3D(1, 0, 0), m_ismApi.GeometryApi.NewPoint3D(0, 1, 0));

            perpRebar.PutInStandardForm();

            return perpRebar;

        }

        /// <summary>
        /// Adds custom-shaped ties to a curve member. Vertex rows 0 and 1 give the layout path, and
        /// every row from index 2 onward is a point of the bar shape. For example, six rows give a
        /// four-point shape. Fewer than two rows makes the array size negative and throws.
        /// </summary>
        internal IIsmRebar AddCustomPerpendicularRebars(RModel model, RRebar rebars)
        {
            IIsmSpanningMember to_CreateRebar = m_ismModel.FindCurveMember("CurveMember" + rebars.BS_MemberNo);
            IIsmCustomPerpendicularRebar perpRebar = to_CreateRebar.AddCustomPerpendicularRebar(rebars.ID.ToString());

            perpRebar.Material = m_ismModel.FindRebarMaterial("RebarMaterial" + rebars.BarDia);
            perpRebar.Name = rebars.BarName;

            #region Bar Shape

            double[] x = new double[rebars.Vertices.Count - 2];
            double[] y = new double[rebars.Vertices.Count - 2];
            double[] z = new double[rebars.Vertices.Count - 2];
            int count = 0;

            for (int i = 2; i < rebars.Vertices.Count; i++)
            {
                x[count] = rebars.Vertices[i][0];
                y[count] = rebars.Vertices[i][1];
                z[count] = rebars.Vertices[i][2];
                count++;
            }

            // ShapeID 1 is a closed shape with 30D hooks; any other ID is an open polyline with
            // 40D hooks.
            if (rebars.ShapeID == 1)
            {
                perpRebar.BarShape = m_ismApi.GeometryApi.NewClosedPolyline3D(x, y, z);
                perpRebar.StartHook = IsmRebarHook.Hook30D;
                perpRebar.EndHook = IsmRebarHook.Hook30D;
            }
            else
            {
                perpRebar.BarShape = m_ismApi.GeometryApi.NewPolyline3D(x, y, z);
                perpRebar.StartHook = IsmRebarHook.Hook40D;
                perpRebar.EndHook = IsmRebarHook.Hook40D;
            }

            #endregion

            IIsmPoint3D[] pt = new IIsmPoint3D[2];
            pt[0] = m_ismApi.GeometryApi.NewPoint3D(rebars.Vertices[0][0], rebars.Vertices[0][1], rebars.Vertices[0][2]);
            pt[1] = m_ismApi.GeometryApi.NewPoint3D(rebars.Vertices[1][0], rebars.Vertices[1][1], rebars.Vertices[1][2]);
            perpRebar.LayoutPath = m_ismApi.GeometryApi.NewLineSegment3D(pt[0], pt[1]);

            perpRebar.Spacing = rebars.BarSpacing;
            perpRebar.Use = IsmRebarUse.Tie;

            perpRebar.StartHookDirection = 0;
            perpRebar.EndHookDirection = 0;
            // With ElementID 2, angle 0 gives S = (1,0,0) and T = (0,1,0). With ShapeID 3, both
            // hooks then turn by BetaAngle.
            if (rebars.ElementID == 2)
            {
                double angle = 0;
                perpRebar.SetSAxisTAxis(m_ismApi.GeometryApi.NewPoint3D(Math.Cos(angle), Math.Sin(angle), 0), m_ismApi.GeometryApi.NewPoint3D(Math.Sin(angle), Math.Cos(angle), 0));

                if (rebars.ShapeID == 3)
                {
                    perpRebar.StartHookDirection = rebars.BetaAngle;
                    perpRebar.EndHookDirection = rebars.BetaAngle;
                }
            }
            else
            {
                // Otherwise S is horizontal at BetaAngle + 90° and T is global Z. For example,
                // Beta 0 gives S = (0,1,0) and T = (0,0,1).
                double angle = (rebars.BetaAngle + 90) * (Math.PI / 180);
                perpRebar.SetSAxisTAxis(m_ismApi.GeometryApi.NewPoint3D(Math.Cos(angle), Math.Sin(angle), 0), m_ismApi.GeometryApi.NewPoint3D(0, 0, 1));
            }
            perpRebar.PutInStandardForm();

            return perpRebar;
        }

        internal IIsmRebar AddSingleRebars(RModel model, RRebar rebars)
        {
            // Adds one bar that follows a polyline through every vertex row in order, with 90°
            // hooks at both ends, hosted on the curve member "CurveMember" + BS_MemberNo.
            IIsmSpanningMember to_CreateRebar = m_ismModel.FindCurveMember("CurveMember" + rebars.BS_MemberNo);
            IIsmSingleRebar singleRebar = to_CreateRebar.AddSingleRebar(rebars.ID.ToString());
            singleRebar.Material = m_ismModel.FindRebarMaterial("RebarMaterial" + rebars.BarDia);
            singleRebar.Name = rebars.BarName;
            singleRebar.StartHook = IsmRebarHook.Hook90;
            singleRebar.EndHook = IsmRebarHook.Hook90;
            singleRebar.Use = IsmRebarUse.Primary;
            double[] x = new double[rebars.Vertices.Count];
            double[] y = new double[rebars.Vertices.Count];
            double[] z = new double[rebars.Vertices.Count];

            for (int i = 0; i < rebars.Vertices.Count; i++)
            {
                x[i] = rebars.Vertices[i][0];
                y[i] = rebars.Vertices[i][1];
                z[i] = rebars.Vertices[i][2];
            }

            IIsmPolyline3D polyline = m_ismApi.GeometryApi.NewPolyline3D(x, y, z);
            singleRebar.LayoutPath = polyline.ToDefaultPolyline();

            // T axis is (sin β, cos β, 0): Beta 0 gives (0,1,0) and Beta 90 gives (1,0,0).
            double angle = (rebars.BetaAngle) * (Math.PI / 180);
            singleRebar.TAxis = m_ismApi.GeometryApi.NewPoint3D(Math.Sin(angle), Math.Cos(angle), 0);

            return singleRebar;
        }

        public List<IIsmStraightPerpendicularRebar> AddShearRebarforTankWall(RModel model, RRebar rRebar)
        {
            // Creates straight through-wall links at the face-1 vertical bar positions, but only
            // within a zone along the wall between slot [3] and [3] + [5] measured along the
            // boundary length. It returns every link created. It needs area rebars whose names
            // contain "V-Face1" and "V-Face2" on the wall; if either set is missing, the lookups
            // return null or Max on the empty sequence throws.
            var shearPerpRebars = new List<IIsmStraightPerpendicularRebar>();

            IIsmSurfaceMember surfaceMember = m_ismModel.FindSurfaceMember(ClsISMDataHelper.ObjectType.SurfaceMember.ToString() + rRebar.BS_MemberNo);

            var faceARebar = ((IIsmAreaSurfaceRebar)surfaceMember.Rebars.Where(r => r.Name.Contains("V-Face1")).FirstOrDefault());
            var faceBRebar = ((IIsmAreaSurfaceRebar)surfaceMember.Rebars.Where(r => r.Name.Contains("V-Face2")).FirstOrDefault());
            double faceBRebarDia = surfaceMember.Rebars.Where(r => r.Name.Contains("V-Face2")).Max(r => r.Material.Diameter.Value);
            double faceARebarDia = surfaceMember.Rebars.Where(r => r.Name.Contains("V-Face1")).Max(r => r.Material.Diameter.Value);

            var alignmentRadius = 3.5;
            var rebarCountAlignmentRadius = 2.5;
            var horizontalAlignAngle = rRebar.BetaAngle * (Math.PI / 180);
            var verticalAlignAngle = (rRebar.BetaAngle + 90) * (Math.PI / 180);

            //1. Calculating Upperheight and lowerheight (assuming rotation it will be handled automatically)
            var height = faceARebar.LayoutBoundary.ControlPoint(faceARebar.LayoutBoundary.StandardBoundaryStartPointIndex()).Distance(faceBRebar.LayoutBoundary.ControlPoint(faceBRebar.LayoutBoundary.StandardBoundaryStartPointIndex()));
            // height is the distance between the start control points of the first face-1 and
            // face-2 boundaries, i.e. the separation of the two vertical layers.
            var width = rRebar.Vertices[0][3];  //Width along rebar layout
            double extDist = rRebar.Vertices[0][5];
            int startRange = 0;

            //2. Calculate Zone region starts and ends (assuming rotation it will be handled automatically)
            var zoneRegion = surfaceMember.GetPlanarBoundary().PointAlongLength(width);
            // Zone start and end points lie on the wall boundary at those lengths. Every bar
            // position is tested against them.
            var zoneRegionEnd = surfaceMember.GetPlanarBoundary().PointAlongLength(width + extDist);
            bool isZoneStart = false;
            bool isZoneEnd = false;
            // The number of face-1 area rebars. Together with startRange, it identifies the last
            // bar of the last area rebar.
            int noOfLinks = surfaceMember.Rebars.Where(r => r.Name.Contains("V-Face1")).Count();

            List<IIsmPoint3D> pointsToValid = new List<IIsmPoint3D>();
            List<IIsmPoint3D> startPointsToAdd = new List<IIsmPoint3D>();
            List<IIsmPoint3D> endPointsToAdd = new List<IIsmPoint3D>();

            // Integer division: NoofLink 5 gives 2 for each counter. The first counter limits
            // links placed directly in the zone, and the second limits links built from saved
            // positions.
            int numberOfLinksPerAlternate = rRebar.NoofLink / 2;
            int numberOfPairableLinks = rRebar.NoofLink / 2;
            List<string> pairableLinksNames = new List<string>();

            //4. Loop Per Area Rebar
            foreach (IIsmAreaSurfaceRebar item in surfaceMember.Rebars.Where(r => r.Name.Contains("V-Face1")))
            {
                // An even bar count is raised to the next odd number, so 10 becomes 11. startRange
                // counts area rebars from 1.
                int? linkCountInArea = item.CalculateBarCount();
                linkCountInArea = linkCountInArea + (linkCountInArea % 2 == 0 ? 1 : 0);
                startRange++;

                //5. Start Loop For Each Area Rebar
                for (int i = 0; i < linkCountInArea; i++)
                {
                    bool canAdd = false;
                    bool isOn = false;

                    //Calculating Connectivity Height based on Zone and Horizontal Rebar Height
                    double maxRebarHt = m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + rRebar.BarDia).Diameter.Value;
                    // Extra link length: the link diameter plus the mean of the largest face-1 and
                    // face-2 diameters. For example, 0.01 + (0.016 + 0.012) / 2 = 0.024.
                    double conHt = maxRebarHt + (faceBRebarDia + faceARebarDia) / 2;
                    double rotationHeight = surfaceMember.GetPlanarBoundary().StartPoint.Z - item.LayoutBoundary.StartPoint.Z;
                    // Position i along the wall is cover + half a bar + 2.5 link diameters + i
                    // spacings, shifted half the layer separation across the wall. z is cover +
                    // 3.5 bar diameters; with cover 0.05 and a 0.016 bar this is 0.106, and the
                    // link top is Width − 0.212 above the start.
                    var x = ((item.EndAndSideCover.Value + (double)item.Material.Diameter / 2 + maxRebarHt * rebarCountAlignmentRadius + (double)item.BarSpacing * i) * Math.Cos(horizontalAlignAngle)) + (height / 2 * Math.Cos(verticalAlignAngle));
                    var y = ((item.EndAndSideCover.Value + (double)item.Material.Diameter / 2 + maxRebarHt * rebarCountAlignmentRadius + (double)item.BarSpacing * i) * Math.Sin(horizontalAlignAngle)) + (height / 2 * Math.Sin(verticalAlignAngle));
                    var z = (item.EndAndSideCover.Value + (double)item.Material.Diameter * alignmentRadius);
                    var startPoint = item.LayoutBoundary.ControlPoint(item.LayoutBoundary.StandardBoundaryStartPointIndex()).Plus(m_ismApi.GeometryApi.NewPoint3D(x, y, z + rotationHeight));
                    var endPoint = startPoint.Plus(m_ismApi.GeometryApi.NewPoint3D(0, 0, rRebar.Width - z * 2));

                    //6. Logic of XYZ Checking
                    if (rRebar.BetaAngle == 0)
                    {
                        // At 0° and 90° only the X or Y range is checked. Other angles compare
                        // coordinates scaled by the direction cosines, component by component.
                        if (startPoint.X >= zoneRegion.X && startPoint.X <= zoneRegionEnd.X)
                        {
                            isOn = true;
                        }
                    }
                    else if (rRebar.BetaAngle == 90)
                    {
                        if (startPoint.Y >= zoneRegion.Y && startPoint.Y <= zoneRegionEnd.Y)
                        {
                            isOn = true;
                        }
                    }
                    else
                    {
                        if (((startPoint.X * Math.Cos(horizontalAlignAngle)) >= (zoneRegion.X * Math.Cos(horizontalAlignAngle))) && ((startPoint.Y * Math.Sin(horizontalAlignAngle)) >= (zoneRegion.Y * Math.Sin(horizontalAlignAngle))) && ((startPoint.X * Math.Cos(horizontalAlignAngle)) <= (zoneRegionEnd.X * Math.Cos(horizontalAlignAngle))) && ((startPoint.Y * Math.Sin(horizontalAlignAngle)) <= (zoneRegionEnd.Y * Math.Sin(horizontalAlignAngle))))
                        {
                            isOn = true;
                        }
                    }

                    //7. Logic to create Shear Perpendicular
                    if (isOn && (!isZoneStart || numberOfLinksPerAlternate != 0))
                    {
                        // Inside the zone, the first position is always used and later ones are
                        // used while the per-zone counter is not zero. Each placed start point is
                        // remembered in pointsToValid.
                        canAdd = true;
                        isZoneStart = true;
                        pointsToValid.Add(startPoint);
                        numberOfLinksPerAlternate--;
                    }
                    else if (isZoneStart && !isZoneEnd)
                    {
                        // Once the counter is spent, the first position outside the zone ends it.
                        // The most recently saved position, if not already used, is built now and
                        // dropped from the saved lists.
                        if (!isOn)
                        {
                            if (startPointsToAdd.Count != 0 && !pointsToValid.Contains(startPointsToAdd.Last()))
                            {
                                startPoint = startPointsToAdd.Last();
                                endPoint = endPointsToAdd.Last();
                                canAdd = true;
                                startPointsToAdd.RemoveAt(startPointsToAdd.IndexOf(startPointsToAdd.Last()));
                                endPointsToAdd.RemoveAt(endPointsToAdd.IndexOf(endPointsToAdd.Last()));
                                pairableLinksNames.RemoveAt(pairableLinksNames.IndexOf(pairableLinksNames.Last()));
                                numberOfPairableLinks--;
                            }
                            isZoneEnd = true;
                        }
                        else if (startRange == noOfLinks && i == linkCountInArea - 1)
                        {
                            // Reaching the last bar of the last area rebar also ends the zone,
                            // adding that position if it was not placed before.
                            if (!pointsToValid.Contains(startPoint) && startPoint != null)
                            {
                                canAdd = true;
                                numberOfPairableLinks--;
                            }
                            isZoneEnd = true;
                        }
                        else
                        {
                            //Create Point pair for pairable rebars
                            startPointsToAdd.Add(startPoint);
                            // Positions in the zone beyond the counter are saved with the id they
                            // would get, for the pairing step after the zone ends.
                            endPointsToAdd.Add(endPoint);
                            pairableLinksNames.Add(rRebar.ID + startRange.ToString() + "-" + i);
                        }
                    }

                    //8. Create the Shear Perpendicular Rebar
                    if (canAdd)
                    {
                        // The id is rRebar.ID + area rebar index + "-" + bar index. An existing
                        // object with that id is removed first, so reruns replace links.
                        string elementId = rRebar.ID + startRange.ToString() + "-" + i;
                        RemoveObject(ObjectType.StraightPerpendicularRebar, elementId);
                        IIsmStraightPerpendicularRebar perpRebar = ((IIsmSpanningMember)surfaceMember).AddStraightPerpendicularRebar(elementId);
                        perpRebar.Name = rRebar.BarName;
                        perpRebar.Material = m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + rRebar.BarDia.ToString());
                        perpRebar.Use = IsmRebarUse.Tie;
                        perpRebar.StartHook = IsmRebarHook.Hook40D;
                        perpRebar.EndHook = IsmRebarHook.Hook40D;
                        // The link that closes the zone hooks at direction 0. Links inside the
                        // zone move back along the wall by 2 × 2.5 link diameters (0.05 for a 0.01
                        // bar) and hook at 180.
                        if (isZoneEnd)
                        {
                            perpRebar.StartHookDirection = 0;
                            perpRebar.EndHookDirection = 0;
                        }
                        else
                        {
                            double x1 = ((perpRebar.Material.Diameter.Value * 2 * rebarCountAlignmentRadius) * Math.Cos(horizontalAlignAngle));
                            double y1 = ((perpRebar.Material.Diameter.Value * 2 * rebarCountAlignmentRadius) * Math.Sin(horizontalAlignAngle));
                            startPoint = startPoint.Minus(m_ismApi.GeometryApi.NewPoint3D(x1, y1, 0));
                            endPoint = endPoint.Minus(m_ismApi.GeometryApi.NewPoint3D(x1, y1, 0));
                            perpRebar.StartHookDirection = 180;
                            perpRebar.EndHookDirection = 180;
                        }
                        perpRebar.LayoutPath = m_ismApi.GeometryApi.NewLineSegment3D(startPoint, endPoint);
                        // Length spans the layer separation plus the extra connection height
                        // computed above.
                        perpRebar.Length = height + conHt;

                        perpRebar.Spacing = rRebar.BarSpacing;
                        var horAngle = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(horizontalAlignAngle), Math.Sin(horizontalAlignAngle), 0);
                        var verAngle = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(verticalAlignAngle), Math.Sin(verticalAlignAngle), 0);
                        // S runs along the wall and T across it, both horizontal.
                        perpRebar.SetSAxisTAxis(horAngle, verAngle);
                        shearPerpRebars.Add(perpRebar);

                        //To add remaining pairable Rebars
                        if ((startPointsToAdd.Count != 0) & isZoneEnd)
                        {
                            // After the zone-end link, the saved positions are used newest first,
                            // up to numberOfPairableLinks of them, skipping any already placed.
                            // Each becomes a link with direction-0 hooks under its saved id.
                            var z1 = 0;
                            startPointsToAdd.Reverse();
                            endPointsToAdd.Reverse();
                            pairableLinksNames.Reverse();
                            for (; z1 < numberOfPairableLinks && z1 < startPointsToAdd.Count; z1++)
                            {
                                if (!pointsToValid.Contains(startPointsToAdd[z1]))
                                {
                                    RemoveObject(ObjectType.StraightPerpendicularRebar, pairableLinksNames[z1]);
                                    perpRebar = ((IIsmSpanningMember)surfaceMember).AddStraightPerpendicularRebar(pairableLinksNames[z1]);
                                    perpRebar.Name = rRebar.BarName;
                                    perpRebar.Material = m_ismModel.FindRebarMaterial(ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + rRebar.BarDia.ToString());
                                    perpRebar.Use = IsmRebarUse.Tie;
                                    perpRebar.StartHook = IsmRebarHook.Hook40D;
                                    perpRebar.EndHook = IsmRebarHook.Hook40D;
                                    perpRebar.StartHookDirection = 0;
                                    perpRebar.EndHookDirection = 0;
                                    startPoint = startPointsToAdd[z1];
                                    endPoint = endPointsToAdd[z1];
                                    perpRebar.LayoutPath = m_ismApi.GeometryApi.NewLineSegment3D(startPoint, endPoint);
                                    perpRebar.Length = height + conHt;
                                    perpRebar.Spacing = rRebar.BarSpacing;
                                    horAngle = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(horizontalAlignAngle), Math.Sin(horizontalAlignAngle), 0);
                                    verAngle = m_ismApi.GeometryApi.NewPoint3D(Math.Cos(verticalAlignAngle), Math.Sin(verticalAlignAngle), 0);
                                    perpRebar.SetSAxisTAxis(horAngle, verAngle);
                                    shearPerpRebars.Add(perpRebar);
                                }
                            }
                        }
                    }
                }
            }

            return shearPerpRebars;
        }

        /// <summary>
        /// Adds a rectangular bar set with no id to the curve member and sets only the five bar
        /// counts, depth and width. The other parameters are not applied to the rebar.
        /// </summary>
        public static IIsmRectangleParallelRebar AddRectangleParallelRebar(IIsmCurveMember curveMember, IIsmCurve3D layoutPath, IIsmRebarMaterial material, IIsmPoint3D tAxis, int cornerBarCount, int topBarCount, int leftBarCount, int rightBarCount, int bottomBarCount, double depth, double width, IsmRebarHook? startHook, IsmRebarHook? endHook)
        {
            IIsmRectangleParallelRebar addedRebar = ((IIsmSpanningMember)curveMember).AddRectangleParallelRebar(null);

            addedRebar.CornerBarCount = cornerBarCount;
            addedRebar.TopBarCount = topBarCount;
            addedRebar.LeftBarCount = leftBarCount;
            addedRebar.RightBarCount = rightBarCount;
            addedRebar.BottomBarCount = bottomBarCount;
            addedRebar.Depth = depth;
            addedRebar.Width = width;

            return addedRebar;
        }
    }
}
