/*
 * Keeps shear and axial forces for each load case of a shear connection and answers for the case
 * the load cursor is on. Assign fills one slot by index and drops the cached axial peaks.
 * MaxAxialTension and MaxAxialCompression rebuild those peaks on demand through
 * AxialMaximumValuesCalculator, and DataTable exposes all cases with report column attributes.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;

namespace GBConnectionDesign.Loads
{
    public class SupportBeamDesignLoadsShearConnectionsGB
    {
        /// <summary>
        /// Shared cursor; Current picks the slot read by Description, Rup and Axial.
        /// </summary>
        private readonly ILoadsCursor mLoadsCursor;
        private readonly Load[]       mLoads;
        /// <summary>
        /// Null marks a peak as stale; Assign clears both.
        /// </summary>
        private double?      mMaxAxialCompression;
        private double?      mMaxAxialTension;

        /// <summary>
        /// Immutable per-case record; its attributes give each property a column index, a header
        /// key or label and a data type for the report table.
        /// </summary>
        private struct Load
        {
            private readonly string mDescription;
            private readonly double mRup;
            private readonly double mAxial;

            public Load(string Description, double Rup, double Axial)
            {
                this.mDescription = Description;
                this.mRup         = Rup;
                this.mAxial       = Axial;
            }

            [DataTableColumn(0, "REPORT_RCL_00000086", typeof (LanguageStrings.GBStrings))]
            public string Description
            {
                get { return this.mDescription; }
            }

            [DataTableColumn(1, "Ru", General.Core.DataType.Force)]
            public double Rup
            {
                get { return this.mRup; }
            }

            [DataTableColumn(2, "Pu", General.Core.DataType.Force)]
            public double Axial
            {
                get { return this.mAxial; }
            }
        }

        /// <summary>
        /// Hands the calculator one delegate for tension and one for compression per load index,
        /// and lets it write both peaks straight into the cache fields.
        /// </summary>
        private void CalculateMaxAxial()
        {
            // Both peaks are still cached, so no Assign has happened since they were worked out.
            if (this.mMaxAxialCompression.HasValue &&
                this.mMaxAxialTension.HasValue)
            {
                return;
            }
            // Sized from the cursor count, which the delegates use as load indexes into the array.
            var calculator = new AxialMaximumValuesCalculator( this.mLoadsCursor.Count );
            calculator.CalculateMaximumValues(
                                              loadIndex => this.GetAxialTension(loadIndex),
                                              loadIndex => this.GetAxialCompression(loadIndex),
                                              out this.mMaxAxialTension,
                                              out this.mMaxAxialCompression );
        }

        private double GetAxialTension(int LoadIndex)
        {
            // Positive part of the axial: 40 gives 40, -25 gives 0.
            return Math.Abs( Math.Max( this.mLoads[LoadIndex].Axial, 0 ) );
        }

        private double GetAxialCompression(int LoadIndex)
        {
            // Negative part as a magnitude: -25 gives 25, 40 gives 0.
            return Math.Abs( Math.Min( this.mLoads[LoadIndex].Axial, 0 ) );
        }


        /// <summary>
        /// Creates new object to calculate the loads, initializing additional values
        /// </summary>
        public SupportBeamDesignLoadsShearConnectionsGB(ILoadsCursor LoadsCursor)
        {
            this.mLoadsCursor = LoadsCursor;
            // Slots are fixed by the count at this point; Assign indexes outside it will not fit.
            this.mLoads       = new Load[LoadsCursor.Count];
        }

        public void Assign(int index, string Description, double Rup, double Axial)
        {
            this.mLoads[index] = new Load( Description, Rup, Axial );

            // Clearing both makes the next peak request rebuild them from the array.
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
            return this.mLoads[this.mLoadsCursor.Current].Rup;
        }

        public double MaxAxialCompression()
        {
            // Fills the cache if needed; Value then relies on the calculator having set it.
            this.CalculateMaxAxial();
            return this.mMaxAxialCompression.Value;
        }

        public double MaxAxialTension()
        {
            this.CalculateMaxAxial();
            return this.mMaxAxialTension.Value;
        }

        public double InPlaneMoment()
        {
            // Always zero, whatever the stored loads are.
            return 0.0;
        }

        public double Axial()
        {
            return this.mLoads[this.mLoadsCursor.Current].Axial;
        }

        /// <summary>
        /// Gets a table with all the details
        /// </summary>
        public IDataTable DataTable
        {
            // Covers every stored case, in array order.
            get { return new StructArrayDataTable<Load>( this.mLoads ); }
        }
    }
}
