/*
 * Builds deep-beam design tables from analysis results. GetDeepBeamDesignDataTable groups force
 * rows by Location and, for each location, keeps the governing non-negative MomentZ, negative
 * MomentZ and ShearY along with their load combination IDs. GetFATable works on a table that
 * already holds design columns such as steel areas, flags and load IDs. For the beam whose
 * GR_BeamNo matches pBeamNo, it returns either all of that beam's rows or thirteen stations at
 * twelfth-points of its length, each built from the governing neighbouring rows. Neither method
 * calls the other, and they share no state.
 */
namespace LanvoMex
{
    //===========================| Class ScBeamDesManager |============================
    //%
    //% Class declared in this file:
    //%
    //%     * ScBeamDesManager
    //%
    //===============================================================================

    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Globalization;
    using TorviRel;
    using MiriTia;


    //%
    //% Definition of ScBeamDesManager
    //%

    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Returns one row per distinct Location in wForceTable, in order of first appearance, laid
        /// out in the columns of getAutoDesignSchema.
        /// </summary>
        public DataTable GetDeepBeamDesignDataTable(DataTable wForceTable)
        {
            DataTable oDesignTable = new DataTable();
            DataRow[] oRowsTop = null;
            DataRow[] oRowsBottom = null;
            DataRow[] oRows = null;
            DataRow oDesignRow;
            double oMomentTop;
            double oMomentBottom;
            double oShear;
            // oLocation serves only as a set of distinct locations, with the key equal to the
            // value. oLocationIndividual stores each location's IndividualLocation under its
            // ordinal as a string, so the second loop can pair them through the counter i.
            Dictionary<string, string> oLocation = new Dictionary<string, string>();
            Dictionary<string, string> oLocationIndividual = new Dictionary<string, string>();
            int i;

            // Any exception stops the build. The empty catch swallows it, and the method returns
            // whatever rows were already added, which may be none.
            try
            {
                oDesignTable = this.getAutoDesignSchema();
                i = 0;
                foreach (DataRow oForceRow in wForceTable.Rows)
                {
                    // Only the first row seen at a location supplies its IndividualLocation, and
                    // later rows at the same location are skipped here.
                    if (!(oLocation.ContainsKey(Convert.ToString(oForceRow["Location"]))))
                    {
                        oLocation.Add(oForceRow["Location"].ToString(), oForceRow["Location"].ToString());
                        oLocationIndividual.Add(Convert.ToString(i), oForceRow["IndividualLocation"].ToString());
                        i = i + 1;
                    }
                }
                // Beam numbers are the maxima over the whole input table and are written into
                // every output row. On an empty table Compute yields DBNull, Convert.ToInt32
                // throws, and the empty schema table is returned.
                int oBS = Convert.ToInt32(wForceTable.Compute("Max(BS_BeamNo)", null));
                int oGR = Convert.ToInt32(wForceTable.Compute("Max(GR_BeamNo)", null));
                int oCL = Convert.ToInt32(wForceTable.Compute("Max(CL_BeamNo)", null));
                i = 0;
                foreach (KeyValuePair<string, string> oItem in oLocation)
                {
                    oDesignRow = oDesignTable.NewRow();
                    oDesignRow["Location"] = oItem.Key;
                    oDesignRow["IndividualLocation"] = oLocationIndividual[Convert.ToString(i)];
                    // Each location is split into rows with non-negative MomentZ, which feed
                    // MomentTop, and rows with negative MomentZ, which feed MomentBottom. All rows
                    // at the location feed the shear search.
                    oRowsTop = wForceTable.Select(" Location = " + oItem.Key + " AND MomentZ >= 0 ");
                    oRowsBottom = wForceTable.Select(" Location = " + oItem.Key + " AND MomentZ < 0 ");
                    oRows = wForceTable.Select(" Location = " + oItem.Key);
                    oMomentTop = 0;
                    oMomentBottom = 0;
                    oShear = 0;
                    if (oRowsTop.GetLength(0) > 0)
                    {
                        foreach (DataRow oRow in oRowsTop)
                        {
                            // A row replaces the current pick only when its magnitude is strictly
                            // greater, so on ties the earliest row wins. The stored moment keeps
                            // its sign. For example, MomentZ values 12 and 5 give MomentTop 12,
                            // and values -30 and -8 give MomentBottom -30.
                            if (oMomentTop < Math.Abs(Convert.ToDouble(oRow["MomentZ"])))
                            {
                                oMomentTop = Math.Abs(Convert.ToDouble(oRow["MomentZ"]));
                                oDesignRow["MomentTop"] = oRow["MomentZ"];
                                oDesignRow["TopLoadID"] = oRow["LoadCombID"];
                            }
                        }
                    }
                    else
                    {
                        // When a side has no rows, its moment is 0 and its load ID is 0.
                        oDesignRow["MomentTop"] = oMomentTop;
                        oDesignRow["TopLoadID"] = 0;
                    }
                    if (oRowsBottom.GetLength(0) > 0)
                    {
                        foreach (DataRow oRow in oRowsBottom)
                        {
                            if (oMomentBottom < Math.Abs(Convert.ToDouble(oRow["MomentZ"])))
                            {
                                oMomentBottom = Math.Abs(Convert.ToDouble(oRow["MomentZ"]));
                                oDesignRow["MomentBottom"] = oRow["MomentZ"];
                                oDesignRow["BottomLoadID"] = oRow["LoadCombID"];
                            }
                        }
                    }
                    else
                    {
                        oDesignRow["MomentBottom"] = oMomentBottom;
                        oDesignRow["BottomLoadID"] = 0;

                    }
                    if (oRows.GetLength(0) > 0)
                    {
                        foreach (DataRow oRow in oRows)
                        {
                            // The row with the largest absolute ShearY sets the shear and also
                            // supplies Torsion, ShearTorsion, AxialForce and AsvLoadID. These
                            // values may therefore not be the largest of their own kind at that
                            // location.
                            if (oShear < Math.Abs(Convert.ToDouble(oRow["ShearY"])))
                            {
                                oShear = Math.Abs(Convert.ToDouble(oRow["ShearY"]));
                                oDesignRow["Shear"] = oRow["ShearY"];
                                oDesignRow["Torsion"] = oRow["Torsion"];
                                oDesignRow["AsvLoadID"] = oRow["LoadCombID"];
                                oDesignRow["AxialForce"] = oRow["AxialForce"];
                                oDesignRow["ShearTorsion"] = oRow["Torsion"];
                            }
                        }
                    }
                    else
                    {
                        oDesignRow["Shear"] = oShear;
                        oDesignRow["ShearTorsion"] = oShear;
                        oDesignRow["AsvLoadID"] = 0;
                        oDesignRow["Torsion"] = 0;
                        oDesignRow["AxialForce"] = 0;
                    }
                    // i advances once per location so that it stays in step with the ordinals used
                    // in oLocationIndividual.
                    i = i + 1;
                    oDesignRow["BS_BeamNo"] = oBS;
                    oDesignRow["GR_BeamNo"] = oGR;
                    oDesignRow["CL_BeamNo"] = oCL;
                    oDesignTable.Rows.Add(oDesignRow);
                }
            }
            catch (Exception)
            {
            }
            return oDesignTable;
        }
        /// <summary>
        /// Reduces the design rows of beam pBeamNo, matched on GR_BeamNo, to a fixed set of
        /// stations when the beam has many rows. Otherwise it returns that beam's rows unchanged.
        /// </summary>
        public DataTable GetFATable(DataTable pDataTable, int pBeamNo)
        {
            // Copy followed by Rows.Clear gives an empty table with the same columns, ready to
            // receive the chosen rows.
            DataTable oFATable = pDataTable.Copy();
            DataRow[] oDataSingle = pDataTable.Select("GR_BeamNo =" + Convert.ToString(pBeamNo));
            oFATable.Rows.Clear();
            double[] points = new double[1];
            // Only a beam with more than 13 rows is thinned, and the result then always has
            // exactly 13 rows.
            if (oDataSingle.GetLength(0) > 13)
            {
                // The beam length is taken as the largest Location among this beam's rows.
                double length = Convert.ToDouble(pDataTable.Compute("Max(Location)", "GR_BeamNo =" + Convert.ToString(pBeamNo)));
                int increment = 12;
                // Grows points to 13 entries at i/12 of the length. For example, a length of 6
                // gives stations 0, 0.5, 1.0, up to 6.
                for (int i = 0; i <= increment; i++)
                {
                    Array.Resize(ref points, i + 1);
                    points[i] = (double)i / (double)(increment);
                    points[i] = points[i] * length;
                }
                for (int i = 0; i <= increment; i++)
                {
                    DataRow[] oRowSingle;
                    DataRow[] oRowSingleA;
                    DataRow oMomentBottomRow;
                    DataRow oMomentTopRow;
                    DataRow oShearRow;
                    DataRow oFARow;
                    if (i == 0)
                    {
                        // The two end stations copy the first and last selected rows directly and
                        // run no comparison.
                        DataRow firstRow = oDataSingle[0];
                        oFATable.ImportRow(firstRow);
                    }
                    else if (i == increment)

                    {
                        DataRow lastRow = oDataSingle[oDataSingle.GetLength(0) - 1];
                        oFATable.ImportRow(lastRow);
                    }
                    else
                    {
                        // The first row of the descending list is the nearest row at or below the
                        // station, and the first row of the ascending list is the nearest at or
                        // above it. The station is formatted with the invariant culture so that
                        // the filter always uses a '.' decimal separator.
                        oRowSingle = pDataTable.Select("GR_BeamNo =" + Convert.ToString(pBeamNo) + " And Location <= " + Convert.ToString(points[i], CultureInfo.InvariantCulture), " Location Desc");
                        oRowSingleA = pDataTable.Select("GR_BeamNo =" + Convert.ToString(pBeamNo) + " And Location >= " + Convert.ToString(points[i], CultureInfo.InvariantCulture), " Location Asc");
                        // Of the two neighbours, the one with the larger |MomentBottom| +
                        // |TorsionBottom| governs bottom steel. On a tie the row above is chosen.
                        // Top steel and shear are picked in the same way with their own columns.
                        if (Math.Abs(Convert.ToDouble(oRowSingle[0]["MomentBottom"])) + Math.Abs(Convert.ToDouble(oRowSingle[0]["TorsionBottom"])) >
                            Math.Abs(Convert.ToDouble(oRowSingleA[0]["MomentBottom"])) + Math.Abs(Convert.ToDouble(oRowSingleA[0]["TorsionBottom"])))
                        {
                            oMomentBottomRow = oRowSingle[0];
                        }
                        else
                        {
                            oMomentBottomRow = oRowSingleA[0];
                        }

                        if (Math.Abs(Convert.ToDouble(oRowSingle[0]["MomentTop"])) + Math.Abs(Convert.ToDouble(oRowSingle[0]["TorsionTop"])) >
                            Math.Abs(Convert.ToDouble(oRowSingleA[0]["MomentTop"])) + Math.Abs(Convert.ToDouble(oRowSingleA[0]["TorsionTop"])))
                        {
                            oMomentTopRow = oRowSingle[0];
                        }
                        else
                        {
                            oMomentTopRow = oRowSingleA[0];
                        }


                        if (Math.Abs(Convert.ToDouble(oRowSingle[0]["Shear"])) + Math.Abs(Convert.ToDouble(oRowSingle[0]["Torsion"])) >
                            Math.Abs(Convert.ToDouble(oRowSingleA[0]["Shear"])) + Math.Abs(Convert.ToDouble(oRowSingleA[0]["Torsion"])))
                        {
                            oShearRow = oRowSingle[0];
                        }
                        else
                        {
                            oShearRow = oRowSingleA[0];
                        }
                        oFARow = oFATable.NewRow();
                        // Beam numbers and section geometry come from the neighbour below the
                        // station.
                        oFARow["CL_BeamNo"] = oRowSingle[0]["CL_BeamNo"];
                        oFARow["GR_BeamNo"] = oRowSingle[0]["GR_BeamNo"];
                        oFARow["BS_BeamNo"] = oRowSingle[0]["BS_BeamNo"];
                        oFARow["Breadth"] = oRowSingle[0]["Breadth"];
                        oFARow["Depth"] = oRowSingle[0]["Depth"];
                        oFARow["NoOfLayers"] = oRowSingle[0]["NoOfLayers"];
                        oFARow["EffectiveDepth"] = oRowSingle[0]["EffectiveDepth"];
                        oFARow["EDDash"] = oRowSingle[0]["EDDash"];
                        oFARow["DuctilityFlag"] = oRowSingle[0]["DuctilityFlag"];
                        oFARow["AstBottom"] = oMomentBottomRow["AstBottom"];
                        oFARow["AscBottom"] = oMomentBottomRow["AscBottom"];
                        oFARow["PtBottom"] = oMomentBottomRow["PtBottom"];
                        oFARow["PcBottom"] = oMomentBottomRow["PcBottom"];
                        // FlexureDesignFlag is written here and again from the top-moment row, so
                        // the value from the top-moment row is the one that remains.
                        oFARow["FlexureDesignFlag"] = oMomentBottomRow["FlexureDesignFlag"];
                        oFARow["MomentBottom"] = oMomentBottomRow["MomentBottom"];
                        // The output Location is the actual location of the bottom-moment row, not
                        // the station value from points.
                        oFARow["Location"] = oMomentBottomRow["Location"];
                        oFARow["IndividualLocation"] = oMomentBottomRow["IndividualLocation"];
                        oFARow["AstBottom_LoadCombID"] = oMomentBottomRow["AstBottom_LoadCombID"];
                        oFARow["AstLocation"] = oMomentBottomRow["AstLocation"];
                        oFARow["AstTop"] = oMomentTopRow["AstTop"];
                        oFARow["AscTop"] = oMomentTopRow["AscTop"];
                        oFARow["PtTop"] = oMomentTopRow["PtTop"];
                        oFARow["PcTop"] = oMomentTopRow["PcTop"];
                        oFARow["FlexureDesignFlag"] = oMomentTopRow["FlexureDesignFlag"];
                        oFARow["MomentTop"] = oMomentTopRow["MomentTop"];
                        oFARow["AstTop_LoadCombID"] = oMomentTopRow["AstTop_LoadCombID"];
                        oFARow["AsvCalc"] = oShearRow["AsvCalc"];
                        oFARow["Shear"] = oShearRow["Shear"];
                        oFARow["Torsion"] = oShearRow["Torsion"];
                        oFARow["TorsionDesignFlag"] = oShearRow["TorsionDesignFlag"];
                        oFARow["ShearDesignFlag"] = oShearRow["ShearDesignFlag"];
                        oFARow["ASfr"] = oShearRow["ASfr"];
                        oFARow["Sfr"] = oShearRow["Sfr"];
                        oFARow["ShearPt"] = oShearRow["ShearPt"];
                        oFARow["AscLoadID"] = oShearRow["AscLoadID"];
                        oFARow["Asv_LoadCombID"] = oShearRow["Asv_LoadCombID"];
                        // AstLocation was already set from the bottom-moment row, and this
                        // assignment replaces it with the shear row's value.
                        oFARow["AstLocation"] = oShearRow["AstLocation"];
                        oFATable.Rows.Add(oFARow);
                    }
                }
            }
            else
            {
                // A beam with 13 or fewer rows is copied row by row without changes.
                for (int i = 0; i <= oDataSingle.GetLength(0) - 1; i++)
                {
                    oFATable.ImportRow(oDataSingle[i]);
                }
            }
            return oFATable;
        }
    }
}
