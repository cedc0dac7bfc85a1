using System;

namespace ConnectionDesignFramework.Database
{
    public enum SectionShapes
    {
        IBeam,
        Channel,
        Angle,
        Tee,
        Rectangular,
        Pipe,
        BuiltUpI
    }

    /// <summary>
    /// A member section of the catalogue, in the global length units. I, channel and tee: d, bf,
    /// tf, tw, k (a built-up I sets its own top and bottom flanges); angle: legs a and b,
    /// thickness t; rectangular tube: depth a, width b, wall T; pipe: diameter d, wall T.
    /// </summary>
    public class Section : Article
    {
        private double? mkTop;
        private double? mkBot;
        private double? mk1;
        private double? mbfTop;
        private double? mbfBot;
        private double? mtfTop;
        private double? mtfBot;

        public Section(string Name, SectionShapes Shape) : base(Name)
        {
            this.Shape = Shape;
        }

        public SectionShapes Shape { get; private set; }

        public double d { get; set; }

        public double bf { get; set; }

        public double tf { get; set; }

        public double tw { get; set; }

        public double k { get; set; }

        public double a { get; set; }

        public double b { get; set; }

        public double t { get; set; }

        public double T { get; set; }

        public double Area { get; set; }

        public double Sxx { get; set; }

        public double Syy { get; set; }

        /// <summary>
        /// Plastic section moduli about the strong and weak axes.
        /// </summary>
        public double Zxx { get; set; }

        public double Zyy { get; set; }

        /// <summary>
        /// Second moments of area about the strong and weak axes.
        /// </summary>
        public double Ixx { get; set; }

        public double Iyy { get; set; }

        /// <summary>
        /// The flange-to-web fillet of each flange (default k) and its reach from the web's axis
        /// (default tw/2 plus the fillet's radius, k - tf).
        /// </summary>
        public double kTop { get { return mkTop ?? k; } set { mkTop = value; } }

        public double kBot { get { return mkBot ?? k; } set { mkBot = value; } }

        public double k1 { get { return mk1 ?? tw / 2.0 + Math.Max(k - tf, 0.0); } set { mk1 = value; } }

        public double bfTop { get { return mbfTop ?? bf; } set { mbfTop = value; } }

        public double bfBot { get { return mbfBot ?? bf; } set { mbfBot = value; } }

        public double tfTop { get { return mtfTop ?? tf; } set { mtfTop = value; } }

        public double tfBot { get { return mtfBot ?? tf; } set { mtfBot = value; } }

        /// <summary>
        /// The dimension across the strong axis: d of an I, channel, tee or pipe, the first leg of
        /// an angle, the depth a of a rectangular tube.
        /// </summary>
        public double Depth
        {
            get
            {
                switch (Shape)
                {
                    case SectionShapes.Angle:
                    case SectionShapes.Rectangular:
                        return a;
                    default:
                        return d;
                }
            }
        }

        /// <summary>
        /// The flange width of an I, channel or tee, the second leg of an angle, the width of a
        /// rectangular tube, the diameter of a pipe.
        /// </summary>
        public double Width
        {
            get
            {
                switch (Shape)
                {
                    case SectionShapes.Angle:
                    case SectionShapes.Rectangular:
                        return b;
                    case SectionShapes.Pipe:
                        return d;
                    default:
                        return bf;
                }
            }
        }
    }
}
