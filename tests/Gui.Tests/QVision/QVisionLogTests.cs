/*
 * Checks the QVision wrapper's call log and its status classifiers. Calls made through a wrapper
 * built with a log path reach that file only when the wrapper is disposed, one line per call with
 * arguments and result. The static checks sort status codes into fatal, error and other.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.GeometryNET;
using General.QVisionWrapper;
using Xunit;

namespace Gui.Tests.QVision
{
    public class QVisionLogTests
    {
        [Fact]
        public void EachCallIsLoggedWithItsArgumentsAndResultWhenDisposed()
        {
            string log = Path.GetTempFileName();
            try
            {
                string[] expected;
                using (var renderer = new General.QVisionWrapper.QVision(log))
                {
                    Assert.Equal(CsQvStatus.Success, renderer.cs_qv_init(default(CsQvInit)));
                    IntPtr cache = renderer.cs_qv_createCache(true);
                    IntPtr element = renderer.cs_qv_beginElement(cache, 7, null);
                    renderer.cs_qv_addShape(element, 3, new[] { new DPoint3d(0, 0, 0), new DPoint3d(2, 0, 0), new DPoint3d(2, 1, 0) }, true);
                    Assert.True(renderer.cs_qv_endElement(element));
                    // The log is still empty here, so the expected lines are built inside the
                    // using block, where cache and element are in scope, but compared after
                    // disposal.
                    Assert.Equal(0, new FileInfo(log).Length);

                    expected = new[]
                    {
                        "qv_init(0, 0); // returned: 0",
                        $"qv_createCache(1); //returned: {cache}",
                        $"qv_beginElement({cache}, 7, ); //returned: {element}",
                        $"qv_addShape({element}, 3, [(0, 0, 0); (2, 0, 0); (2, 1, 0)], 1);",
                        $"qv_endElement({element}); //returned: 1",
                    };
                }
                // The first four lines come before the calls and are skipped; booleans appear as 1
                // or 0, the null string as nothing, and points as a bracketed list.
                Assert.Equal(expected, File.ReadAllLines(log).Skip(4));
            }
            finally
            {
                File.Delete(log);
            }
        }

        [Fact]
        public void StatusesBelowTenAreFatalAndBelowAHundredAreErrors()
        {
            Assert.False(General.QVisionWrapper.QVision.cs_qvError(CsQvStatus.Success));
            // Status 5 is fatal, 50 is an error but not fatal, and 150 is not an error.
            Assert.True(General.QVisionWrapper.QVision.cs_qvFatalError((CsQvStatus)5));
            Assert.True(General.QVisionWrapper.QVision.cs_qvError((CsQvStatus)50));
            Assert.False(General.QVisionWrapper.QVision.cs_qvFatalError((CsQvStatus)50));
            Assert.False(General.QVisionWrapper.QVision.cs_qvError((CsQvStatus)150));
        }
    }
}
