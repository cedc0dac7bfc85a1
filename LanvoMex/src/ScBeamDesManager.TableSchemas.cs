/*
 * Builds the empty ADO.NET DataTable layouts used in beam design and fills or updates some of
 * them. Most methods only add typed columns with default values and return a fresh table, so each
 * call gets its own independent schema. The two getFlexureReinfDataTable overloads start from
 * GetFlexureReinfSchema, add two more columns and turn a string matrix into rows.
 * getDeepBeamAutoDesignTable works the other way: it writes beam ids, section data and reset
 * values into every row of a table the caller supplies. Exceptions are swallowed in most methods,
 * which then return whatever table they had built so far.
 */
using System;
using System.Data;
using scisde;
using TorviRel;
using Microsoft.VisualBasic;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Each index along the second dimension of wReinfArray is one bar record, and the first
        /// index picks the field. For example, a 8x3 array gives three rows, and column i fills
        /// BS_BeamNo from [0,i], ReinfTypeID from [1,i], LayerNo from [2,i], Location from [4,i],
        /// NoOfBar from [5,i], DiaID from [6,i] and Moment from [7,i]. Index 3 is never read. The
        /// first dimension must therefore have at least eight entries.
        /// </summary>
        public DataTable getFlexureReinfDataTable(string[,] wReinfArray)
        {
            // The empty table set here is what the caller gets back only if the schema call itself
            // never returns.
            var wReinfDT = new DataTable();

            try
            {
                wReinfDT = GetFlexureReinfSchema();
                // Location and Moment are not part of GetFlexureReinfSchema, so they are appended
                // here and end up as the last two columns. Their DefaultValue of 0 is what a row
                // keeps if the matrix value is never stored.
                wReinfDT.Columns.Add("Location", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("Moment", typeof(Double)).DefaultValue = 0;
                int i;
                // The bound is inclusive of GetLength(1) - 1, so a matrix with zero records yields
                // a table with all columns and no rows. A null matrix throws here, and the catch
                // below returns that same empty-rowed table.
                for (i = 0; i <= wReinfArray.GetLength(1) - 1; i += 1)
                {
                    DataRow wReinfDR;
                    wReinfDR = wReinfDT.NewRow();
                    // The string cells are converted by DataRow to each column's type. For
                    // example, "2" stored into the short LayerNo column becomes 2, while text that
                    // cannot be parsed as a number raises an exception that ends the loop.
                    wReinfDR["BS_BeamNo"] = wReinfArray[0, i];
                    wReinfDR["ReinfTypeID"] = wReinfArray[1, i];
                    wReinfDR["LayerNo"] = wReinfArray[2, i];
                    wReinfDR["Location"] = wReinfArray[4, i];
                    wReinfDR["NoOfBar"] = wReinfArray[5, i];
                    wReinfDR["DiaID"] = wReinfArray[6, i];
                    wReinfDR["Moment"] = wReinfArray[7, i];
                    // A row joins the table only after all seven fields have been set, so a record
                    // whose conversion fails is left out entirely rather than added half-filled.
                    wReinfDT.Rows.Add(wReinfDR);
                }
            }
            catch (Exception wex)
            {
                // This Visual Basic runtime pattern records the exception in the Err object and
                // then immediately clears it, so nothing reaches the caller. The rows added before
                // the failure are returned, and columns never assigned keep their default 0.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return wReinfDT;
        }

        /// <summary>
        /// This overload uses the same column-to-field mapping as the one above. It also stamps the
        /// same CL_BeamNo and GR_BeamNo on every row, so every record in the result belongs to the
        /// one pair of beam numbers passed in.
        /// </summary>
        public DataTable getFlexureReinfDataTable(string[,] wReinfArray, int wCBNo, int wGbNo)
        {
            var wReinfDT = new DataTable();

            try
            {
                wReinfDT = GetFlexureReinfSchema();
                wReinfDT.Columns.Add("Location", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("Moment", typeof(Double)).DefaultValue = 0;
                int i;
                for (i = 0; i <= wReinfArray.GetLength(1) - 1; i += 1)
                {
                    DataRow wReinfDR;
                    wReinfDR = wReinfDT.NewRow();
                    // CL_BeamNo and GR_BeamNo are short columns, so the int arguments are narrowed
                    // on store. A value above 32767 cannot be stored, and the exception is
                    // swallowed before any row is added.
                    wReinfDR["CL_BeamNo"] = wCBNo;
                    wReinfDR["GR_BeamNo"] = wGbNo;
                    wReinfDR["BS_BeamNo"] = wReinfArray[0, i];
                    wReinfDR["ReinfTypeID"] = wReinfArray[1, i];
                    wReinfDR["LayerNo"] = wReinfArray[2, i];
                    wReinfDR["Location"] = wReinfArray[4, i];
                    wReinfDR["NoOfBar"] = wReinfArray[5, i];
                    wReinfDR["DiaID"] = wReinfArray[6, i];
                    wReinfDR["Moment"] = wReinfArray[7, i];
                    wReinfDT.Rows.Add(wReinfDR);
                }
            }
            catch (Exception wex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return wReinfDT;
        }
        /// <summary>
        /// Creates the base reinforcement layout of 28 columns. Beam, type, layer, zone, bar-count
        /// and bar-mark id columns are short, while lengths, spacings, areas and the three diameter
        /// ids are Double. Every column defaults to 0, so new rows read as zeros until set.
        /// </summary>
        public DataTable GetFlexureReinfSchema()
        {
            var wReinfDT = new DataTable();

            try
            {
                // CL_BeamNo, GR_BeamNo and BS_BeamNo hold three separate beam numbers. The first
                // overload fills only BS_BeamNo, so the other two stay 0 there.
                wReinfDT.Columns.Add("CL_BeamNo", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("GR_BeamNo", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("BS_BeamNo", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("BeamOptionNo", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("BeamMemGroupNo", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("BeamLevelGroupNo", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("ReinfTypeID", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("LayerNo", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("ZoneNo", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("BasicZoneNo", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("ZoneLength", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("NoOfBar", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("ShearSpacing", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("StLocation", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("EndLocation", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("Ast", typeof(Double)).DefaultValue = 0;
                // The second set of bar columns, NoOfBar2, DiaID2 and BarMarkID2, mirrors the
                // first set, and the Crack columns mirror it again. This gives three independent
                // bar descriptions per row.
                wReinfDT.Columns.Add("NoOfBar2", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("NoOfLegs", typeof(short)).DefaultValue = 0;

                wReinfDT.Columns.Add("CrackNoOfBar", typeof(short)).DefaultValue = 0;

                // DiaID is Double even though the other id columns are short. A decimal value
                // stored here is therefore kept rather than truncated.
                wReinfDT.Columns.Add("DiaID", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("DiaID2", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("CrackDiaID", typeof(Double)).DefaultValue = 0;
                wReinfDT.Columns.Add("BarMarkID", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("BarMarkID2", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("CrackBarMarkID", typeof(short)).DefaultValue = 0;
                wReinfDT.Columns.Add("BarMark", typeof(string)).DefaultValue = 0;
                wReinfDT.Columns.Add("BarMark2", typeof(string)).DefaultValue = 0;
                wReinfDT.Columns.Add("CrackBarMark", typeof(string)).DefaultValue = 0;
            }
            catch (Exception wex)
            {
                // If a column add fails, the columns added up to that point are still returned.
                // Callers that append Location and Moment would then get a shorter layout.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;

                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return wReinfDT;
        }

        /// <summary>
        /// Returns a five-column table that pairs a GR_BeamNo with a bar diameter, required steel
        /// area, beam length and bar mark. The variable name is only the local holder for that
        /// table.
        /// </summary>
        public DataTable getBeamDiaSchema()
        {
            var withEventArgs = new DataTable();
            try
            {
                withEventArgs.Columns.Add("GR_BeamNo", typeof(short)).DefaultValue = 0;
                withEventArgs.Columns.Add("Dia", typeof(Double)).DefaultValue = 0;
                withEventArgs.Columns.Add("AstReq", typeof(Double)).DefaultValue = 0;
                withEventArgs.Columns.Add("BeamLength", typeof(Double)).DefaultValue = 0;
                // Unlike the string columns in GetFlexureReinfSchema, this string default is given
                // as the text "0" directly.
                withEventArgs.Columns.Add("BarMark", typeof(string)).DefaultValue = "0";
            }
            catch (Exception wex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return withEventArgs;
        }

        /// <summary>
        /// Creates the per-location force layout for the IRS checks. It shares its first seven
        /// columns and its last three, OGR_BeamNo, LocationNo and BeamMemGroupNo, with
        /// getDesignForceTableSchema. In between it holds separate top and bottom moment groups
        /// plus two flags.
        /// </summary>
        public DataTable getDesignIRSForceTableSchema()
        {
            var wCombDT = new DataTable();
            try
            {
                wCombDT.Columns.Add("CL_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("GR_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("BS_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("BS_LevelNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("LoadCombID", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("Location", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("IndividualLocation", typeof(Double)).DefaultValue = 0;
                // Each face has three moment columns: MG, MQ and BM. The same trio is repeated for
                // the top face and then for the bottom face.
                wCombDT.Columns.Add("MGTop", typeof(Double)).DefaultValue = 0;
                
                wCombDT.Columns.Add("MQTop", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("BMTop", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("MGBot", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("MQBot", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("BMBot", typeof(Double)).DefaultValue = 0;
                
                // Both flags default to false, so a new row is marked for neither check until it
                // is set explicitly.
                wCombDT.Columns.Add("CrackWidthFlag", typeof(bool)).DefaultValue = false;
                wCombDT.Columns.Add("StressLimitFlag", typeof(bool)).DefaultValue = false;
                wCombDT.Columns.Add("OGR_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("LocationNo", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("BeamMemGroupNo", typeof(short)).DefaultValue = 0;
            }
            catch (Exception wex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return wCombDT;
        }

        /// <summary>
        /// Creates the per-location force layout with axial force, two shears, torsion and two
        /// moments for each beam, level and load combination. Its identifying columns match
        /// getDesignIRSForceTableSchema, so rows can be matched across the two tables by those
        /// fields.
        /// </summary>
        public DataTable getDesignForceTableSchema()
        {
            var wCombDT = new DataTable();
            try
            {
                wCombDT.Columns.Add("CL_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("GR_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("BS_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("BS_LevelNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("LoadCombID", typeof(short)).DefaultValue = 0;
                // Location and IndividualLocation are both stored as Double positions, while
                // LocationNo is also Double here rather than an integer type.
                wCombDT.Columns.Add("Location", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("IndividualLocation", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("AxialForce", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("ShearY", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("ShearZ", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("Torsion", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("MomentY", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("MomentZ", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("OGR_BeamNo", typeof(short)).DefaultValue = 0;
                wCombDT.Columns.Add("LocationNo", typeof(Double)).DefaultValue = 0;
                wCombDT.Columns.Add("BeamMemGroupNo", typeof(short)).DefaultValue = 0;
                // CWLoadCombID exists only in this force layout and in no other schema built here.
                wCombDT.Columns.Add("CWLoadCombID", typeof(short)).DefaultValue = 0;
            }
            catch (Exception wex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;

                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return wCombDT;
        }

        /// <summary>
        /// Forwards all three arguments unchanged to zISBDE.GetEffectiveDepthDash and returns its
        /// result without adjusting it.
        /// </summary>
        public double GetEffectiveDepthDash(double wMaxMetal2Size, int wLayer, double wCover)
        {
            return zISBDE.GetEffectiveDepthDash(wMaxMetal2Size, wLayer, wCover);
        }

        /// <summary>
        /// Forwards all four arguments unchanged to zISBDE.GetEffectiveDepth and returns its
        /// result; wDepth is passed through as given.
        /// </summary>
        public double GetEffectiveDepth(double wMaxMetal2Size, int wLayer, double wCover, double wDepth)
        {
            return zISBDE.GetEffectiveDepth(wMaxMetal2Size, wLayer, wCover, wDepth);
        }
        /// <summary>
        /// Creates the wide result layout for automatic design, with one row per design location.
        /// Here the beam and group ids are Double, not short as in the other schemas. Values copied
        /// between these tables are therefore converted on store.
        /// </summary>
        public DataTable getAutoDesignSchema()
        {
            var wMemDR = new DataTable();

            try
            {
                wMemDR.Columns.Add("CL_BeamNo",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("GR_BeamNo",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("OGR_BeamNo", typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BS_BeamNo",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BeamMemGroupNo",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BeamLevelGroupNo",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("LevelNo",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("Location",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("IndividualLocation",typeof(Double)).DefaultValue = 0;
                // LocationNo is Int16 in this table but Double in both force schemas. A fractional
                // location number cannot be kept here.
                wMemDR.Columns.Add("LocationNo",typeof(Int16)).DefaultValue = 0;
                // AstLocation is a string column whose default is given as the integer 0.
                wMemDR.Columns.Add("AstLocation",typeof(string)).DefaultValue = 0;
                wMemDR.Columns.Add("AstBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AscBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("PtBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("PcBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("MomentBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("TorsionBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AstBottom_LoadCombID",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AstBottomProv",typeof(Double)).DefaultValue = 0;
                // The per-face and shear/torsion design flags default to false, so a location
                // counts as undesigned until a flag is set.
                wMemDR.Columns.Add("BottomFlexureDesignFlag",typeof(bool)).DefaultValue = false;
                wMemDR.Columns.Add("MomentTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("TorsionTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AstTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("PtTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("PcTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AscTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AstTop_LoadCombID",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("TopFlexureDesignFlag",typeof(bool)).DefaultValue = false;
                wMemDR.Columns.Add("AstTopProv",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AsvCalc",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("Shear",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("Torsion",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("TorsionDesignFlag",typeof(bool)).DefaultValue = false;
                wMemDR.Columns.Add("ShearDesignFlag",typeof(bool)).DefaultValue = false;
                wMemDR.Columns.Add("Asv_LoadCombID",typeof(Double)).DefaultValue = 0;

                wMemDR.Columns.Add("ShearSpacing",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("ShearSpacingCal",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("ShearTorsion",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("Location_ShearPt",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("Shear_Moment",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("ASfr",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("Sfr",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("Asd",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AsdCalc",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AxialForce",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AsvCalc2",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("TopMaxDia",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BottomMaxDia",typeof(Double)).DefaultValue = 0;

                // The crack-width, unfactored-moment, IRS and stress columns per face are kept
                // next to the ultimate results, so one row carries every check for a location.
                wMemDR.Columns.Add("CrackAstTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("CrackAstBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BMUnfactoredTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BMUnfactoredBottom",typeof(Double)).DefaultValue = 0;

                wMemDR.Columns.Add("IRSMgTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("IRSMqTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("IRSMgBottom",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("IRSMqBottom",typeof(Double)).DefaultValue = 0;

                wMemDR.Columns.Add("TopMaxNoBars",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BottomMaxNoBars",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BMStressTop",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BMStressBottom",typeof(Double)).DefaultValue = 0;

                // Each check records the load combination that governed it in its own id column:
                // IRS, stress and crack width, each for top and bottom.
                wMemDR.Columns.Add("IRSTop_LoadCombId",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("StressTop_LoadCombId",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("IRSBot_LoadCombId",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("StressBot_LoadCombId",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("CWTop_LoadCombId",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("CWBot_LoadCombId",typeof(Double)).DefaultValue = 0;

                wMemDR.Columns.Add("ShearAxialBiaxial",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("ShearDBiaxial",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("InteractionRatio",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("LoadCombIDBiaxial",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("LoadCombIDShearD",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("LoacationBiaxial",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AsvCalcMinor",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("AsvCalcMinor2",typeof(Double)).DefaultValue = 0;
                // ColumnFailueFlag is an int, not a bool like the other flags, so it can hold
                // values other than 0 and 1.
                wMemDR.Columns.Add("ColumnFailueFlag",typeof(int)).DefaultValue = 0;
                wMemDR.Columns.Add("BiaxialTopASTReq",typeof(Double)).DefaultValue = 0;
                wMemDR.Columns.Add("BiaxialBottomASTReq",typeof(Double)).DefaultValue = 0;
            }
            catch (Exception wex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return wMemDR;
        }

        /// <summary>
        /// Creates the crack-width detail layout, one row per beam zone and reinforcement id. This
        /// method has no try/catch, so a failing column add reaches the caller instead of returning
        /// a partial table.
        /// </summary>
        public DataTable getCrackWidthDesignSchema()
        {
            var dt = new DataTable();

            // The first 21 columns, BeamNo through Ddash, appear in the same order in
            // getIRSDesignSchema and getStressIRSDesignSchema. Code that reads them by position
            // works on all three tables.
            dt.Columns.Add("BeamNo", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ZoneNo", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ReinfoId", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("PermissibleStress", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("CrackWidth", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("BMUnfactored", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("DiaofBarsin1stLayer", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("NoOfBarin1stLayer", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ClearSpacing", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Es", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SteelRatio", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SigmaCBCActual", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SigmaCBC", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Xact", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("lcr", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Epsilondeff", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("EpsilonM", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("acr", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("AstReq", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("AstComp", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Ddash", typeof(Double)).DefaultValue = 0;
            // BeamName defaults to an empty string, unlike the numeric columns that default to 0.
            dt.Columns.Add("BeamName", typeof(string)).DefaultValue = "";
            dt.Columns.Add("CWTop_LoadCombId", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("CWBot_LoadCombId", typeof(Double)).DefaultValue = 0;

            dt.Columns.Add("BMStress", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("hcc", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ACeff", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Pp", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SpMax1", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SpMax2", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SpAct", typeof(Double)).DefaultValue = 0;

            // This column name starts with a digit, so it can only be reached through the string
            // indexer, and it defaults to "-".
            dt.Columns.Add("1stLayerReinforcement", typeof(string)).DefaultValue = "-";


            // The remaining Double columns hold further crack-width terms that appear only in this
            // layout, not in the two IRS schemas.
            dt.Columns.Add("th", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("alpha2", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("k2", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("alpha3", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("k5", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("phicc", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("phiccb", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("fct", typeof(Double)).DefaultValue = 0;

            dt.Columns.Add("ecc", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ModularRatio", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("kd", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("fctm", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("fcteff", typeof(Double)).DefaultValue = 0;

            return dt;
        }

        /// <summary>
        /// Creates the IRS detail layout. It is identical, column for column, to
        /// getStressIRSDesignSchema except for the load-combination pair, IRS_LoadCombId and
        /// IRS_LoadComb. It also has no try/catch.
        /// </summary>
        public DataTable getIRSDesignSchema()
        {
            var dt = new DataTable();

            dt.Columns.Add("BeamNo", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ZoneNo", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ReinfoId", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("PermissibleStress", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("CrackWidth", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("BMUnfactored", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("DiaofBarsin1stLayer", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("NoOfBarin1stLayer", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ClearSpacing", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Es", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SteelRatio", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SigmaCBCActual", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SigmaCBC", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Xact", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("lcr", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Epsilondeff", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("EpsilonM", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("acr", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("AstReq", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("AstComp", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Ddash", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Mg", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Mq", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("PermStressConcrete", typeof(Double)).DefaultValue = 0;
            // The column name contains a hyphen, so it must be written exactly as shown wherever
            // it is read.
            dt.Columns.Add("Epsillon-s", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Adash", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Ceff", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("BeamName", typeof(string)).DefaultValue = "";
            // The load combination is kept both as a numeric id and as a text column that defaults
            // to "".
            dt.Columns.Add("IRS_LoadCombId", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("BMStress", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("IRS_LoadComb", typeof(string)).DefaultValue = "";
            dt.Columns.Add("1stLayerReinforcement", typeof(string)).DefaultValue = "-";
            return dt;
        }

        /// <summary>
        /// Creates the same layout as getIRSDesignSchema, with the combination columns named
        /// Stress_LoadCombId and Stress_LoadComb instead. Results of the two checks can therefore
        /// be held in separate tables with matching column positions.
        /// </summary>
        public DataTable getStressIRSDesignSchema()
        {
            var dt = new DataTable();

            dt.Columns.Add("BeamNo", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ZoneNo", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ReinfoId", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("PermissibleStress", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("CrackWidth", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("BMUnfactored", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("DiaofBarsin1stLayer", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("NoOfBarin1stLayer", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("ClearSpacing", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Es", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SteelRatio", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SigmaCBCActual", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("SigmaCBC", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Xact", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("lcr", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Epsilondeff", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("EpsilonM", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("acr", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("AstReq", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("AstComp", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Ddash", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Mg", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Mq", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("PermStressConcrete", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Epsillon-s", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Adash", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Ceff", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("BeamName", typeof(string)).DefaultValue = "";
            dt.Columns.Add("Stress_LoadCombId", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("BMStress", typeof(Double)).DefaultValue = 0;
            dt.Columns.Add("Stress_LoadComb", typeof(string)).DefaultValue = "";
            dt.Columns.Add("1stLayerReinforcement", typeof(string)).DefaultValue = "-";
            return dt;
        }

        /// <summary>
        /// Updates every row of wDataTable in place and returns the same instance, so no new table
        /// is created. The table must already contain every column written below; names such as
        /// Flexure_Ductility_C1, EffectiveDepth and CouplerBeamFlag are not among those
        /// getAutoDesignSchema creates, so the caller must add them. wDuctilityFlag needs at least
        /// four elements.
        /// </summary>
        public DataTable getDeepBeamAutoDesignTable(int wCLBeamNo, int wGBeamNo, int wBSBeamNo, DataTable wDataTable, bool[] wDuctilityFlag, bool wDuctilityFlagCheck, int wMulFactor, int wRoundFactor, double wSfr, double wEDepth, double wEDDash, double wDepth, double wBreadth, int wNoOfLayer)
        {
            try
            {
                // Only cell values change inside this loop, not the Rows collection, so
                // enumerating the rows while assigning to them does not disturb the foreach.
                foreach (DataRow wMemDR in wDataTable.Rows)
                {
                    // All rows receive the same three beam numbers. Any per-row ids already in the
                    // table are overwritten.
                    wMemDR["CL_BeamNo"] = wCLBeamNo;
                    wMemDR["GR_BeamNo"] = wGBeamNo;
                    wMemDR["BS_BeamNo"] = wBSBeamNo;
                    wMemDR["Location"] = wMemDR["Location"];
                    wMemDR["IndividualLocation"] = wMemDR["IndividualLocation"];
                    // Elements 0 to 3 of wDuctilityFlag map to C1 through C4 on every row. A
                    // shorter array throws on the first row after the earlier fields of that row
                    // were already written.
                    wMemDR["Flexure_Ductility_C1"] = wDuctilityFlag[0];
                    wMemDR["Flexure_Ductility_C2"] = wDuctilityFlag[1];
                    wMemDR["Flexure_Ductility_C3"] = wDuctilityFlag[2];
                    wMemDR["Flexure_Ductility_C4"] = wDuctilityFlag[3];
                    // The ductility areas and percentages and both provided-area columns are reset
                    // to 0 on every row. Any values computed earlier for these columns are
                    // discarded.
                    wMemDR["Ductility_AstBottom"] = 0;
                    wMemDR["Ductility_PtBottom"] = 0;
                    wMemDR["Ductility_AstBottomProv"] = 0;
                    wMemDR["Ductility_AstTop"] = 0;
                    wMemDR["Ductility_PtTop"] = 0;
                    wMemDR["Ductility_AstTopProv"] = 0;
                    wMemDR["AstTopProv"] = 0;
                    wMemDR["AstBottomProv"] = 0;
                    wMemDR["DuctilityFlag"] = wDuctilityFlagCheck;
                    // The section values are the same for every row, so each location carries its
                    // own copy of depth, breadth and layer count.
                    wMemDR["EffectiveDepth"] = wEDepth;
                    wMemDR["EDDash"] = wEDDash;
                    wMemDR["Sfr"] = wSfr;
                    wMemDR["Depth"] = wDepth;
                    wMemDR["Breadth"] = wBreadth;
                    wMemDR["NoOfLayers"] = wNoOfLayer;
                    // The coupler fields are cleared on every row: the flag is set false and each
                    // count, diameter and spacing is set to 0, along with Asd.
                    wMemDR["CouplerBeamFlag"] = false;
                    wMemDR["CouplerPt"] = 0;
                    wMemDR["Asd"] = 0;
                    wMemDR["CouplerNoOfBars"] = 0;
                    wMemDR["CouplerBarDia"] = 0;
                    wMemDR["CouplerSpacing"] = 0;
                }
            }
            catch (Exception wex)
            {
                // The exception is swallowed, as above. Rows before the failing one are fully
                // updated and the failing row only partly. A null wDataTable fails at the loop and
                // is returned as null.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(wex);
                Exception ex = wex;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return wDataTable;
        }
    }
}
