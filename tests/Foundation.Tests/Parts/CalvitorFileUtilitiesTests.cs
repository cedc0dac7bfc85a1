/*
 * Builds a fake install folder and report folder under a fresh temp folder, and points
 * CALVITOR_EXE_DIR at the install folder. It then checks SaveModuleResults. The call copies the
 * stylesheet named by the XML's xml-stylesheet instruction, the files that stylesheet links, and
 * the mathjax folder from the install tree. Without that instruction the call returns false. The
 * finally block clears the variable and deletes the folders.
 */
using System;
using System.IO;
using CalvitorManagedUtilities;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class CalvitorFileUtilitiesTests
    {
        [Fact]
        public void SaveModuleResultsCopiesTheStylesheetPageAndTheFilesItLinks()
        {
            // A new GUID folder per run keeps runs from seeing each other's files.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string install = Path.Combine(root, "install");
            string report = Path.Combine(root, "report");
            string output = Path.Combine(root, "out");
            // The mathjax folder sits under install/ProgramData/Reports, and it is expected at the
            // output root.
            Directory.CreateDirectory(Path.Combine(install, "ProgramData", "Reports", "mathjax-2.6"));
            File.WriteAllText(Path.Combine(install, "ProgramData", "Reports", "mathjax-2.6", "MathJax.js"), "//");
            Directory.CreateDirectory(Path.Combine(report, "Pages", "img"));
            File.WriteAllText(Path.Combine(report, "Pages", "img", "a.png"), "png");
            File.WriteAllText(Path.Combine(report, "Pages", "style.css"), "p{}");
            File.WriteAllText(Path.Combine(report, "Pages", "report.xsl"),
                "<html><head><link href=\"Pages/style.css\"/></head><body><img src=\"Pages/img/a.png\"/><img src=\"Pages/img/missing.png\"/></body></html>");
            string xml = Path.Combine(report, "result.xml");
            File.WriteAllText(xml, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"Pages/report.xsl\"?><report/>");
            Environment.SetEnvironmentVariable("CALVITOR_EXE_DIR", install);
            try
            {
                Assert.True(CalvitorFileUtilities.SaveModuleResults(xml, report, output));
                Assert.True(File.Exists(Path.Combine(output, "Pages", "report.xsl")));
                Assert.True(File.Exists(Path.Combine(output, "Pages", "style.css")));
                Assert.True(File.Exists(Path.Combine(output, "Pages", "img", "a.png")));
                Assert.True(File.Exists(Path.Combine(output, "mathjax-2.6", "MathJax.js")));

                // The same report without the stylesheet instruction is refused.
                File.WriteAllText(xml, "<report/>");
                Assert.False(CalvitorFileUtilities.SaveModuleResults(xml, report, output));
            }
            finally
            {
                // Environment variables are process-wide, so the variable is cleared for the tests
                // that follow.
                Environment.SetEnvironmentVariable("CALVITOR_EXE_DIR", null);
                Directory.Delete(root, true);
            }
        }
    }
}
