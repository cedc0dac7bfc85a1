/*
 * Tests the AutoPipe import wrapper by writing a small two-component vessel XML to a temporary
 * file, reading it, and checking the arrangement code, the job data and the footing geometry built
 * from it. Each test clears the wrapper's import object before reading and again when done, so the
 * results come only from the file just read. The unit system in the file picks the unit type and
 * the pedestal size, and one test reads dot decimals while the thread culture uses a comma.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using AutoPipeImportManager;
using Xunit;

namespace Database.Tests.AutoPipe
{
    public class AutoPipeImportTests
    {
        /// <summary>
        /// Only the arrangement and unit system vary between calls; ProjectNo, the mm length unit
        /// and both components' lengths and diameters are fixed, and the file gets a random name in
        /// the temp folder.
        /// </summary>
        private static string WriteVesselFile(string arrangement, string unitSystem)
        {
            string xml =
                "<EuResearchDocument xmlns=\"http://www.microprotol.com/MicroprotolTemplate.xsd\">" +
                "<Info><Arrangement>" + arrangement + "</Arrangement><ProjectNo>V-101</ProjectNo>" +
                "<UnitSystem>" + unitSystem + "</UnitSystem><UnitSystemDescription><Length>mm</Length></UnitSystemDescription></Info>" +
                "<Body>" +
                "<Component><GeometryOut><LengthWLtoWL>4000</LengthWLtoWL><ExternalDiameter>1200</ExternalDiameter></GeometryOut></Component>" +
                "<Component><GeometryOut><LengthWLtoWL>6000</LengthWLtoWL><ExternalDiameter>1500</ExternalDiameter></GeometryOut></Component>" +
                "</Body></EuResearchDocument>";
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void VerticalVesselFileIsReadIntoJobAndGeometry()
        {
            var wrapper = new AutoPipeImportManagerWrapper();
            wrapper.DeleteAutoPipeImportObject();
            Assert.True(wrapper.ReadAutoPipeFile(WriteVesselFile("Vertical", "SI")));

            Assert.Equal(1, wrapper.GetTypeOfVesselArrangementFrmAutoPipe());
            var job = Assert.Single(wrapper.PopulateAutoPipeVertVesselJobData());
            Assert.Equal("V-101", job.VerticalVesselName);
            Assert.Equal(1, job.UnitType);
            var geometry = Assert.Single(wrapper.PopulateOctFootGeometryFrmAutoPipe());
            // VesselDia is the second component's 1500, not the first's 1200, and the height below
            // is 4000 + 6000, the two LengthWLtoWL values added together.
            Assert.Equal(1500, geometry.VesselDia);
            Assert.Equal(10000, geometry.VesselHeight);
            Assert.Equal(2100, geometry.PedDia);
            Assert.Equal("mm", geometry.DimUnit);
            wrapper.DeleteAutoPipeImportObject();
        }

        [Fact]
        public void HorizontalUscsVesselGetsUscsPedestal()
        {
            var wrapper = new AutoPipeImportManagerWrapper();
            wrapper.DeleteAutoPipeImportObject();
            // With nothing read since the clear, the arrangement reads 0; after a horizontal file
            // it reads 2, against 1 for a vertical one.
            Assert.Equal(0, wrapper.GetTypeOfVesselArrangementFrmAutoPipe());
            Assert.True(wrapper.ReadAutoPipeFile(WriteVesselFile("Horizontal", "US")));

            Assert.Equal(2, wrapper.GetTypeOfVesselArrangementFrmAutoPipe());
            // The "US" unit system gives unit type 0, where "SI" gave 1.
            Assert.Equal(0, Assert.Single(wrapper.PopulateAutoPipeVertVesselJobData()).UnitType);
            Assert.Equal(1524, Assert.Single(wrapper.PopulateOctFootGeometryFrmAutoPipe()).PedDia);
            wrapper.DeleteAutoPipeImportObject();
        }

        [Fact]
        public void DotDecimalsReadTheSameUnderACommaCulture()
        {
            string path = WriteVesselFile("Vertical", "SI");
            // Only the second diameter is rewritten, so VesselDia carries a fractional part that a
            // parse using the thread culture would misread.
            File.WriteAllText(path, File.ReadAllText(path).Replace("<ExternalDiameter>1500<", "<ExternalDiameter>1500.5<"));
            var culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator; the saved culture is put back in
            // finally so later tests on this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var wrapper = new AutoPipeImportManagerWrapper();
                wrapper.DeleteAutoPipeImportObject();
                Assert.True(wrapper.ReadAutoPipeFile(path));
                Assert.Equal(1500.5, Assert.Single(wrapper.PopulateOctFootGeometryFrmAutoPipe()).VesselDia);
                wrapper.DeleteAutoPipeImportObject();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
