/*
 * Helpers for reinforced column design that pass slenderness queries on to a held column-design
 * object, compute an axial load limit for the design code selected in modGeneral, and build
 * section outlines and rebar layouts. populateBarArray builds a 4-row bar array (row 0 bar area,
 * row 1 x, row 2 second coordinate, row 3 diameter), and Cal_BarXYPoints, Store_BarArea and
 * CalculateBarAst each read rows of that same layout. Store_Forces turns a force DataTable, or a
 * single set of values, into StructForceColumn records. The active design code is read from global
 * modGeneral state on every call, so results change if that state changes between calls.
 */
using System;
using System.Collections.Generic;
using scisde;
using TorviRel;
using System.Collections;
using System.Data;
using MiriTia;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using static System.Math;
using Microsoft.VisualBasic.CompilerServices;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {

       private   scisde.SCBeamDE zISBDE = new scisde.SCBeamDE();
        

        private double dTimePeriod1;
        private double dTimePeriod2;
        private double dAlphau;
        private double iStructType;
        

      /// <summary>
      /// The slenderness report getters and ComputeMAXBeamMomentsForSlenderness all go through this
      /// one instance, so the reports they return come from whatever that instance holds at the
      /// time of the call.
      /// </summary>
      scisde.ScColDE zISColumnDE = new scisde.ScColDE();

        private object z_ShearD;
        private object z_ShearB;

        /// <summary>
        /// Holds the integer passed to ColumnDesignTypeMethod as it is, with no range check.
        /// </summary>
        private int o_Methode;

        clsDsgManager oDesign3Dcurve = new clsDsgManager();



        #region " <<--**- Support Analysis as Ductile with Preference to D/2 Properties -**-->> "
        // Design Ductile Column: with Preference to diameter = D/2
        private bool zDuctileFlag = false;
        public bool DuctilePreferDiaFlag
        {
            get { return zDuctileFlag; }
            set { zDuctileFlag = value; }
        }


        private Hashtable zHashSupport;
        public Hashtable oHashSupport
        {
            get { return zHashSupport; }
            set { zHashSupport = value; }
        }


        double zDuctileMinDia;
        public double DuctileMinDia
        {
            get
            {
                return zDuctileMinDia;

            }
            set
            {
                zDuctileMinDia = value;
            }
        }
        
        

        #endregion


        
        public void ColumnDesignTypeMethod(int iMethod)
        {
            o_Methode = iMethod;
        }

        /// <summary>
        /// Casts the column designer's report property to Hashtable; a non-null value of another
        /// type throws InvalidCastException.
        /// </summary>
        public Hashtable RptSlendernessFactorsValue()
        {
            return (Hashtable)(zISColumnDE.RptSlendernessFactorsValue);
        }
        public Hashtable RptSlendernessRatio()
        {
            return (Hashtable)(zISColumnDE.RptSlendernessRatio);
        }

      

        /// <summary>
        /// Passes every argument, including the optional string, to the column designer unchanged
        /// and returns its Hashtable.
        /// </summary>
        public Hashtable ComputeMAXBeamMomentsForSlenderness(Hashtable ohashForce, DataTable wDtCol, Dictionary<int, double> wLvlNoHeightDic, DataTable GetBeamXBeamYTotallength,  bool IgnoreSupportFlag, double[] dLocVal, string sString = "")
        {
            return zISColumnDE.ComputeMAXBeamMomentsForSlenderness(ohashForce, wDtCol, wLvlNoHeightDic, GetBeamXBeamYTotallength,  IgnoreSupportFlag, dLocVal, sString);
        }

        



        /// <summary>
        /// Returns an axial load limit built from concrete area and steel area, with a formula
        /// chosen by the active code. Example for the BS8110/ACI branch: fck 30, fy 460, ColArea
        /// 90000, AreaSt 1800 gives (1,080,000 + 296.2 × 1800) / 1000 = 1613.16. If no branch
        /// matches, the result is 0.
        /// </summary>
        public double PuCompare(double dFCk, double Fy, double ColArea, double AreaSt)
        {
            double temp = 0;
            if (modGeneral.CodeID == (int)modGeneral.eCodeType.BS8110 || modGeneral.CodeID == (int)modGeneral.eCodeType.ACI)
            {
                // The concrete term is subtracted inside the steel term so that the area taken up
                // by the bars is not counted twice as concrete. Dividing by 1000 scales the
                // result, for example from N to kN.
                temp = (0.4 * dFCk * ColArea + (0.67 * Fy - 0.4 * dFCk) * AreaSt) / 1000;
            }
            else if (modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.Euro2004 || modGeneral.CodeID == (int)modGeneral.eCodeType.Euro2004 || modGeneral.CodeID == (int)modGeneral.eCodeType.IS456)
            {
                // Unlike the branch above, this result is not divided by 1000, so it stays in the
                // units of fck × area.
                temp = 0.52 * (0.85 * dFCk * ColArea + (Fy -  0.85 * dFCk) * AreaSt);
            }
            else if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
            {
                // Euro2004-type codes that the previous condition does not catch get a fixed
                // 100000000.
                temp = 100000000;
            }
            else if (modGeneral.CodeID == (int)modGeneral.eCodeType.AS3600)
            {
                // Assume Australian code to be same as British
                if (modGeneral.CPFlag)
                {
                    temp = (0.4 * dFCk * ColArea + (0.75 * Fy - 0.4 * dFCk) * AreaSt) / 1000;
                }
                else
                {
                    temp = (0.4 * dFCk * ColArea + (0.8 * Fy - 0.4 * dFCk) * AreaSt) / 1000;
                }
            }


            return temp;

        }
        /// <summary>
        /// For the rectangular shape it returns the four corners in order from the origin: (0,0),
        /// (B,0), (B,D), (0,D). Any other shape gets a single point: (D−B, B) for LCross, and (D,
        /// D) for every other shape.
        /// </summary>
        public PointF[] Cal_RetanglePoints(double dD, double dB, int iShapeID)
        {
            PointF[] xyCoOrd = null;
            if ((iShapeID == (int)modGeneral.eShapeType.Rectangular))
            {
                xyCoOrd = new PointF[4];
                xyCoOrd[0].X = 0;
                xyCoOrd[0].Y = 0;
                xyCoOrd[1].X = (float)dB;
                xyCoOrd[1].Y = 0;
                xyCoOrd[2].X = (float)dB;
                xyCoOrd[2].Y = (float)dD;
                xyCoOrd[3].X = 0;
                xyCoOrd[3].Y = (float)dD;
            }
         
            else
            {
                xyCoOrd = new PointF[1];
                if ((iShapeID == (int)modGeneral.eShapeType.LCross))
                {
                    xyCoOrd[0].X = (float)(dD - dB);
                    xyCoOrd[0].Y = (float)dB;
                }
                else
                {
                    xyCoOrd[0].X = (float)dD;
                    xyCoOrd[0].Y = (float)dD;
                }
            }

            return xyCoOrd;
        }
        /// <summary>
        /// Reads rows 1 and 2 of a populateBarArray-style array, rounded to 2 decimals, into one
        /// point per bar column. Row 0 (area) and row 3 (diameter) are ignored. Running the loop
        /// backwards has no effect on the result, because each index is written on its own.
        /// </summary>
        public PointF[] Cal_BarXYPoints(double[,] dBarArray, int ishapeID)
        {
            PointF[] xyBarSectCoOrd = new PointF[(dBarArray.GetUpperBound(1) + 1)];

            for (int ib = (dBarArray.GetLength(1) - 1); ib >= 0; ib--)
            {
                xyBarSectCoOrd[ib].X = (float)(Math.Round(dBarArray[1, ib], 2));
                xyBarSectCoOrd[ib].Y = (float)(Math.Round(dBarArray[2, ib], 2));
            }

            return xyBarSectCoOrd;
        }
        /// <summary>
        /// Copies row 0 (bar area) of the bar array. It gives one value per bar, in the same order
        /// as Cal_BarXYPoints, so area i belongs to point i.
        /// </summary>
        public double[] Store_BarArea(double[,] dBarArray)
        {
            double[] storeBarArea = new double[(dBarArray.GetUpperBound(1) + 1)];

            for (int ib = (dBarArray.GetLength(1) - 1); ib >= 0; ib--)
            {
                storeBarArea[ib] = dBarArray[0, ib];

            }
            return storeBarArea;
        }
        /// <summary>
        /// With a table, it gives one StructForceColumn per row, in sorted order. With a null
        /// table, it gives exactly one record built from the optional values, with both shears set
        /// to 0. LoadTypeEQ is looked up by LoadCombID as a string, and only when the active code
        /// is Euro2004.
        /// </summary>
        public List<StructForceColumn> Store_Forces(ref DataTable oLadDataDT, Hashtable LoadTypeEQ, double vP = 0, double vMx = 0, double vMy = 0, int vLoadCombID = 0, double vBSno = 0, double vLocation = 0, int vreprtID = 0)
        {
            List<StructForceColumn> storeForces = new List<StructForceColumn>();
            if ((object)oLadDataDT != null)
            {
                // Report 1 sorts by column, then by combination, then by location. Every other
                // report puts the largest axial force first.
                if (vreprtID == 1)
                {
                    oLadDataDT.DefaultView.Sort = "Bs_ColumnNo, LoadCombID, Location";
                }
                else
                {
                    oLadDataDT.DefaultView.Sort = "AxialForce Desc";
                }

                // ToTable copies the sorted view. Because the parameter is ref, the caller's
                // variable now refers to this sorted copy, not to the table it passed in.
                oLadDataDT = oLadDataDT.DefaultView.ToTable();

                for (int ib = 0; ib <= oLadDataDT.Rows.Count - 1; ib++)
                {
                    //Determine the type EQ or DL
                    // To segregate LL and EQ load combination
                    int loadComType = 0;
                    if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                    {
                        if (LoadTypeEQ.ContainsKey(oLadDataDT.Rows[ib]["LoadCombID"].ToString()))
                        {
                            loadComType =Conversions.ToInteger(LoadTypeEQ[oLadDataDT.Rows[ib]["LoadCombID"].ToString()]);
                        }
                    }

                    double vSumMX = 0, vSumMY = 0;
                    // A DBNull moment becomes 0. AxialForce, ShearZ, ShearY, LoadCombID, Location
                    // and BS_ColumnNo are converted without a null check.
                    if (!Information.IsDBNull(oLadDataDT.Rows[ib]["SumMX"]))
                    {
                        vSumMX = Conversions.ToDouble(oLadDataDT.Rows[ib]["SumMX"]);
                    }
                    if (!Information.IsDBNull(oLadDataDT.Rows[ib]["SumMY"]))
                    {
                        vSumMY = Conversions.ToDouble(oLadDataDT.Rows[ib]["SumMY"]);
                    }
                    //Create a New lad for Column SC Design
                    storeForces.Add(new StructForceColumn(Conversions.ToDouble(oLadDataDT.Rows[ib]["AxialForce"]), vSumMX, vSumMY, Conversions.ToDouble(oLadDataDT.Rows[ib]["ShearZ"]), Conversions.ToDouble(oLadDataDT.Rows[ib]["ShearY"]), Conversions.ToDouble(oLadDataDT.Rows[ib]["LoadCombID"]), Conversions.ToInteger(oLadDataDT.Rows[ib]["Location"]), loadComType, Conversions.ToDouble(oLadDataDT.Rows[ib]["BS_ColumnNo"])));

                    if (vreprtID == 1)
                    {
                        // The indexer returns the element, its fields are changed, and it is
                        // assigned back. That last assignment is needed if StructForceColumn is a
                        // value type. Location is stored here as a double, while the constructor
                        // took it as a rounded integer.
                        StructForceColumn @lad = storeForces[(storeForces.Count - 1)];
                        lad.Member = Conversions.ToDouble(oLadDataDT.Rows[ib]["BS_ColumnNo"]);
                        lad.Location = Conversions.ToDouble(oLadDataDT.Rows[ib]["Location"]);
                        storeForces[(storeForces.Count - 1)] = @lad;
                    }
                }
            }
            else
            {

                // To segregate LL and EQ load combination
                int loadComType = 0;
                if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
                {
                    if (LoadTypeEQ.ContainsKey(vLoadCombID.ToString()))
                    {
                        loadComType =Conversions.ToInteger(LoadTypeEQ[vLoadCombID.ToString()]);
                    }
                }

                storeForces.Add(new StructForceColumn(vP, vMx, vMy, 0, 0, vLoadCombID, (int)Round(vLocation), loadComType, vBSno));

            }

            return storeForces;


        }
        /// <summary>
        /// Index meanings in the list: 0 bottom bar count, 1 bars per side, 2 to 4 bottom, top and
        /// side diameters, 5 cover, 6 width, 7 height, 8 depth, 9 top bar count, 10 and 11 a value
        /// of 2 adds a second bottom or top layer. Bars are filled in this order: bottom, second
        /// bottom layer, top, second top layer, left side, right side. The total count is cBarX
        /// (×2) + cBarY (×2) + 2·cBarZ. Each CopyArray keeps the columns already filled while the
        /// array grows.
        /// </summary>
        public object populateBarArray(List<double> v_ListOfData)
        {
            int cBarY = (int)(Round(v_ListOfData[9]));
            int cBarX = (int)(Round(v_ListOfData[0]));
            int cBarZ = (int)(Round(v_ListOfData[1]));

            double iBarDia = v_ListOfData[2];
            double iWbarDia = v_ListOfData[3];
            double iHbarDia = v_ListOfData[4];
            double iCov = v_ListOfData[5];
            double iWidth = v_ListOfData[6];
            double iHeight = v_ListOfData[7];
            double iDepth = v_ListOfData[8];
            double iAnglRebar = v_ListOfData[10];
            double iAnglRebarY = v_ListOfData[11];
            var barStorage = new double[4, cBarX - 1 + 1];

            // Bars sit on the cover line at their centres, so the outermost bars are cover + d/2
            // in from each face. Example: width 300, cover 40, d 20, 3 bars gives (300 − 80 − 20)
            // / 2 = 100, so x = 50, 150, 250. Bottom bars use width for spacing, and top bars use
            // depth.
            double barSpacingX = (iWidth - 2 * iCov - iBarDia) / (cBarX - 1);
            double barSpacingY = (iDepth - 2 * iCov - iWbarDia) / (cBarY - 1);
            // Dividing by cBarZ+1 keeps side bars strictly between the top and bottom layers.
            // Example: height 500, cover 40, d 12, 2 bars gives 408 / 3 = 136, so z = 46 + 136 =
            // 182 and 318.
            double barSpacingZ = (iHeight - 2 * iCov - iHbarDia) / (cBarZ + 1);

            // Row 0 holds the bar area as π/4 · d².
            barStorage[0, 0] = 0.7853981633974483 * System.Math.Pow(iBarDia, 2);
            barStorage[1, 0] = iCov + iBarDia / 2.0;
            ///Left Bottom bar, x-dir
            barStorage[2, 0] = iCov + iBarDia / 2.0;
            ///Left Bottom bar, z-dir
            barStorage[3, 0] = iBarDia;

            int i = 1;
            int iLb;
            //Bottom bars , x-dir
            for (int iLa = 1; iLa <= cBarX - 1; iLa += 1)
            {
                //add the content for each index
                barStorage[0, iLa] = 0.7853981633974483 * System.Math.Pow(iBarDia, 2);
                ///Bar area
                barStorage[1, iLa] = barStorage[1, 0] + i * barSpacingX;
                ///x-dir
                barStorage[2, iLa] = iCov + iBarDia / 2.0;
                ///z-dir
                barStorage[3, iLa] = iBarDia;
                ///bar dia

                //increament the index
                i = i + 1;

            }

            i = 0;
            // The second bottom layer repeats the bottom x positions, starting from i = 0. It sits
            // one extra cover higher, at 2·cover + d/2.
            if (iAnglRebar == 2)
            {
                iLb = cBarX + cBarX;
                barStorage = (double[,])Utils.CopyArray(barStorage, new double[4, iLb - 1 + 1]);
                int endIndex = cBarX;
                for (int iLa = endIndex; iLa <= iLb - 1; iLa += 1)
                {

                    //add the content for each index
                    barStorage[0, iLa] = 0.7853981633974483 * System.Math.Pow(iBarDia, 2);
                    ///Bar area
                    barStorage[1, iLa] = barStorage[1, 0] + i * barSpacingX;
                    ///x-dir
                    barStorage[2, iLa] = iCov + iCov + iBarDia / 2.0;
                    ///z-dir
                    barStorage[3, iLa] = iBarDia;
                    ///bar dia

                    //increament the index
                    i = i + 1;

                }
                // The bottom count is doubled so that the top bars start after both bottom layers.
                cBarX = cBarX + cBarX;
            }

            int temp = cBarX + cBarY;
            barStorage = (double[,])Utils.CopyArray(barStorage, new double[4, temp - 1 + 1]);
            // The first top bar starts at x = cover + d/2 and sits at z = height − cover − d/2.
            // Later top bars step along x by barSpacingY.
            barStorage[0, cBarX] = 0.7853981633974483 * System.Math.Pow(iWbarDia, 2);
            ///Bar area
            barStorage[1, cBarX] = iCov + iWbarDia / 2.0;
            ///x-dir
            barStorage[2, cBarX] = iHeight - iCov - iWbarDia / 2.0;
            ///z-dir
            barStorage[3, cBarX] = iWbarDia;
            ///bar dia
            i = 1;
            iLb = cBarX + 1;
            //Top bars, x-dir
            for (int iLa = iLb; iLa <= temp - 1; iLa += 1)
            {
                //add the content for each index
                barStorage[0, iLa] = 0.7853981633974483 * System.Math.Pow(iWbarDia, 2);
                ///Bar area
                barStorage[1, iLa] = barStorage[1, cBarX] + i * barSpacingY;
                ///x-dir
                barStorage[2, iLa] = iHeight - iCov - iWbarDia / 2.0;
                ///z-dir
                barStorage[3, iLa] = iWbarDia;
                ///bar dia

                //increament the index
                i = i + 1;
            }
            i = 0;
            // The second top layer copies the top x positions and sits one extra cover lower.
            if (iAnglRebarY == 2)
            {
                int st = temp + cBarY;
                barStorage = (double[,])Utils.CopyArray(barStorage, new double[4, st - 1 + 1]);
                int endIndex = temp;
                for (int iLa = endIndex; iLa <= st - 1; iLa += 1)
                {
                    //add the content for each index
                    barStorage[0, iLa] = 0.7853981633974483 * System.Math.Pow(iWbarDia, 2);
                    ///Bar area
                    barStorage[1, iLa] = barStorage[1, cBarX] + i * barSpacingY;
                    ///x-dir
                    barStorage[2, iLa] = iHeight - iCov - iCov - iWbarDia / 2.0;
                    ///z-dir
                    barStorage[3, iLa] = iWbarDia;
                    ///bar dia

                    //increament the index
                    i = i + 1;
                }
                temp = st;
            }

            // Left side bars take x = cover + dH/2 and start their z steps from that same value,
            // which is taken from row 1.
            temp = temp + cBarZ;
            barStorage = (double[,])Utils.CopyArray(barStorage, new double[4, temp - 1 + 1]);
            i = 1;
            iLb = temp - cBarZ;
            //Left Column of bars, z-dir
            for (int iLa = iLb; iLa <= temp - 1; iLa += 1)
            {
                //add the content for each index
                barStorage[0, iLa] = 0.7853981633974483 * System.Math.Pow(iHbarDia, 2);
                ///Bar area
                barStorage[1, iLa] = iCov + iHbarDia / 2.0;
                ///x-dir
                barStorage[2, iLa] = barStorage[1, iLa] + i * barSpacingZ;
                ///z-dir
                barStorage[3, iLa] = iHbarDia;
                ///bar dia

                //increament the index
                i = i + 1;
            }


            // Right side bars mirror the left ones at x = width − cover − dH/2, at the same
            // heights.
            temp = temp + cBarZ;
            barStorage = (double[,])Utils.CopyArray(barStorage, new double[4, temp - 1 + 1]);
            i = 1;
            iLb = temp - cBarZ;
            //right Column of bars, z-dir
            for (int iLa = iLb; iLa <= temp - 1; iLa += 1)
            {
                //add the content for each index
                barStorage[0, iLa] = 0.7853981633974483 * System.Math.Pow(iHbarDia, 2);
                ///Bar area
                barStorage[1, iLa] = iWidth - iCov - iHbarDia / 2.0;
                ///x-dir
                barStorage[2, iLa] = iCov + iHbarDia / 2.0 + i * barSpacingZ;
                ///z-dir
                barStorage[3, iLa] = iHbarDia;
                ///bar dia

                //increament the index
                i = i + 1;
            }

            // Returned as object, so callers must cast it back to double[,] before using it with
            // the methods above.
            return barStorage;
        }
        /// <summary>
        /// Sums row 0 over every bar column to give the total steel area. UBound(…, 2) is the last
        /// index of the second dimension.
        /// </summary>
        public double CalculateBarAst(double[,] BarArray)
        {
            double retVal = 0;
            for (int barCnt = 0, loopTo = Information.UBound(BarArray, 2); barCnt <= loopTo; barCnt++)
                retVal = retVal + BarArray[0, barCnt];

            return retVal;
        }

        #region "ACCESSORS"
        /// <summary>
        /// Read-only views of the shear fields. Nothing in this class assigns them, so they keep
        /// their default null.
        /// </summary>
        public object ShearD
        {
            get { return z_ShearD; }
        }

        public object ShearB
        {
            get { return z_ShearB; }
        }
        #endregion
    }


}
