/*
 * A mutable force record: a UID plus six force components, each a plain get/set pair. The axial
 * value Ps is signed, and two read-only properties split it into a compression part and a tension
 * part.
 */
using System;

namespace SteelDesignLibrary
{
    public class CForceBase : IForceBase
    {
        public CForceBase() { }

        public int UID
        {
            get { return mUID; }
            set { mUID = value; }
        }
        public double Mr
        {
            get { return mMr; }
            set { mMr = value; }
        }
        public double Mt
        {
            get { return mMt; }
            set { mMt = value; }
        }
        public double Ps
        {
            get { return mPs; }
            set { mPs = value; }
        }
        public double Vr
        {
            get { return mVr; }
            set { mVr = value; }
        }
        public double Vt
        {
            get { return mVt; }
            set { mVt = value; }
        }
        public double Ms
        {
            get { return mMs; }
            set { mMs = value; }
        }
        public double PsCompression
        {
            // Compression is the magnitude of a negative Ps: Ps = -12 gives 12, and Ps = 8 gives
            // 0.
            get { return System.Math.Abs(System.Math.Min(0.0, mPs)); }
        }

        public double PsTension
        {
            // Tension keeps only a positive Ps: Ps = 8 gives 8, and Ps = -12 gives 0.
            get { return System.Math.Max(0.0, mPs); }
        }

        private int mUID;
        private double mMr;
        private double mMt;
        private double mPs;
        private double mVr;
        private double mVt;
        private double mMs;
    }
}
