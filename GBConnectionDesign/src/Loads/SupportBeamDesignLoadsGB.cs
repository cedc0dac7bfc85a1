/*
 * Holds the design forces for a set of load cases, one stored record per case, and serves the
 * values of whichever case the shared load cursor is currently on. A caller sizes the store from
 * the cursor, fills each slot with Assign by index, then moves the cursor and reads Rup, Axial,
 * Puf, moment and column values. Derived values such as force magnitude, force angle and the Puf
 * peaks are worked out from the current case on each call. The largest axial tension and
 * compression over all cases are cached and recomputed only after an Assign has cleared them.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace GBConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsGB : IDesignLoads
    {
        /// <summary>
        /// The cursor decides which case every per-case accessor reads; this class only reads its
        /// Current, CurrentID and Count.
        /// </summary>
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Indexed the same way as the cursor's Current; the length is fixed when the object is
        /// built.
        /// </summary>
        private readonly Load[]       mLoads;
        /// <summary>
        /// Null means the peak must be recomputed; both caches are set together and cleared
        /// together.
        /// </summary>
        private double? mMaxAxialCompression;
        private double? mMaxAxialTension;

        /// <summary>
        /// Immutable value record of one case's forces; it is copied into and out of the array and
        /// only replaced as a whole by Assign.
        /// </summary>
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mRup;
            private readonly double mRupLeft;
            private readonly double mAxial;
            private readonly double mPufTop;
            private readonly double mPufBottom;
            private readonly double mInPlaneMoment;
            private readonly double mOutOfPlaneMoment;
            private readonly double mInPlaneMomentLeft;
            private readonly double mColumnAxial;
            private readonly double mColumnM22;
            private readonly double mColumnM33;
            private readonly double mColumnV2;

            public Load(
                string Description,
                double Rup,
                double RupLeft,
                double Axial,
                double PufTop,
                double PufBottom,
                double InPlaneMoment,
                double OutOfPlaneMoment,
                double InPlaneMomentLeft,
                double ColumnAxial,
                double ColumnM22,
                double ColumnM33,
                double ColumnV2)
            {
                this.mDescription        = Description;
                this.mRup                = Rup;
                this.mRupLeft            = RupLeft;
                this.mAxial              = Axial;
                this.mPufTop             = PufTop;
                this.mPufBottom          = PufBottom;
                this.mInPlaneMoment      = InPlaneMoment;
                this.mOutOfPlaneMoment   = OutOfPlaneMoment;
                this.mInPlaneMomentLeft  = InPlaneMomentLeft;
                this.mColumnAxial        = ColumnAxial;
                this.mColumnM22          = ColumnM22;
                this.mColumnM33          = ColumnM33;
                this.mColumnV2           = ColumnV2;
            }

            public string Description
            {
                get { return this.mDescription; }
            }

            public double Rup
            {
                get { return this.mRup; }
            }

            public double RupLeft
            {
                get { return this.mRupLeft; }
            }

            public double Axial
            {
                get { return this.mAxial; }
            }

            public double PufTop
            {
                get { return this.mPufTop; }
            }

            public double PufBottom
            {
                get { return this.mPufBottom; }
            }

            public double InPlaneMoment
            {
                get { return this.mInPlaneMoment; }
            }

            public double OutOfPlaneMoment
            {
                get { return this.mOutOfPlaneMoment; }
            }

            public double InPlaneMomentLeft
            {
                get { return this.mInPlaneMomentLeft; }
            }

            public double ColumnAxial
            {
                get { return this.mColumnAxial; }
            }

            public double ColumnM22
            {
                get { return this.mColumnM22; }
            }

            public double ColumnM33
            {
                get { return this.mColumnM33; }
            }

            public double ColumnV2
            {
                get { return this.mColumnV2; }
            }
        }

        /// <summary>
        /// Resultant of the two components; e.g. axial 30 and shear 40 give 50. The result is never
        /// negative.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt( MathEx.Sqr( Shear ) + MathEx.Sqr( Axial ) );
        }

        /// <summary>
        /// Scans every stored case once to find the largest positive axial and the largest
        /// compressive axial, reported as a magnitude.
        /// </summary>
        private void CalculateMaxAxial()
        {
            // Both caches hold values, so no Assign has happened since the last scan and the
            // stored peaks still stand.
            if (this.mMaxAxialCompression.HasValue &&
                this.mMaxAxialTension.HasValue)
            {
                return;
            }
            // Starting at zero means a set with no tension gives a tension peak of 0, and likewise
            // for compression.
            this.mMaxAxialCompression = 0.0;
            this.mMaxAxialTension     = 0.0;
            // Runs over the array length, so slots not yet assigned count as zero axial.
            for (var i = 0; i <= this.mLoads.Length - 1; i++)
            {
                // Example: axials 40, -25 and 10 give a compression peak of 25 and a tension peak
                // of 40.
                if (this.GetAxialCompression( i ).IsGreaterThan( this.mMaxAxialCompression.Value ))
                {
                    this.mMaxAxialCompression = this.GetAxialCompression( i );
                }
                if (this.GetAxialTension( i ).IsGreaterThan( this.mMaxAxialTension.Value ))
                {
                    this.mMaxAxialTension = this.GetAxialTension( i );
                }
            }
        }

        private double GetAxialTension(int LoadIndex)
        {
            // Keeps only the positive part: 40 gives 40, -25 gives 0.
            return Math.Abs( Math.Max( this.mLoads[LoadIndex].Axial, 0 ) );
        }

        private double GetAxialCompression(int LoadIndex)
        {
            // Keeps only the negative part as a magnitude: -25 gives 25, 40 gives 0.
            return Math.Abs( Math.Min( this.mLoads[LoadIndex].Axial, 0 ) );
        }


        /// <summary>
        /// Creates new object to calculate the loads, initializing additional values
        /// </summary>
        public SupportBeamDesignLoadsGB(ILoadsCursor LoadsCursor)
        {
            this.mLoadsCursor = LoadsCursor;
            // The array is sized from the cursor count at this moment; Assign indexes must lie
            // between 0 and that count minus 1, and unassigned slots read as a null description
            // and zero forces.
            this.mLoads       = new Load[LoadsCursor.Count];
        }

        public void Assign(
            int index,
            string Description,
            double Rup,
            double RupLeft,
            double Axial,
            double PufTop,
            double PufBottom,
            double InPlaneMoment,
            double OutOfPlaneMoment,
            double InPlaneMomentLeft,
            double ColumnAxial,
            double ColumnM22,
            double ColumnM33,
            double ColumnV2)
        {
            // Replaces the whole record for the slot; assigning the same index again overwrites
            // it.
            this.mLoads[index] = new Load( Description,
                                           Rup,
                                           RupLeft,
                                           Axial,
                                           PufTop,
                                           PufBottom,
                                           InPlaneMoment,
                                           OutOfPlaneMoment,
                                           InPlaneMomentLeft,
                                           ColumnAxial,
                                           ColumnM22,
                                           ColumnM33,
                                           ColumnV2 );

            // Clears both cached peaks so the next MaxAxial call rescans with the new data.
            this.mMaxAxialCompression = null;
            this.mMaxAxialTension     = null;
        }

        /// <summary>
        /// Gets the count of loads
        /// </summary>
        public int Count
        {
            // Taken from the cursor rather than the array, so it follows the cursor's own count.
            get { return this.mLoadsCursor.Count; }
        }

        public string Description
        {
            // Reads the description of the case the cursor is on, not a fixed one.
            get { return this.mLoads[this.mLoadsCursor.Current].Description; }
        }

        public int ID
        {
            get { return this.mLoadsCursor.CurrentID; }
        }

        /// <summary>
        /// Gets the Rup value of the Load
        /// </summary>
        public double Rup()
        {
            return this.mLoads[this.mLoadsCursor.Current].Rup;
        }

        /// <summary>
        /// Gets the left Rup value of the Load
        /// </summary>
        public double RupLeft()
        {
            return this.mLoads[this.mLoadsCursor.Current].RupLeft;
        }

        /// <summary>
        /// Gets the Axial value of the Load
        /// </summary>
        public double Axial()
        {
            return this.mLoads[this.mLoadsCursor.Current].Axial;
        }

        /// <summary>
        /// Gets the In Plane Moment of the Load
        /// </summary>
        public double InPlaneMoment()
        {
            return this.mLoads[this.mLoadsCursor.Current].InPlaneMoment;
        }

        /// <summary>
        /// Gets the Out of Plane Moment of the load
        /// </summary>
        public double OutOfPlaneMoment()
        {
            return this.mLoads[this.mLoadsCursor.Current].OutOfPlaneMoment;
        }

        public double AxialCompression()
        {
            return this.GetAxialCompression(this.mLoadsCursor.Current);
        }

        public double AxialTension()
        {
            return this.GetAxialTension(this.mLoadsCursor.Current);
        }

        public double ForceMagnitude()
        {
            // Uses the current case's raw Axial and Rup; e.g. 30 and 40 give 50.
            return GetForceMagnitude( this.Axial(), this.Rup() );
        }

        /// <summary>
        /// Gets the top Puf value
        /// </summary>
        public double PufTop()
        {
            return this.mLoads[this.mLoadsCursor.Current].PufTop;
        }

        /// <summary>
        /// Gets the bottom Puf value
        /// </summary>
        public double PufBottom()
        {
            return this.mLoads[this.mLoadsCursor.Current].PufBottom;
        }

        /// <summary>
        /// Gets the max Puf value
        /// </summary>
        public double MaxPuf()
        {
            // Largest magnitude of either Puf value: top -60 and bottom 45 give 60.
            return Math.Max( Math.Abs( PufTop() ), Math.Abs( PufBottom() ) );
        }

        /// <summary>
        /// Gets the max Puf tension value
        /// </summary>
        public double MaxPufTension()
        {
            // Largest positive Puf: top -60 and bottom 45 give 45; if both are negative the result
            // is 0.
            return Math.Max( Math.Max( 0, PufTop() ), Math.Max( 0, PufBottom() ) );
        }

        /// <summary>
        /// Gets the max Puf compression value
        /// </summary>
        public double MaxPufCompression()
        {
            // Largest negative Puf as a magnitude: top -60 and bottom 45 give 60; if both are
            // positive the result is 0.
            return Math.Max( Math.Abs( Math.Min( 0, PufTop() ) ), Math.Abs( Math.Min( 0, PufBottom() ) ) );
        }

        public double ForceAngle()
        {
            // Angle of the resultant measured from the axial direction, in degrees: Rup 40 with
            // axial 0 gives 90, axial 40 with Rup 0 gives 0, and axial -40 with Rup 0 gives 180.
            return MathEx.RadToDeg( Math.Atan2( Rup(), this.Axial() ) );
        }

        public double MaxAxialCompression()
        {
            // Must run first, because it fills the nullable caches that the next line reads with
            // Value.
            this.CalculateMaxAxial();
            return this.mMaxAxialCompression.Value;
        }

        public double MaxAxialTension()
        {
            // Same cache as the compression peak, so one scan serves both calls.
            this.CalculateMaxAxial();
            return this.mMaxAxialTension.Value;
        }

        public double ColumnAxial()
        {
            return this.mLoads[this.mLoadsCursor.Current].ColumnAxial;
        }

        public double ColumnM22()
        {
            return this.mLoads[this.mLoadsCursor.Current].ColumnM22;
        }

        public double ColumnM33()
        {
            return this.mLoads[this.mLoadsCursor.Current].ColumnM33;
        }

        public double ColumnV2()
        {
            return this.mLoads[this.mLoadsCursor.Current].ColumnV2;
        }

        /// <summary>
        /// Gets a table with all the details
        /// </summary>
        public IDataTable DataTable
        {
            // Wraps every stored case, not only the current one, for reporting.
            get { return new StructArrayDataTable<Load>( this.mLoads ); }
        }
    }
}
