/*
 * Reads a model file and prints it, then either runs the steps named after the file or sends the
 * model through a project file and back. Main tries each step runner in turn, and the first that
 * returns 0 or more decides the exit code; ModellingSteps returns -1 when args[1] is not one of
 * its steps, and Main treats every runner's negative result the same way. Only when no runner
 * claims the arguments does Main save the model with ProjectFile, read it into fresh collections
 * and compare the Describe text of the two models.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Geometry;

namespace ModelHost
{
    /// <summary>
    /// Does the desktop program's part for the modelling parts: reads a model file (see ModelFile)
    /// into the real model collections, prints the model, saves it as a project file, reads the
    /// project file back into new collections and says whether the model read back prints the same.
    /// Usage: ModelHost.exe MODEL_FILE [PROJECT_FILE]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exits with 2 and prints the usage line when no model file is given.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ModelHost.exe MODEL_FILE [PROJECT_FILE]");
                return 2;
            }
            var catalog = new HostCatalog();
            var model = new HostModel("Base model", catalog.Info);
            ModelFile.Read(args[0], catalog, model);
            // Kept so it can be compared with the text of the model read back after the round
            // trip.
            var printed = Describe(model);
            Console.Write(printed);
            // The runners are tried in a fixed order on the same model; a negative result means
            // args[1] was not theirs, so the next one is tried.
            var steps = ModellingSteps.Run(args, catalog, model);
            if (steps >= 0)
            {
                return steps;
            }
            var meshing = MeshingSteps.Run(args, catalog, model);
            if (meshing >= 0)
            {
                return meshing;
            }
            var design = DesignSteps.Run(args, catalog, model);
            if (design >= 0)
            {
                return design;
            }
            var export = ExportSteps.Run(args, catalog, model);
            if (export >= 0)
            {
                return export;
            }
            var import = ImportSteps.Run(args, catalog, model);
            if (import >= 0)
            {
                return import;
            }

            // With no second argument the project goes to ModelHost.stp in the temp folder;
            // otherwise args[1], which no runner claimed, is the file path.
            var file = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "ModelHost.stp");
            // The old file is removed first so Save starts a new database instead of adding to
            // one. File.Delete does nothing when the file is absent.
            File.Delete(file);
            var generalData = new ModelGeneralData(new ModelPropertiesConversor(null), null);
            var source = new PropertyList();
            source.Add("ModelFile", Path.GetFileName(args[0]));
            // Stores the model file's name under "ModelHost" in the general data; it is read back
            // below to show that the general data came through.
            generalData["ModelHost"] = PropertySet.New(source);
            ProjectFile.Save(file, catalog, model, generalData);

            // Read returns a new catalogue, model and data, so the comparison does not look at the
            // collections that were just saved.
            ProjectFile.Read(file, out var readCatalog, out var readModel, out var readData);
            var reread = Describe(readModel);
            Console.WriteLine("Saved to {0} and read back ({1} sections, {2} materials, general data from {3}): {4}",
                file, readCatalog.Sections.Count, readCatalog.Materials.Count, readData["ModelHost"].Get<string>("ModelFile"),
                reread == printed ? "the same model" : "a different model:");
            // Any difference in the text counts; the read-back text is printed so it can be
            // compared, and the exit code is 1.
            if (reread != printed)
            {
                Console.Write(reread);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// The model as text: nodes and supports, members, plates with their local axes and openings,
        /// load groups with their loads, load cases with their factored groups.
        /// </summary>
        public static string Describe(HostModel model)
        {
            // Invariant culture makes decimals print with a dot on any machine, which keeps the
            // two texts comparable.
            var text = new StringWriter(CultureInfo.InvariantCulture);
            text.WriteLine("Model '{0}': {1} nodes, {2} members, {3} plates, {4} openings, {5} load groups, {6} load cases",
                model.Name, model.Nodes.Count, model.Members.Count, model.Surfaces.Count,
                model.SurfaceOpenings.Count + model.SurfaceCircularOpenings.Count, model.LoadGroups.Count, model.LoadCases.Count);
            foreach (var node in model.Nodes)
            {
                // Restraints print as two groups of three codes from Code, translations first and
                // then rotations: "FFF ---" is a node fixed in translation and free in rotation.
                text.WriteLine("  node {0} ({1:0.###}, {2:0.###}, {3:0.###}) restraints {4}{5}{6} {7}{8}{9}", node.ID,
                    node.Point3D.X, node.Point3D.Y, node.Point3D.Z,
                    Code(node.TranslationRestraintX), Code(node.TranslationRestraintY), Code(node.TranslationRestraintZ),
                    Code(node.RotationRestraintX), Code(node.RotationRestraintY), Code(node.RotationRestraintZ));
            }
            foreach (var member in model.Members)
            {
                text.WriteLine("  member {0} nodes {1}-{2} length {3} section {4} material {5}", member.ID, member.N1.ID, member.N2.ID,
                    member.LengthQuantity.ToString("0.###", CultureInfo.InvariantCulture), member.Section?.Name ?? "-", member.Material?.Name ?? "-");
            }
            var axes = new SurfaceLocalAxis();
            foreach (var plate in model.Surfaces)
            {
                // ItemOrDefault gives null for a plate with no local axis. Such a plate prints
                // "none", and its openings print "not valid" without being checked.
                var axis = axes.ItemOrDefault(plate);
                text.WriteLine("  plate {0} nodes {1} thickness {2} area {3:0.###} local z {4}", plate.ID,
                    string.Join(",", plate.Nodes.Select(n => n.ID)), plate.Thickness.ToString("0.###", CultureInfo.InvariantCulture),
                    plate.Points.ToList().Area(), axis == null ? "none" : Vector(axis.UnitZ));
                // Openings are matched to a plate by reference through their Surface. An opening
                // whose plate is not in model.Surfaces is counted in the header but not listed.
                foreach (var opening in model.SurfaceOpenings.Where(o => o.Surface == plate))
                {
                    text.WriteLine("    opening {0} nodes {1} area {2:0.###} {3}", opening.ID, string.Join(",", opening.Nodes.Select(n => n.ID)),
                        opening.Points.ToList().Area(), Validity(axis != null && opening.IsValid(model.SurfaceCircularOpenings, axis, 1e-6)));
                }
                foreach (var circle in model.SurfaceCircularOpenings.Where(o => o.Surface == plate))
                {
                    text.WriteLine("    circular opening {0} radius {1} {2}", circle.ID, circle.Radius.ToString("0.###", CultureInfo.InvariantCulture),
                        Validity(axis != null && circle.IsValid(model.SurfaceOpenings, axis, 1e-6)));
                }
            }
            foreach (var group in model.LoadGroups)
            {
                text.WriteLine("  load group {0} '{1}' {2}", group.ID, group.DisplayName, group.Type);
                foreach (var load in group.NodalLoads)
                {
                    text.WriteLine("    nodal load at node {0}: {1} {2} {3}", load.Node.ID, Format(load.Fx), Format(load.Fy), Format(load.Fz));
                }
                foreach (var load in group.MemberDistributedLoads)
                {
                    text.WriteLine("    distributed load on member {0} {1}: {2} to {3} from {4} to {5}", load.Member.ID, load.Direction,
                        Format(load.Magnitude1), Format(load.Magnitude2), Format(load.Distance1), Format(load.Distance2));
                }
                foreach (var load in group.SurfaceUniformPressureLoads)
                {
                    text.WriteLine("    pressure on plate {0} {1}: {2}", load.Surface.ID, load.Direction, Format(load.Magnitude));
                }
            }
            foreach (var loadCase in model.LoadCases)
            {
                text.WriteLine("  load case {0} '{1}' = {2}", loadCase.ID, loadCase.Name,
                    string.Join(" + ", loadCase.LoadGroups.Select(g => g.Factor.ToString("0.###", CultureInfo.InvariantCulture) + " x " + g.LoadGroup.DisplayName)));
            }
            return text.ToString();
        }

        /// <summary>
        /// Free prints "-", Fixed prints "F", and any other restraint type prints "S".
        /// </summary>
        private static string Code(RestraintType restraint) => restraint == RestraintType.Free ? "-" : restraint == RestraintType.Fixed ? "F" : "S";

        private static string Validity(bool valid) => valid ? "valid" : "not valid";

        private static string Vector(Bentley.GeometryNET.DVector3d vector) => string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", vector.X, vector.Y, vector.Z);

        /// <summary>
        /// Loads print with up to six decimals, where geometry uses three.
        /// </summary>
        private static string Format(Bentley.Structural.Units.Quantity quantity) => quantity.ToString("0.######", CultureInfo.InvariantCulture);
    }
}
