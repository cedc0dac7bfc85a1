/*
 * Computes per-unit-width end moments, support reactions and 200-station shear and moment diagrams
 * for a slab strip under a point load, a partial uniform load or a partial triangular load.
 * CalculateLoad reads a slab type from a VB Collection and hands the whole input to the matching
 * load routine. That routine reads its own keys through late-bound Item lookups and derives Ma,
 * Mb, Ra and Rb for end condition 1 to 5. It stores them with its inputs in a fresh keyed
 * Collection, which a table routine turns into X, Sx and Mx arrays and a DataTable. No state is
 * kept between calls, so the string keys written by one method must match those read by the next.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;

namespace LanvoMex
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calculations; every method works only
    /// from the Collection passed to it.
    /// </summary>
    public class CalculationClass
    {

        #region  Calculate Load (Public)
        public CalculationClass()
        {
        }
        /// <summary>
        /// Picks the routine by the integer under "SlabType": 1 point load, 2 partial uniform load,
        /// 3 partial triangular load. Any other value leaves CalculatedLoad null and returns null,
        /// so callers must check for it. "SlabType" and "EndCondition" must both be present and
        /// convertible, or the lookup or conversion throws before any work starts.
        /// </summary>
        public object CalculateLoad(Collection wCollection)
        {
            int testEndCondition = Conversions.ToInteger(wCollection["EndCondition"]);
            int testSlabType = Conversions.ToInteger(wCollection["SlabType"]);

            Collection CalculatedLoad = null;

            // Only SlabType chooses the routine here; each routine reads EndCondition again from
            // the same input and branches on it itself.
            switch (testSlabType)
            {
                case 1:
                    {
                        // Each routine is declared to return object but builds a Collection, so
                        // this cast holds; an EndCondition outside 1 to 5 comes back as an empty
                        // Collection rather than null.
                        CalculatedLoad = (Collection)CaculatePointLoadData(wCollection);
                        break;
                    }

                case 2:
                    {
                        CalculatedLoad = (Collection)CaculatePartialUdl(wCollection);
                        break;
                    }

                case 3:
                    {
                        CalculatedLoad = (Collection)CaculatePartialTriangular(wCollection);
                        break;
                    }
            }

            return CalculatedLoad;
        }
        #endregion


        #region Calculate Point Load Data (Public)
        /// <summary>
        /// Turns a concentrated load into a load per unit of effective slab width, computes end
        /// moments and reactions for the end condition and hands the diagrams to
        /// CalPointLoadTableData. Location is measured from the end at x = 0, where Ra and Ma act.
        /// </summary>
        private object CaculatePointLoadData(object wCollectionSet)
        {
            Collection wCollection = new Collection();
            Collection wReturnCollection = new Collection();

            double wSpan, wPointLoad, wLocation, Ma, Mb, Ra, Rb, width, wWidthFactor, b;
            double wContactWidth;
            int wInputRowIndex, wEndCondition;

            // Each value is read through a late-bound call to the input's Item member, so any
            // object with a string-keyed Item can be passed; for a VB Collection a missing key
            // throws, and a non-numeric value fails in the conversion.
            wSpan = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "Span" }, null, null, null));
            wPointLoad = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "PointLoad" }, null, null, null));
            wLocation = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "Location" }, null, null, null));
            // InputRow must be present and convertible to an integer, or this call throws even
            // though the diagrams never use it.
            wInputRowIndex = Conversions.ToInteger(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "InputRow" }, null, null, null));
            wEndCondition = Conversions.ToInteger(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "EndCondition" }, null, null, null));
            wContactWidth = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "ContactWidth" }, null, null, null));
            // Width goes through ToDouble, so a fractional slab width is kept as given
            // when the width-to-span ratio is taken.
            width = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "Width" }, null, null, null));

            // ==================  Find Effective Width of Load ================================

            // Effective Widths calc is based on Table 6.8 from AS 1170.4 - 1993
            if (wEndCondition != 4)
            {
                // Only end condition 4 takes the ContinuousSlab = false column of the width table;
                // every other condition, the cantilever included, takes the continuous one.
                // Example: width 2 over span 4 gives ratio 0.5, factor 1.68 here and 1.72 for
                // condition 4.
                wWidthFactor = PointLoadWidthFactor(width, wSpan, true);
            }
            else
            {
                wWidthFactor = PointLoadWidthFactor(width, wSpan, false);
            }

            // Distance from the load to the nearer support
            if (wLocation > wSpan - wLocation)
            {
                // Example: span 4 with the load at 3 gives b = 1, the same as a load at 1, so the
                // width below is symmetric about midspan.
                b = wSpan - wLocation;
            }
            else
            {
                b = wLocation;
            }


            // Calculate effective width
            if (wEndCondition != 5)
            {
                // The term b*(1 - b/span) is largest at midspan and zero at a support, so a load
                // at a support spreads over the contact width alone. Example: factor 1.68, span 4,
                // b 1, contact width 0.2 gives 1.68*1*0.75 + 0.2 = 1.46.
                width = wWidthFactor * b * (1d - b / wSpan) + wContactWidth;   // Two way slab
            }
            else
            {
                // The cantilever spread uses the full Location rather than b and no width factor.
                // Example: Location 1 and contact width 0.2 give 1.2 + 0.2 = 1.4.
                width = 1.2d * wLocation + wContactWidth;  // Cantilever slab
            }

            // =================== Calculate HOGGING and SAGGING Bending Values ==========================
            wPointLoad /= width;

            // The point load has just been divided by the effective width, so from here on
            // moments, reactions and the stored "Point Load" are per unit width, and a zero width
            // gives non-finite results. These are P*a*(L-a)^2/L^2 and P*a^2*(L-a)/L^2 with a =
            // Location; example P 10, L 4, a 1 gives Ma 5.625 and Mb 1.875.
            Ma = wPointLoad * wLocation * Math.Pow(wSpan - wLocation, 2d) / Math.Pow(wSpan, 2d); // Moment at support A
            Mb = wPointLoad * Math.Pow(wLocation, 2d) * (wSpan - wLocation) / Math.Pow(wSpan, 2d); // Moment at support B

            // The keys added from here on are exactly what CalPointLoadTableData reads, and
            // Collection.Add throws if a key is added twice.
            wCollection.Clear();
            wCollection.Add(wSpan, "Span");
            wCollection.Add(wLocation, "Location");
            // The value stored under "Point Load" is the per-width load, not the raw PointLoad
            // input.
            wCollection.Add(wPointLoad, "Point Load");

            switch (wEndCondition)
            {
                case 1:
                    {
                        // BOTH ENDS FIXED
                        // Calculate Max HOGGING and SAGGING
                        Ma = -Ma;
                        Mb = -Mb;
                        // With both ends fixed the moments are negated, so hogging is negative.
                        // Example: Ma -5.625 and Mb -1.875 give Ra = 7.5 + 1.40625 - 0.46875 =
                        // 8.4375.
                        Ra = wPointLoad * (wSpan - wLocation) / wSpan - Ma / wSpan + Mb / wSpan;
                        // Rb takes the rest of the load, so Ra + Rb equals the per-width load;
                        // 1.5625 in the example.
                        Rb = wPointLoad - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");

                        // Calculate shear and moment distribution
                        wReturnCollection = (Collection)CalPointLoadTableData(wCollection);
                        break;
                    }

                case 2:
                    {
                        // REAR FIXED
                        Ma = -(Ma + Mb / 2d);
                        // Ma, just above, is built from the raw Mb before Mb is zeroed here, so
                        // the two lines cannot swap. Example: Ma = -(5.625 + 1.875/2) = -6.5625,
                        // giving Ra = 7.5 + 6.5625/4 = 9.140625.
                        Mb = 0d;
                        Ra = wPointLoad * (wSpan - wLocation) / wSpan - Ma / wSpan + Mb / wSpan;
                        Rb = wPointLoad - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");

                        // Calculate shear and moment distribution
                        wReturnCollection = (Collection)CalPointLoadTableData(wCollection);
                        break;
                    }

                case 3:
                    {
                        // FRONT FIXED
                        Mb = -(Mb + Ma / 2d);
                        // Mb, just above, is built from the raw Ma before Ma is zeroed here.
                        // Example: Mb = -(1.875 + 5.625/2) = -4.6875, then Ra = 7.5 - 4.6875/4 =
                        // 6.328125.
                        Ma = 0d;
                        Ra = wPointLoad * (wSpan - wLocation) / wSpan - Ma / wSpan + Mb / wSpan;
                        Rb = wPointLoad - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");

                        // Calculate shear and moment distribution
                        wReturnCollection = (Collection)CalPointLoadTableData(wCollection);
                        break;
                    }

                case 4:
                    {
                        // Both Ends Pinned
                        Ma = 0d;
                        Mb = 0d;
                        // With both moments zero, Ra is the simple share P*(L-a)/L; example 10*3/4
                        // = 7.5 and Rb = 2.5.
                        Ra = wPointLoad * (wSpan - wLocation) / wSpan - Ma / wSpan + Mb / wSpan;
                        Rb = wPointLoad - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");

                        // Calculate shear and moment distribution
                        wReturnCollection = (Collection)CalPointLoadTableData(wCollection);
                        break;
                    }

                case 5:
                    {
                        // Cantilever
                        Ma = -(wPointLoad * wLocation);
                        Mb = 0d;
                        // With Ma = -P*a the Ra formula reduces to P*(L-a)/L + P*a/L = P, so the
                        // fixed end takes the whole load and Rb is set to 0 instead of P - Ra.
                        // Example: P 10, a 1 gives Ma -10 and Ra 10.
                        Ra = wPointLoad * (wSpan - wLocation) / wSpan - Ma / wSpan + Mb / wSpan;
                        Rb = 0d;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");

                        // Calculate shear and moment distribution
                        wReturnCollection = (Collection)CalPointLoadTableData(wCollection);
                        break;
                    }
            }

            // An EndCondition outside 1 to 5 matches no case and returns the empty Collection
            // created at the top.
            return wReturnCollection;
        }


        /// <summary>
        /// Samples shear and moment at evenly spaced stations from 0 to Span using statics from the
        /// x = 0 end. Shear is Ra before the load and Ra - p after it; moment is Ra*x + Ma, minus p
        /// times the distance past the load once the station has passed it.
        /// </summary>
        private object CalPointLoadTableData(Collection wCollPoint)
        {
            double Ma, Mb, Ra, Rb, L, X, b, p;
            double[] x, vs, ms;
            Collection DBcoll = new Collection();
            b = Conversions.ToDouble(wCollPoint["Location"]);
            L = Conversions.ToDouble(wCollPoint["Span"]);
            p = Conversions.ToDouble(wCollPoint["Point Load"]);
            // L/(0.005*L) is 200 for any nonzero finite span, so the grid always has 200 stations
            // and 199 intervals. A zero span makes X NaN, and the checked cast below then throws
            // OverflowException.
            X = L / (0.005d * L);
            Ma = Conversions.ToDouble(wCollPoint["Ma"]);
            Mb = Conversions.ToDouble(wCollPoint["Mb"]);
            Ra = Conversions.ToDouble(wCollPoint["Ra"]);
            Rb = Conversions.ToDouble(wCollPoint["Rb"]);
            // Length Round(X - 1) + 1 is 200, and the loop bound n = 199 makes the last pass fill
            // the final element.
            x = new double[checked((int)Math.Round(X - 1d) + 1)];
            vs = new double[checked((int)Math.Round(X - 1d) + 1)];
            ms = new double[checked((int)Math.Round(X - 1d) + 1)];
            DataTable X_data;
            DataRow tr;
            int n = checked((int)Math.Round(X - 1d));
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                // Stations 0 and 1 seed the grid and every later station adds x[1] = L/199 to the
                // one before, so x[199] reaches L up to rounding drift. Example: span 4 gives a
                // step of about 0.0201.
                switch (i)
                {
                    case 0:
                        {
                            x[i] = 0d;
                            // A station exactly at the load falls to the after-load branch,
                            // because the test is strict.
                            if (x[i] < b)
                            {
                                vs[i] = Ra;
                                ms[i] = Ra * x[i] + Ma;
                            }
                            else
                            {
                                vs[i] = Ra - p;
                                ms[i] = Ra * x[i] + Ma - p * (x[i] - b);
                            }

                            break;
                        }

                    case 1:
                        {
                            x[i] = L / (X - 1d);
                            if (x[i] < b)
                            {
                                vs[i] = Ra;
                                ms[i] = Ra * x[i] + Ma;
                            }
                            else
                            {
                                vs[i] = Ra - p;
                                ms[i] = Ra * x[i] + Ma - p * (x[i] - b);
                            }

                            break;
                        }

                    default:
                        {
                            x[i] = x[checked(i - 1)] + x[1];
                            if (x[i] < b)
                            {
                                vs[i] = Ra;
                                ms[i] = Ra * x[i] + Ma;
                            }
                            else
                            {
                                vs[i] = Ra - p;
                                // Check with the both-fixed example at x = 4: 8.4375*4 - 5.625 -
                                // 10*3 = -1.875, which equals Mb, so the curve closes at the far
                                // support.
                                ms[i] = Ra * x[i] + Ma - p * (x[i] - b);
                            }

                            break;
                        }
                }
            }

            // The result repeats the four end values and adds the arrays under X, Sx and Mx and
            // the table under "DataTable". The UDL routine uses another key for its table and the
            // triangular routines add none, so a consumer must read the key that matches the slab
            // type.
            DBcoll.Add(Ma, "Ma");
            DBcoll.Add(Mb, "Mb");
            DBcoll.Add(Ra, "Ra");
            DBcoll.Add(Rb, "Rb");
            DBcoll.Add(x, "X");
            DBcoll.Add(vs, "Sx");
            DBcoll.Add(ms, "Mx");
            X_data = new DataTable();
            {
                X_data.Columns.Clear();
                // Columns added by name alone are string columns, so each double is stored in its
                // string form and must be parsed back by whoever reads the table.
                X_data.Columns.Add("X");
                X_data.Columns.Add("Sx");
                X_data.Columns.Add("Mx");
            }

            X_data.Rows.Clear();
            // One row per station, in ascending x, taken straight from the three arrays.
            n = checked(x.Length - 1);
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                tr = X_data.NewRow();
                tr["X"] = x[i];
                tr["Sx"] = vs[i];
                tr["Mx"] = ms[i];
                X_data.Rows.Add(tr);
            }

            DBcoll.Add(X_data, "DataTable");
            return DBcoll;
        }
        #endregion


        #region Calculate Partial UDL Data (Public)
        /// <summary>
        /// Handles a uniform load of LoadingIntensity over LoadLength starting at
        /// LoadStartLocation. It derives the clear distance from load end to the far support, the
        /// load end from the left and the total load, then end moments by condition and the
        /// diagrams through CalPartialUdlTableData. LeftDir is passed along unchanged; only the
        /// table routine acts on it.
        /// </summary>
        private object CaculatePartialUdl(object wCollectionSet)
        {
            Collection wCollection = new Collection();
            Collection wReturnCollection = new Collection();
            double Ma, Mb, Ra, Rb, wSpan, a, b, L, P, Sta, wCoefficient, wSimpleReaction, x, vs;
            int wInputRowIndex, wEndCondition;
            bool tempLeftDir;
            wSpan = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "Span" }, null, null, null));
            wInputRowIndex = Conversions.ToInteger(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "InputRow" }, null, null, null));
            wEndCondition = Conversions.ToInteger(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "EndCondition" }, null, null, null));
            P = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LoadingIntensity" }, null, null, null));
            L = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LoadLength" }, null, null, null));
            Sta = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LoadStartLocation" }, null, null, null));
            // ToBoolean accepts strings such as "True" as well as numbers, where any nonzero value
            // is true.
            tempLeftDir = Conversions.ToBoolean(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LeftDir" }, null, null, null));
            // Example used below: span 4, start 1, length 2, intensity 3 give a = 1, b = 3, x = 3
            // and TotalLoad 6. A load running past the span makes a negative.
            a = wSpan - Sta - L;
            b = Sta + L;
            x = L + a;
            vs = P * L;
            wCollection.Clear();
            // The keys written here, including "EndDistFromLHS" and "TotalLoad", are the ones
            // CalPartialUdlTableData reads; renaming one on either side breaks that lookup.
            wCollection.Add(wInputRowIndex, "User Input");
            wCollection.Add(wSpan, "Span");
            wCollection.Add(L, "LoadLength");
            wCollection.Add(Sta, "LoadStartLocation");
            wCollection.Add(b, "EndDistFromLHS");
            wCollection.Add(P, "LoadingIntensity");
            wCollection.Add(vs, "TotalLoad");
            wCollection.Add(tempLeftDir, "LeftDir");

            // Calc the Coefficient of Bending Moment
            wCoefficient = vs / (12d * Math.Pow(wSpan, 2d) * L);

            // Moment at support A
            Ma = Math.Pow(x, 3d) * (4d * wSpan - 3d * x) - Math.Pow(a, 3d) * (4d * wSpan - 3d * a);

            // Moment at Support B
            Mb = Math.Pow(b, 3d) * (4d * wSpan - 3d * b) - Math.Pow(Sta, 3d) * (4d * wSpan - 3d * Sta);
            // wCoefficient equals intensity/(12*Span^2), since TotalLoad/length is the intensity;
            // a zero length makes it 0/0, NaN. In the example the raw Ma and Mb terms are 27*7 -
            // 1*13 = 176 each, times 1/384 giving 2.75 at both ends. wSimpleReaction puts
            // TotalLoad at the load centre, a + length/2 from the far support, and takes its share
            // at A: 6*2/4 = 3.
            wSimpleReaction = vs * (a + L / 2d) / wSpan;
            switch (wEndCondition)
            {
                case 1:
                    {
                        // BOTH ENDS FIXED
                        // Calculate Hogging Moment Table Data
                        Ma = -(wCoefficient * Ma);
                        Mb = -(wCoefficient * Mb);
                        // Example: Ma = Mb = -2.75, so Ra = 3 + 0.6875 - 0.6875 = 3 and Rb = 3.
                        Ra = wSimpleReaction - Ma / wSpan + Mb / wSpan;
                        Rb = vs - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");

                        // Calculate shear and moment distribution
                        wReturnCollection = (Collection)CalPartialUdlTableData(wCollection);
                        break;
                    }

                case 2:
                    {
                        // REAR FIXED
                        Ma = -(wCoefficient * Ma + wCoefficient * Mb / 2d);
                        // Ma, just above, uses the raw Mb before it is zeroed here. Example:
                        // -(2.75 + 1.375) = -4.125, so Ra = 3 + 4.125/4 = 4.03125 and Rb =
                        // 1.96875.
                        Mb = 0d;
                        Ra = wSimpleReaction - Ma / wSpan + Mb / wSpan;
                        Rb = vs - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");
                        wReturnCollection = (Collection)CalPartialUdlTableData(wCollection);
                        break;
                    }

                case 3:
                    {
                        // FRONT FIXED
                        Mb = -(wCoefficient * Mb + wCoefficient * Ma / 2d);
                        // Mb, just above, uses the raw Ma before it is zeroed here. Example: Mb =
                        // -(2.75 + 1.375) = -4.125, so Ra = 3 - 4.125/4 = 1.96875.
                        Ma = 0d;
                        Ra = wSimpleReaction - Ma / wSpan + Mb / wSpan;
                        Rb = vs - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");
                        wReturnCollection = (Collection)CalPartialUdlTableData(wCollection);
                        break;
                    }

                case 4:
                    {
                        // Both Ends Pinned
                        Ma = 0d;
                        Mb = 0d;
                        // With both moments zero, Ra stays the simple share, 3 in the example.
                        Ra = wSimpleReaction - Ma / wSpan + Mb / wSpan;
                        Rb = vs - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");
                        wReturnCollection = (Collection)CalPartialUdlTableData(wCollection);
                        break;
                    }

                case 5:
                    {
                        // Cantilever
                        Ma = -(vs * (Sta + L / 2d));
                        // The cantilever moment, just above, is TotalLoad times the distance from
                        // x = 0 to the load centre; example -6*(1 + 1) = -12, with Ra 6 and Rb 0.
                        Mb = 0d;
                        Ra = vs;
                        Rb = vs - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");
                        wReturnCollection = (Collection)CalPartialUdlTableData(wCollection);
                        break;
                    }
            }

            return wReturnCollection;
        }

        /// <summary>
        /// Samples the same kind of grid with three zones: before the load, shear stays Ra; inside
        /// it, shear drops by intensity*(x - start) with a parabolic moment term; past it, the
        /// whole TotalLoad acts at the centre of the loaded length. Here a holds the LoadLength,
        /// not the caller's clear distance.
        /// </summary>
        private object CalPartialUdlTableData(Collection wCollection)
        {
            double L, a, Sta, b, P, vs, X, Ma, Mb, Ra, Rb;
            double[] xValue, vsValue, msValue;
            Collection DBcoll = new Collection();
            DataTable X_data = new DataTable();
            bool leftDir;
            L = Conversions.ToDouble(wCollection["Span"]);
            a = Conversions.ToDouble(wCollection["LoadLength"]);
            Sta = Conversions.ToDouble(wCollection["LoadStartLocation"]);
            b = Conversions.ToDouble(wCollection["EndDistFromLHS"]);
            P = Conversions.ToDouble(wCollection["LoadingIntensity"]);
            vs = Conversions.ToDouble(wCollection["TotalLoad"]);
            leftDir = Conversions.ToBoolean(wCollection["LeftDir"]);
            // Same 200-station grid as the point-load table, with the same failure on a zero span.
            X = L / (0.005d * L);
            Ma = Conversions.ToDouble(wCollection["Ma"]);
            Mb = Conversions.ToDouble(wCollection["Mb"]);
            Ra = Conversions.ToDouble(wCollection["Ra"]);
            Rb = Conversions.ToDouble(wCollection["Rb"]);
            xValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            vsValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            msValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            DataRow tr;
            int n = checked((int)Math.Round(X - 1d));
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                switch (i)
                {
                    case 0:
                        {
                            xValue[i] = 0d;
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                msValue[i] = Ra * xValue[i] + Ma;
                            }
                            else if (xValue[i] < b)
                            {
                                // Inside the load only the part from start to x counts, acting at
                                // its midpoint, hence the squared distance over 2 in the moment.
                                vsValue[i] = Ra - P * (xValue[i] - Sta);
                                msValue[i] = Ra * xValue[i] + Ma - P * (xValue[i] - Sta) * (xValue[i] - Sta) / 2d;
                            }
                            else
                            {
                                vsValue[i] = Ra - vs;
                                // Past the load the resultant acts at start + length/2. Check with
                                // the both-fixed example at x = 4: 12 - 2.75 - 6*2 = -2.75, which
                                // equals Mb.
                                msValue[i] = Ra * xValue[i] + Ma - vs * (xValue[i] - Sta - a / 2d);
                            }

                            break;
                        }

                    case 1:
                        {
                            // Station 1 sits L/199 past station 0, and later stations add this
                            // step, so all three zones share one grid.
                            xValue[i] = xValue[0] + L / (X - 1d);
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                msValue[i] = Ra * xValue[i] + Ma;
                            }
                            else if (xValue[i] < b)
                            {
                                vsValue[i] = Ra - P * (xValue[i] - Sta);
                                msValue[i] = Ra * xValue[i] + Ma - P * (xValue[i] - Sta) * (xValue[i] - Sta) / 2d;
                            }
                            else
                            {
                                vsValue[i] = Ra - vs;
                                msValue[i] = Ra * xValue[i] + Ma - vs * (xValue[i] - Sta - a / 2d);
                            }

                            break;
                        }

                    default:
                        {
                            xValue[i] = xValue[checked(i - 1)] + xValue[1];
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                msValue[i] = Ra * xValue[i] + Ma;
                            }
                            else if (xValue[i] < b)
                            {
                                vsValue[i] = Ra - P * (xValue[i] - Sta);
                                msValue[i] = Ra * xValue[i] + Ma - P * (xValue[i] - Sta) * (xValue[i] - Sta) / 2d;
                            }
                            else
                            {
                                vsValue[i] = Ra - vs;
                                msValue[i] = Ra * xValue[i] + Ma - vs * (xValue[i] - Sta - a / 2d);
                            }

                            break;
                        }
                }
            }

            X_data.Columns.Clear();
            X_data.Columns.Add("X");
            X_data.Columns.Add("Sx");
            X_data.Columns.Add("Mx");
            X_data.Rows.Clear();
            n = checked(xValue.Length - 1);
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                tr = X_data.NewRow();
                tr["X"] = xValue[i];
                tr["Sx"] = vsValue[i];
                tr["Mx"] = msValue[i];
                X_data.Rows.Add(tr);
            }

            // When LeftDir is false the diagram is mirrored end for end: the arrays are reversed,
            // shear is negated, and the table built above is replaced by rows from the mirrored
            // arrays. X stays ascending, so row i holds values first computed at station 199 - i.
            // Ma, Mb, Ra and Rb are returned as computed, without swapping.
            if (!leftDir)
            {
                // Reversal happens in place, so the arrays put into the result below are the
                // mirrored ones too.
                Array.Reverse(vsValue);
                Array.Reverse(msValue);
                int c = checked(vsValue.Length - 1);
                // Negating after the reversal turns the shear read from one end into the shear
                // read from the other.
                for (int i = 0; i <= c; i = checked(i + 1))
                    vsValue[i] = vsValue[i] * -1d;
                X_data.Columns.Clear();
                X_data.Columns.Add("X");
                X_data.Columns.Add("Sx");
                X_data.Columns.Add("Mx");
                X_data.Rows.Clear();
                int n2 = checked(xValue.Length - 1);
                for (int i = 0; i <= n2; i = checked(i + 1))
                {
                    tr = X_data.NewRow();
                    tr["X"] = xValue[i];
                    tr["Sx"] = vsValue[i];
                    tr["Mx"] = msValue[i];
                    X_data.Rows.Add(tr);
                }
            }

            DBcoll.Add(Ma, "Ma");
            DBcoll.Add(Mb, "Mb");
            DBcoll.Add(Ra, "Ra");
            DBcoll.Add(Rb, "Rb");
            DBcoll.Add(xValue, "X");
            DBcoll.Add(vsValue, "Sx");
            DBcoll.Add(msValue, "Mx");
            // The table is stored under "wdatatable" here, not under "DataTable" as in the
            // point-load result.
            DBcoll.Add(X_data, "wdatatable");
            return DBcoll;
        }
        #endregion


        #region Calculate Triangle Load Data (Public)
        /// <summary>
        /// Handles a triangular load of peak LoadingIntensity over LoadLength, with TotalLoad X
        /// equal to intensity*length/2 and the load start put at Span - LoadLength. Ra and Sta
        /// first hold intermediate values and are overwritten inside the switch, so the order of
        /// steps must be kept. End condition 5 reads the extra key LoadStartPoint and goes to the
        /// cantilever routines instead of the common table.
        /// </summary>
        private object CaculatePartialTriangular(object wCollectionSet)
        {
            Collection wCollection = new Collection();
            Collection wReturnCollection = new Collection();
            double Ma, Mb, Ra, Rb, wSpan, L, P, Sta, X, vs;
            int wInputRowIndex, wEndCondition;
            bool tempLeftDir;
            wSpan = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "Span" }, null, null, null));
            wInputRowIndex = Conversions.ToInteger(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "InputRow" }, null, null, null));
            wEndCondition = Conversions.ToInteger(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "EndCondition" }, null, null, null));
            P = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LoadingIntensity" }, null, null, null));
            L = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LoadLength" }, null, null, null));
            tempLeftDir = Conversions.ToBoolean(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LeftDir" }, null, null, null));
            // Example used below: span 4, length 4, intensity 3 give TotalLoad 6 and start 0.
            X = P * L / 2d;
            Sta = wSpan - L;

            wCollection.Clear();
            wCollection.Add(wInputRowIndex, "User Input");
            wCollection.Add(wSpan, "Span");
            wCollection.Add(L, "LoadLength");
            wCollection.Add(P, "LoadingIntensity");
            wCollection.Add(X, "TotalLoad");
            wCollection.Add(tempLeftDir, "LeftDir");

            // Calc the Coefficient of Bending Moment
            Ra = X * Math.Pow(L, 2d) / (30d * Math.Pow(wSpan, 2d));

            // Moment at support A
            Ma = 3d * Math.Pow(L, 2d) + 10d * Sta * wSpan;

            // Moment at Support B
            Mb = 5d * wSpan - 3d * L;

            // Up to here Ra holds TotalLoad*length^2/(30*Span^2) and Ma, Mb hold raw bracket
            // terms; in the example Ra 0.2, Ma 48 and Mb 8. Sta now becomes TotalLoad*(start +
            // 2*length/3)/Span, 4 in the example, and is the base reaction in cases 1 to 4.
            Sta = X * (Sta + 2d * L / 3d) / wSpan;
            // vs is a second coefficient, TotalLoad*length/(30*Span^2), 0.05 in the example; it
            // scales the Ma term while Ra scales the Mb term.
            vs = X * L / (30d * Math.Pow(wSpan, 2d));
            switch (wEndCondition)
            {
                case 1:
                    {
                        // BOTH ENDS FIXED
                        // Calculate Hogging Moment Table Data
                        Ma = -(vs * Ma);
                        // Ma, just above, is scaled by vs, and Mb here by the Ra coefficient
                        // before Ra is reassigned on the next line. Example: Ma -2.4, Mb -1.6, Ra
                        // = 4 + 0.6 - 0.4 = 4.2 and Rb 1.8.
                        Mb = -(Ra * Mb);
                        Ra = Sta - Ma / wSpan + Mb / wSpan;
                        Rb = X - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");

                        // Calculate shear and moment distribution
                        wReturnCollection = (Collection)CalPartialTriangularTableData(wCollection);
                        break;
                    }

                case 2:
                    {
                        // REAR FIXED
                        Ma = -(vs * Ma + Ra * Mb / 2d);
                        // Ma, just above, reads the Ra coefficient still held from before, so it
                        // must come before Ra changes. Example: -(2.4 + 0.8) = -3.2, then Ra = 4 +
                        // 0.8 = 4.8.
                        Mb = 0d;
                        Ra = Sta - Ma / wSpan + Mb / wSpan;
                        Rb = X - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");
                        wReturnCollection = (Collection)CalPartialTriangularTableData(wCollection);
                        break;
                    }

                case 3:
                    {
                        // FRONT FIXED
                        Mb = -(Ra * Mb + vs * Ma / 2d);
                        // Example: Mb, just above, is -(1.6 + 1.2) = -2.8; then Ma is 0 and Ra = 4
                        // - 0.7 = 3.3.
                        Ma = 0d;
                        Ra = Sta - Ma / wSpan + Mb / wSpan;
                        Rb = X - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");
                        wReturnCollection = (Collection)CalPartialTriangularTableData(wCollection);
                        break;
                    }

                case 4:
                    {
                        // Both Ends Pinned
                        Ma = 0d;
                        Mb = 0d;
                        // Pinned ends leave Ra at the Sta base value, 4 in the example, with Rb 2.
                        Ra = Sta - Ma / wSpan + Mb / wSpan;
                        Rb = X - Ra;
                        wCollection.Add(Ma, "Ma");
                        wCollection.Add(Mb, "Mb");
                        wCollection.Add(Ra, "Ra");
                        wCollection.Add(Rb, "Rb");
                        wReturnCollection = (Collection)CalPartialTriangularTableData(wCollection);
                        break;
                    }

                case 5:
                    {
                        // Cantilever
                        double wLoadStartPoint = Conversions.ToDouble(NewLateBinding.LateGet(wCollectionSet, null, "Item", new object[] { "LoadStartPoint" }, null, null, null));
                        // Only this case reads LoadStartPoint, so the key may be absent for other
                        // end conditions. X is recomputed to the same value as before; Ra takes
                        // the whole TotalLoad and Rb is 0.
                        X = P * L / 2d;
                        if (tempLeftDir == true)
                        {
                            // LeftDir true puts the resultant length/3 past the start point and
                            // false puts it at 2*length/3. Example: intensity 3, length 2, start 1
                            // give X 3 and Ma = -3*(2/3 + 1) = -5 here, or -3*(4/3 + 1) = -7 on
                            // the other branch.
                            Ma = -1 * X * (L / 3 + wLoadStartPoint);
                            Mb = 0;
                            Ra = X;
                            Rb = 0;
                            wCollection.Add(Ma, "Ma");
                            wCollection.Add(Mb, "Mb");
                            wCollection.Add(Ra, "Ra");
                            wCollection.Add(Rb, "Rb");
                            // Added so the cantilever routine knows where the load begins.
                            wCollection.Add(wLoadStartPoint, "LoadStartPoint");
                            wReturnCollection = CalPartialTriangularCantileverLeft(wCollection);
                        }
                        else
                        {
                            Ma = -1 * X * (L * 2 / 3 + wLoadStartPoint);
                            Mb = 0;
                            Ra = X;
                            Rb = 0;
                            wCollection.Add(Ma, "Ma");
                            wCollection.Add(Mb, "Mb");
                            wCollection.Add(Ra, "Ra");
                            wCollection.Add(Rb, "Rb");
                            wCollection.Add(wLoadStartPoint, "LoadStartPoint");
                            wReturnCollection = CalPartialTriangularCantileverRight(wCollection);
                        }

                        break;
                    }
            }

            // Returns the empty Collection from the top when EndCondition is outside 1 to 5.
            return wReturnCollection;
        }

        /// <summary>
        /// Builds a cantilever triangular diagram on the same 200-station grid, with LoadStartPoint
        /// as Sta and LoadLength as a. Inside the load it takes the part beyond x, a triangle of
        /// length a - (x - start) whose intensity falls to zero at the load end. Only the scalars
        /// and arrays go into the returned Collection; the DataTable stays local.
        /// </summary>
        public Collection CalPartialTriangularCantileverLeftR0(Collection wCollection)
        {
            double L, a, P, vs, X, Ma, Mb, Ra, Rb;
            double[] xValue, vsValue, msValue;
            bool tempLeftDir;
            tempLeftDir = Conversions.ToBoolean(wCollection["LeftDir"]);
            Collection DBcoll = new Collection();
            L = Conversions.ToDouble(wCollection["Span"]);
            a = Conversions.ToDouble(wCollection["LoadLength"]);
            P = Conversions.ToDouble(wCollection["LoadingIntensity"]);
            vs = Conversions.ToDouble(wCollection["TotalLoad"]);
            double Sta = Conversions.ToDouble(wCollection["LoadStartPoint"]);
            X = L / (0.005d * L);
            Ma = Conversions.ToDouble(wCollection["Ma"]);
            Mb = Conversions.ToDouble(wCollection["Mb"]);
            Ra = Conversions.ToDouble(wCollection["Ra"]);
            Rb = Conversions.ToDouble(wCollection["Rb"]);
            xValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            vsValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            msValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            DataTable X_data;
            DataRow tr;
            int n = checked((int)Math.Round(X - 1d));
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                switch (i)
                {
                    case 0:
                        {
                            xValue[i] = 0d;
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                // Station 0 uses Ma directly when the load starts beyond it; from
                                // station 1 on, the moment is TotalLoad times its lever arm a/3 +
                                // (start - x).
                                msValue[i] = Ma;
                            }
                            else if (xValue[i] > Sta & (xValue[i] < a + Sta))
                            {
                                // With d = a - (x - start), shear is d times the intensity P*d/a
                                // over 2, and moment is that area times d/3. A station exactly at
                                // start or at start + length matches none of the strict tests and
                                // keeps the 0 the array was created with.
                                vsValue[i] = (a - (xValue[i] - Sta)) * (P * (a - (xValue[i] - Sta)) / a) / 2d;
                                msValue[i] = P * (a - (xValue[i] - Sta)) / a * (a - (xValue[i] - Sta)) / 2d * ((a - (xValue[i] - Sta)) / 3d);
                            }
                            else if (xValue[i] > a + Sta)
                            {
                                vsValue[i] = 0d;
                                msValue[i] = 0d;
                            }

                            break;
                        }

                    case 1:
                        {
                            xValue[i] = L / (X - 1d);
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                msValue[i] = vs * (a / 3d + (Sta - xValue[i]));
                            }
                            else if (xValue[i] > Sta & (xValue[i] < a + Sta))
                            {
                                vsValue[i] = (a - (xValue[i] - Sta)) * (P * (a - (xValue[i] - Sta)) / a) / 2d;
                                msValue[i] = P * (a - (xValue[i] - Sta)) / a * (a - (xValue[i] - Sta)) / 2d * ((a - (xValue[i] - Sta)) / 3d);
                            }
                            else if (xValue[i] > a + Sta)
                            {
                                vsValue[i] = 0d;
                                msValue[i] = 0d;
                            }

                            break;
                        }

                    default:
                        {
                            // Later stations accumulate x[1], as in the other grid routines.
                            xValue[i] = xValue[checked(i - 1)] + xValue[1];
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                msValue[i] = vs * (a / 3d + (Sta - xValue[i]));
                            }
                            else if (xValue[i] > Sta & (xValue[i] < a + Sta))
                            {
                                vsValue[i] = (a - (xValue[i] - Sta)) * (P * (a - (xValue[i] - Sta)) / a) / 2d;
                                msValue[i] = P * (a - (xValue[i] - Sta)) / a * (a - (xValue[i] - Sta)) / 2d * ((a - (xValue[i] - Sta)) / 3d);
                            }
                            else if (xValue[i] > a + Sta)
                            {
                                vsValue[i] = 0d;
                                msValue[i] = 0d;
                            }

                            break;
                        }
                }
            }

            X_data = new DataTable();
            {
                X_data.Columns.Clear();
                X_data.Columns.Add("X");
                X_data.Columns.Add("Sx");
                X_data.Columns.Add("Mx");
            }

            X_data.Rows.Clear();
            {
                int ms2 = checked(xValue.Length - 1);
                int n2 = 0;
                for (; n2 <= ms2; n2 = checked(n2 + 1))
                {
                    tr = X_data.NewRow();
                    tr["X"] = xValue[n2];
                    tr["Sx"] = vsValue[n2];
                    tr["Mx"] = msValue[n2];
                    X_data.Rows.Add(tr);
                }
            }

            DBcoll.Add(Ma, "Ma");
            DBcoll.Add(Mb, "Mb");
            DBcoll.Add(Ra, "Ra");
            DBcoll.Add(Rb, "Rb");
            DBcoll.Add(xValue, "X");
            DBcoll.Add(vsValue, "Sx");
            DBcoll.Add(msValue, "Mx");
            return DBcoll;
        }

        /// <summary>
        /// Cantilever diagram for the LeftDir true case; the intensity is P at LoadStartPoint and
        /// falls linearly to zero at LoadStartPoint + LoadLength. Up to and including the start,
        /// shear is Ra and moment Ma + Ra*x; inside the load the moment is minus that of the
        /// remaining triangle; beyond the load both are 0.
        /// </summary>
        public Collection CalPartialTriangularCantileverLeft(Collection wCollection)
        {
            double L, a, Sta, P, vs, X, Ma, Mb, Ra, Rb;
            double[] xValue, vsValue, msValue;
            bool tempLeftDir;
            tempLeftDir = Conversions.ToBoolean(wCollection["LeftDir"]);
            Collection DBcoll = new Collection();
            L = Conversions.ToDouble(wCollection["Span"]);
            a = Conversions.ToDouble(wCollection["LoadLength"]);
            P = Conversions.ToDouble(wCollection["LoadingIntensity"]);
            vs = Conversions.ToDouble(wCollection["TotalLoad"]);
            Sta = Conversions.ToDouble(wCollection["LoadStartPoint"]);
            X = L / (0.005d * L);
            Ma = Conversions.ToDouble(wCollection["Ma"]);
            Mb = Conversions.ToDouble(wCollection["Mb"]);
            Ra = Conversions.ToDouble(wCollection["Ra"]);
            Rb = Conversions.ToDouble(wCollection["Rb"]);
            xValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            vsValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            msValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            DataTable X_data;
            DataRow tr;
            int n = checked((int)Math.Round(X - 1d));
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                // xValue[i] is still 0 from allocation, so this sets x = i*L/199 directly and
                // avoids the drift of repeated addition.
                xValue[i] = xValue[i] + i * L / (X - 1d);
                if (xValue[i] <= Sta)
                {
                    vsValue[i] = Ra;
                    // Example: intensity 3, length 2, start 1, Ma -5, Ra 3 give at x = 1 a moment
                    // of -5 + 3 = -2, minus the whole load's moment about that point.
                    msValue[i] = Ma + Ra * xValue[i];
                }
                else if (xValue[i] > Sta & (xValue[i] < Sta + a))
                {
                    // Shear subtracts the trapezoid between start and x, with intensity P at the
                    // start and P*(start + length - x)/length at x. Example at x = 2: 3 - (3 +
                    // 1.5)/2*1 = 0.75.
                    vsValue[i] = Ra - (P + P * (Sta + a - xValue[i]) / a) / 2d * (xValue[i] - Sta);
                    // Moment is minus the remaining triangle's area times its centroid distance,
                    // P*r^3/(6*length) with r = start + length - x; at x = 2 that is
                    // -(1.5*0.5*1/3) = -0.25.
                    msValue[i] = -(P * (Sta + a - xValue[i]) / a) * ((Sta + a - xValue[i]) / 2d) * ((Sta + a - xValue[i]) / 3d);
                }
                else if (xValue[i] > Sta + a & (xValue[i] < L))
                {
                    // Both later branches give 0; a station exactly at start + length falls to the
                    // final else and also gets 0.
                    vsValue[i] = 0d;
                    msValue[i] = 0d;
                }
                else
                {
                    vsValue[i] = 0d;
                    msValue[i] = 0d;
                }
            }

            X_data = new DataTable();
            {
                X_data.Columns.Clear();
                X_data.Columns.Add("X");
                X_data.Columns.Add("Sx");
                X_data.Columns.Add("Mx");
            }

            X_data.Rows.Clear();
            // Rows mirror the arrays one to one, in ascending x.
            int ms2 = checked(xValue.Length - 1);
            for (int n2 = 0; n2 <= ms2; n2 = checked(n2 + 1))
            {
                tr = X_data.NewRow();
                tr["X"] = xValue[n2];
                tr["Sx"] = vsValue[n2];
                tr["Mx"] = msValue[n2];
                X_data.Rows.Add(tr);
            }

            // The result holds the four scalars and the X, Sx and Mx arrays; the DataTable is not
            // included.
            DBcoll.Add(Ma, "Ma");
            DBcoll.Add(Mb, "Mb");
            DBcoll.Add(Ra, "Ra");
            DBcoll.Add(Rb, "Rb");
            DBcoll.Add(xValue, "X");
            DBcoll.Add(vsValue, "Sx");
            DBcoll.Add(msValue, "Mx");
            return DBcoll;
        }

        /// <summary>
        /// Cantilever table for a load whose intensity rises from zero at LoadStartPoint to
        /// LoadingIntensity at the load end, with d = x - start. Station 0 uses Ma; before the
        /// load, later stations use -Ma - TotalLoad*x; inside it, shear drops by the triangle up to
        /// x. Stations exactly at start or start + length keep 0, because every test is strict.
        /// </summary>
        public Collection CalPartialTriangularCantileverRightR0(Collection wCollection)
        {
            double L, a, Sta, P, vs, X, Ma, Mb, Ra, Rb;
            double[] xValue, vsValue, msValue;
            bool tempLeftDir;
            tempLeftDir = Conversions.ToBoolean(wCollection["LeftDir"]);
            Collection DBcoll = new Collection();
            L = Conversions.ToDouble(wCollection["Span"]);
            a = Conversions.ToDouble(wCollection["LoadLength"]);
            P = Conversions.ToDouble(wCollection["LoadingIntensity"]);
            vs = Conversions.ToDouble(wCollection["TotalLoad"]);
            Sta = Conversions.ToDouble(wCollection["LoadStartPoint"]);
            X = L / (0.005d * L);
            Ma = Conversions.ToDouble(wCollection["Ma"]);
            Mb = Conversions.ToDouble(wCollection["Mb"]);
            Ra = Conversions.ToDouble(wCollection["Ra"]);
            Rb = Conversions.ToDouble(wCollection["Rb"]);
            xValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            vsValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            msValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            DataTable X_data;
            DataRow tr;
            int n = checked((int)Math.Round(X - 1d));
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                switch (i)
                {
                    case 0:
                        {
                            xValue[i] = 0d;
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                msValue[i] = Ma;
                            }
                            else if (xValue[i] > Sta & (xValue[i] < Sta + a))
                            {
                                vsValue[i] = Ra - (xValue[i] - Sta) * (P * (xValue[i] - Sta) / a) / 2d;
                                // Inside the load the moment is -Ma plus the moment of the
                                // triangle of length d about x, minus Ra*x.
                                msValue[i] = -1d * Ma + P * (xValue[i] - Sta) / a * (xValue[i] - Sta) / 2d * ((xValue[i] - Sta) / 3d) - Ra * xValue[i];
                            }
                            else if (xValue[i] > Sta + a)
                            {
                                vsValue[i] = 0d;
                                msValue[i] = 0d;
                            }

                            break;
                        }

                    case 1:
                        {
                            xValue[i] = L / (X - 1d);
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                // Before the load the moment is -Ma less TotalLoad times x,
                                // whereas station 0 takes Ma alone.
                                msValue[i] = -1d * Ma - vs * xValue[i];
                            }
                            else if (xValue[i] > Sta & (xValue[i] < Sta + a))
                            {
                                vsValue[i] = Ra - (xValue[i] - Sta) * (P * (xValue[i] - Sta) / a) / 2d;
                                msValue[i] = -1d * Ma + P * (xValue[i] - Sta) / a * (xValue[i] - Sta) / 2d * ((xValue[i] - Sta) / 3d) - Ra * xValue[i];
                            }
                            else if (xValue[i] > Sta + a)
                            {
                                vsValue[i] = 0d;
                                msValue[i] = 0d;
                            }

                            break;
                        }

                    default:
                        {
                            // Stations from 2 on accumulate x[1].
                            xValue[i] = xValue[checked(i - 1)] + xValue[1];
                            if (xValue[i] < Sta)
                            {
                                vsValue[i] = Ra;
                                msValue[i] = -1d * Ma - vs * xValue[i];
                            }
                            else if (xValue[i] > Sta & (xValue[i] < Sta + a))
                            {
                                vsValue[i] = Ra - (xValue[i] - Sta) * (P * (xValue[i] - Sta) / a) / 2d;
                                msValue[i] = -1d * Ma + P * (xValue[i] - Sta) / a * (xValue[i] - Sta) / 2d * ((xValue[i] - Sta) / 3d) - Ra * xValue[i];
                            }
                            else if (xValue[i] > Sta + a)
                            {
                                vsValue[i] = 0d;
                                msValue[i] = 0d;
                            }

                            break;
                        }
                }
            }

            X_data = new DataTable();
            {
                X_data.Columns.Clear();
                X_data.Columns.Add("X");
                X_data.Columns.Add("Sx");
                X_data.Columns.Add("Mx");
            }

            X_data.Rows.Clear();
            {
                int ms2 = checked(xValue.Length - 1);
                int n2 = 0;
                for (; n2 <= ms2; n2 = checked(n2 + 1))
                {
                    tr = X_data.NewRow();
                    tr["X"] = xValue[n2];
                    tr["Sx"] = vsValue[n2];
                    tr["Mx"] = msValue[n2];
                    X_data.Rows.Add(tr);
                }
            }

            DBcoll.Add(Ma, "Ma");
            DBcoll.Add(Mb, "Mb");
            DBcoll.Add(Ra, "Ra");
            DBcoll.Add(Rb, "Rb");
            DBcoll.Add(xValue, "X");
            DBcoll.Add(vsValue, "Sx");
            DBcoll.Add(msValue, "Mx");
            return DBcoll;
        }

        /// <summary>
        /// Cantilever diagram for the LeftDir false case, where the intensity grows from 0 at
        /// LoadStartPoint to LoadingIntensity at the load end. Stations are i*Span/199; up to and
        /// including the start, shear is Ra and moment Ma + Ra*x, inside the load the triangle up
        /// to x is subtracted, and beyond it both are 0.
        /// </summary>
        public Collection CalPartialTriangularCantileverRight(Collection wCollection)
        {
            double L, a, Sta, P, vs, X, Ma, Mb, Ra, Rb;
            double[] xValue, vsValue, msValue;
            bool tempLeftDir;
            tempLeftDir = Conversions.ToBoolean(wCollection["LeftDir"]);
            Collection DBcoll = new Collection();
            L = Conversions.ToDouble(wCollection["Span"]);
            a = Conversions.ToDouble(wCollection["LoadLength"]);
            P = Conversions.ToDouble(wCollection["LoadingIntensity"]);
            vs = Conversions.ToDouble(wCollection["TotalLoad"]);
            Sta = Conversions.ToDouble(wCollection["LoadStartPoint"]);
            X = L / (0.005d * L);
            Ma = Conversions.ToDouble(wCollection["Ma"]);
            Mb = Conversions.ToDouble(wCollection["Mb"]);
            Ra = Conversions.ToDouble(wCollection["Ra"]);
            Rb = Conversions.ToDouble(wCollection["Rb"]);
            xValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            vsValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            msValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            DataTable X_data;
            DataRow tr;
            int n = checked((int)Math.Round(X - 1d));
            for (int i = 0; i <= n; i = checked(i + 1))
            {
                // Computed directly from i, since the array element starts at 0.
                xValue[i] = xValue[i] + i * L / (X - 1d);
                if (xValue[i] <= Sta)
                {
                    vsValue[i] = Ra;
                    // Example: intensity 3, length 2, start 1, Ma -7, Ra 3 give a moment of -7 + 3
                    // = -4 at x = 1.
                    msValue[i] = Ma + Ra * xValue[i];
                }
                else if (xValue[i] > Sta & (xValue[i] < Sta + a))
                {
                    // With d = x - start, shear loses the triangle d*(P*d/length)/2; at x = 2 that
                    // is 3 - 0.75 = 2.25.
                    vsValue[i] = Ra - (xValue[i] - Sta) * (P * (xValue[i] - Sta) / a) / 2d;
                    // The moment subtracts that triangle's area times d/3; at x = 2, -7 - 0.25 + 6
                    // = -1.25, which equals minus the moment of the load still beyond x.
                    msValue[i] = Ma - P * (xValue[i] - Sta) / a * (xValue[i] - Sta) / 2d * ((xValue[i] - Sta) / 3d) + Ra * xValue[i];
                }
                else if (xValue[i] > Sta + a & (xValue[i] < L))
                {
                    vsValue[i] = 0d;
                    msValue[i] = 0d;
                }
                else
                {
                    // A station exactly at start + length, or at or past Span, lands here with 0.
                    vsValue[i] = 0d;
                    msValue[i] = 0d;
                }
            }

            X_data = new DataTable();
            {
                X_data.Columns.Clear();
                X_data.Columns.Add("X");
                X_data.Columns.Add("Sx");
                X_data.Columns.Add("Mx");
            }

            X_data.Rows.Clear();
            {
                int ms2 = checked(xValue.Length - 1);
                int n2 = 0;
                for (; n2 <= ms2; n2 = checked(n2 + 1))
                {
                    tr = X_data.NewRow();
                    tr["X"] = xValue[n2];
                    tr["Sx"] = vsValue[n2];
                    tr["Mx"] = msValue[n2];
                    X_data.Rows.Add(tr);
                }
            }

            DBcoll.Add(Ma, "Ma");
            DBcoll.Add(Mb, "Mb");
            DBcoll.Add(Ra, "Ra");
            DBcoll.Add(Rb, "Rb");
            DBcoll.Add(xValue, "X");
            DBcoll.Add(vsValue, "Sx");
            DBcoll.Add(msValue, "Mx");
            return DBcoll;
        }

        /// <summary>
        /// Common triangular table for end conditions 1 to 4. Over x &lt; LoadLength the moment is
        /// taken from the right-hand end, Rb*(L - x) + Mb, less the cubic term of the triangle
        /// between x and LoadLength; beyond it only the linear Rb part remains. Shear is Ra minus
        /// the load left of x, that is TotalLoad less the triangle from x to LoadLength.
        /// </summary>
        private object CalPartialTriangularTableData(Collection wCollection)
        {
            double L, a, P, vs, X, Ma, Mb, Ra, Rb;
            double[] xValue, vsValue, msValue;
            Collection DBcoll = new Collection();
            bool tempLeftDir = Conversions.ToBoolean(wCollection["LeftDir"]);
            L = Conversions.ToDouble(wCollection["Span"]);
            a = Conversions.ToDouble(wCollection["LoadLength"]);
            P = Conversions.ToDouble(wCollection["LoadingIntensity"]);
            vs = Conversions.ToDouble(wCollection["TotalLoad"]);
            X = L / (0.005d * L);
            Ma = Conversions.ToDouble(wCollection["Ma"]);
            Mb = Conversions.ToDouble(wCollection["Mb"]);
            Ra = Conversions.ToDouble(wCollection["Ra"]);
            Rb = Conversions.ToDouble(wCollection["Rb"]);
            xValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            vsValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            msValue = new double[checked((int)Math.Round(X - 1d) + 1)];
            DataTable X_data;
            DataRow tr;
            int nMax = checked((int)Math.Round(X - 1d));
            int n;
            for (n = 0; n <= nMax; n = checked(n + 1))
            {
                switch (n)
                {
                    case 0:
                        {
                            xValue[n] = 0d;
                            if (xValue[n] < a)
                            {
                                // Example: span 4, length 4, intensity 3, TotalLoad 6, Ra 4.2 give
                                // at x = 0 a shear of 4.2 - (6 - 6) = 4.2.
                                vsValue[n] = Ra - (vs - P * (a - xValue[n]) * (a - xValue[n]) / 2d / a);
                                // With Rb 1.8 and Mb -1.6 the moment at x = 0 is 7.2 - 1.6 - 8 =
                                // -2.4, which matches Ma, so the left end closes.
                                msValue[n] = Rb * (L - xValue[n]) + Mb - P / a * Math.Pow(a - xValue[n], 3d) / 6d;
                            }
                            else
                            {
                                vsValue[n] = Ra - vs;
                                // Beyond the load no load term is left, so shear is Ra - TotalLoad
                                // and moment is linear in the distance to the right end.
                                msValue[n] = Rb * (L - xValue[n]) + Mb;
                            }

                            break;
                        }

                    case 1:
                        {
                            xValue[n] = L / (X - 1d);
                            if (xValue[n] < a)
                            {
                                vsValue[n] = Ra - (vs - P * (a - xValue[n]) * (a - xValue[n]) / 2d / a);
                                msValue[n] = Rb * (L - xValue[n]) + Mb - P / a * Math.Pow(a - xValue[n], 3d) / 6d;
                            }
                            else
                            {
                                vsValue[n] = Ra - vs;
                                msValue[n] = Rb * (L - xValue[n]) + Mb;
                            }

                            break;
                        }

                    default:
                        {
                            // Later stations accumulate x[1], so the last one is L up to rounding.
                            xValue[n] = xValue[checked(n - 1)] + xValue[1];
                            if (xValue[n] < a)
                            {
                                vsValue[n] = Ra - (vs - P * (a - xValue[n]) * (a - xValue[n]) / 2d / a);
                                msValue[n] = Rb * (L - xValue[n]) + Mb - P / a * Math.Pow(a - xValue[n], 3d) / 6d;
                            }
                            else
                            {
                                vsValue[n] = Ra - vs;
                                msValue[n] = Rb * (L - xValue[n]) + Mb;
                            }

                            break;
                        }
                }
            }

            X_data = new DataTable();
            X_data.Columns.Clear();
            X_data.Columns.Add("X");
            X_data.Columns.Add("Sx");
            X_data.Columns.Add("Mx");
            X_data.Rows.Clear();
            int n2 = checked(xValue.Length - 1);
            for (n = 0; n <= n2; n = checked(n + 1))
            {
                tr = X_data.NewRow();
                tr["X"] = xValue[n];
                tr["Sx"] = vsValue[n];
                tr["Mx"] = msValue[n];
                X_data.Rows.Add(tr);
            }

            // When LeftDir is false the arrays are reversed in place and the table is rebuilt;
            // shear is negated inside the row loop, so each Sx value is flipped once before it
            // goes into both the array and the row.
            if (!tempLeftDir)
            {
                Array.Reverse(vsValue);
                Array.Reverse(msValue);
                X_data.Columns.Clear();
                X_data.Columns.Add("X");
                X_data.Columns.Add("Sx");
                X_data.Columns.Add("Mx");
                X_data.Rows.Clear();
                int n3 = checked(xValue.Length - 1);
                for (n = 0; n <= n3; n = checked(n + 1))
                {
                    tr = X_data.NewRow();
                    // Negating here instead of in a separate pass gives the same result, since
                    // each index is visited once.
                    vsValue[n] = vsValue[n] * -1d;
                    tr["X"] = xValue[n];
                    tr["Sx"] = vsValue[n];
                    tr["Mx"] = msValue[n];
                    X_data.Rows.Add(tr);
                }
            }

            // The DataTable is built but not added; only the scalars and the three arrays are
            // returned, with the arrays mirrored when LeftDir is false.
            DBcoll.Add(Ma, "Ma");
            DBcoll.Add(Mb, "Mb");
            DBcoll.Add(Ra, "Ra");
            DBcoll.Add(Rb, "Rb");
            DBcoll.Add(xValue, "X");
            DBcoll.Add(vsValue, "Sx");
            DBcoll.Add(msValue, "Mx");
            return DBcoll;
        }
        #endregion

        #region  Point Load Width Factor (Private)
        /// <summary>
        /// Returns the width factor for a width-to-span ratio by linear interpolation between
        /// points every 0.1 of ratio. The ContinuousSlab false branch runs 0.4, 0.8, 1.16, 1.48,
        /// 1.72, 1.96, 2.12, 2.24, 2.36 to 2.48 at 1.0; the true branch runs 0.4, 0.8, 1.16, 1.44,
        /// 1.68, 1.84, 1.96, 2.08, 2.16 to 2.24. Each slope is the rise to the next point over 0.1,
        /// so the result has no jump at band edges.
        /// </summary>
        private double PointLoadWidthFactor(double SlabW, double SlabL, bool ContinuousSlab)
        {
            // Starts at 0, which is what comes back if no band matches.
            double PointLoadWidthFactorRet = default;

            // A zero SlabL gives an infinite ratio, which takes the top band, or NaN for 0/0,
            // which fails every test and returns 0.
            double wSlabWidthSpanRatio = SlabW / SlabL;

            // Effective Widths calc is based on Table 6.8 from AS 1170.4 - 1993
            if (ContinuousSlab == false)
            {
                // Ratios below 0.1, negative ones included, get the floor value 0.4.
                if (wSlabWidthSpanRatio < 0.1d)
                {
                    PointLoadWidthFactorRet = 0.4d;
                }
                else if (wSlabWidthSpanRatio >= 0.1d & wSlabWidthSpanRatio < 0.2d)
                {
                    // Example: ratio 0.15 gives 0.4 + 4*0.05 = 0.6.
                    PointLoadWidthFactorRet = 0.4d + 4d * (wSlabWidthSpanRatio - 0.1d);
                }
                else if (wSlabWidthSpanRatio >= 0.2d & wSlabWidthSpanRatio < 0.3d)
                {
                    PointLoadWidthFactorRet = 0.8d + 3.5999999999999996d * (wSlabWidthSpanRatio - 0.2d);
                }
                else if (wSlabWidthSpanRatio >= 0.3d & wSlabWidthSpanRatio < 0.4d)
                {
                    // Example: ratio 0.35 gives 1.16 + 3.2*0.05 = 1.32.
                    PointLoadWidthFactorRet = 1.16d + 3.1999999999999997d * (wSlabWidthSpanRatio - 0.3d);
                }
                else if (wSlabWidthSpanRatio >= 0.4d & wSlabWidthSpanRatio < 0.5d)
                {
                    PointLoadWidthFactorRet = 1.48d + 2.4000000000000004d * (wSlabWidthSpanRatio - 0.4d);
                }
                else if (wSlabWidthSpanRatio >= 0.5d & wSlabWidthSpanRatio < 0.6d)
                {
                    PointLoadWidthFactorRet = 1.72d + 2.4000000000000004d * (wSlabWidthSpanRatio - 0.5d);
                }
                else if (wSlabWidthSpanRatio >= 0.6d & wSlabWidthSpanRatio < 0.7d)
                {
                    PointLoadWidthFactorRet = 1.96d + 1.6000000000000019d * (wSlabWidthSpanRatio - 0.6d);
                }
                else if (wSlabWidthSpanRatio >= 0.7d & wSlabWidthSpanRatio < 0.8d)
                {
                    PointLoadWidthFactorRet = 2.12d + 1.2d * (wSlabWidthSpanRatio - 0.7d);
                }
                else if (wSlabWidthSpanRatio >= 0.8d & wSlabWidthSpanRatio < 0.9d)
                {
                    PointLoadWidthFactorRet = 2.24d + 1.1999999999999968d * (wSlabWidthSpanRatio - 0.8d);
                }
                else if (wSlabWidthSpanRatio >= 0.9d & wSlabWidthSpanRatio < 1.0d)
                {
                    PointLoadWidthFactorRet = 2.36d + 1.2000000000000013d * (wSlabWidthSpanRatio - 0.9d);
                }
                else if (wSlabWidthSpanRatio >= 0.1d)
                {
                    // Reached only for ratios of 1.0 or more, since every lower band has already
                    // matched, so the factor caps at 2.48.
                    PointLoadWidthFactorRet = 2.48d;
                }
            }
            else if (wSlabWidthSpanRatio < 0.1d)
            {
                PointLoadWidthFactorRet = 0.4d;
            }
            else if (wSlabWidthSpanRatio >= 0.1d & wSlabWidthSpanRatio < 0.2d)
            {
                PointLoadWidthFactorRet = 0.4d + 4d * (wSlabWidthSpanRatio - 0.1d);
            }
            else if (wSlabWidthSpanRatio >= 0.2d & wSlabWidthSpanRatio < 0.3d)
            {
                PointLoadWidthFactorRet = 0.8d + 3.5999999999999996d * (wSlabWidthSpanRatio - 0.2d);
            }
            else if (wSlabWidthSpanRatio >= 0.3d & wSlabWidthSpanRatio < 0.4d)
            {
                // From ratio 0.3 up this branch departs from the other, with slope 2.8 instead of
                // 3.2. Example: ratio 0.35 gives 1.16 + 2.8*0.05 = 1.3.
                PointLoadWidthFactorRet = 1.16d + 2.7999999999999994d * (wSlabWidthSpanRatio - 0.3d);
            }
            else if (wSlabWidthSpanRatio >= 0.4d & wSlabWidthSpanRatio < 0.5d)
            {
                PointLoadWidthFactorRet = 1.44d + 2.4000000000000004d * (wSlabWidthSpanRatio - 0.4d);
            }
            else if (wSlabWidthSpanRatio >= 0.5d & wSlabWidthSpanRatio < 0.6d)
            {
                // Example: ratio 0.55 gives 1.68 + 1.6*0.05 = 1.76.
                PointLoadWidthFactorRet = 1.68d + 1.6000000000000019d * (wSlabWidthSpanRatio - 0.5d);
            }
            else if (wSlabWidthSpanRatio >= 0.6d & wSlabWidthSpanRatio < 0.7d)
            {
                PointLoadWidthFactorRet = 1.84d + 1.199999999999999d * (wSlabWidthSpanRatio - 0.6d);
            }
            else if (wSlabWidthSpanRatio >= 0.7d & wSlabWidthSpanRatio < 0.8d)
            {
                PointLoadWidthFactorRet = 1.96d + 1.2d * (wSlabWidthSpanRatio - 0.7d);
            }
            else if (wSlabWidthSpanRatio >= 0.8d & wSlabWidthSpanRatio < 0.9d)
            {
                PointLoadWidthFactorRet = 2.08d + 0.8000000000000009d * (wSlabWidthSpanRatio - 0.8d);
            }
            else if (wSlabWidthSpanRatio >= 0.9d & wSlabWidthSpanRatio < 1.0d)
            {
                PointLoadWidthFactorRet = 2.16d + 0.8000000000000009d * (wSlabWidthSpanRatio - 0.9d);
            }
            else if (wSlabWidthSpanRatio >= 0.1d)
            {
                // Caps at 2.24 for ratios of 1.0 or more, the only values that reach this test.
                PointLoadWidthFactorRet = 2.24d;
            }

            return PointLoadWidthFactorRet;
        }
        #endregion
    }
}
