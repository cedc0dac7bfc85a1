/*
 * Designs longitudinal steel for a regular beam in two passes that both call the zISBDE flexure
 * routines. DesignRegularBeam works through the force table one location at a time. At each
 * location it picks the load combination with the largest moment-plus-torsion value for
 * non-positive MomentZ and for positive MomentZ, and the one with the largest shear-plus-torsion
 * value. It sizes bottom and top steel with zISBDE.GetFlexureAst and writes one row per location
 * into a table from getAutoDesignSchema. DesignFlexureRegularBeam takes the AutoDesign table of a
 * DataSet, groups its rows by GR_BeamNo and rewrites their bottom and top steel in place. Both
 * return the table under the key AutoDesignDt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using scisde;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Expects wBeamDimColl to hold section and material settings, and wDesignForcesColl to
        /// hold a ForceTable with at least one row, because section sizes and beam length are read
        /// from its first row. Returns a Collection with the entries DuctilityFlag, Sfr,
        /// EffectiveDepth, EDDash and AutoDesignDt.
        /// </summary>
        public Collection DesignRegularBeam(Collection wBeamDimColl, Collection wDesignForcesColl)
        { 
            clsFlangedFlexureResult lResFlexure = new clsFlangedFlexureResult();
            Collection lOutCollection = new Collection();
            clsBeamDesignParameter lrecBeamParam = new clsBeamDesignParameter();
            clsDesignForceParameter lrecMemForce = new clsDesignForceParameter();
            // lResult, AutoDuctilityCheckFlags, AutoEffectiveDepth, the Beam*Choice arrays, the
            // dictionaries and the extra DataTable locals are declared here but not read further
            // down in this method.
            string[,] lResult = new string[7, 1];

            double lEy;
            double lEDepth;
            double lCover;
            double lM2;
            double lMaxDia;
            double DepthofSide;
            double lDepth;
            double lBreadth;
            double lLayer;

            // lRetVal is returned as DuctilityFlag without any element being set, so the caller
            // gets four false values.
            bool[] lRetVal = new bool[4];
            bool Is_DuctilityCheck;
            // sfr stays 0 and is returned under the key Sfr.
            double sfr = 0;
            double Max_Long_Spacing, delta_x;
            double[,] AutoDuctilityCheckFlags = new double[2, 1];
            double[,] AutoEffectiveDepth = new double[2, 1];
            string[,] BeamAutoDuctilityCheckChoice = new string[5, 1];
            string[,] BeamAutoEffDepthChoice = new string[2, 1];
            string[,] BeamAutoSfrChoice = new string[8, 1];
            string[,] BeamAutoSfrChoice_Corner = new string[5, 1];
            System.Data.DataTable dtBaseForce;
            System.Data.DataTable dtLoad;
            System.Data.DataTable dtOutDatatable;
            System.Data.DataTable dt;
            System.Data.DataTable dt_DuctilityCheck;
            System.Data.DataTable dt_EffectiveDepth;
            System.Data.DataTable dt_SfrValue;
            System.Data.DataTable dt_StirrupSpacing;
            Dictionary<string, string> BeamTorsionCheckChoice = new Dictionary<string, string>();
            Dictionary<string, string> BeamReinfSelecChoice_OneIteration = new Dictionary<string, string>();
            Dictionary<string, string> MainBarInfo_SectionWise = new Dictionary<string, string>();
            bool lisDeepBeamDesign = Conversions.ToBoolean(wBeamDimColl["DeepBeamDesignFlag"]);

            System.Data.DataRow rowBeamMst;
            int digit = 6;
            bool Torsion_Flag = Conversions.ToBoolean(wBeamDimColl["TorsionFlag"]);
            double Ignorable_Torsion = Conversions.ToDouble(wBeamDimColl["IgnorableTorsion"]);
            int digitalt = 6;
            dtBaseForce = (System.Data.DataTable)wDesignForcesColl["ForceTable"];
            dtLoad = (System.Data.DataTable)wDesignForcesColl["LoadCombinationMaster"];
            lM2 = Conversions.ToDouble(wBeamDimColl["M2"]);
            lMaxDia = Conversions.ToDouble(wBeamDimColl["MaxDia"]);
            lCover = Conversions.ToDouble(wBeamDimColl["Cover"]);
            Is_DuctilityCheck = Conversions.ToBoolean(wBeamDimColl["DuctilityCheckFlag"]);

            delta_x = Conversions.ToDouble(wBeamDimColl["XMax"]);
            Max_Long_Spacing = Conversions.ToDouble(wBeamDimColl["TcMax"]);

            // lEy takes the ConcreteGrade entry and lEDepth takes the SteelGrade entry; they are
            // later copied to lrecBeamParam.ConcreteGrade and lrecBeamParam.SteelGrade.
            lEy = Conversions.ToDouble(wBeamDimColl["ConcreteGrade"]);
            lEDepth = Conversions.ToDouble(wBeamDimColl["SteelGrade"]);

            // All section data comes from the first force row, so every location is designed with
            // one breadth, depth and layer count.
            lDepth = Conversions.ToDouble(dtBaseForce.Rows[0]["Depth"]);
            lBreadth = Conversions.ToDouble(dtBaseForce.Rows[0]["Breadth"]);
            DepthofSide = Conversions.ToDouble(dtBaseForce.Rows[0]["DelelectionFlange"]);
            lLayer = Conversions.ToDouble(dtBaseForce.Rows[0]["NoOfLayer"]);
            double lMainBarDia = Conversions.ToDouble(wBeamDimColl["MaxDia"]);

            lCover = Conversions.ToDouble(wBeamDimColl["Cover"]);
            double DiameterStripUsed = Conversions.ToDouble(wBeamDimColl["StirrupDia"]);
            lM2 = Conversions.ToDouble(wBeamDimColl["M2"]);
            // The BeamLength cell is multiplied by 1000 before it is stored in
            // lrecBeamParam.BeamLength. For example, a cell value of 6 gives 6000.
            double lBeamLength = Conversions.ToDouble(Operators.MultiplyObject(dtBaseForce.Rows[0]["BeamLength"], 1000));
            bool isCantliver = Conversions.ToBoolean(dtBaseForce.Rows[0]["CantiliverFlag"]);
            // The layer count is rounded to the nearest whole number before both depth helpers get
            // it. The effective depth and EDDash are therefore fixed for the whole beam and are
            // written unchanged into every output row.
            double lEffectiveDepth = zISBDE.GetEffectiveDepth(lM2, Convert.ToInt32(Math.Round(lLayer)), lCover, lDepth);
            double EDDash = zISBDE.GetEffectiveDepthDash(lM2, Convert.ToInt32(Math.Round(lLayer)), lCover);

            lrecBeamParam.Breadth = lBreadth;
            lrecBeamParam.Depth = lDepth;
            lrecBeamParam.Cover = lCover;
            lrecBeamParam.M2 = lM2;
            lrecBeamParam.MaxDia = lMainBarDia;
            lrecBeamParam.DF = DepthofSide;
            lrecBeamParam.Layer = Convert.ToInt32(Math.Round(lLayer));
            lrecBeamParam.StirrupDia = DiameterStripUsed;
            lrecBeamParam.XMax = delta_x;
            lrecBeamParam.TcMax = Max_Long_Spacing;
            lrecBeamParam.BeamLength = lBeamLength;
            lrecBeamParam.EDDash = EDDash;
            lrecBeamParam.SteelGrade = lEDepth;
            lrecBeamParam.ConcreteGrade = lEy;
            lrecBeamParam.EDepth = lEffectiveDepth;
            // dt_DuctilityCheck must already have every column assigned in the loop below,
            // otherwise the indexer assignments would fail.
            dt_DuctilityCheck = getAutoDesignSchema();

            // Takes the distinct Location values, sorted ascending, so output rows come out in
            // location order.
            DataRow[] arrForceLocationdt = dtBaseForce.DefaultView.ToTable(true, "Location").Select(null,"Location");
            for (int i = 0; i <= arrForceLocationdt.Length - 1; i += 1)
            {
                DataRow row_Location = arrForceLocationdt[i];
                // The filter is built by concatenating the Location value into the expression
                // text, so the value's string form must parse as a number in the Select syntax.
                DataRow[] rows = dtBaseForce.Select("Location =" + row_Location["Location"]);
                double DesignMomentTop = 0;
                double DesignMomentBottom = 0;
                double MaxTopMoment = 0;
                double MaxBottomMoment = 0;
                int AstTopCombID = 0;
                int AstBottomCombID = 0;
                double DesignTorsionTop = 0;
                double DesignTorsionBottom = 0;
                double TorsionTop = 0;
                double TorsionBottom = 0;
                double MaxShear = 0;
                double MomentOnDir = 0;
                int ShearCombID = 0;
                double LastTorsion = 0;
                // IndividualLocation is taken from the first force row of this location only.
                double IndividualLocation = Conversions.ToDouble(rows[0]["IndividualLocation"]);
                // Every force row at this location is tested against the running maxima.
                // Comparisons are strict, so on a tie the first combination seen is kept. If every
                // value is zero, the combination IDs stay 0.
                for (int j = 0; j <= rows.Length - 1; j += 1)
                {
                    double lTorsion = Math.Abs(Conversions.ToDouble(rows[j]["Torsion"]));
                    // When Torsion_Flag is set, torsion below Ignorable_Torsion counts as zero.
                    // For example, with Ignorable_Torsion 2, a torsion of 1.5 adds nothing.
                    if (Torsion_Flag)
                        lTorsion = lTorsion < Ignorable_Torsion ? 0 : lTorsion;
                    // Converts torsion into an added moment of |T|(1+D/b)/1.7. For example, T 10,
                    // depth 600 and breadth 300 give 10 × 3 / 1.7 ≈ 17.65, which is added to
                    // |MomentZ| before the comparison.
                    double tempTorsionBottom = Math.Abs(lTorsion) * (1 + lDepth / lBreadth) / 1.7;
                    // Zero or negative MomentZ is compared against the Bottom maxima and positive
                    // MomentZ against the Top maxima. The stored MaxBottomMoment and MaxTopMoment
                    // keep the sign.
                    if (Operators.ConditionalCompareObjectLessEqual(rows[j]["MomentZ"], 0, false))
                    {
                        double TempSum = Math.Abs(Conversions.ToDouble(rows[j]["MomentZ"])) + tempTorsionBottom;
                        if (DesignMomentBottom < TempSum)
                        {
                            DesignMomentBottom = TempSum;
                            DesignTorsionBottom = tempTorsionBottom;
                            TorsionBottom = lTorsion;
                            MaxBottomMoment = Conversions.ToDouble(rows[j]["MomentZ"]);
                            AstBottomCombID = Conversions.ToInteger(rows[j]["LoadCombID"]);
                        }
                    }
                    else
                    {
                        double TempSum = Math.Abs(Conversions.ToDouble(rows[j]["MomentZ"])) + tempTorsionBottom;
                        if (DesignMomentTop < TempSum)
                        {
                            DesignMomentTop = TempSum;
                            DesignTorsionTop = tempTorsionBottom;
                            TorsionTop = lTorsion;
                            MaxTopMoment = Conversions.ToDouble(rows[j]["MomentZ"]);
                            AstTopCombID = Conversions.ToInteger(rows[j]["LoadCombID"]);
                        }
                    }
                    // Shear is compared using |ShearY| plus an added term of |T| × 1.6 × 1000 /
                    // breadth. For example, T 10 with breadth 300 adds about 53.33. When torsion
                    // was zeroed by the ignorable limit, LastTorsion is 0 and nothing is added.
                    double tempShear = 0;
                    // LastTorsion is overwritten on every row, so the Torsion column written below
                    // holds the last row's torsion at this location, not the torsion of the
                    // governing combination.
                    LastTorsion = Conversions.ToDouble(rows[j]["Torsion"]);
                    if (Torsion_Flag)
                        LastTorsion = Math.Abs(LastTorsion) < Ignorable_Torsion ? 0 : LastTorsion;
                    if (Math.Abs(Conversions.ToDouble(rows[j]["Torsion"])) > 0)
                    {
                        tempShear = Math.Abs(LastTorsion) * 1.6 * 1000 / lBreadth;
                    }
                    double tempSum = Math.Abs(Conversions.ToDouble(rows[j]["ShearY"])) + tempShear;
                    if (MaxShear < tempSum)
                    {
                        MaxShear = tempSum;
                        ShearCombID = Conversions.ToInteger(rows[j]["LoadCombID"]);
                        // MomentOnDir holds the signed ShearY of the governing shear combination
                        // and is written to the Shear column.
                        MomentOnDir = Conversions.ToDouble(rows[j]["ShearY"]);
                    }
                }
                
                // lrecMemForce is one object reused for both calls: bottom values are set first
                // and then overwritten with top values before the second call.
                lrecMemForce.Torsion = DesignTorsionBottom;
                lrecMemForce.Moment = DesignMomentBottom;
                lResFlexure = zISBDE.GetFlexureAst(lrecBeamParam, lrecMemForce);

                // Beam identifiers come from the first force row of this location. BeamMemGroupNo
                // and BeamLevelGroupNo are both filled from GR_BeamNo.
                DataRow rw = dt_DuctilityCheck.NewRow();
                rw["CL_BeamNo"] = RuntimeHelpers.GetObjectValue(rows[0]["CL_BeamNo"]);
                rw["GR_BeamNo"] = RuntimeHelpers.GetObjectValue(rows[0]["GR_BeamNo"]);
                rw["BS_BeamNo"] = RuntimeHelpers.GetObjectValue(rows[0]["BS_BeamNo"]);
                rw["LevelNo"] = RuntimeHelpers.GetObjectValue(rows[0]["BS_LevelNo"]);
                rw["BeamMemGroupNo"] = RuntimeHelpers.GetObjectValue(rows[0]["GR_BeamNo"]);
                rw["BeamLevelGroupNo"] = RuntimeHelpers.GetObjectValue(rows[0]["GR_BeamNo"]);
                rw["Breadth"] = lBreadth;
                rw["Depth"] = lDepth;
                rw["NoOfLayers"] = lLayer;
                rw["EffectiveDepth"] = lEffectiveDepth;
                rw["EDDash"] = EDDash;
                rw["DuctilityFlag"] = Is_DuctilityCheck;
                // Results are rounded to digitalt (6) decimal places.
                rw["AstBottom"] = Math.Round(lResFlexure.Ast, digitalt);
                rw["PtBottom"] = Math.Round(lResFlexure.PT, digitalt);
                rw["PcBottom"] = Math.Round(lResFlexure.PC, digitalt);
                // FlexureDesignFlag is assigned again after the top design below, so the stored
                // flag is the one from the top result.
                rw["FlexureDesignFlag"] = lResFlexure.DesignFlag;
                rw["MomentBottom"] = MaxBottomMoment;
                rw["TorsionBottom"] = Math.Round(TorsionBottom, digitalt);
                rw["Location"] = RuntimeHelpers.GetObjectValue(row_Location["Location"]);
                rw["IndividualLocation"] = IndividualLocation;
                rw["AstBottom_LoadCombID"] = AstBottomCombID;

                lrecMemForce.Torsion = DesignTorsionTop;
                lrecMemForce.Moment = DesignMomentTop;
                lResFlexure = zISBDE.GetFlexureAst(lrecBeamParam, lrecMemForce);

                rw["AstTop"] = Math.Round(lResFlexure.Ast, digitalt);
                rw["PtTop"] = Math.Round(lResFlexure.PT, digitalt);
                rw["PcTop"] = Math.Round(lResFlexure.PC, digitalt);
                rw["FlexureDesignFlag"] = lResFlexure.DesignFlag;
                rw["MomentTop"] = MaxTopMoment;
                rw["TorsionTop"] = Math.Round(TorsionTop, digitalt);
                rw["AstTop_LoadCombID"] = AstTopCombID;

                // Shear and torsion design columns are filled with zeros and false here; only
                // flexure results are computed in this method.
                rw["AsvCalc"] = 0;
                rw["Shear"] = MomentOnDir;
                rw["Torsion"] = LastTorsion;
                rw["TorsionDesignFlag"] = false;
                rw["ShearDesignFlag"] = false;
                rw["ASfr"] = 0;
                rw["Sfr"] = 0;
                rw["ShearPt"] = 0;
                rw["AscLoadID"] = AstTopCombID;
                rw["Asv_LoadCombID"] = ShearCombID;
                rw["AstLocation"] = 1;
                dt_DuctilityCheck.Rows.Add(rw);
            }

            // The collection is new and still empty here; Clear only makes that explicit before
            // the keyed entries are added.
            lOutCollection.Clear();
            lOutCollection.Add(lRetVal, "DuctilityFlag", null, null);
            lOutCollection.Add(sfr, "Sfr", null, null);
            lOutCollection.Add(lEffectiveDepth, "EffectiveDepth", null, null);
            lOutCollection.Add(EDDash, "EDDash", null, null);
            lOutCollection.Add(dt_DuctilityCheck, "AutoDesignDt", null, null);
            return lOutCollection;
        }

        /// <summary>
        /// Reads four tables from dsBeam by name: AutoDesign holds the per-location rows that are
        /// updated, Design_Master holds section data per group, GroupedBeam_Master holds support
        /// sizes, and the first row of Beam_Design_Master holds BSCL_MidSpan. The AutoDesign table
        /// itself is changed in place and returned under AutoDesignDt.
        /// </summary>
        public Collection DesignFlexureRegularBeam(Collection wBeamDimColl, DataSet dsBeam)
        {
            bool isDeepBeam = Conversions.ToBoolean(wBeamDimColl["DeepBeamDesignFlag"]);
            bool Torsion_Flag = Conversions.ToBoolean(wBeamDimColl["TorsionFlag"]);
            double Ignorable_Torsion = Conversions.ToDouble(wBeamDimColl["IgnorableTorsion"]);
            int digit = 6;
            System.Data.DataTable dt = dsBeam.Tables["AutoDesign"];
            System.Data.DataTable dt_GroupedBeam_Master = dsBeam.Tables["Design_Master"];
            System.Data.DataTable dtBeam = dsBeam.Tables["GroupedBeam_Master"];
            System.Data.DataTable dtDead = dsBeam.Tables["Beam_Design_Master"];

            double lM2 = Conversions.ToDouble(wBeamDimColl["M2"]);
            double MaxDia = Conversions.ToDouble(wBeamDimColl["MaxDia"]);
            double Cover = Conversions.ToDouble(wBeamDimColl["Cover"]);
            double delta_x = Conversions.ToDouble(wBeamDimColl["XMax"]);
            double Max_Long_Spacing = Conversions.ToDouble(wBeamDimColl["TcMax"]);
            double ey = Conversions.ToDouble(wBeamDimColl["ConcreteGrade"]);
            double esv = Conversions.ToDouble(wBeamDimColl["SteelGrade"]);
            double DiameterStripUsed = Conversions.ToDouble(wBeamDimColl["StirrupDia"]);
            clsDesignForceParameter lrecMemForce = new clsDesignForceParameter();
            Collection lOutCollection = new Collection();
            clsBeamDesignParameter lrecBeamParam = new clsBeamDesignParameter();
            clsBeamDesignParameter lrecBeamParam1 = new clsBeamDesignParameter();
            Collection lCol = new Collection();
            clsFlangedFlexureResult lResFlexure = new clsFlangedFlexureResult();
            int lBeamType = 1;
            int lCheckSupport = 1;
            // Takes the distinct GR_BeamNo values. The group count also sets lCheckSupport: 0 for
            // none, 1 for one and 2 for two or more.
            System.Data.DataTable dtREs = dt.DefaultView.ToTable(true, "GR_BeamNo");
            lCheckSupport = 0;
            if (dtREs.Rows.Count == 1)
                lCheckSupport = 1;
            else if (dtREs.Rows.Count >= 2)
                lCheckSupport = 2;

            if (!(dtREs.Rows.Count == 0))
            {
                // Each group needs at least one matching row in Design_Master and
                // GroupedBeam_Master, because element 0 of each result is read without a check.
                foreach (DataRow rowBeamMst in dtREs.Rows)
                {
                    DataRow[] rows = dt.Select("GR_BeamNo = " + rowBeamMst["GR_BeamNo"], "Location");
                    DataRow[] rowGroup = dt_GroupedBeam_Master.Select("GR_BeamNo = " + rowBeamMst["GR_BeamNo"]);
                    DataRow[] rows1 = dtBeam.Select("GroupedBeamID = " + rowBeamMst["GR_BeamNo"]);
                    int lLayerdt = Conversions.ToInteger(rowGroup[0]["TopNoOfLayer"]);
                    int lLayerdb = Conversions.ToInteger(rowGroup[0]["BottomNoOfLayer"]);
                    // The effective depth and EDDash use the larger of the top and bottom layer
                    // counts. The Layer fields still get each face's own count: top for
                    // lrecBeamParam and bottom for lrecBeamParam1.
                    int lLayer = Math.Max(lLayerdt, lLayerdb);
                    double lDepth = Conversions.ToDouble(rowGroup[0]["Depth"]);
                    double lBreadth = Conversions.ToDouble(rowGroup[0]["Breadth"]);
                    double lMainBarDia = Conversions.ToDouble(rowGroup[0]["DF"]);
                    // location first holds the largest Location among this group's rows and is
                    // used only to find the middle region.
                    double location = Conversions.ToDouble(dt.Compute("Max(Location)", "GR_BeamNo = " + rowBeamMst["GR_BeamNo"]));
                    double StSuppDim1 = Conversions.ToDouble(rows1[0]["StSuppDim1"]);
                    double EndSuppDim2 = Conversions.ToDouble(rows1[0]["EndSuppDim2"]);
                    double ClearSpan = Conversions.ToDouble(rowGroup[0]["ClearSpan"]);
                    double lEy = zISBDE.GetEffectiveDepth(lM2, lLayer, Cover, lDepth);
                    double EDDash = zISBDE.GetEffectiveDepthDash(lM2, lLayer, Cover);
                    lBeamType = Conversions.ToInteger(rowGroup[0]["FlangeBeamType"]);
                    // Splits the span into a middle region: the start is the largest Location
                    // divided by BSCL_MidSpan, and the end is the largest Location minus that
                    // start. For example, a largest Location of 6 with BSCL_MidSpan 4 gives 1.5
                    // and 4.5, both rounded to 5 decimal places.
                    double globBeamLenInMtr = Conversions.ToDouble(Operators.DivideObject(location, dtDead.Rows[0]["BSCL_MidSpan"]));

                    double[] lmiddle = new double[2];
                    lmiddle[0] = globBeamLenInMtr;
                    lmiddle[1] = location - globBeamLenInMtr;

                    lmiddle[0] = Math.Round(lmiddle[0], 5);
                    lmiddle[1] = Math.Round(lmiddle[1], 5);

                    // location is then replaced by the clear span plus half of each support. For
                    // example, ClearSpan 5 with supports 0.3 and 0.4 gives 5.35.
                    location = ClearSpan + (StSuppDim1 / 2) + (EndSuppDim2 / 2);
                    // lrecBeamParam serves the top-face design and always receives the unscaled
                    // location as BeamLength.
                    lrecBeamParam.Breadth = lBreadth;
                    lrecBeamParam.Depth = lDepth;
                    lrecBeamParam.Cover = Cover;
                    lrecBeamParam.M2 = lM2;
                    lrecBeamParam.MaxDia = MaxDia;
                    lrecBeamParam.DF = lMainBarDia;
                    lrecBeamParam.Layer = lLayerdt;
                    lrecBeamParam.StirrupDia = DiameterStripUsed;
                    lrecBeamParam.XMax = delta_x;
                    lrecBeamParam.TcMax = Max_Long_Spacing;
                    lrecBeamParam.BeamLength = location;
                    // For flange beam types 1 and 2, lrecBeamParam1 receives lengths and support
                    // sizes multiplied by 1000 (5.35 becomes 5350), together with support and beam
                    // type data. Other types receive only the plain section fields.
                    if (lBeamType == 1 | lBeamType == 2)
                    {
                        lrecBeamParam1.DF = lMainBarDia;
                        lrecBeamParam1.Depth = lDepth;
                        lrecBeamParam1.Breadth = lBreadth;
                        lrecBeamParam1.ClearSpan = ClearSpan * 1000;
                        lrecBeamParam1.BeamLength = location * 1000;
                        lrecBeamParam1.Cover = Cover;
                        lrecBeamParam1.RightSupportDim = EndSuppDim2 * 1000;
                        lrecBeamParam1.LeftSupportDim = StSuppDim1 * 1000;
                        // Inside this loop lCheckSupport is 1 or 2, so SupportType is set to true.
                        lrecBeamParam1.SupportType = Convert.ToBoolean(lCheckSupport);
                        lrecBeamParam1.BeamType = lBeamType;
                        lrecBeamParam1.M2 = lM2;
                        lrecBeamParam1.MaxDia = MaxDia;
                        lrecBeamParam1.Layer = lLayerdb;
                        lrecBeamParam1.StirrupDia = DiameterStripUsed;
                        lrecBeamParam1.XMax = delta_x;
                        lrecBeamParam1.TcMax = Max_Long_Spacing;
                    }
                    else
                    {
                        // lrecBeamParam1 is a single object reused for every group, so this branch
                        // overwrites only the fields it sets. Fields set for an earlier
                        // flange-type group keep their values.
                        lrecBeamParam1.Breadth = lBreadth;
                        lrecBeamParam1.Depth = lDepth;
                        lrecBeamParam1.Cover = Cover;
                        lrecBeamParam1.M2 = lM2;
                        lrecBeamParam1.MaxDia = MaxDia;
                        lrecBeamParam1.DF = lMainBarDia;
                        lrecBeamParam1.Layer = lLayerdb;
                        lrecBeamParam1.StirrupDia = DiameterStripUsed;
                        lrecBeamParam1.XMax = delta_x;
                        lrecBeamParam1.TcMax = Max_Long_Spacing;
                        lrecBeamParam1.BeamLength = location;
                    }
                    lrecBeamParam1.SteelGrade = esv;
                    lrecBeamParam1.ConcreteGrade = ey;
                    lrecBeamParam1.EDepth = lEy;
                    lrecBeamParam1.EDDash = EDDash;

                    lrecBeamParam.SteelGrade = esv;
                    lrecBeamParam.ConcreteGrade = ey;

                    lrecBeamParam.EDepth = lEy;
                    lrecBeamParam.EDDash = EDDash;

                    foreach (DataRow rowItem in rows)
                    {
                        lrecMemForce = new clsDesignForceParameter();

                        // A torsion below Ignorable_Torsion becomes zero only when Torsion_Flag is
                        // set. Otherwise its absolute value is used. The moment is always taken as
                        // an absolute value.
                        if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(Math.Abs(Conversions.ToDouble(rowItem["TorsionBottom"])), Ignorable_Torsion, false), Torsion_Flag)))
                            lrecMemForce.Torsion = 0;
                        else
                        {
                            lrecMemForce.Torsion = Conversions.ToDouble(Math.Abs(Conversions.ToDouble(rowItem["TorsionBottom"])));
                        }
                        lrecMemForce.Moment = Conversions.ToDouble(Math.Abs(Conversions.ToDouble(rowItem["MomentBottom"])));
                        // Bottom steel for flange types 1 and 2 uses GetFlangedFlexureAst only
                        // when Location lies within the middle region, with both ends included. In
                        // the 1.5 to 4.5 example, Location 1.5 is designed as flanged and 1.4 is
                        // not.
                        if (lBeamType == 1 | lBeamType == 2)
                        {
                            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectGreaterEqual(rowItem["Location"], lmiddle[0], false), Operators.CompareObjectLessEqual(rowItem["Location"], lmiddle[1], false))))
                            {
                                lResFlexure = zISBDE.GetFlangedFlexureAst(lrecBeamParam1, lrecMemForce);
                            }
                            else
                                lResFlexure = zISBDE.GetFlexureAst(lrecBeamParam1, lrecMemForce);
                        }
                        else
                            lResFlexure = zISBDE.GetFlexureAst(lrecBeamParam1, lrecMemForce);

                        // The bottom results, including compression steel Asc, are rounded to 6
                        // decimal places and written back into the same AutoDesign row.
                        rowItem["AstBottom"] = Math.Round(lResFlexure.Ast, digit);
                        rowItem["PtBottom"] = Math.Round(lResFlexure.PT, digit);
                        rowItem["PcBottom"] = Math.Round(lResFlexure.PC, digit);
                        rowItem["AscBottom"] = Math.Round(lResFlexure.Asc, digit);
                        rowItem["BottomFlexureDesignFlag"] = lResFlexure.DesignFlag;

                        // A new force object is created for the top face so that no bottom values
                        // carry over. The top face always uses GetFlexureAst with lrecBeamParam,
                        // whatever the beam type.
                        lrecMemForce = new clsDesignForceParameter();
                        if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectLess(Math.Abs(Conversions.ToDouble(rowItem["TorsionTop"])), Ignorable_Torsion, false), Torsion_Flag)))
                            lrecMemForce.Torsion = 0;
                        else
                            lrecMemForce.Torsion = Conversions.ToDouble(Math.Abs(Conversions.ToDouble(rowItem["TorsionTop"])));

                        lrecMemForce.Moment = Conversions.ToDouble(Math.Abs(Conversions.ToDouble(rowItem["MomentTop"])));
                        lResFlexure = zISBDE.GetFlexureAst(lrecBeamParam, lrecMemForce);
                        rowItem["AstTop"] = Math.Round(lResFlexure.Ast, digit);
                        rowItem["PtTop"] = Math.Round(lResFlexure.PT, digit);
                        rowItem["PcTop"] = Math.Round(lResFlexure.PC, digit);
                        rowItem["TopFlexureDesignFlag"] = lResFlexure.DesignFlag;
                        rowItem["AscTop"] = Math.Round(lResFlexure.Asc, digit);
                    }
                }
            }
            // lCol has had nothing added before this point. The returned table is the same dt
            // object taken from dsBeam, so the DataSet already holds the updated values.
            lCol.Clear();
            lCol.Add(dt, "AutoDesignDt", null, null);
            return lCol;
        }
    }
}
