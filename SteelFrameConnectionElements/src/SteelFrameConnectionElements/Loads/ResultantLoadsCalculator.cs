using System;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// A sloped beam's end forces resolved at its support: the shear along the support and the
    /// axial force across it, the opposite beam's shear likewise, and the axial force split
    /// between the flanges with the moment over the lever arm.
    /// </summary>
    public class ResultantLoad
    {
        public ResultantLoad(double ResultantV2, double ResultantLeftV2, double ResultantAxial, double ResultantTopAxial, double ResultantBottomAxial)
        {
            this.ResultantV2 = ResultantV2;
            this.ResultantLeftV2 = ResultantLeftV2;
            this.ResultantAxial = ResultantAxial;
            this.ResultantTopAxial = ResultantTopAxial;
            this.ResultantBottomAxial = ResultantBottomAxial;
        }

        public double ResultantV2 { get; private set; }

        public double ResultantLeftV2 { get; private set; }

        public double ResultantAxial { get; private set; }

        public double ResultantTopAxial { get; private set; }

        public double ResultantBottomAxial { get; private set; }
    }

    /// <summary>
    /// Resolves the forces of a beam at BeamAngle (its slope, degrees) and of the opposite beam at
    /// LeftBeamAngle: V = V2·cos θ + N·sin θ, N' = (N·cos θ − V2·sin θ)·cos(skew). The flanges take
    /// N'/2 each, the top less and the bottom more M33 over MomentArm (none with no arm); the
    /// opposite beam counts only where there is one.
    /// </summary>
    public class ResultantLoadsCalculator
    {
        private readonly double mBeamAngle;
        private readonly double mLeftBeamAngle;
        private readonly double mMomentArm;
        private readonly double mSkewAngle;
        private readonly bool mHasOppositeMember;

        public ResultantLoadsCalculator(double BeamAngle, double LeftBeamAngle, double MomentArm, double SkewAngle, bool HasOppositeMember)
        {
            mBeamAngle = BeamAngle;
            mLeftBeamAngle = LeftBeamAngle;
            mMomentArm = MomentArm;
            mSkewAngle = SkewAngle;
            mHasOppositeMember = HasOppositeMember;
        }

        private static double Radians(double Degrees) => Degrees * Math.PI / 180.0;

        public ResultantLoad Calculate(double Axial, double V2, double M33, double LeftAxial, double LeftV2)
        {
            double angle = Radians(mBeamAngle);
            double shear = V2 * Math.Cos(angle) + Axial * Math.Sin(angle);
            double axial = (Axial * Math.Cos(angle) - V2 * Math.Sin(angle)) * Math.Cos(Radians(mSkewAngle));
            double leftAngle = Radians(mLeftBeamAngle);
            double leftShear = mHasOppositeMember ? LeftV2 * Math.Cos(leftAngle) + LeftAxial * Math.Sin(leftAngle) : 0.0;
            double flangeForce = mMomentArm > 0.0 ? M33 / mMomentArm : 0.0;
            return new ResultantLoad(shear, leftShear, axial, axial / 2.0 - flangeForce, axial / 2.0 + flangeForce);
        }
    }

    /// <summary>
    /// The largest tension and compression over the load cases (zero with none).
    /// </summary>
    public class AxialMaximumValuesCalculator
    {
        private readonly int mCount;

        public AxialMaximumValuesCalculator(int Count)
        {
            mCount = Count;
        }

        public void CalculateMaximumValues(Func<int, double> Tension, Func<int, double> Compression, out double? MaximumTension, out double? MaximumCompression)
        {
            double tension = 0.0, compression = 0.0;
            for (int i = 0; i < mCount; i++)
            {
                tension = Math.Max(tension, Tension(i));
                compression = Math.Max(compression, Compression(i));
            }
            MaximumTension = tension;
            MaximumCompression = compression;
        }
    }
}
