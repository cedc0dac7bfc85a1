/*
 * Runs ModelHost's design step end to end. The test reads steel.txt from its base folder into a
 * host model, then runs DesignSteps with arguments for the model file, the command, the design
 * code, the member and an output file. It then checks the text written to the console. Console
 * output is captured in a StringWriter, and the original writer is put back in finally even if the
 * run throws.
 */
using System;
using System.IO;
using ModelHost;
using Xunit;

namespace Modelling.Tests.Design
{
    public class DesignStepTests
    {
        /// <summary>
        /// ModelHost's design step on the example portal: column 1 (W310X97, 4 m) under NBR 8800
        /// reports each check and its governing ratio, ULS2's interaction 900/3164 + 8/9·120/479
        /// = 0.507 (5.5.1.2 a).
        /// </summary>
        [Fact]
        public void DesignsAModelMemberThroughThePlugIn()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var catalog = new HostCatalog();
            var model = new HostModel("Base model", catalog.Info);
            ModelFile.Read(Path.Combine(folder, "steel.txt"), catalog, model);
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // A return value of 0 is the expected success code. The arguments are the model
                // file, the "design" command, the "nbr" code, member "1" and the output path.
                Assert.Equal(0, DesignSteps.Run(new[] { "steel.txt", "design", "nbr", "1", Path.Combine(folder, "steel-design.txt") }, catalog, model));
            }
            finally
            {
                Console.SetOut(console);
            }

            var text = output.ToString();
            // Each check is reported with its own ratio, such as 0.308 for minor-axis compression.
            // The governing line names the load case and check that produce 0.507.
            Assert.Contains("Steel Compression Minor Title: 0.308", text);
            Assert.Contains("governing ratio 0.507 in load case ULS2, check Steel Combined Flexure And Axial Compression Title: 5.5.1.2 a) (STATUS_OK)", text);
        }
    }
}
