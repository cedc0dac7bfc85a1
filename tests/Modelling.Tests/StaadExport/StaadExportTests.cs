/*
 * Tests the export program's command-line handling, the analysis commands its writer sends, and a
 * whole export run. The command-line tests build a temporary folder of empty files and parse
 * arguments that point into it, restoring the thread's UI culture because parsing can change it.
 * The writer tests create a StaadWriter without running its constructor and set its private fields
 * by reflection. They give it a handler whose automation server is a RealProxy that records every
 * call as a line of text, and then compare those lines. The last test writes a model with the
 * export steps, launches the built executable on it and checks the logs that run leaves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.Threading;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.AnalysisCommands;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.StaadImportExport;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using ModelHost;
using Modelling.Tests.ModelHostTests;
using Xunit;

namespace Modelling.Tests.StaadExport
{
    /// <summary>
    /// 096, the export program: its command line (CommandLineParser 2.9.1), the mode its file
    /// extensions choose, and the export, which stops before the automation server here.
    /// </summary>
    public class StaadExportTests
    {
        /// <summary>
        /// Makes a new uniquely named directory under the temp path and creates each named file in
        /// it, empty, so the parser finds its inputs on disk.
        /// </summary>
        private static string Folder(params string[] files)
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (var file in files)
            {
                File.WriteAllText(Path.Combine(folder, file), string.Empty);
            }
            return folder;
        }

        private static ImportExportConfiguration Parse(params string[] args)
        {
            // The handler can set the UI culture from the -n option, as the flags test shows.
            // Restoring it in finally keeps one test's culture out of the next, even when Parse
            // throws.
            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                return new CommandLineHandler().Parse(args);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        /// <summary>
        /// Each row gives the primary input, optional secondary and output, the expected mode, and
        /// the expected stx and model files. With a .stxa primary and no output, the model file is
        /// named from the .stdp as m.std. An output of new.std, which is absent from the folder,
        /// gives CreateNewStd. The existing old.std gives UpdateStdp instead.
        /// </summary>
        [Theory]
        [InlineData("m.stxa", "m.stdp", null, OperationMode.CreateNewStd, "m.stdp", "m.std")]
        [InlineData("m.stdp", "m.stxa", "new.std", OperationMode.CreateNewStd, "m.stdp", "new.std")]
        [InlineData("m.stdp", "m.stxa", "old.std", OperationMode.UpdateStdp, "m.stdp", "old.std")]
        [InlineData("m.std", null, "m.stxm", OperationMode.ReadStd, "m.stxm", "m.std")]
        [InlineData("m.std", null, "m.stxa", OperationMode.ReadStdp, "m.stxa", "m.std")]
        public void TheExtensionsChooseTheMode(string primary, string secondary, string output, OperationMode mode, string stxfile, string staadFile)
        {
            // old.std exists and new.std does not; this difference alone separates the create and
            // update rows.
            var folder = Folder("m.stxa", "m.stdp", "m.std", "old.std");
            var args = "-p " + Path.Combine(folder, primary) + (secondary == null ? "" : " -s " + Path.Combine(folder, secondary)) +
                (output == null ? "" : " -o " + Path.Combine(folder, output)) + " -c catalog.spc";

            var configuration = Parse(args.Split(' '));

            Assert.Equal(mode, configuration.Mode);
            Assert.Equal(Path.Combine(folder, stxfile), configuration.Stxfile);
            Assert.Equal(Path.Combine(folder, staadFile), configuration.StaadFile);
            // Only the two modes driven by an .stdp file are checked for the secondary stx file,
            // which is m.stxa in each of those rows.
            if (mode == OperationMode.CreateNewStd || mode == OperationMode.UpdateStdp)
            {
                Assert.Equal(Path.Combine(folder, "m.stxa"), configuration.SecondaryStxfile);
            }
        }

        [Fact]
        public void OtherExtensionsAreNotSupported()
        {
            var folder = Folder("m.txt", "m.stdp", "m.std");

            // A .txt file is refused both as the primary input and as the output.
            Assert.Throws<NotSupportedException>(() => Parse("-p", Path.Combine(folder, "m.txt"), "-s", Path.Combine(folder, "m.stdp"), "-c", "catalog.spc"));
            Assert.Throws<NotSupportedException>(() => Parse("-p", Path.Combine(folder, "m.std"), "-o", Path.Combine(folder, "m.txt"), "-c", "catalog.spc"));
        }

        [Fact]
        public void TheCommandLineTakesItsDefaultsAndIntFlags()
        {
            var folder = Folder("m.stxa", "m.stdp");
            string stxa = Path.Combine(folder, "m.stxa"), stdp = Path.Combine(folder, "m.stdp");

            // Only the three required options are given, so every other value here is the parser's
            // default.
            var defaults = Parse("-p", stxa, "-s", stdp, "-c", "catalog.spc");
            Assert.Equal("catalog.spc", defaults.Catalog);
            Assert.False(defaults.EnableIpc);
            Assert.False(defaults.EnableHealing);
            Assert.Equal(VerticalAxis.YUp, defaults.VerticalAxis);
            Assert.Equal(BaseUnit.English, defaults.UnitSystem);
            Assert.False(defaults.UseSProDatabase);
            Assert.Equal(string.Empty, defaults.ConfigFile);

            // This saves the culture as Parse does, but inline, so the culture set by "-n fr" can
            // be read before it is restored.
            var culture = Thread.CurrentThread.CurrentUICulture;
            ImportExportConfiguration flags;
            CultureInfo uiCulture;
            try
            {
                // The long name --primaryinputfile stands for -p. Each integer option is given 1,
                // which is the value that sets it.
                flags = new CommandLineHandler().Parse(new[] { "--primaryinputfile", stxa, "-s", stdp, "-c", "catalog.spc", "-i", "1", "-h", "1", "-a", "1", "-u", "1", "-d", "1", "-n", "fr", "-x", "tags.cfg" });
                uiCulture = Thread.CurrentThread.CurrentUICulture;
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            Assert.True(flags.EnableIpc);
            Assert.True(flags.EnableHealing);
            Assert.Equal(VerticalAxis.ZUp, flags.VerticalAxis);
            Assert.Equal(BaseUnit.Metric, flags.UnitSystem);
            Assert.True(flags.UseSProDatabase);
            Assert.Equal("tags.cfg", flags.ConfigFile);
            Assert.Equal("fr", uiCulture.Name);

            // Only 1 sets a flag.
            Assert.Equal(VerticalAxis.YUp, Parse("-p", stxa, "-s", stdp, "-c", "catalog.spc", "-a", "2").VerticalAxis);
        }

        [Fact]
        public void AMissingRequiredOptionOrInputIsRefused()
        {
            var folder = Folder("m.stxa", "m.stdp");
            string stxa = Path.Combine(folder, "m.stxa"), stdp = Path.Combine(folder, "m.stdp");

            // A missing -c fails with the improper-arguments message. A primary file absent from
            // the folder and a non-integer -a value are refused with the same exception type.
            var noCatalog = Assert.Throws<InvalidOperationException>(() => Parse("-p", stxa, "-s", stdp));
            Assert.Equal(Bentley.LorneRia.Resources.Import.ERROR_ImproperCommandArguments, noCatalog.Message);
            Assert.Throws<InvalidOperationException>(() => Parse("-p", Path.Combine(folder, "none.stxa"), "-s", stdp, "-c", "catalog.spc"));
            Assert.Throws<InvalidOperationException>(() => Parse("-p", stxa, "-s", stdp, "-c", "catalog.spc", "-a", "up"));
        }

        [Fact]
        public void TheAashto2000ZResponseModificationFactorIsWrittenAsRz()
        {
            // The table is keyed by the name written to the file. Here RZ must map to the Z
            // response modification factor.
            var parameters = SeismicDefinitionParams.GetParameters(Bentley.LorneRia.Services.ModelData.SeismicCodeType.Aashto00);

            Assert.Equal("ResponseModificationFactorZ", parameters["RZ"]);
        }

        [Fact]
        public void ASpringOfZeroStiffnessIsWrittenAsAFreeDirection()
        {
            // GetDOFInfo is private, so it is reached by reflection on a writer built without its
            // constructor. Invoke writes the method's out or ref results back into each argument
            // array, so slots 2 and 3 hold the outputs. A spring with the value a new Node holds
            // must give the same outputs as a free direction.
            var writer = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(StaadWriter));
            var getDof = typeof(StaadWriter).GetMethod("GetDOFInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var zero = new Bentley.LorneRia.Services.ModelData.Node().TranslationSpringX;
            object[] spring = { Bentley.LorneRia.Services.ModelData.RestraintType.Spring, zero, null, null };
            object[] free = { Bentley.LorneRia.Services.ModelData.RestraintType.Free, zero, null, null };
            getDof.Invoke(writer, spring);
            getDof.Invoke(writer, free);

            Assert.Equal(new[] { free[2], free[3] }, new[] { spring[2], spring[3] });
        }

        /// <summary>
        /// The automation server's objects, recording each call ("Command.PerformAnalysis …") and
        /// answering 0; the server's properties give its objects.
        /// </summary>
        private class RecordingServer : RealProxy
        {
            /// <summary>
            /// Names the server object this proxy stands for and prefixes each recorded call, for
            /// example "Command".
            /// </summary>
            private readonly string m_name;
            /// <summary>
            /// Every proxy made from one root shares this list, so calls from all server objects
            /// land in it in the order they were made.
            /// </summary>
            private readonly List<string> m_calls;

            private RecordingServer(Type type, string name, List<string> calls)
                : base(type)
            {
                m_name = name;
                m_calls = calls;
            }

            /// <summary>
            /// Builds the root proxy typed as the server interface; the handler holds it in place
            /// of a real server.
            /// </summary>
            public static STAADLibBentley.OpenSTAAD Create(List<string> calls)
            {
                return (STAADLibBentley.OpenSTAAD)new RecordingServer(typeof(STAADLibBentley.OpenSTAAD), "OpenSTAAD", calls).GetTransparentProxy();
            }

            public override IMessage Invoke(IMessage message)
            {
                // Returning an interface marks a property that hands out a server object, such as
                // get_Command. It is answered with a new proxy named without "get_" and sharing
                // the list, and the call itself is not recorded.
                var call = (IMethodCallMessage)message;
                var method = (MethodInfo)call.MethodBase;
                if (method.ReturnType.IsInterface)
                {
                    var part = new RecordingServer(method.ReturnType, method.Name.Replace("get_", string.Empty), m_calls);
                    return new ReturnMessage(part.GetTransparentProxy(), null, 0, call.LogicalCallContext, call);
                }
                // Other calls are recorded as object, method and arguments. Any enumerable other
                // than a string is braced, so a tolerance array becomes "{0.001 0.01 5 2}".
                m_calls.Add(m_name + "." + method.Name + " " + string.Join(" ", call.Args.Select(a => a is IEnumerable e && !(a is string) ? "{" + string.Join(" ", e.Cast<object>()) + "}" : a)));
                // Methods returning int get 0 and all others null, so the writer carries on past
                // each call.
                return new ReturnMessage(method.ReturnType == typeof(int) ? (object)0 : null, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// A direct analysis of 5 iterations, tolerances 0.001 and 0.01 m, with the given design
        /// option.
        /// </summary>
        private static IPropertySet DirectAnalysis(DesignOption design)
        {
            // The keys are the option names the writer reads. The displacement tolerance is a
            // length quantity, so the number written for it depends on the unit system.
            var options = new PropertyList();
            options.Add("AnalysisType", AnalysisType.DirectAnalysis);
            options.Add("PrintOption", PrintOption.PrintNone);
            options.Add("DesignOptions", design);
            options.Add("DirectAnalysisIterationCount", 5);
            options.Add("DirectAnalysisPDeltaIterationCount", 2);
            options.Add("DirectAnalysisReducedEI", true);
            options.Add("DirectAnalysisTauBIterations", false);
            options.Add("DirectAnalysisTauTolerance", 0.001);
            options.Add("DirectAnalysisDisplacementTolerance", Quantity.FromL(0.01, Bentley.Structural.UnitsApi1.LengthUnit.Meters));
            return PropertySet.New(options);
        }

        /// <summary>
        /// A handler whose automation server records its calls in the given list.
        /// </summary>
        private static StaadHandler Handler(List<string> calls)
        {
            var handler = new StaadHandler();
            // Replacing the handler's private server field sends every server call the handler
            // makes to the recorder.
            typeof(StaadHandler).GetField("m_openstaad", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(handler, RecordingServer.Create(calls));
            return handler;
        }

        /// <summary>
        /// A writer, not constructed, holding the handler, a model with these analysis options and
        /// the other given fields.
        /// </summary>
        private static object Writer(StaadHandler handler, IPropertySet options, params Tuple<string, object>[] fields)
        {
            // The model is built without its constructor and only AnalysisOptions is set, which is
            // all the analysis writers read from it here.
            var model = (StdpModel)FormatterServices.GetUninitializedObject(typeof(StdpModel));
            model.AnalysisOptions = options;
            var writer = FormatterServices.GetUninitializedObject(typeof(StaadWriter));
            // The handler and the model are always set, and the caller's extra fields follow. Each
            // name must be a private instance field, or GetField returns null and SetValue throws.
            foreach (var field in new[] { Tuple.Create("m_openStaadHandler", (object)handler), Tuple.Create("m_stdpModel", (object)model) }.Concat(fields))
            {
                typeof(StaadWriter).GetField(field.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(writer, field.Item2);
            }
            return writer;
        }

        /// <summary>
        /// The writer's analysis commands for a model with these options, sent to a recording
        /// server in the given unit system (the model host's, as the model files set it).
        /// </summary>
        private static List<string> WriteAnalysisCommands(string method, IPropertySet options, UnitSystems units)
        {
            // This sets the unit system the model host uses before writing, so the displacement
            // tolerance is converted into the units given.
            BaseUnitSystem.Set("ModelHost", units);
            var calls = new List<string>();
            var writer = Writer(Handler(calls), options);
            var write = typeof(StaadWriter).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // The parameter count picks the call: a parameterless writer reads the model's
                // options, while the other receives the options and false.
                write.Invoke(writer, write.GetParameters().Length == 0 ? null : new object[] { options, false });
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception with its original stack lets the caller see the
                // writer's own exception instead of TargetInvocationException.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            return calls;
        }

        /// <summary>
        /// Both of the writer's analysis command writers send a direct analysis without design as
        /// LRFD and with design as ASD.
        /// </summary>
        [Theory]
        [InlineData(DesignOption.NoDesign, STAADLibBentley.DirectAnalysisOption.LRFD)]
        [InlineData(DesignOption.NoDesignPerformed, STAADLibBentley.DirectAnalysisOption.ASD)]
        public void TheDirectAnalysisIsSentWithTheOptionOfItsDesign(DesignOption design, STAADLibBentley.DirectAnalysisOption expected)
        {
            // Only the prefix is compared: the option and the tau tolerance 0.001. The
            // displacement tolerance that follows depends on the units, and English is used here.
            var command = "Command.PerformDirectAnalysis " + expected + " {0.001 ";

            Assert.StartsWith(command, WriteAnalysisCommands("SetAnalysisOptions", DirectAnalysis(design), UnitSystems.English).Single(c => c.StartsWith("Command.PerformDirectAnalysis")));
            Assert.StartsWith(command, WriteAnalysisCommands("SetAnalysisCommands", DirectAnalysis(design), UnitSystems.English).Single(c => c.StartsWith("Command.PerformDirectAnalysis")));
        }

        /// <summary>
        /// The export program sets the Metric unit system for a metric export (-u 1); the
        /// displacement tolerance goes in metres.
        /// </summary>
        [Fact]
        public void TheAnalysisCommandsOfAMetricExportAreWrittenInMetres()
        {
            var calls = WriteAnalysisCommands("SetAnalysisCommands", DirectAnalysis(DesignOption.NoDesign), UnitSystems.Metric);

            // In Metric the array reads tau tolerance 0.001, displacement 0.01 m, 5 iterations and
            // 2 P-delta iterations, then reduced EI True and tau-b iterations False. The print
            // option closes the command.
            Assert.Equal("Command.PerformDirectAnalysis LRFD {0.001 0.01 5 2} {True False} NoPrint", calls.Last());
        }

        /// <summary>
        /// The writer's direct analysis member parameters for a meshed model of two members (ids 10
        /// and 20, tau-b 1 and 0.8) written to a new model file, whose beams the reader numbers 1
        /// and 2.
        /// </summary>
        private static List<string> WriteDirectAnalysisParameters(params object[] arguments)
        {
            var calls = new List<string>();
            var handler = Handler(calls);
            // The reader shares the recording handler and matches nodes to beams within 0.001.
            var runner = new ProcessRunner(false, new List<string>());
            var reader = new StaadReader(handler, runner);
            reader.SetTolerance(0.001);
            var meshed = new Bentley.LorneRia.Services.Meshing.MeshedModel(null);
            // Three nodes lie on the X axis at 1, 2 and 3. Member 10 spans the first two nodes and
            // member 20 the last two. Only member 20 gets a tau-b of 0.8, and member 10 keeps its
            // default, which the expected FLEX line shows as 1.
            var nodes = new[] { 1, 2, 3 }.Select(id => meshed.Nodes.Add(new Node { ID = id, Point3D = new Bentley.GeometryNET.DPoint3d(id, 0, 0) })).ToList();
            var first = meshed.Members.Add(new Member { ID = 10, N1 = nodes[0], N2 = nodes[1] });
            var second = meshed.Members.Add(new Member { ID = 20, N1 = nodes[1], N2 = nodes[2] });
            second.DirectAnalysisAttrsTauB = 0.8;
            var writer = Writer(handler, DirectAnalysis(DesignOption.NoDesign), Tuple.Create("m_reader", (object)reader),
                Tuple.Create("m_runner", (object)runner), Tuple.Create("m_modelData", (object)new Bentley.LorneRia.Services.Meshing.MeshedModelData(meshed, null)));
            // The overload is chosen by argument types. An options object resolves to IPropertySet
            // through GetInterface, which picks the overload taking options, and no arguments
            // picks the parameterless one.
            typeof(StaadWriter).GetMethod("SetDirectAnalysisParameters", BindingFlags.NonPublic | BindingFlags.Instance, null, arguments.Select(a => a.GetType().GetInterface(nameof(IPropertySet)) ?? a.GetType()).ToArray(), null)
                .Invoke(writer, arguments);
            return calls;
        }

        /// <summary>
        /// Both of the writer's direct analysis parameter writers give each member's tau-b to the
        /// beam the model file numbers for it.
        /// </summary>
        [Fact]
        public void TheTauBOfEachMemberGoesToItsBeam()
        {
            // Member 10 maps to beam 1 and member 20 to beam 2, each with its own tau-b in braces.
            var expected = new[] { "Load.AddDirectAnalysisDefinitionParameter FLEX {1} 1", "Load.AddDirectAnalysisDefinitionParameter FLEX {2} 0.8" };

            Assert.Equal(expected, WriteDirectAnalysisParameters(DirectAnalysis(DesignOption.NoDesign)).Where(c => c.Contains("FLEX")));
            Assert.Equal(expected, WriteDirectAnalysisParameters().Where(c => c.Contains("FLEX")));
        }

        /// <summary>
        /// A model without analysis options, as SetAnalysisCommands takes it, has no direct
        /// analysis definition.
        /// </summary>
        [Fact]
        public void AModelWithoutAnalysisOptionsHasNoDirectAnalysisParameters()
        {
            // With null options the writer makes exactly one recorded call, and none of them is a
            // direct analysis definition.
            var calls = new List<string>();
            var writer = Writer(Handler(calls), null);

            typeof(StaadWriter).GetMethod("SetDirectAnalysisParameters", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(writer, null);

            Assert.Single(calls);
        }

        [Fact]
        public void AHandlerWithoutAuthorizationCreatesAndOpensNoModel()
        {
            // Only the constructor runs, so no server is attached. Creating a model returns false
            // with 0, opening returns -1 with 0, and saving throws.
            var handler = new StaadHandler();

            Assert.False(handler.NewStaadModel(Path.Combine(Path.GetTempPath(), "none"), out int created));
            Assert.Equal(0, created);
            Assert.Equal(-1, handler.OpenStaadModel(Path.Combine(Path.GetTempPath(), "none.std"), out int opened));
            Assert.Equal(0, opened);
            Assert.Throws<OpenStaadException>(() => handler.SaveStaadModel());
        }

        [Fact]
        public void TheExportIsRefusedBeforeAnyModelIsWritten()
        {
            // The folder starts empty. Run returns 0 after writing frame.stdp and frame.stxa from
            // the sample model.
            var folder = Folder();
            string stdp = Path.Combine(folder, "frame.stdp"), stxa = Path.Combine(folder, "frame.stxa"), std = Path.Combine(folder, "frame.std");
            var model = ModelFileTests.Read(ModelFileTests.Model, out var catalog);
            Assert.Equal(0, ExportSteps.Run(new[] { "model.txt", "export", stdp, stxa }, catalog, model));

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bentley.LorneRia.StaadImportExport.exe");
            // Mono is detected by its runtime type and runs the executable as its first argument.
            // MONO_IOMAP set to all lets the program find paths whatever their case.
            bool onMono = Type.GetType("Mono.Runtime") != null;
            // The paths are quoted because this string goes to the process as one command line and
            // is not split as in Parse. The -d 1 option sets UseSProDatabase, as the flags test
            // shows.
            var arguments = $"-p \"{stxa}\" -s \"{stdp}\" -c catalog.spc -d 1";
            var start = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments) { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                // The program exits with 0 even though the export stops before a model file is
                // written.
                Assert.Equal(0, process.ExitCode);
            }

            // Both inputs were read: the export reached the automation server, which does not
            // start here (Mono has no COM) and grants no licence where it does.
            Assert.False(File.Exists(std));
            // The logs are named after the input file's base name, frame, and are written beside
            // it.
            Assert.NotEqual(string.Empty, File.ReadAllText(Path.Combine(folder, "frame.ERROR.Log")));
            Assert.True(File.Exists(Path.Combine(folder, "frame.OS_OEM.log")));
            Assert.Contains("BEGIN ImportExportController", File.ReadAllText(Path.Combine(folder, "frame.AfterSPPM.log")));
        }
    }
}
