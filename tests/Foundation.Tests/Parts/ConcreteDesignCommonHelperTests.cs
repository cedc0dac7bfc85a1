/*
 * Tests of the concrete-design helpers: enum parsing by number and by name, rebar boundary points
 * inset from a rectangular section, and string and byte conversions.
 */
using System;
using Bentley.SProStaad.ConcreteDesign.Common;
using Bentley.SProStaad.ConcreteDesign.Common.Helpers;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class ConcreteDesignCommonHelperTests
    {
        [Fact]
        public void EnumHelperParsesNamedValuesAndRefusesOthers()
        {
            // The number 2 names Tee. Neither 0 nor the string "7" is accepted, so both throw
            // ArgumentException.
            Assert.Equal(FrameDesignEnums.SectionType.Tee, EnumHelper.ParseEnumValue<FrameDesignEnums.SectionType>(2));
            Assert.Equal(FrameDesignEnums.SectionType.ISection, EnumHelper.ParseEnumValue<FrameDesignEnums.SectionType>("ISection"));
            Assert.Throws<ArgumentException>(() => EnumHelper.ParseEnumValue<FrameDesignEnums.SectionType>(0));
            Assert.Throws<ArgumentException>(() => EnumHelper.ParseEnumValue<FrameDesignEnums.SectionType>("7"));
            Assert.Equal(4, EnumHelper.GetEnumValueInt(FrameDesignEnums.SectionType.TrapezoidSection));
        }

        [Fact]
        public void RebarHelperInsetsARectangleByItsCovers()
        {
            // A section 300 wide and 500 deep with covers of 40 gives x 40..260 and z 40..460.
            var info = RebarHelper.GetRebarBoundaryPoints(40, 40, 40, new double[] { 0, 300, 500 }, FrameDesignEnums.SectionType.Rectangular);
            Assert.Equal(40, info.topstartpointXCoord);
            Assert.Equal(460, info.topstartpointZCoord);
            Assert.Equal(260, info.topendpointXCoord);
            Assert.Equal(40, info.bottomstartpointZCoord);
        }

        [Fact]
        public void StringHelperRoundTripsUtf16AndSingleByteText()
        {
            // Two characters give 4 bytes, two per character.
            byte[] utf16 = StringHelper.GetBytes("ab");
            Assert.Equal(4, utf16.Length);
            Assert.Equal("ab", StringHelper.GetString(utf16));
            Assert.Equal("xyz", StringHelper.ConvertToString(StringHelper.ConvertToByteArray("xyz")));
            // U+0100 (256) does not fit in one byte, so the single-byte conversion throws.
            Assert.Throws<OverflowException>(() => StringHelper.ConvertToByteArray("\u0100"));
            // Standard Base64 of bytes 1 and 2.
            Assert.Equal("AQI=", StringHelper.ConvertToBase64String(new byte[] { 1, 2 }));
        }
    }
}
