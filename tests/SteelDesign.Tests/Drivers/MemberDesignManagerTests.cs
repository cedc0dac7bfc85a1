/*
 * These tests check that MemberDesignManager.CreateMemberDesignDriver uses the design code number
 * to choose which code module assembly to load, and looks for it in the directory of the assembly
 * that defines MemberDesignManager. The theory passes if the module is loaded from that path. It
 * also passes if the FileNotFoundException names that path and no driver was created. A code
 * number that matches no module must throw ArgumentException and leave DesignDriver null.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.SProStaad.SteelDesign;
using Bentley.SProStaad.SteelDesign.Common;
using Xunit;

namespace SteelDesign.Tests.Drivers
{
    /// <summary>
    /// 049's dispatcher: the code number picks the code module's file beside 049's own assembly.
    /// </summary>
    public class MemberDesignManagerTests
    {
        [Theory]
        [InlineData(MemberDesignEnums.DesignCodeTypes.AISC_360_2010, "Bentley.SProStaad.SteelDesign.Codes.AISC.dll")]
        [InlineData(MemberDesignEnums.DesignCodeTypes.IS_800_2007_LSD, "Bentley.SProStaad.SteelDesign.Codes.IS800.dll")]
        [InlineData(MemberDesignEnums.DesignCodeTypes.CSAS16_14, "Bentley.SProStaad.SteelDesign.Codes.CanS16.dll")]
        [InlineData(MemberDesignEnums.DesignCodeTypes.NZS3404_97, "Bentley.SProStaad.SteelDesign.Codes.NZS3404.dll")]
        [InlineData(MemberDesignEnums.DesignCodeTypes.AISI2016, "Bentley.SProStaad.SteelDesign.Codes.AISI2016.dll")]
        public void CreateMemberDesignDriver_LoadsTheModuleFileOfTheCode(MemberDesignEnums.DesignCodeTypes code, string fileName)
        {
            // For AISC_360_2010 this is the manager assembly's directory joined with
            // "Bentley.SProStaad.SteelDesign.Codes.AISC.dll".
            string expected = Path.Combine(Path.GetDirectoryName(typeof(MemberDesignManager).Assembly.Location), fileName);

            using (MemberDesignManager manager = new MemberDesignManager())
            {
                string loaded;
                try
                {
                    // The design method (LRFD) and the last argument (0) are the same in every
                    // row, so only the code number changes the outcome.
                    manager.CreateMemberDesignDriver((int)code, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0);
                    // The module is in the build: it is the assembly loaded from that file.
                    loaded = AppDomain.CurrentDomain.GetAssemblies()
                        .Where(a => !a.IsDynamic && a.GetName().Name + ".dll" == fileName)
                        .Select(a => a.Location).Single();
                }
                catch (FileNotFoundException e)
                {
                    // Not built yet: the file that was looked for.
                    loaded = e.FileName;
                    // A failed load must not leave a half-built driver behind.
                    Assert.Null(manager.DesignDriver);
                }
                // Both branches end here, so a module looked for in any other directory fails
                // whether or not its file exists.
                Assert.Equal(expected, loaded);
            }
        }

        [Fact]
        public void CreateMemberDesignDriver_UnknownCode_ThrowsAndMakesNoDriver()
        {
            using (MemberDesignManager manager = new MemberDesignManager())
            {
                Assert.Throws<ArgumentException>(() => manager.CreateMemberDesignDriver(99, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0));
                // The exception must come before any driver is kept on the manager.
                Assert.Null(manager.DesignDriver);
            }
        }
    }
}
