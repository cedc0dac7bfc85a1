/*
 * Names the top, bottom and web elements that the cover-plate segment methods of CSteelSection
 * take to select a segment.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelCollection
{
    [Guid("A6909424-86EC-4458-914F-BC181A52EC72")]
    public enum EICoverPlateSectionSegment
    {
        eTopOutstanding,
        eTopInternalFlange,
        eTopInternalPlate,
        eBotOutstanding,
        eBotInternalFlange,
        eBotInternalPlate,
        eWebElement
    }
}
