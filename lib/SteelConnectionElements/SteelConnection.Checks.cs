using System;
using ConnectionDesignFramework.Database;

namespace SteelConnectionElements
{
    /// <summary>
    /// The geometry checks frame connections' error rules call (104's HasError).
    /// </summary>
    public abstract partial class SteelConnection
    {
        /// <summary>
        /// A skew or slope angle the design rules cover: less than the limit in size, in degrees.
        /// </summary>
        protected bool IsAngleLessThan(double Angle, double Limit)
        {
            return Math.Abs(Angle) < Limit;
        }

        /// <summary>
        /// A member may be skewed or sloped, not both: at least one of the angles is zero.
        /// </summary>
        protected bool HasOnlyOneOrNoneAngle(double FirstAngle, double SecondAngle)
        {
            return FirstAngle == 0.0 || SecondAngle == 0.0;
        }

        /// <summary>
        /// The member is neither skewed nor sloped: both angles are zero.
        /// </summary>
        protected bool HasNoneAngle(double FirstAngle, double SecondAngle)
        {
            return FirstAngle == 0.0 && SecondAngle == 0.0;
        }

        /// <summary>
        /// The first section is at least as deep as the second; false when either is unknown.
        /// </summary>
        protected bool IsDepthGreaterOrEqual(string Section, string OtherSection)
        {
            Section section = mDatabase.Sections[Section];
            Section other = mDatabase.Sections[OtherSection];
            return section != null && other != null && section.d >= other.d;
        }

        /// <summary>
        /// A (built-up) I section whose flanges are alike top and bottom; an unknown section is
        /// taken as symmetric.
        /// </summary>
        protected bool IsBuiltUpSectionSymmetric(string Section)
        {
            Section section = mDatabase.Sections[Section];
            return section == null || (section.bfTop == section.bfBot && section.tfTop == section.tfBot);
        }
    }
}
