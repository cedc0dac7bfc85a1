/*
 * Stores, for each load case, shear, axial and column forces together with a load type, and serves
 * the current cursor case through two views. The plain accessors (Rup, Axial and the column
 * values) give zero for a Seismic case, and the Amplified accessors give zero for a Design case;
 * other types pass through both. The type checked is the current case's type, read through the
 * LoadType property. Axial peaks over all cases are cached, cleared by Assign and rebuilt through
 * AxialMaximumValuesCalculator. HasMoment is only stored and returned here.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace GBConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsSinglePlateGB : IDesignLoadsShearConnectionsGB, IDesignLoads
    {
        /// <summary>
        /// One record per case, indexed like the cursor's Current.
        /// </summary>
        private readonly Load[]  mLoads;
        private readonly ILoadsCursor mLoadsCursor;
        private double? mMaxAxialCompression;
        private double? mMaxAxialTension;
        /// <summary>
        /// Only set and read through HasMoment; no calculation here uses it.
        /// </summary>
        private bool mHasMoment;

        /// <summary>
        /// Immutable per-case record; the top-heading attributes group the beam forces under one
        /// report heading and the column forces under another.
        /// </summary>
        private struct Load
        {
            private readonly double mRup;
            private readonly double mAxial;
            private readonly double mColumnAxial;
            private readonly double mColumnM22;
            private readonly double mColumnM33;
            private readonly DesignLoadType mLoadType;
            private readonly string mDescription;

            public Load(
                string Description,
                double Rup,
                double Axial,
                double ColumnAxial,
                double ColumnM22,
                double ColumnM33,
                DesignLoadType loadType)
            {
                this.mDescription = Description;
                this.mRup         = Rup;
                this.mAxial       = Axial;
                this.mColumnAxial = ColumnAxial;
                this.mColumnM22   = ColumnM22;
                this.mColumnM33   = ColumnM33;
                this.mLoadType    = loadType;
            }

            [DataTableColumn(0, "REPORT_RCL_00000086", typeof (LanguageStrings.GBStrings))]
            public string Description
            {
                get { return this.mDescription; }
            }

            [DataTableColumn(1, "Ru", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000088", typeof(LanguageStrings.GBStrings))]
            public double Rup
            {
                get { return this.mRup; }
            }

            [DataTableColumn(2, "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000088", typeof(LanguageStrings.GBStrings))]
            public double Axial
            {
                get { return this.mAxial; }
            }

            [DataTableColumn(3, "Pu", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000089", typeof(LanguageStrings.GBStrings))]
            public double ColumnAxial
            {
                get { return this.mColumnAxial; }
            }

            [DataTableColumn(4, "Mu22", General.Core.DataType.Torque)]
            [DataTableColumnTopHeading("REPORT_RCL_00000089", typeof(LanguageStrings.GBStrings))]
            public double ColumnM22
            {
                get { return this.mColumnM22; }
            }

            [DataTableColumn(5, "Mu33", General.Core.DataType.Torque)]
            [DataTableColumnTopHeading("REPORT_RCL_00000089", typeof(LanguageStrings.GBStrings))]
            public double ColumnM33
            {
                get { return this.mColumnM33; }
            }

            /// <summary>
            /// Has no column attribute, unlike the force properties.
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return this.mLoadType; }
            }
        }

        /// <summary>
        /// Positive part only: 40 gives 40, -25 gives 0.
        /// </summary>
        private double GetTension(double value)
        {
            // Gives 0 for negative or zero input.
            return Math.Max( value, 0 );
        }

        private double GetCompression(double value)
        {
            // Keeps the sign: -25 gives -25 and 40 gives 0, so callers that want a magnitude must
            // take Abs.
            return Math.Min( value, 0 );
        }

        /// <summary>
        /// e.g. axial 30 and shear 40 give 50.
        /// </summary>
        private double GetForceMagnitude(double Axial, double Shear)
        {
            return Math.Sqrt( MathEx.Sqr( Shear ) + MathEx.Sqr( Axial ) );
        }

        /// <summary>
        /// Zeroes the value when the current case is Seismic, so seismic forces never reach the
        /// plain accessors.
        /// </summary>
        private double NonAmplifiedLoad(double value)
        {
            // Checks the type of the case under the cursor, so it is only correct for values taken
            // from that same case.
            if (this.LoadType != DesignLoadType.Seismic)
            {
                return value;
            }
            return 0f;
        }

        /// <summary>
        /// Zeroes the value when the current case is Design; any other type, Seismic included,
        /// passes through.
        /// </summary>
        private double AmplifiedLoad(double value)
        {
            if (this.LoadType != DesignLoadType.Design)
            {
                return value;
            }
            return 0f;
        }

        /// <summary>
        /// Peaks come from the raw stored axial of every case with no load-type filtering, and
        /// the calculator takes the magnitude of GetCompression, so axial -30 counts as 30.
        /// </summary>
        private void CalculateMaxAxial()
        {
            if (this.mMaxAxialCompression.HasValue &&
                this.mMaxAxialTension.HasValue)
            {
                return;
            }
            // The count comes from the cursor and the delegates index the array directly.
            var calculator = new AxialMaximumValuesCalculator( this.mLoadsCursor.Count );
            calculator.CalculateMaximumValues(
                                              loadIndex => this.GetTension( this.mLoads[loadIndex].Axial ),
                                              loadIndex => Math.Abs( this.GetCompression( this.mLoads[loadIndex].Axial ) ),
                                              out this.mMaxAxialTension,
                                              out this.mMaxAxialCompression );
        }

        /// <summary>
        /// Creates new object to calculate the loads, initializing additional values
        /// </summary>
        public SupportBeamDesignLoadsSinglePlateGB(ILoadsCursor loadsCursor)
        {
            this.mLoadsCursor = loadsCursor;
            // Array length is fixed now; Assign indexes must stay below this count.
            this.mLoads       = new Load[loadsCursor.Count];
        }

        public void Assign(
            int Index,
            string Description,
            double Rup,
            double Axial,
            double ColumnAxial,
            double ColumnM22,
            double ColumnM33,
            DesignLoadType loadType)
        {
            // Overwrites the whole slot, load type included.
            this.mLoads[Index] = new Load( Description, Rup, Axial, ColumnAxial, ColumnM22, ColumnM33, loadType );

            // Marks both peaks as stale for the next MaxAxial request.
            this.mMaxAxialCompression = null;
            this.mMaxAxialTension     = null;
        }

        /// <summary>
        /// Gets the count of loads
        /// </summary>
        public int Count
        {
            get { return this.mLoadsCursor.Count; }
        }

        public string Description
        {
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
            // A Seismic case reads 0 here; its value is available from AmplifiedRup.
            return this.NonAmplifiedLoad( this.mLoads[this.mLoadsCursor.Current].Rup );
        }

        /// <summary>
        /// Gets the axial value of the Load
        /// </summary>
        public double Axial()
        {
            return this.NonAmplifiedLoad( this.mLoads[this.mLoadsCursor.Current].Axial );
        }

        public double AxialTension()
        {
            return this.GetTension( this.Axial() );
        }

        public double ForceMagnitude()
        {
            // For a Seismic case both parts are zero, so the result is 0.
            return this.GetForceMagnitude( this.Axial(), this.Rup() );
        }

        public double ForceAngle()
        {
            // When both components are zeroed, Atan2(0, 0) is 0, so a Seismic case reports 0
            // degrees.
            return MathEx.RadToDeg( Math.Atan2( this.Rup(), this.Axial() ) );
        }

        public double AmplifiedRup()
        {
            // A Design case reads 0 here; Seismic and other types return the stored Rup.
            return this.AmplifiedLoad( this.mLoads[this.mLoadsCursor.Current].Rup );
        }

        public double AmplifiedAxial()
        {
            return this.AmplifiedLoad( this.mLoads[this.mLoadsCursor.Current].Axial );
        }

        public double AmplifiedForceAngle()
        {
            // Same angle rule as ForceAngle but on the amplified view, e.g. Rup 40 with axial 0
            // gives 90.
            return MathEx.RadToDeg( Math.Atan2( this.AmplifiedRup(), this.AmplifiedAxial() ) );
        }

        public double AmplifiedAxialTension()
        {
            return this.GetTension( this.AmplifiedAxial() );
        }

        public double AmplifiedAxialCompression()
        {
            // Returns zero or a negative number, e.g. -30 for an axial of -30, unlike
            // MaxAxialCompression, which reports magnitudes.
            return this.GetCompression( this.AmplifiedAxial() );
        }

        public double AmplifiedForceMagnitude()
        {
            return this.GetForceMagnitude( this.AmplifiedAxial(), this.AmplifiedRup() );
        }

        public double AmplifiedInPlaneMoment()
        {
            // Always zero, whatever the stored loads are.
            return 0.0;
        }

        public double MaxAxialCompression()
        {
            this.CalculateMaxAxial();
            // The call above guarantees the cache is filled before Value is read.
            return this.mMaxAxialCompression.Value;
        }

        public double MaxAxialTension()
        {
            this.CalculateMaxAxial();
            return this.mMaxAxialTension.Value;
        }

        public double ColumnAxial()
        {
            // Column forces follow the same rule as Rup and Axial: zero for a Seismic case.
            return this.NonAmplifiedLoad( this.mLoads[this.mLoadsCursor.Current].ColumnAxial );
        }

        public double ColumnM22()
        {
            return this.NonAmplifiedLoad( this.mLoads[this.mLoadsCursor.Current].ColumnM22 );
        }

        public double ColumnM33()
        {
            return this.NonAmplifiedLoad( this.mLoads[this.mLoadsCursor.Current].ColumnM33 );
        }

        public DesignLoadType LoadType
        {
            // Read from the current slot; NonAmplifiedLoad and AmplifiedLoad depend on this.
            get { return this.mLoads[this.mLoadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// Gets a table with all the details
        /// </summary>
        public IDataTable DataTable
        {
            // Lists every stored case with its raw values; the load-type zeroing is not applied
            // here.
            get { return new StructArrayDataTable<Load>( this.mLoads ); }
        }

        public bool HasMoment
        {
            get { return this.mHasMoment; }
            // Plain stored flag for callers; setting it changes no computed value in this class.
            set { this.mHasMoment = value; }
        }
    }
}
