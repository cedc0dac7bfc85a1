/*
 * Builds the catalogue and model from a text file, applying statements strictly in file order. A
 * statement can therefore refer by number only to nodes, members, plates, groups, and by name only
 * to sections and materials, that earlier lines added. Read strips comments, splits each line into
 * words and hands them to Apply, which dispatches on the first word. Apply in turn calls the small
 * helpers at the end of the file to parse numbers and build quantities from GlobalUnitSystem's
 * units as they stand when each statement is read. Parse failures of the caught kinds are rethrown
 * as InvalidDataException naming the file, the line number and the line's text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Geometry;
using Bentley.Structural.Units;
using General.Core;

namespace ModelHost
{
    /// <summary>
    /// Reads a model from a small text file, a statement per line ('#' starts a comment), values in
    /// the units of the unit system the file names:
    ///   units SI|English|Metric            vertical Z|Y
    ///   section NAME                        material NAME
    ///   node ID X Y Z                       support NODE fixed|pinned
    ///   member ID N1 N2 [SECTION [MATERIAL]]
    ///   plate ID THICKNESS [MATERIAL] N1 N2 N3 …                opening ID PLATE N1 N2 N3 …
    ///   circle ID PLATE X Y Z RADIUS
    ///   loadgroup ID TYPE NAME…             loadcase ID NAME GROUP FACTOR [GROUP FACTOR …]
    ///   nodalload GROUP NODE FX FY FZ [MX MY MZ]
    ///   memberload GROUP MEMBER DIRECTION W1 [W2 [D1 D2]]
    ///   pressure GROUP PLATE DIRECTION P
    /// </summary>
    public static class ModelFile
    {
        public static void Read(string path, HostCatalog catalog, HostModel model)
        {
            // The counter advances for every raw line, blank and comment lines included, so the
            // number in an error message matches the line in the file.
            var number = 0;
            foreach (var raw in File.ReadAllLines(path))
            {
                number++;
                // Everything after the first '#' is dropped, so a name can't contain '#'.
                var line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                // Runs of spaces and tabs count as one separator.
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    Apply(words, catalog, model);
                }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is KeyNotFoundException || e is ArgumentException)
                {
                    // For example, a bad node line becomes "model.txt(12): node 3 1 x 0: "
                    // followed by the parser's message, with the original exception kept as the
                    // inner one.
                    throw new InvalidDataException(string.Format("{0}({1}): {2}: {3}", Path.GetFileName(path), number, line, e.Message), e);
                }
            }
        }

        private static void Apply(string[] w, HostCatalog catalog, HostModel model)
        {
            // Statement keywords are case-insensitive. An empty word array can't reach here,
            // because empty lines were skipped.
            switch (w[0].ToLowerInvariant())
            {
                case "units":
                    // The unit system's name is matched ignoring case. An unknown name throws
                    // ArgumentException, which is wrapped.
                    BaseUnitSystem.Set("ModelHost", (UnitSystems)Enum.Parse(typeof(UnitSystems), w[1], true));
                    break;
                case "vertical":
                    // Under the owner name the mesher and the panel creator use for the same axis.
                    var y = w[1].Equals("Y", StringComparison.OrdinalIgnoreCase);
                    OrthogonalAxis.SetVerticalAxis(y ? "Vertical Axis Y" : "Vertical Axis Z", y ? DVector3d.UnitY : DVector3d.UnitZ);
                    break;
                case "section":
                    // Only the first word after the keyword becomes the name.
                    var section = catalog.Sections.Add();
                    section.Name = w[1];
                    section.Type = SectionType.Standard;
                    break;
                case "material":
                    var material = catalog.Materials.Add();
                    material.Name = w[1];
                    material.Type = MaterialType.Standard;
                    break;
                case "node":
                    var node = model.Nodes.Add(new Node { ID = Int(w[1]) });
                    // Coordinates are stored as plain numbers through Number, unlike plate
                    // thickness and circle positions, which go through Length.
                    node.Point3D = new DPoint3d(Number(w[2]), Number(w[3]), Number(w[4]));
                    break;
                case "support":
                    Support(model.Nodes[Int(w[1])], w[2]);
                    break;
                case "member":
                    var member = model.Members.Add(new Member { ID = Int(w[1]) });
                    member.N1 = model.Nodes[Int(w[2])];
                    member.N2 = model.Nodes[Int(w[3])];
                    // The section and material are positional, so a material can be given only
                    // after a section. Names must match exactly once, or Single throws.
                    member.Section = w.Length > 4 ? catalog.Sections.Single(s => s.Name == w[4]) : null;
                    member.Material = w.Length > 5 ? catalog.Materials.Single(m => m.Name == w[5]) : null;
                    break;
                case "plate":
                    var plate = model.Surfaces.Add(new Surface { ID = Int(w[1]) });
                    plate.Thickness = Length(w[2]);
                    // w[3] is tried as a material name first. If no material has that name, it is
                    // taken as the first node. For example, "plate 5 0.2 1 2 3" with no material
                    // called "1" gets nodes 1, 2, 3, while "plate 5 0.2 steel 1 2 3" skips four
                    // words.
                    plate.Material = catalog.Materials.SingleOrDefault(m => m.Name == w[3]);
                    plate.Nodes = w.Skip(plate.Material == null ? 3 : 4).Select(id => model.Nodes[Int(id)]).ToList();
                    break;
                case "opening":
                    var opening = model.SurfaceOpenings.Add(new SurfaceOpening { ID = Int(w[1]) });
                    opening.Surface = model.Surfaces[Int(w[2])];
                    // The nodes start at w[3]. Their count is not checked here.
                    opening.Nodes = w.Skip(3).Select(id => model.Nodes[Int(id)]).ToList();
                    break;
                case "circle":
                    var circle = model.SurfaceCircularOpenings.Add(new SurfaceCircularOpening { ID = Int(w[1]) });
                    circle.Surface = model.Surfaces[Int(w[2])];
                    circle.X = Length(w[3]);
                    circle.Y = Length(w[4]);
                    circle.Z = Length(w[5]);
                    circle.Radius = Length(w[6]);
                    break;
                case "loadgroup":
                    var group = model.LoadGroups.Add(new LoadGroup { ID = Int(w[1]) });
                    group.Type = (LoadGroupType)Enum.Parse(typeof(LoadGroupType), w[2], true);
                    // The name is rejoined with single spaces, so runs of spaces in the original
                    // line collapse.
                    group.Name = string.Join(" ", w.Skip(3));
                    break;
                case "loadcase":
                    var loadCase = model.LoadCases.Add(new LoadCase { ID = Int(w[1]) });
                    loadCase.Name = w[2];
                    // Words are read in group and factor pairs from w[3]. A trailing group with no
                    // factor is ignored; for example, "loadcase 1 ULS 1 1.4 2" adds only group 1
                    // with factor 1.4.
                    for (var i = 3; i + 1 < w.Length; i += 2)
                    {
                        var factored = loadCase.LoadGroups.Add();
                        factored.LoadGroup = model.LoadGroups[Int(w[i])];
                        factored.Factor = Number(w[i + 1]);
                    }
                    break;
                case "nodalload":
                    var nodal = model.LoadGroups[Int(w[1])].NodalLoads.Add();
                    nodal.Node = model.Nodes[Int(w[2])];
                    nodal.Fx = Force(w[3]);
                    nodal.Fy = Force(w[4]);
                    nodal.Fz = Force(w[5]);
                    // Moments are read only when all three are present (nine words or more). A
                    // line with seven or eight words has its extra values ignored.
                    if (w.Length > 8)
                    {
                        nodal.Mxx = Moment(w[6]);
                        nodal.Myy = Moment(w[7]);
                        nodal.Mzz = Moment(w[8]);
                    }
                    break;
                case "memberload":
                    var load = model.LoadGroups[Int(w[1])].MemberDistributedLoads.Add();
                    load.Member = model.Members[Int(w[2])];
                    // The direction word must name a LinearLoadDirection value, matched ignoring
                    // case.
                    load.Direction = (LinearLoadDirection)Enum.Parse(typeof(LinearLoadDirection), w[3], true);
                    load.Magnitude1 = PerLength(w[4]);
                    // W2 defaults to W1, which gives a uniform load. D1 and D2 are read only when
                    // both are present; otherwise the load runs from 0 to the member's full
                    // length. For example, "memberload 1 4 LDIR_GLOBAL_Z -2" gives -2 to -2 over
                    // the whole of member 4.
                    load.Magnitude2 = PerLength(w.Length > 5 ? w[5] : w[4]);
                    load.Distance1 = Length(w.Length > 7 ? w[6] : "0");
                    // The member's length is read at this point from the nodes its own statement
                    // set.
                    load.Distance2 = w.Length > 7 ? Length(w[7]) : load.Member.LengthQuantity;
                    break;
                case "pressure":
                    var pressure = model.LoadGroups[Int(w[1])].SurfaceUniformPressureLoads.Add();
                    pressure.Surface = model.Surfaces[Int(w[2])];
                    pressure.Direction = (LoadDirection)Enum.Parse(typeof(LoadDirection), w[3], true);
                    // The pressure is force per length squared, in the current force and length
                    // units.
                    pressure.Magnitude = Quantity.FromF_PER_L2(Number(w[4]), GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    break;
                default:
                    // Unknown keywords throw FormatException, which Read wraps with the line's
                    // position.
                    throw new FormatException("unknown statement");
            }
        }

        private static void Support(Node node, string kind)
        {
            // Both kinds fix the three translations. "pinned" sets the rotations to Free, which
            // MeshingSteps' Restraints reports as Released. Any other word is an error.
            var fixedRotation = kind.Equals("fixed", StringComparison.OrdinalIgnoreCase);
            if (!fixedRotation && !kind.Equals("pinned", StringComparison.OrdinalIgnoreCase))
            {
                throw new FormatException("a support is fixed or pinned");
            }
            node.TranslationRestraintX = node.TranslationRestraintY = node.TranslationRestraintZ = RestraintType.Fixed;
            var rotation = fixedRotation ? RestraintType.Fixed : RestraintType.Free;
            node.RotationRestraintX = node.RotationRestraintY = node.RotationRestraintZ = rotation;
        }

        /// <summary>
        /// Parses with the invariant culture, so an integer field rejects "1.0".
        /// </summary>
        private static int Int(string text) => int.Parse(text, CultureInfo.InvariantCulture);

        /// <summary>
        /// The invariant culture makes '.' the decimal separator whatever the machine's culture is.
        /// </summary>
        private static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        /// <summary>
        /// This and the helpers below read GlobalUnitSystem's units at each call, so a value's
        /// units are those in force when its line is read.
        /// </summary>
        private static Quantity Length(string text) => Quantity.FromL(Number(text), GlobalUnitSystem.Length.Unit);

        private static Quantity Force(string text) => Quantity.FromF(Number(text), GlobalUnitSystem.Force.Unit);

        private static Quantity Moment(string text) => Quantity.FromF_L(Number(text), GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

        private static Quantity PerLength(string text) => Quantity.FromF_PER_L(Number(text), GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
    }
}
