/*
 * Holds what every section shape shares: a name and shape fixed at construction, a set of settable
 * section properties, radii of gyration and local shear-centre coordinates derived from them, and
 * a protected constructor that builds a uniformly scaled copy. Subclasses add their own dimensions
 * and may override InternalCloneScaled and Api1SectionType, which otherwise throw
 * NotSupportedException. SupportsSectionApi1 reports false unless overridden, and SectionType on
 * the section API interface reads through to Api1SectionType.
 */
using System;
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Base of every section: name, shape and the properties, which stay 0 until computed or
    /// assigned.
    /// </summary>
    internal abstract class CSection : ISection, Bentley.Structural.SectionApi1.ISection
    {
        /// <summary>
        /// Readonly and set only in the constructors, so a section never changes its name; a scaled
        /// copy keeps the same name.
        /// </summary>
        private readonly string mName;

        private readonly EShape mShape;

        /// <summary>
        /// Derived shapes pass their own EShape here, so the shape is chosen by the subclass and
        /// not by the caller.
        /// </summary>
        public CSection(string Name, EShape Shape)
        {
            mName = Name;
            mShape = Shape;
        }

        /// <summary>
        /// Copies the properties, each scaled by the power of length it carries: areas by f²,
        /// moduli by f³, inertias and J by f⁴, Cw by f⁶. For example, f = 2 turns Area 10 into 40.
        /// </summary>
        protected CSection(CSection sectionToClone, double scaleFactor)
        {
            double f = scaleFactor;
            // Name and shape are taken from the private fields directly, which the protected
            // constructor can reach on another instance of the base class.
            mName = sectionToClone.mName;
            mShape = sectionToClone.mShape;
            // A uniform scale does not turn the axes, so the principal angle is copied unchanged.
            AngleP = sectionToClone.AngleP;
            Area = sectionToClone.Area * f * f;
            Awr = sectionToClone.Awr * f * f;
            Awt = sectionToClone.Awt * f * f;
            Cw = sectionToClone.Cw * Math.Pow(f, 6);
            Irr = sectionToClone.Irr * Math.Pow(f, 4);
            IrrP = sectionToClone.IrrP * Math.Pow(f, 4);
            Irt = sectionToClone.Irt * Math.Pow(f, 4);
            Itt = sectionToClone.Itt * Math.Pow(f, 4);
            IttP = sectionToClone.IttP * Math.Pow(f, 4);
            J = sectionToClone.J * Math.Pow(f, 4);
            // This value and the six after it are multiplied by f once; for example, f = 2 turns
            // an r0 of 3 into 6.
            JrrP = sectionToClone.JrrP * f;
            JttP = sectionToClone.JttP * f;
            r0 = sectionToClone.r0 * f;
            Rgc = sectionToClone.Rgc * f;
            Tgc = sectionToClone.Tgc * f;
            RscP = sectionToClone.RscP * f;
            TscP = sectionToClone.TscP * f;
            Tormod = sectionToClone.Tormod / Math.Pow(f, 3);
            SrrNeg = sectionToClone.SrrNeg * Math.Pow(f, 3);
            SrrPNeg = sectionToClone.SrrPNeg * Math.Pow(f, 3);
            SrrPos = sectionToClone.SrrPos * Math.Pow(f, 3);
            SrrPPos = sectionToClone.SrrPPos * Math.Pow(f, 3);
            SttNeg = sectionToClone.SttNeg * Math.Pow(f, 3);
            SttPNeg = sectionToClone.SttPNeg * Math.Pow(f, 3);
            SttPos = sectionToClone.SttPos * Math.Pow(f, 3);
            SttPPos = sectionToClone.SttPPos * Math.Pow(f, 3);
            Zrr = sectionToClone.Zrr * Math.Pow(f, 3);
            ZrrP = sectionToClone.ZrrP * Math.Pow(f, 3);
            Ztt = sectionToClone.Ztt * Math.Pow(f, 3);
            ZttP = sectionToClone.ZttP * Math.Pow(f, 3);
        }

        /// <summary>
        /// Shapes that have no scaled copy refuse.
        /// </summary>
        protected virtual CSection InternalCloneScaled(double scaleFactor)
        {
            // Calling this on a shape that does not override it throws instead of returning a
            // copy.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shapes the shared section API does not know refuse.
        /// </summary>
        protected virtual SectionType Api1SectionType
        {
            // Pairs with SupportsSectionApi1: while that is false this getter throws, so reading
            // SectionType through the section API fails for that shape.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Callers can test this before reading SectionType through the section API, whose base
        /// getter throws.
        /// </summary>
        public virtual bool SupportsSectionApi1 => false;

        SectionType Bentley.Structural.SectionApi1.ISection.SectionType => Api1SectionType;

        public string Name => mName;

        public EShape Shape => mShape;

        public double AngleP { get; set; }

        /// <summary>
        /// Area is the divisor of every radius of gyration below, so leaving it 0 makes all four
        /// radii 0.
        /// </summary>
        public double Area { get; set; }

        public double Awr { get; set; }

        public double Awt { get; set; }

        public double Cw { get; set; }

        public double Irr { get; set; }

        public double IrrP { get; set; }

        public double Irt { get; set; }

        public double Itt { get; set; }

        public double IttP { get; set; }

        public double J { get; set; }

        public double JrrP { get; set; }

        public double JttP { get; set; }

        public double r0 { get; set; }

        public double Rgc { get; set; }

        public double RscP { get; set; }

        public double SrrNeg { get; set; }

        public double SrrPNeg { get; set; }

        public double SrrPos { get; set; }

        public double SrrPPos { get; set; }

        public double SttNeg { get; set; }

        public double SttPNeg { get; set; }

        public double SttPos { get; set; }

        public double SttPPos { get; set; }

        public double Tgc { get; set; }

        public double Tormod { get; set; }

        public double TscP { get; set; }

        public double Zrr { get; set; }

        public double ZrrP { get; set; }

        public double Ztt { get; set; }

        public double ZttP { get; set; }

        /// <summary>
        /// Radius of gyration sqrt(I / A), 0 for a section without area.
        /// </summary>
        public double Rrr => Radius(Irr);

        /// <summary>
        /// Same rule as Rrr for the other axis and for the principal pair below.
        /// </summary>
        public double Rtt => Radius(Itt);

        public double RrrP => Radius(IrrP);

        public double RttP => Radius(IttP);

        /// <summary>
        /// Shear centre turned back from principal to local axes by AngleP.
        /// </summary>
        public double Rsc => RscP * Math.Cos(-AngleP) + TscP * Math.Sin(-AngleP);

        /// <summary>
        /// Rsc and Tsc rotate the principal offsets by -AngleP. For AngleP = 0 they equal RscP and
        /// TscP; for AngleP = π/2, Rsc = -TscP and Tsc = RscP.
        /// </summary>
        public double Tsc => -RscP * Math.Sin(-AngleP) + TscP * Math.Cos(-AngleP);

        private double Radius(double Inertia)
        {
            // The guard keeps a section with no area from yielding NaN (0/0) or infinity; with Irr
            // 40 and Area 10 the radius is 2.
            return Area == 0.0 ? 0.0 : Math.Sqrt(Inertia / Area);
        }
    }
}
