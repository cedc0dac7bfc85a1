using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// A bolt of a group, at (x, y).
    /// </summary>
    public struct RBolt
    {
        public RBolt(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public double x { get; private set; }

        public double y { get; private set; }
    }

    /// <summary>
    /// A force on a bolt group: applied at (x, y), of size P, at angle Beta (radians from x).
    /// </summary>
    public struct Force
    {
        public Force(double x, double y, double P, double Beta)
        {
            this.x = x;
            this.y = y;
            this.P = P;
            this.Beta = Beta;
        }

        public double x { get; private set; }

        public double y { get; private set; }

        public double P { get; private set; }

        public double Beta { get; private set; }

        public double Px => P * Math.Cos(Beta);

        public double Py => P * Math.Sin(Beta);
    }

    /// <summary>
    /// Bolt forces of a group under forces in its plane, by the elastic method: each bolt takes
    /// an equal share of the resultant and, of the resultant's moment about the group's centroid,
    /// a share proportional to its distance (M·r/J, J = Σr²).
    /// </summary>
    public class BoltGroupEngineElasticMethod
    {
        public BoltGroupEngineElasticMethod(RBolt[] Bolts, Force[] Forces)
        {
            MaxBoltForce = 0.0;
            int n = Bolts.Length;
            if (n == 0)
            {
                return;
            }
            double xc = Bolts.Average(b => b.x), yc = Bolts.Average(b => b.y);
            double px = Forces.Sum(f => f.Px), py = Forces.Sum(f => f.Py);
            double moment = Forces.Sum(f => (f.x - xc) * f.Py - (f.y - yc) * f.Px);
            double inertia = Bolts.Sum(b => (b.x - xc) * (b.x - xc) + (b.y - yc) * (b.y - yc));
            foreach (RBolt bolt in Bolts)
            {
                double fx = px / n - (inertia > 0 ? moment * (bolt.y - yc) / inertia : 0.0);
                double fy = py / n + (inertia > 0 ? moment * (bolt.x - xc) / inertia : 0.0);
                MaxBoltForce = Math.Max(MaxBoltForce, Math.Sqrt(fx * fx + fy * fy));
            }
        }

        public double MaxBoltForce { get; private set; }
    }

    /// <summary>
    /// Bolt tensions from a moment out of the group's plane, rotating about the line the rows'
    /// distances (LeV) are measured from: each of the ncol bolts of a row at distance y takes
    /// M·y/(ncol·Σy²). LeH, the bolts' distance across, does not change their lever arms.
    /// </summary>
    public class BoltGroupEngineOutOfPlane
    {
        public BoltGroupEngineOutOfPlane(int ncol, double[] LeV, double LeH, double Moment)
        {
            double sum = ncol * LeV.Sum(y => y * y);
            double farthest = LeV.Length == 0 ? 0.0 : LeV.Max(y => Math.Abs(y));
            MaxBoltForce = sum > 0 ? Math.Abs(Moment) * farthest / sum : 0.0;
        }

        public double MaxBoltForce { get; private set; }
    }

    /// <summary>
    /// A bolt group built bolt by bolt with the forces on it: its properties about the centroid.
    /// </summary>
    public class TBoltGroupEngine
    {
        private readonly List<RBolt> mBolts = new List<RBolt>();
        private readonly List<Force> mForces = new List<Force>();

        public void Clear()
        {
            mBolts.Clear();
            mForces.Clear();
        }

        public void AddBolt(double x, double y)
        {
            mBolts.Add(new RBolt(x, y));
        }

        public void AddForce(double x, double y, double P, double Beta)
        {
            mForces.Add(new Force(x, y, P, Beta));
        }

        /// <summary>
        /// About the centroid's row line (out-of-plane bending): n bolts, b the farthest bolt's
        /// distance, ImaxBolt the bolts' mean distance (all bolts at full force), Isum = Σd².
        /// </summary>
        public void GetBoltGroupProperties(out int n, out double b, out double ImaxBolt, out double Isum)
        {
            n = mBolts.Count;
            if (n == 0)
            {
                b = ImaxBolt = Isum = 0.0;
                return;
            }
            double yc = mBolts.Average(bolt => bolt.y);
            b = mBolts.Max(bolt => Math.Abs(bolt.y - yc));
            ImaxBolt = mBolts.Average(bolt => Math.Abs(bolt.y - yc));
            Isum = mBolts.Sum(bolt => (bolt.y - yc) * (bolt.y - yc));
        }

        /// <summary>
        /// The polar moment of the bolts about their centroid, Σ(dx² + dy²).
        /// </summary>
        public double GetInertia()
        {
            if (mBolts.Count == 0)
            {
                return 0.0;
            }
            double xc = mBolts.Average(bolt => bolt.x), yc = mBolts.Average(bolt => bolt.y);
            return mBolts.Sum(bolt => (bolt.x - xc) * (bolt.x - xc) + (bolt.y - yc) * (bolt.y - yc));
        }
    }
}
