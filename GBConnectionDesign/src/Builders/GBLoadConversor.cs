/*
 * Converts per-load-case rows read from sheet load tables into the design-load objects used by
 * each connection type, one entry per position in a LoadsCursor. Public Convert methods choose the
 * sheet columns and the joint geometry (slope angles, distance between flanges). They either pass
 * these as index-to-value lambdas to one of three private builders or copy values directly in
 * their own loops. The builders create a ResultantLoadsCalculator once from the geometry, run each
 * load case through it, and store the resultants beside raw moments and column forces. The
 * cursor's Count sets how many cases are read.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// Has no fields, so every method works only on its arguments and results do not depend on call
    /// order.
    /// </summary>
    internal static class GBLoadConversor
    {
        /// <summary>
        /// Maps a load index to a description. It stays public because it appears in the signature
        /// of the public CreateLoadCursor.
        /// </summary>
        public delegate string StringDelegate(int LoadIndex);
        /// <summary>
        /// Maps a load index to a numeric force or moment. It appears only in private builders, so
        /// private access is enough.
        /// </summary>
        private delegate double DoubleDelegate(int LoadIndex);

        /// <summary>
        /// Builds support-beam design loads from beam, left-beam and column actions. Any delegate
        /// left null stands for a column the caller's sheet lacks and is read as 0, or as an empty
        /// description. For example, ConvertLoadsV2M3 supplies only Description, V2 and M33, so
        /// every case reaches the calculator with axial 0, left axial 0 and left V2 0.
        /// </summary>
        private static SupportBeamDesignLoadsGB CreateDesignLoads(
            LoadsCursor LoadsCursor,
            double BeamAngle,
            double LeftBeamAngle,
            double MomentArm,
            bool HasOppositeMember,
            StringDelegate Description,
            DoubleDelegate Axial,
            DoubleDelegate V2,
            DoubleDelegate M22,
            DoubleDelegate M33,
            DoubleDelegate LeftAxial,          //BEAM
            DoubleDelegate LeftV2,             //BEAM
            DoubleDelegate LeftBeamM3,         //BEAM
            DoubleDelegate ColumnAxial,
            DoubleDelegate ColumnV2,
            DoubleDelegate ColumnM22,
            DoubleDelegate ColumnM33

            )
        {
            // Built once before the loop because the geometry is the same for every load case;
            // only the forces change per index.
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, LeftBeamAngle, MomentArm, 0, HasOppositeMember);

            SupportBeamDesignLoadsGB supportBeamDesignLoadsGB = new SupportBeamDesignLoadsGB(LoadsCursor);

            // Entry i of the result matches position i of the cursor, and every delegate is called
            // with that same i. Sheet data behind the lambdas therefore needs an entry for each
            // index below LoadsCursor.Count.
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                // Only this beam's axial, V2 and M33 plus the left beam's axial and V2 go into the
                // resultants. The remaining moments and column values bypass the calculator and
                // are stored as given.
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                    Axial == null ? 0 : Axial(i),
                    V2 == null ? 0 : V2(i),
                    M33 == null ? 0 : M33(i),
                    LeftAxial == null ? 0 : LeftAxial(i),
                    LeftV2 == null ? 0 : LeftV2(i));

                // Stores the five resultants next to the raw moments and column forces. M33 is
                // evaluated again here, so its delegate must return the same value on repeated
                // calls.
                supportBeamDesignLoadsGB.Assign(
                    i,
                    Description == null ? string.Empty : Description(i),
                    resultantLoad.ResultantV2,
                    resultantLoad.ResultantLeftV2,
                    resultantLoad.ResultantAxial,
                    resultantLoad.ResultantTopAxial,
                    resultantLoad.ResultantBottomAxial,
                    M33 == null ? 0 : M33(i),
                    M22 == null ? 0 : M33(i),   //25/10/23 not taking into account beam M2 moment
                    LeftBeamM3 == null ? 0 : LeftBeamM3(i),
                    ColumnAxial == null ? 0 : ColumnAxial(i),
                    ColumnM22 == null ? 0 : ColumnM22(i),
                    ColumnM33 == null ? 0 : ColumnM33(i),
                    ColumnV2 == null ? 0 : ColumnV2(i)
                    );
            }
            return supportBeamDesignLoadsGB;
        }

        /// <summary>
        /// Builder for shear-only connections: the calculator gets the beam angle and zeros for
        /// everything else, and only resultant V2 and axial are kept. A null Axial, as passed by
        /// ConvertLoadsV2, gives an input of axial 0 with the sheet's V2.
        /// </summary>
        private static SupportBeamDesignLoadsShearConnectionsGB CreateDesignLoadsForShearConnections(
           LoadsCursor LoadsCursor,
           double BeamAngle,
           StringDelegate Description,
           DoubleDelegate Axial,
           DoubleDelegate V2
        )
        {
            // No left beam, no moment arm and no opposite member, so the result depends only on
            // the slope angle and the two forces.
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, 0, 0, 0, false);

            SupportBeamDesignLoadsShearConnectionsGB supportBeamDesignLoadsGB = new SupportBeamDesignLoadsShearConnectionsGB(LoadsCursor);

            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                // The three trailing zeros fill the M33, left axial and left V2 inputs, which this
                // builder never supplies.
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                    Axial == null ? 0 : Axial(i),
                    V2 == null ? 0 : V2(i),
                    0,
                    0,
                    0);

                supportBeamDesignLoadsGB.Assign(
                    i,
                    Description == null ? string.Empty : Description(i),
                    resultantLoad.ResultantV2,
                    resultantLoad.ResultantAxial
                    );
            }
            return supportBeamDesignLoadsGB;
        }

        /// <summary>
        /// Builder for moment connections: MomentArm goes to the calculator together with axial, V2
        /// and M33. Unlike the other two builders, it returns null instead of an empty object when
        /// the cursor has no entries.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsGB CreateDesignLoadsForMomentConnections(
           LoadsCursor LoadsCursor,
           double BeamAngle,
           double MomentArm,
           StringDelegate Description,
           DoubleDelegate Axial,
           DoubleDelegate V2,
           DoubleDelegate M33,
           DoubleDelegate ColumnV2,
           DoubleDelegate ColumnM22
        )
        {
            // Every converter that routes through here hands null to its caller for zero load
            // cases, so callers must check for it.
            if (LoadsCursor.Count == 0) return null;

            // The left-beam angle and opposite-member flag are fixed at 0 and false, so only one
            // beam is considered.
            ResultantLoadsCalculator resultantLoadsCalculator = new ResultantLoadsCalculator(BeamAngle, 0, MomentArm, 0, false);

            SupportBeamDesignLoadsMomentConnectionsGB supportBeamDesignLoadsGB = new SupportBeamDesignLoadsMomentConnectionsGB(LoadsCursor);

            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                ResultantLoad resultantLoad = resultantLoadsCalculator.Calculate(
                    Axial == null ? 0 : Axial(i),
                    V2 == null ? 0 : V2(i),
                    M33 == null ? 0 : M33(i),
                    0,
                    0);

                // Argument order differs from CreateDesignLoads: resultant axial comes before the
                // raw M33, and column M22 precedes column V2.
                supportBeamDesignLoadsGB.Assign(
                    i,
                    Description == null ? string.Empty : Description(i),
                    resultantLoad.ResultantV2,
                    resultantLoad.ResultantAxial,
                    M33 == null ? 0 : M33(i),
                    resultantLoad.ResultantTopAxial,
                    resultantLoad.ResultantBottomAxial,
                    ColumnM22 == null ? 0 : ColumnM22(i),
                    ColumnV2 == null ? 0 : ColumnV2(i)

                    );
            }
            return supportBeamDesignLoadsGB;
        }

        /// <summary>
        /// Creates a cursor whose IDs are 0 to LoadsCount-1 in order, each paired with
        /// LoadDescription(i). With LoadsCount 0 the delegate is never called and the cursor is
        /// empty; for a positive count it must be non-null. Because ID equals position here,
        /// converters that index sheets by i and those using loadsCursor.ID(i) read the same rows,
        /// e.g. position 2 reads row 2 either way.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int LoadsCount, StringDelegate LoadDescription)
        {
            LoadsCursor loadsCursor = new LoadsCursor();
            for (int i = 0; i < LoadsCount; i++) loadsCursor.Add(i, LoadDescription(i));
            return loadsCursor;
        }

        /// <summary>
        /// Shear-only sheet: the axial delegate is null, so each case enters the calculator with
        /// axial 0.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsGB ConvertLoadsV2(LoadsCursor loadsCursor, LoadsV2 sheetLoads, double slopeAngle)
        {
            return CreateDesignLoadsForShearConnections
            (
             loadsCursor,
             slopeAngle,
             (LoadConditionIndex) => {return sheetLoads.Description[LoadConditionIndex]; },
             null,
             (LoadConditionIndex) => { return sheetLoads.V2[LoadConditionIndex].ToDouble(); }
            );
        }
        /// <summary>
        /// Same as ConvertLoadsV2 but also reads the sheet's axial column, so a nonzero axial
        /// reaches the calculator.
        /// </summary>
        public static SupportBeamDesignLoadsShearConnectionsGB ConvertLoadsV2Ax(LoadsCursor loadsCursor, LoadsV2Ax sheetLoads, double slopeAngle)
        {
            return CreateDesignLoadsForShearConnections
            (
             loadsCursor,
             slopeAngle,
             (LoadConditionIndex) => { return sheetLoads.Description[LoadConditionIndex]; },
             (LoadConditionIndex) => { return sheetLoads.Axial[LoadConditionIndex].ToDouble(); },
             (LoadConditionIndex) => { return sheetLoads.V2[LoadConditionIndex].ToDouble(); }
            );
        }
        /// <summary>
        /// Copies description, axial, M33 and M22 straight from the sheet with no resultant
        /// calculation; rows are read by cursor position i.
        /// </summary>
        public static MemberDesignLoadsM3M2AxConnectionsGB ConvertLoadsM3M2Ax(LoadsCursor loadsCursor, LoadsM3M2Ax loads)
        {
            MemberDesignLoadsM3M2AxConnectionsGB memberDesignLoadsM3M2AxGB = new MemberDesignLoadsM3M2AxConnectionsGB(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                memberDesignLoadsM3M2AxGB.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.M33[i].ToDouble(), loads.M22[i].ToDouble());

            }
            return memberDesignLoadsM3M2AxGB;
        }
        /// <summary>
        /// Same mapping as ConvertLoadsM3M2Ax, applied to the LoadsCM3M2Ax sheet type, which
        /// exposes fields with the same names.
        /// </summary>
        public static MemberDesignLoadsM3M2AxConnectionsGB ConvertLoadsCM3M2Ax(LoadsCursor loadsCursor, LoadsCM3M2Ax loads)
        {
            MemberDesignLoadsM3M2AxConnectionsGB memberDesignLoadsM3M2AxGB = new MemberDesignLoadsM3M2AxConnectionsGB(loadsCursor);
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                memberDesignLoadsM3M2AxGB.Assign(i, loads.Description[i], loads.Axial[i].ToDouble(), loads.M33[i].ToDouble(), loads.M22[i].ToDouble());

            }
            return memberDesignLoadsM3M2AxGB;
        }

        /// <summary>
        /// Support-beam loads from a V2/M33 sheet: the left angle and moment arm are passed as 0,
        /// and hasOppositeBeam goes to the calculator unchanged.
        /// </summary>
        public static SupportBeamDesignLoadsGB ConvertLoadsV2M3(LoadsCursor loadsCursor, LoadsV2M3 sheetLoads, double slopeAngle, bool hasOppositeBeam)
        {
            return CreateDesignLoads(
                loadsCursor,
                slopeAngle,
                0,
                0,
                hasOppositeBeam,
                (loadIndex) => { return sheetLoads.Description[loadIndex]; },
                null,
                (LoadIndex) => { return sheetLoads.V2[LoadIndex].ToDouble(); },
                null,
                (LoadIndex) => { return sheetLoads.M33[LoadIndex].ToDouble(); },
                null,
                null,
                null,
                null,
                null,
                null,
                null
                );
        }

        /// <summary>
        /// Shared body for the stiffener overloads that return SupportBeamDesignLoadsGB; each
        /// public overload differs only in where it reads slope angles, moment arm and
        /// opposite-member flag. V2 and left-beam V2 are null, so both reach the calculator as 0,
        /// while column axial and column V2 are stored unchanged.
        /// </summary>
        private static SupportBeamDesignLoadsGB ConvertLoadsStiffenerM(
            LoadsCursor loadsCursor,
            LoadsStiffenerM sheetLoads,
            double slopeAngle,
            double leftSlopeAngle,
            double momentArm,
            bool hasOppositeMember,
            bool considerSeismicProvisions)
        {
            return CreateDesignLoads(
                loadsCursor,
                slopeAngle,
                leftSlopeAngle,
                momentArm,
                hasOppositeMember,
                (loadIndex) => { return sheetLoads.Description[loadIndex]; },
                (loadIndex) => { return sheetLoads.Axial[loadIndex].ToDouble(); },
                null,
                null,
                (loadIndex) => { return sheetLoads.M33[loadIndex].ToDouble(); },
                (loadIndex) => { return sheetLoads.LeftBeamAxial[loadIndex].ToDouble(); },
                null,
                (loadIndex) => { return sheetLoads.LeftBeamM3[loadIndex].ToDouble(); },           //BEAM
                (loadIndex) => { return sheetLoads.ColAxial[loadIndex].ToDouble(); },
                (loadIndex) => { return sheetLoads.ColV2[loadIndex].ToDouble(); },
                null,
                null
                );
        }
        /// <summary>
        /// Moment-connection variant of the stiffener conversion: V2 is null and column V2 is
        /// forwarded, with the slope angle and momentArm as geometry. The result is null for an
        /// empty cursor.
        /// </summary>
        private static SupportBeamDesignLoadsMomentConnectionsGB ConvertLoadsStiffenerMNew(
            LoadsCursor loadsCursor,
            LoadsStiffenerM sheetLoads,
            double slopeAngle,
            double leftSlopeAngle,
            double momentArm,
            bool considerSeismicProvisions)
        {
            return CreateDesignLoadsForMomentConnections(
                loadsCursor,
                slopeAngle,
                momentArm,
                (loadIndex) => { return sheetLoads.Description[loadIndex]; },
                (loadIndex) => { return sheetLoads.Axial[loadIndex].ToDouble(); }, 
                null,
                (loadIndex) => { return sheetLoads.M33[loadIndex].ToDouble(); },
                (loadIndex) => { return sheetLoads.ColV2[loadIndex].ToDouble(); },
                null
                );
        }



        /// <summary>
        /// PR connector joints take their moment arm from joint.Connector.DistanceBetweenFlanges,
        /// whereas the DWJoint overloads read it from the joint itself.
        /// </summary>
        public static SupportBeamDesignLoadsGB ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, PRConnectorJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsStiffenerM
            (
             loadsCursor,
             sheetLoads,
             joint.SlopeAngle,
             joint.LeftBeamSlopeAngle,
             joint.Connector.DistanceBetweenFlanges,
             joint.HasOppositeBeam,
             considerSeismicProvisions
            );
        }
        /// <summary>
        /// The DWJoint overload that takes the seismic flag returns SupportBeamDesignLoadsGB, while
        /// the three-argument DWJoint overload below returns moment-connection loads.
        /// </summary>
        public static SupportBeamDesignLoadsGB ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, DWJoint joint, bool considerSeismicProvisions)
        {
            return ConvertLoadsStiffenerM
            (
             loadsCursor,
             sheetLoads,
             joint.SlopeAngle,
             joint.LeftBeamSlopeAngle,
             joint.DistanceBetweenFlanges,
             joint.HasOppositeBeam,
             considerSeismicProvisions
            );
        }
        /// <summary>
        /// Routes through ConvertLoadsStiffenerMNew, so column V2 is kept, V2 enters as 0 and an
        /// empty cursor yields null.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsGB ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, DWJoint joint)
        {
            return ConvertLoadsStiffenerMNew
            (
             loadsCursor,
             sheetLoads,
             joint.SlopeAngle,
             joint.LeftBeamSlopeAngle,
             joint.DistanceBetweenFlanges,
             false
            );
        }
        /// <summary>
        /// Same moment-connection conversion for flange plate joints, with the joint's distance
        /// between flanges as the moment arm.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsGB ConvertLoadsStiffenerM(LoadsCursor loadsCursor, LoadsStiffenerM sheetLoads, FlangePlateJoint joint)
        {
            return ConvertLoadsStiffenerMNew
            (
             loadsCursor,
             sheetLoads,
             joint.SlopeAngle,
             joint.LeftBeamSlopeAngle,
             joint.DistanceBetweenFlanges,
             false
            );
        }
        /// <summary>
        /// End plate joints use DistanceBetweenBeamFlanges as the moment arm and, unlike the
        /// stiffener path, also supply the sheet's V2 with axial and M33. Column M22 is null and
        /// stored as 0.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsGB ConvertLoadsStiffenerE(LoadsCursor loadsCursor, LoadsStiffenerE sheetLoads, MomentEndPlateJointObsolete joint)
        {
            return CreateDesignLoadsForMomentConnections(
                loadsCursor,
                joint.SlopeAngle,
                joint.DistanceBetweenBeamFlanges,
                (loadIndex) => { return sheetLoads.Description[loadIndex]; },
                (loadIndex) => { return sheetLoads.Axial[loadIndex].ToDouble(); },
                (loadIndex) => { return sheetLoads.V2[loadIndex].ToDouble(); },
                (loadIndex) => { return sheetLoads.M33[loadIndex].ToDouble(); },
                (LoadIndex) => { return sheetLoads.ColV2[LoadIndex].ToDouble(); },
                null
                );
        }

        /// <summary>
        /// Column base loads are copied directly (axial, V2, M33) without a resultant calculation;
        /// rows are read by cursor position i.
        /// </summary>
        public static ColumnBaseDesignLoadsGB ConvertLoadsAxV2M3(LoadsCursor loadsCursor, LoadsAxV2M3 sheetLoads, bool considerSeismicProvisions)
        {
            ColumnBaseDesignLoadsGB designLoads = new ColumnBaseDesignLoadsGB(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                designLoads.Assign(
                    i,
                    sheetLoads.Description[i],
                    sheetLoads.Axial[i].ToDouble(),
                    sheetLoads.V2[i].ToDouble(),
                    sheetLoads.M33[i].ToDouble());
            }

            return designLoads;
        }
        /// <summary>
        /// Reads the sheet's column-prefixed fields and replaces a null description with an empty
        /// string, whereas ConvertLoadsAxV2M3 passes the description through as is.
        /// </summary>
        public static ColumnBaseDesignLoadsGB ConvertLoadsAxv2V3M2M3(LoadsCursor loadsCursor, LoadsAxV2V3M2M3 sheetLoads, bool considerSeismicProvisions)
        {
            ColumnBaseDesignLoadsGB designLoads = new ColumnBaseDesignLoadsGB(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                designLoads.Assign(
                    i,
                    sheetLoads.Description[i] == null ? string.Empty : sheetLoads.Description[i],
                    sheetLoads.ColAxial[i].ToDouble(),
                    sheetLoads.ColV2[i].ToDouble(),
                    sheetLoads.ColM33[i].ToDouble());
            }

            return designLoads;
        }
        /// <summary>
        /// Flange plate joint with an axial/M33 sheet: V2 is null and reaches the calculator as 0,
        /// and the null column V2 and M22 are stored as 0. An empty cursor gives null.
        /// </summary>
        public static SupportBeamDesignLoadsMomentConnectionsGB ConvertLoadsM3Ax(LoadsCursor loadsCursor, LoadsM3Ax sheetLoads, FlangePlateJoint Joint, bool considerSeismicProvisions)
        {
            return CreateDesignLoadsForMomentConnections(loadsCursor, Joint.SlopeAngle, Joint.DistanceBetweenFlanges,
                (loadIndex) => { return sheetLoads.Description[loadIndex]; },
                (loadIndex) => { return sheetLoads.Axial[loadIndex].ToDouble(); },
                null,
                (LoadIndex) => { return sheetLoads.M33[LoadIndex].ToDouble(); },
                null,
                null
            );
        }

        /// <summary>
        /// Gusseted column base: every sheet value is read at loadsCursor.ID(i), while the result
        /// entry is written at position i. A cursor with IDs {0, 3} therefore fills entries 0 and 1
        /// from sheet rows 0 and 3. Each entry is tagged DesignLoadType.Design.
        /// </summary>
        public static ColumnBaseGussetDesignLoadsGB ConvertLoadsCAxCV2CV3CM2CM3BrAx1BrAx2(LoadsCursor loadsCursor, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 sheetLoads)
        {
            ColumnBaseGussetDesignLoadsGB designLoads = new ColumnBaseGussetDesignLoadsGB(loadsCursor);

            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadID = loadsCursor.ID(i);
                designLoads.Assign(
                    i,
                    sheetLoads.Description[loadID],
                    sheetLoads.ColAxial[loadID].ToDouble(),
                    sheetLoads.ColV2[loadID].ToDouble(),
                    sheetLoads.ColV3[loadID].ToDouble(),
                    sheetLoads.ColM22[loadID].ToDouble(),
                    sheetLoads.ColM33[loadID].ToDouble(),
                    sheetLoads.Brace1Axial[loadID].ToDouble(),
                    sheetLoads.Brace2Axial[loadID].ToDouble(),
                    DesignLoadType.Design
                    );
            }
            return designLoads;
        }

        /// <summary>
        /// Fills a caller-supplied design-loads object instead of returning a new one, reading
        /// sheet rows by cursor ID like the gusset conversion. designLoads must accept positions 0
        /// to loadsCursor.Count-1. All values, including four brace axials, are copied without
        /// resultant calculation and tagged DesignLoadType.Design.
        /// </summary>
        public static void FillLoadsCBB(LoadsCursor loadsCursor, LoadsCBB sheetLoads, GussetCBBDesignLoadsGB designLoads)
        {
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                int loadID = loadsCursor.ID(i);
                designLoads.Assign(
                    i,
                    sheetLoads.Description[loadID],
                    sheetLoads.Axial[loadID].ToDouble(), 
                    sheetLoads.V2[loadID].ToDouble(),
                    sheetLoads.M33[loadID].ToDouble(),
                    sheetLoads.LeftBeamAxial[loadID].ToDouble(), 
                    sheetLoads.LeftBeamV2[loadID].ToDouble(),
                    sheetLoads.LeftBeamM3[loadID].ToDouble(),
                    sheetLoads.ColAxial[loadID].ToDouble(),
                    sheetLoads.ColV2[loadID].ToDouble(),
                    sheetLoads.Brace1Axial[loadID].ToDouble(),
                    sheetLoads.Brace2Axial[loadID].ToDouble(),
                    sheetLoads.Brace3Axial[loadID].ToDouble(),
                    sheetLoads.Brace4Axial[loadID].ToDouble(),
                     DesignLoadType.Design
                    );
            }
        }
    }
}
