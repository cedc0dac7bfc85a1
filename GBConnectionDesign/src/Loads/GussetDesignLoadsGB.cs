/*
 * Supplies gusset-plate design loads under the GB design code. TGussetUFMLoadsGB turns one brace's
 * axial force into forces and moments at the beam and column edges of a gusset, and hands each
 * formula to DesignCodeGB. GussetCBBDesignLoadsGB and ColumnBaseDesignLoadsGB hold forces for each
 * load case. Both holders allocate one slot per case from an ILoadsCursor's Count, expect Assign
 * to fill each slot by index, and then answer property reads for whichever case the cursor's
 * Current points at. TGussetUFMLoadsGB reads brace forces through IGussetDesignLoadsGB.BraceAxial,
 * so the cursor must be on the wanted case before forces are computed.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using GBStrings = GBConnectionDesign.LanguageStrings.GBStrings;
using GBConnectionDesign.GB50017_2013.DesignCode;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Reports;

namespace GBConnectionDesign.Loads {
    /// <summary>
    /// Computes gusset interface forces for one brace at a time, choosing a formula by the brace's
    /// geometry. It keeps its own references to the loads, braces and gusset info that it also
    /// passes to the base class.
    /// </summary>
    public class TGussetUFMLoadsGB : TGussetInterfacesLoads {
        /// <summary>
        /// Source of the brace axial force for whichever load case the cursor currently selects.
        /// </summary>
        readonly IGussetDesignLoadsGB m_loads;
        /// <summary>
        /// Brace geometry per position. A null entry means there is no brace at that position, and
        /// all of its interface forces stay zero.
        /// </summary>
        readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        readonly DesignCodeGB m_designCode;
        /// <summary>
        /// Only MomentProvidedBy is read from it. That value picks the edge-force variant and
        /// decides whether dV is passed on.
        /// </summary>
        RGussetInfo m_gussetInfo;

        /// <summary>
        /// Picks one of three cases for the brace. The first needs both connectors with BetaBar and
        /// AlphaBar above tolerance. The second is a beam connector whose BetaBar is within the
        /// beam setback. The third is a column connector whose Alpha is within the column setback.
        /// If the brace is null or no case fits, all six outputs stay zero.
        /// </summary>
        protected override void CalculateGussetInterfaceForces(SteelFrameConnectionElements.BracePosition BraceIndex,
                                                                out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc) {

            // Outputs are zeroed first, so the early return and an unmatched case both leave
            // defined zeros.
            Hb = 0; Vb = 0; Mb = 0;
            Hc = 0; Vc = 0; Mc = 0;
            if (m_braces[BraceIndex] == null) return;
            // Both edges share the load only when BetaBar and AlphaBar each exceed the length
            // tolerance. If either is at or below it, control falls to the single-connector tests
            // even though both connectors exist.
            if (m_braces[BraceIndex].ConnectorToBeam != null && m_braces[BraceIndex].ConnectorToColumn != null &&
                m_braces[BraceIndex].BetaBar > DesignTolerances.Length && m_braces[BraceIndex].AlphaBar > DesignTolerances.Length) {
                // EdgeForces receives the reciprocal of TanAngle. dV is passed as zero when the
                // moment is taken at the outer edge, so it only enters for the other
                // MomentProvidedBy choices.
                m_designCode.EdgeForces(m_gussetInfo.MomentProvidedBy, 1 / m_braces[BraceIndex].TanAngle, m_braces[BraceIndex].eb, m_braces[BraceIndex].ec,
                m_braces[BraceIndex].BetaBar, m_braces[BraceIndex].AlphaBar,
                m_loads.BraceAxial(BraceIndex), m_gussetInfo.MomentProvidedBy == UFMMomentAppliedToInterface.OuterEdge ? 0 : m_braces[BraceIndex].dV,
                out Hb, out Hc, out Vb, out Vc, out Mb, out Mc);
            } else if (m_braces[BraceIndex].ConnectorToBeam != null && 
                       m_braces[BraceIndex].BetaBar < m_braces[BraceIndex].GussetSetBackBeam + DesignTolerances.Length) { // connector to beam
                // Beam-only case: the brace axial force is split by the brace angle and all of it
                // goes to the beam edge, while the column outputs stay zero.
                Hb = m_designCode.BeamConnectorEdgeForceHb(m_loads.BraceAxial(BraceIndex), m_braces[BraceIndex].CosAngle);
                Vb = m_designCode.BeamConnectorEdgeForceVb(m_loads.BraceAxial(BraceIndex), m_braces[BraceIndex].SinAngle);
                // Offset from the brace working point to the working line for the beam-only case.
                // For example, eb = 50, TanAngle = 2 and ec = 10 give 50 / 2 - 10 = 15.
                double BraceWorkingPointToWorkingLine = m_braces[BraceIndex].eb / m_braces[BraceIndex].TanAngle - m_braces[BraceIndex].ec;
                // The beam moment arm subtracts AlphaBar from that offset. With the offset of 15
                // and AlphaBar = 5, Vb acts over an arm of 10.
                Mb = m_designCode.BeamConnectorEdgeForceMb(Vb, BraceWorkingPointToWorkingLine - m_braces[BraceIndex].AlphaBar);
            } else if (m_braces[BraceIndex].ConnectorToColumn != null &&
                       m_braces[BraceIndex].Alpha < m_braces[BraceIndex].GussetSetBackColumn + DesignTolerances.Length) { // connector to column
                // Column-only case: the full brace force goes to the column edge, and the beam
                // outputs stay zero.
                Hc = m_designCode.ColumnConnectorEdgeForceHc(m_loads.BraceAxial(BraceIndex), m_braces[BraceIndex].CosAngle);
                Vc = m_designCode.ColumnConnectorEdgeForceVc(m_loads.BraceAxial(BraceIndex), m_braces[BraceIndex].SinAngle);
                // This is the vertical offset for the column-only case. For example, ec = 100,
                // TanAngle = 2 and eb = 50 give 100 * 2 - 50 = 150.
                double BraceWorkingPointToWorkingLine = m_braces[BraceIndex].ec * m_braces[BraceIndex].TanAngle - m_braces[BraceIndex].eb;
                // The column moment arm subtracts BetaBar from that offset. With the offset of 150
                // and BetaBar = 100, Hc acts over an arm of 50.
                Mc = m_designCode.ColumnConnectorEdgeForceMc(Hc, BraceWorkingPointToWorkingLine - m_braces[BraceIndex].BetaBar);
            }
        }

        /// <summary>
        /// GetBraceIndex maps the connector position to its brace. The horizontal part therefore
        /// comes from that brace's axial force for the current load case and the cosine of its
        /// angle.
        /// </summary>
        protected override double GetBraceAxialHorizontalComponent(SteelFrameConnectionElements.ConnectorPosition ConnectorIndex) {
            return m_designCode.AxialHorizontalComponent(m_loads.BraceAxial(GetBraceIndex(ConnectorIndex)), m_braces[GetBraceIndex(ConnectorIndex)].CosAngle);
        }

        /// <summary>
        /// Same mapping as the horizontal part, but using the sine of the brace angle.
        /// </summary>
        protected override double GetBraceAxialVerticalComponent(SteelFrameConnectionElements.ConnectorPosition ConnectorIndex) {
            return m_designCode.AxialVerticalComponent(m_loads.BraceAxial(GetBraceIndex(ConnectorIndex)), m_braces[GetBraceIndex(ConnectorIndex)].SinAngle);
        }

        /// <summary>
        /// Returns zero whatever the two brace forces are.
        /// </summary>
        protected override double GetChevronTotalHorizontalForce(double RightBraceHorizontalForce, double LeftBraceHorizontalForce) {
            return 0;
        }

        /// <summary>
        /// Returns zero whatever the two brace forces are.
        /// </summary>
        protected override double GetChevronTotalVerticalForce(double RightBraceVerticalForce, double LeftBraceVerticalForce) {
            return 0;
        }

        /// <summary>
        /// Returns zero whatever the forces and arms are.
        /// </summary>
        protected override double GetChevronMoment(double RightBraceVerticalForce, double LeftBraceVerticalForce, double RightForceArm, double LeftForceArm) {
            return 0;
        }

        /// <summary>
        /// How the beam force combines with the top and bottom gusset forces is decided by
        /// DesignCodeGB.
        /// </summary>
        protected override double GetBeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce) {
            return m_designCode.BeamToColumnTotalHorizontalForce(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        /// <summary>
        /// How the vertical forces combine is decided by DesignCodeGB.
        /// </summary>
        protected override double GetBeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce) {
            return m_designCode.BeamToColumnTotalVerticalForce(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }

        /// <summary>
        /// How the three moments combine is decided by DesignCodeGB.
        /// </summary>
        protected override double GetBeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment) {
            return m_designCode.BeamToColumnMoment(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// Passes the shared objects to the base class and keeps them, along with the design code,
        /// for the overrides above. The loads object's cursor must be set to a case before any
        /// force is read.
        /// </summary>
        public TGussetUFMLoadsGB(IGussetDesignLoadsGB loads, ConnectionDesigner designer, DesignCodeGB designCode, EnumDictionary<BracePosition, TBraceDXF> braces, RGussetInfo gussetInfo)
            : base(loads, designer, braces, gussetInfo) {
            m_loads = loads;
            m_braces = braces;
            m_designCode = designCode;
            m_gussetInfo = gussetInfo;
        }
    }

    /// <summary>
    /// Holds beam, column and four brace forces for each load case of a gusset connection. Every
    /// property returns the value for the cursor's current case.
    /// </summary>
    public class GussetCBBDesignLoadsGB : IGussetDesignLoadsGB {
        /// <summary>
        /// Report row for member forces. Column order and units come from the attributes, and the
        /// top-heading keys group each Pu, Vu and Mu33 set under a shared heading.
        /// </summary>
        private struct LoadMembers {
            public LoadMembers(string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, DesignLoadType loadType) {
                Description = description;
                RightAxial = rightAxial;
                RightV2 = rightV2;
                RightM33 = rightM33;
                LeftAxial = leftAxial;
                LeftV2 = leftV2;
                LeftM33 = leftM33;
                ColAxial = colAxial;
                ColV2 = colV2;
                LoadType = loadType;
            }

            [DataTableColumn(0, "REPORT_RCL_00000086", typeof(GBStrings))]
            public string Description {
                get; private set;
            }

            [DataTableColumn(1, "Pu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000127", typeof(GBStrings))]
            public double RightAxial {
                get; private set;
            }

            [DataTableColumn(2, "Vu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000127", typeof(GBStrings))]
            public double RightV2 {
                get; private set;
            }

            [DataTableColumn(3, "Mu33", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_RCL_00000127", typeof(GBStrings))]
            public double RightM33 {
                get; private set;
            }

            [DataTableColumn(4, "Pu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000128", typeof(GBStrings))]
            public double LeftAxial {
                get; private set;
            }

            [DataTableColumn(5, "Vu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000128", typeof(GBStrings))]
            public double LeftV2 {
                get; private set;
            }
            [DataTableColumn(6, "Mu33", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_RCL_00000128", typeof(GBStrings))]
            public double LeftM33 {
                get; private set;
            }

            [DataTableColumn(7, "Pu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000089", typeof(GBStrings))]
            public double ColAxial {
                get; private set;
            }

            [DataTableColumn(8, "Vu", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_RCL_00000089", typeof(GBStrings))]
            public double ColV2 {
                get; private set;
            }



            /// <summary>
            /// The load type reaches the table as text through its enum name, since the column is
            /// declared on this string property rather than on LoadType.
            /// </summary>
            [DataTableColumn(13, "REPORT_RCL_00000087", typeof(GBStrings))]
            public string LoadTypeAsString {
                get { return LoadType.ToString(); }
            }
            public DesignLoadType LoadType {
                get; private set;
            }
        }

        /// <summary>
        /// Report row for the four brace axial forces, each shown under a Pu top heading.
        /// </summary>
        private struct LoadBraces {
            public LoadBraces(string description, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType) {
                Description = description;
                Brace1Axial = brace1Axial;
                Brace2Axial = brace2Axial;
                Brace3Axial = brace3Axial;
                Brace4Axial = brace4Axial;
                LoadType = loadType;
            }

            [DataTableColumn(0, "REPORT_RCL_00000086", typeof(GBStrings))]
            public string Description {
                get; private set;
            }

            [DataTableColumn(1, "REPORT_RCL_00000129", typeof(GBStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace1Axial {
                get; private set;
            }

            [DataTableColumn(2, "REPORT_RCL_0000012A", typeof(GBStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace2Axial {
                get; private set;
            }

            [DataTableColumn(3, "REPORT_RCL_0000012B", typeof(GBStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace3Axial {
                get; private set;
            }

            [DataTableColumn(4, "REPORT_RCL_0000012C", typeof(GBStrings), DataType.Force)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace4Axial {
                get; private set;
            }




            [DataTableColumn(5, "REPORT_RCL_00000087", typeof(GBStrings))]
            public string LoadTypeAsString {
                get { return LoadType.ToString(); }
            }
            public DesignLoadType LoadType {
                get; private set;
            }
        }

        /// <summary>
        /// One full load case with no table attributes. GetLoadMember and GetLoadBraces split it
        /// into the two report rows.
        /// </summary>
        private struct Load {
            public Load(string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType) {
                Description = description;
                RightAxial = rightAxial;
                RightV2 = rightV2;
                RightM33 = rightM33;
                LeftAxial = leftAxial;
                LeftV2 = leftV2;
                LeftM33 = leftM33;
                ColAxial = colAxial;
                ColV2 = colV2;
                Brace1Axial = brace1Axial;
                Brace2Axial = brace2Axial;
                Brace3Axial = brace3Axial;
                Brace4Axial = brace4Axial;
                LoadType = loadType;
            }

            public string Description {
                get; private set;
            }

            public double RightAxial {
                get; private set;
            }

            public double RightV2 {
                get; private set;
            }

            public double RightM33 {
                get; private set;
            }

            public double LeftAxial {
                get; private set;
            }

            public double LeftV2 {
                get; private set;
            }
            public double LeftM33 {
                get; private set;
            }

            public double ColAxial {
                get; private set;
            }

            public double ColV2 {
                get; private set;
            }

            public double Brace1Axial {
                get; private set;
            }

            public double Brace2Axial {
                get; private set;
            }

            public double Brace3Axial {
                get; private set;
            }

            public double Brace4Axial {
                get; private set;
            }


            public string LoadTypeAsString {
                get { return LoadType.ToString(); }
            }
            public DesignLoadType LoadType {
                get; private set;
            }


            /// <summary>
            /// Copies the member-force values, description and load type into a report row.
            /// </summary>
            public LoadMembers GetLoadMember() {
                return new LoadMembers(Description, RightAxial, RightV2, RightM33, LeftAxial, LeftV2, LeftM33, ColAxial, ColV2, LoadType);
            }

            /// <summary>
            /// Copies the four brace forces, description and load type into a report row.
            /// </summary>
            public LoadBraces GetLoadBraces() {
                return new LoadBraces(Description, Brace1Axial, Brace2Axial, Brace3Axial, Brace4Axial, LoadType);
            }
        }

        /// <summary>
        /// One slot per load case, indexed the same way as the cursor's Current. A slot that was
        /// never assigned holds default struct values: a null description and zero forces.
        /// </summary>
        private readonly Load[] mLoads;

        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// The cursor is kept so that each property read can look up the case it currently selects.
        /// </summary>
        public GussetCBBDesignLoadsGB(ILoadsCursor LoadsCursor) {
            mLoadsCursor = LoadsCursor;

            // The size is fixed from Count here, so a later change to the cursor's count is not
            // reflected. An index outside the array throws.
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Replaces the whole case at the index. BraceAxial reads brace1 to brace4 for the Right,
        /// Left, Top and Beam positions.
        /// </summary>
        public void Assign(int index, string Description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType) {
            mLoads[index] = new Load(Description, rightAxial, rightV2, rightM33, leftAxial, leftV2, leftM33, colAxial, colV2, brace1Axial, brace2Axial, brace3Axial, brace4Axial, loadType);
        }

        public string Description {
            // Each property reads the case the cursor points at now, so the returned values change
            // as the cursor moves.
            get { return mLoads[mLoadsCursor.Current].Description; }
        }

        public double RightAxial {
            get { return mLoads[mLoadsCursor.Current].RightAxial; }
        }

        public double RightV2 {
            get { return mLoads[mLoadsCursor.Current].RightV2; }
        }

        public double RightM33 {
            get { return mLoads[mLoadsCursor.Current].RightM33; }
        }

        public double LeftAxial {
            get { return mLoads[mLoadsCursor.Current].LeftAxial; }
        }

        public double LeftV2 {
            get { return mLoads[mLoadsCursor.Current].LeftV2; }
        }
        public double LeftM33 {
            get { return mLoads[mLoadsCursor.Current].LeftM33; }
        }

        public double ColAxial {
            get { return mLoads[mLoadsCursor.Current].ColAxial; }
        }

        public double ColV2 {
            get { return mLoads[mLoadsCursor.Current].ColV2; }
        }

        public double Brace1Axial {
            get { return mLoads[mLoadsCursor.Current].Brace1Axial; }
        }

        public double Brace2Axial {
            get { return mLoads[mLoadsCursor.Current].Brace2Axial; }
        }

        public double Brace3Axial {
            get { return mLoads[mLoadsCursor.Current].Brace3Axial; }
        }

        public double Brace4Axial {
            get { return mLoads[mLoadsCursor.Current].Brace4Axial; }
        }

        public DesignLoadType LoadType {
            get { return mLoads[mLoadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// Maps a brace position to its stored axial force. Any position other than these four
        /// yields zero.
        /// </summary>
        public virtual double BraceAxial(BracePosition BraceIndex) {
            switch (BraceIndex) {
                case BracePosition.Right:
                    return Brace1Axial;
                case BracePosition.Left:
                    return Brace2Axial;
                case BracePosition.Top:
                    return Brace3Axial;
                case BracePosition.Beam:
                    return Brace4Axial;
                default:
                    return 0;
            }
        }

        public IEnumerable<IDataTable> DataTable {
            get {
                // Builds two tables over all stored cases in array order, one for member forces
                // and one for brace axial forces. Each read rebuilds both from the current array
                // contents.
                return new IDataTable[]{new StructArrayDataTable<LoadMembers>(
                                                                mLoads.Select(
                                                                      x => x.GetLoadMember()
                                                                )
                                                               .ToArray()),
                                        new StructArrayDataTable<LoadBraces>(
                                                                mLoads.Select(
                                                                      x => x.GetLoadBraces()
                                                                )
                                                               .ToArray())};
            }
        }
    }
}

namespace GBConnectionDesign.Loads {

    /// <summary>
    /// Holds column axial force, shear and moment for each load case of a column base. Values are
    /// read for the cursor's current case.
    /// </summary>
    public class ColumnBaseDesignLoadsGB {
        private readonly ILoadsCursor mLoadsCursor;

        private struct Load {
            /// <summary>
            /// Fields are readonly, so a case can only be changed by replacing the whole struct
            /// through Assign.
            /// </summary>
            private readonly string mDescription;
            private readonly double mColAxial;
            private readonly double mColM33;
            private readonly double mColV2;

            /// <summary>
            /// This constructor takes the moment before the shear, the reverse of the order Assign
            /// uses.
            /// </summary>
            public Load(string Description, double ColAxial, double ColM33, double ColV2) {
                mDescription = Description;
                mColAxial = ColAxial;
                mColM33 = ColM33;
                mColV2 = ColV2;
            }

            [DataTableColumn(0, "REPORT_RCL_00000086", typeof(GBStrings))]
            public string Description {
                get { return mDescription; }
            }

            [DataTableColumn(1, "Pu", DataType.Force)]
            public double ColAxial {
                get { return mColAxial; }
            }
            [DataTableColumn(2, "Vu", DataType.Force)]
            public double ColV2 {
                get { return mColV2; }
            }

            [DataTableColumn(3, "Mu", DataType.Moment)]
            public double ColM33 {
                get { return mColM33; }
            }
        }


        /// <summary>
        /// One slot per load case, sized from the cursor's Count. Unassigned slots hold a null
        /// description and zero forces.
        /// </summary>
        private readonly Load[] mLoads;
        public ColumnBaseDesignLoadsGB(ILoadsCursor LoadsCursor) {
            mLoadsCursor = LoadsCursor;

            mLoads = new Load[LoadsCursor.Count];
        }



        public void Assign(int Index, string Description, double ColAxial, double ColV2, double ColM33) {
            // Assign receives ColV2 before ColM33, but the Load constructor expects ColM33 first,
            // so the arguments are swapped here. Keep the two orders in step when changing either
            // signature.
            mLoads[Index] = new Load(Description, ColAxial, ColM33, ColV2);
        }

        /// <summary>
        /// Taken from the cursor rather than the array, so it matches the array length only if the
        /// cursor count has not changed since construction.
        /// </summary>
        public int Count {
            get { return mLoadsCursor.Count; }
        }

        public string Description {
            get { return mLoads[mLoadsCursor.Current].Description; }
        }

        /// <summary>
        /// The ID comes from the cursor, not from the stored case.
        /// </summary>
        public int ID {
            get { return mLoadsCursor.CurrentID; }
        }

        public double ColV2 {
            get { return mLoads[mLoadsCursor.Current].ColV2; }
        }

        public double ColAxial {
            get { return mLoads[mLoadsCursor.Current].ColAxial; }
        }

        public double ColM33 {
            get { return mLoads[mLoadsCursor.Current].ColM33; }
        }

        public IDataTable DataTable {
            get {
                // One row per stored case in array order, with the column layout declared on Load.
                return new StructArrayDataTable<Load>(mLoads);
            }
        }
    }
}
