/*
 * Runs the model-editing steps named on the command line after the model file, in the order given,
 * all against the same model. Run walks the arguments and sends each step word to Heal, Purge,
 * Repeat or Validate; repeat also consumes the numbers and the optional count and link that follow
 * it. Each step builds its own PlatformService through Platform, subscribes the plug-in providers
 * and runs them on inputs that wrap the model's live collections, so a later step sees what an
 * earlier one changed. HostMessaging prints what the plug-ins report, and the validators' statuses
 * decide the exit code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.ModelingTools;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.HealingTools;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.ValidationTools;
using Bentley.Structural.Units;

namespace ModelHost
{
    /// <summary>
    /// Does the desktop shell's part for the healing (093), modelling tools (094) and validation
    /// (098) plug-ins on the model read from the file: each step given after the file runs in turn,
    /// the plug-ins through the shell's PlatformService, with a tolerance of 1 mm:
    ///   heal                                the groups of colinear members and of plates that merge
    ///   purge                               duplicates, zero-length members, overlaps, orphans deleted
    ///   repeat DX DY DZ [COUNT [LINK]]      translated copies (geometry, properties and loads);
    ///                                       LINK None, Linked or LinkedExceptBase (Z up)
    ///   validate                            each validator's messages and status
    /// </summary>
    public static class ModellingSteps
    {
        /// <summary>
        /// The exit code of the steps (1 when a validator failed), or -1 when args[1] names none.
        /// </summary>
        public static int Run(string[] args, HostCatalog catalog, HostModel model)
        {
            // Only args[1] is checked against this list. Returning -1 when it is not a step lets
            // the caller try its other step runners or go on to save the project file.
            var steps = new[] { "heal", "purge", "repeat", "validate" };
            if (args.Length < 2 || !steps.Contains(args[1]))
            {
                return -1;
            }
            // The length unit's millimetre value is the single tolerance passed to every step, for
            // merging, purging, repeating and validating alike.
            var tolerance = GlobalUnitSystem.Length.mm;
            var result = 0;
            // Starts at 1 because args[0] is the model file; repeat moves i past the values it
            // consumes so they are not read as step names.
            for (var i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "heal":
                        Heal(model, tolerance);
                        break;
                    case "purge":
                        Purge(model, tolerance);
                        break;
                    case "repeat":
                        // Three numbers must follow repeat. Number parses them with invariant
                        // culture, so "2.5" reads the same on any machine; after this step, i
                        // points at DZ.
                        var delta = new DVector3d(Number(args[i + 1]), Number(args[i + 2]), Number(args[i + 3]));
                        i += 3;
                        var count = 1;
                        // An integer right after DZ is the copy count, otherwise the count stays
                        // 1. For "repeat 5 0 0 3 Linked validate" the delta is (5, 0, 0), the
                        // count 3 and the link Linked, and the loop goes on to validate.
                        if (i + 1 < args.Length && int.TryParse(args[i + 1], out var given))
                        {
                            count = given;
                            i++;
                        }
                        var link = LinkType.None;
                        // A word that is not a LinkType name, such as the next step, is left for
                        // the loop. Enum.TryParse is case-sensitive here and also accepts a
                        // number, so a second integer after the count is read as a link value.
                        if (i + 1 < args.Length && Enum.TryParse(args[i + 1], out LinkType named))
                        {
                            link = named;
                            i++;
                        }
                        Repeat(model, delta, count, link, tolerance);
                        break;
                    case "validate":
                        // Math.Max keeps a 1 from any earlier validate, so one failing run makes
                        // the whole exit code 1.
                        result = Math.Max(result, Validate(catalog, model, tolerance));
                        break;
                    default:
                        // A later argument that is neither a step nor a value consumed by repeat
                        // throws here, after the earlier steps have already changed the model.
                        throw new ArgumentException("unknown step " + args[i]);
                }
            }
            return result;
        }

        private static void Heal(HostModel model, double tolerance)
        {
            // These lists go into the containers empty and are printed after the run, so the
            // groups shown are the ones the healing providers added to them.
            var members = new List<IReadOnlyList<Member>>();
            var plates = new List<IReadOnlyList<Surface>>();
            // The same tolerance wrapped as a length quantity in the unit system's length unit,
            // which is the form the healing containers take.
            var length = Quantity.FromL(tolerance, GlobalUnitSystem.Length.Unit);
            // The shell hands over the members it can draw: a member of zero length has no axes.
            Platform(new MemberHealing(), new PlateHealing()).Run(new object[]
            {
                new MemberContainer(model.Members.Where(m => m.Length > tolerance).ToList(), members, length),
                new PlateContainer(model.Surfaces.ToList(), plates, length)
            });
            Console.WriteLine("heal: member groups {0}", Groups(members));
            Console.WriteLine("heal: plate groups {0}", Groups(plates));
        }

        private static void Purge(HostModel model, double tolerance)
        {
            Console.WriteLine("purge:");
            var config = new PurgeConfiguration
            {
                Tolerance = tolerance,
                OutOfPlaneTolerance = tolerance,
                Message = new HostMessaging(),
                CleaningupActions = CleanModelActions.AllSelected,
                PurgeAction = PurgeAction.Delete,
                PurgeElements = (items, keepFirst) =>
                {
                    // The shell's delete: each element leaves its collection (a group keeps its first).
                    foreach (var item in items.Skip(keepFirst ? 1 : 0).OfType<ObjectItem>().ToList())
                    {
                        // The owner's Delete method is looked up by the item's exact runtime type
                        // and invoked through reflection, and a removal is printed only when it
                        // returns true. Items with no owner, and items that are not ObjectItem,
                        // are passed over. ToList takes a copy first, so deleting from the owner
                        // does not change the sequence being walked.
                        if (item.Owner != null && (bool)item.Owner.GetType().GetMethod("Delete", new[] { item.GetType() }).Invoke(item.Owner, new object[] { item }))
                        {
                            Console.WriteLine("  removed {0}", Name(item));
                        }
                    }
                }
            };
            // The purge provider gets the model's own collections plus the areas, and the
            // ModelEntities input gets the same collections without areas. Deletions therefore
            // land in the model and show in later steps.
            Platform(new PurgeEntities(model.Nodes, model.Members, model.Surfaces, model.SurfaceOpenings, model.SurfaceCircularOpenings, model.Areas, config))
                .Run(new object[] { new ModelEntities(model.Nodes, model.Members, model.Surfaces, model.SurfaceOpenings, model.SurfaceCircularOpenings) });
        }

        private static void Repeat(HostModel model, DVector3d delta, int count, LinkType link, double tolerance)
        {
            // One list of load groups is given to both source and target.
            var loadContainers = model.LoadGroups.Cast<ILoadContainer>().ToList();
            // Empty edge-support and nodal-mass containers shared by source and target; the model
            // does not keep them after the run.
            var edgeSupports = new SurfaceEdgeSupports();
            var openingEdgeSupports = new SurfaceOpeningEdgeSupports();
            var masses = new NodalMasses();
            // The source takes ToList copies of most collections, so elements the repeat adds to
            // the model are not repeated again. Openings, circular openings and surface modifiers
            // are also passed as the live collections.
            var source = new SourceModel(model.Nodes.ToList(), model.Members.ToList(), model.Surfaces.ToList(), model.SurfaceOpenings.ToList(),
                model.SurfaceCircularOpenings.ToList(), model.SurfaceModifiers.ToList(), model.LineModifiers.ToList(), model.Areas.ToList(),
                model.SurfaceOpenings, model.SurfaceCircularOpenings, model.SurfaceModifiers, edgeSupports, openingEdgeSupports, masses, loadContainers);
            // The target takes the model's live collections, so the copies are added to the model
            // and the counts below measure them.
            var target = new TargetModel(model.Nodes, model.Members, model.Surfaces, model.SurfaceOpenings, model.SurfaceCircularOpenings,
                model.SurfaceModifiers, model.LineModifiers, model.Areas, edgeSupports, openingEdgeSupports, masses, loadContainers);
            var repeat = new TranslationRepeatModel(new TranslationRepeatConfig(delta, count, RepeatOptions.All, link, DVector3d.UnitZ, tolerance), source, target);
            // Counts are taken before the run and each difference is reported: with 10 nodes
            // before and 30 after, the message says 20 nodes added. Both opening kinds are counted
            // together, and loads are summed through Loads.
            var before = new[] { model.Nodes.Count, model.Members.Count, model.Surfaces.Count, model.SurfaceOpenings.Count + model.SurfaceCircularOpenings.Count, Loads(model) };
            // The preview is taken before Run, so it reflects the model as it was before copying.
            var preview = repeat.GetPreviewElements().Count;
            repeat.Run();
            Console.WriteLine("repeat: {0} copies by ({1}, {2}, {3}), links {4}: {5} preview elements; {6} nodes, {7} members, {8} plates, {9} openings and {10} loads added",
                count, delta.X, delta.Y, delta.Z, link, preview, model.Nodes.Count - before[0], model.Members.Count - before[1],
                model.Surfaces.Count - before[2], model.SurfaceOpenings.Count + model.SurfaceCircularOpenings.Count - before[3], Loads(model) - before[4]);
        }

        /// <summary>
        /// Runs each validator on its input, prints its status, and returns 1 if any ended Failed,
        /// otherwise 0.
        /// </summary>
        private static int Validate(HostCatalog catalog, HostModel model, double tolerance)
        {
            Console.WriteLine("validate:");
            var messaging = new HostMessaging();
            // One messaging instance serves the tools and every validator configuration, so all
            // messages print in one stream in the order they are raised.
            var tools = new ValidationTools(messaging);
            // The shell opens the worksheet named; here it is printed.
            Action<string> show = sheet => Console.WriteLine("      (worksheet {0})", sheet);
            var axes = new SurfaceLocalAxis();
            // Computed once. Its groups are printed here, and its ElementsModelMap is reused by
            // the reference-line validator.
            var unconnected = new UnconnectedModelsCalculator(model.Members, model.Surfaces, model.LineModifiers);
            Console.WriteLine("  {0} unconnected models: {1}", unconnected.UnconnectedModels.Count, Groups(unconnected.UnconnectedModels));
            // The enforced displacements of every load group, flattened into one list that both
            // the node and the support validators read.
            var displacements = model.LoadGroups.SelectMany(g => g.NodalEnforcedDisplacements).ToList();
            // One load configuration, with linear combination of load cases, serves the loads,
            // load-cases and load-combinations validators.
            var loads = new LoadValidatorConfiguration(messaging, false, CombinationLoadCasesType.Linear);
            // Each pair is a provider and the input it checks; the array order is the order in
            // which they run and print.
            var validators = new (Bentley.LorneRia.Services.IServiceProvider, object)[]
            {
                (new NodesValidator(model.Members, model.Surfaces, model.SurfaceOpenings, model.Areas, model.SurfaceModifiers, model.LineModifiers, tolerance,
                    new NodeValidatorConfiguration { Message = messaging, CheckOrphanNodes = true, CheckDuplicateNodes = true, CheckDiaphragms = true, CheckNodeRelationships = true }, show),
                    new NodesToValidate(model.Nodes, displacements)),
                (new MembersValidator(new MemberValidatorConfiguration { CheckDuplicateMember = true, CheckOverlapMember = true, CheckSection = true, CheckMaterial = true, CheckZeroLengthMember = true, CheckConnectionTags = true },
                    tolerance, tools, "ConnectionTags.txt", show), new MembersToValidate(model.Members)),
                (new SupportsValidator(tools, show), new SupportsToValidate(displacements)),
                (new RegionsValidator(new RegionValidatorConfiguration { CheckDuplicateRegion = true, CheckInvalidGeometryRegion = true }, tools, tolerance, tolerance, axes, show),
                    new RegionsToValidate(model.SurfaceModifiers)),
                (new SurfaceOpeningsValidator(new SurfaceOpeningValidatorConfiguration { CheckDuplicateOpening = true, CheckOverlapOpening = true, CheckInvalidGeometryOpening = true },
                    tools, tolerance, tolerance, axes, model.SurfaceOpenings, model.SurfaceCircularOpenings, model.SurfaceModifiers, model.LineModifiers, show),
                    new OpeningsToValidate(model.SurfaceOpenings, model.SurfaceCircularOpenings)),
                (new ReferenceLinesValidator(tools, unconnected.ElementsModelMap, show), new ReferenceLinesToValidate(model.LineModifiers)),
                (new DatabaseValidator(messaging), new DatabaseToValidate(catalog.Sections, catalog.Materials)),
                (new DefinitionsValidator(new DefinitionsValidatorConfig(messaging, ModalDamping.NoModalDamping, ResponseSpectrumCombinationMethod.SRSS), model.Nodes, new ElementGroups(), show),
                    new DefinitionsToValidate(new TimeHistoryLoadDefinition[0], new StaticSeismicLoadDefinition[0], new ResponseSpectrumLoadDefinition[0], new WindLoadDefinition[0])),
                (new LoadsValidator(loads, (container, sheet) => show(sheet)), new LoadsToValidate(model.LoadGroups, model.SurfaceOpenings, model.SurfaceCircularOpenings)),
                (new LoadCasesValidator(loads, show), new LoadCaseToValidate(model.LoadCases, model.LoadGroups, model.Members, model.AnalysisSets, false)),
                (new LoadCombinationsValidator(loads, show), new LoadCombinationToValidate(model.LoadCombinations, model.AnalysisSets))
            };
            var failed = false;
            foreach (var (validator, input) in validators)
            {
                // Each validator runs in a service of its own, with only itself subscribed.
                Platform(validator).Run(new[] { input });
                // The status is read by reflection, so every input type here must have a public
                // Status property holding a ValidationStatus.
                var status = (ValidationStatus)input.GetType().GetProperty("Status").GetValue(input);
                Console.WriteLine("  {0}: {1}", validator.Name, status);
                // Failed sets the flag; any other status leaves it as it was.
                failed |= status == ValidationStatus.Failed;
            }
            return failed ? 1 : 0;
        }

        /// <summary>
        /// Creates a new service on each call and subscribes the providers in the order given; Heal
        /// passes two providers, the other steps one at a time.
        /// </summary>
        private static PlatformService Platform(params Bentley.LorneRia.Services.IServiceProvider[] providers)
        {
            var platform = new PlatformService();
            foreach (var provider in providers)
            {
                platform.SubscribeServiceProvider(provider);
            }
            return platform;
        }

        private static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        /// <summary>
        /// Counts nodal, member-distributed and surface-pressure loads over all groups; other load
        /// kinds are not included.
        /// </summary>
        private static int Loads(HostModel model)
        {
            return model.LoadGroups.Sum(g => g.NodalLoads.Count + g.MemberDistributedLoads.Count + g.SurfaceUniformPressureLoads.Count);
        }

        private static string Groups<T>(IEnumerable<IEnumerable<T>> groups)
        {
            // Each group is shown in brackets with its names joined by commas, and groups are
            // separated by spaces: two groups print as "[Member 3, Member 7] [Surface 2]".
            return string.Join(" ", groups.Select(g => "[" + string.Join(", ", g.Select(x => Name(x))) + "]"));
        }

        private static string Name(object item)
        {
            // An ObjectItem prints as its runtime type name and its ID, as in "Member 3". Anything
            // else goes through Convert.ToString in invariant culture, which gives an empty string
            // for null.
            return item is ObjectItem element ? element.GetType().Name + " " + element.ID : Convert.ToString(item, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The shell's message log: each message is printed with the elements it concerns.
        /// </summary>
        internal class HostMessaging : IMessaging
        {
            public void Add(MessageType type, string message)
            {
                // Each message is indented under the step's heading, with its type first.
                Console.WriteLine("    {0}: {1}", type, message);
            }

            public void Add(MessageType type, string message, params string[] details)
            {
                // The details follow the message one per line, indented two more spaces.
                Add(type, message);
                foreach (var detail in details)
                {
                    Console.WriteLine("      {0}", detail);
                }
            }

            public void Add(MessageType type, string message, IEnumerable<object> sources, Action action)
            {
                // The names of the source elements are added in brackets, as in "(Node 4, Node
                // 9)", and left off when there are none. The action, if any, runs after the
                // message is printed.
                Add(type, message + (sources.Any() ? " (" + string.Join(", ", sources.Select(Name)) + ")" : string.Empty));
                action?.Invoke();
            }
        }
    }
}
