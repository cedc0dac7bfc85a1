namespace ConnectionDesignFramework.Joint
{
    using System;
    using System.Collections.Generic;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Design;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Plates;

    /// <summary>
    /// Builds a gusset joint's braces and the connectors of its gussets from the joint's values,
    /// which the joint keeps per brace under the brace's prefix ("UpperRight", …): the brace
    /// ({prefix}Brace…: section, slope, how it is connected to its gusset — claw angles and
    /// splice plates, or bolted or welded directly), its gusset plate ({prefix}BraceGussetPlate…)
    /// and the gusset's connectors to the beam and the column ({prefix}ConnectorBeam…,
    /// {prefix}ConnectorColumn…). The uniform force method's distances are the gusset's: the
    /// connections' centroids at the set-back plus half the gusset's length along each member
    /// (AlphaBar along the beam, BetaBar along the column), eb half the beam's depth, ec half the
    /// column's (half its web at a web connection).
    /// </summary>
    internal class GussetJointBraces
    {
        private readonly object mJoint;

        public GussetJointBraces(object Joint)
        {
            mJoint = Joint;
        }

        private T Get<T>(string Name)
        {
            var property = mJoint.GetType().GetProperty(Name);
            object value = property == null ? null : property.GetValue(mJoint);
            return value is T ? (T)value : default(T);
        }

        private static TGenericPlate Plate(Material Material, Bolt Bolt, HoleTypes HoleType, SlotDirection Slot, int Rows, int Columns, double SpaV, double SpaH, double LeV, double LeH, double Thickness)
        {
            TGenericPlate plate = new TGenericPlate
            {
                Material = Material, Bolt = Bolt, HoleType = HoleType, VertSlot = Slot, nrow = Rows, ncol = Columns,
                SpaV = SpaV, SpaH = SpaH, LeV = LeV, LeH = LeH, tp = Thickness, PlateType = Bolt == null ? ConnectionTypes.Welded : ConnectionTypes.Bolted
            };
            plate.L = plate.BoltedLength;
            return plate;
        }

        /// <summary>
        /// The gusset's connector to a member ("Beam" or "Column"), none where the joint gives none.
        /// </summary>
        private TConnectorDXF Connector(string Prefix, string Member, Section MemberSection, JointType Position, Section ConnectedSection = null)
        {
            string p = Prefix + "Connector" + Member;
            GussetConnectorType type = Get<GussetConnectorType>(p + "Type");
            TConnectorDXF connector;
            if (type == GussetConnectorType.ClipAngle || type == GussetConnectorType.Angles || type == GussetConnectorType.ConnectorAngles)
            {
                string a = p + "ClipAngles";
                TGenericPlate beamLeg = Plate(Get<Material>(a + "Material"), Get<Bolt>(a + "BeamBolt"), Get<HoleTypes>(a + "BeamHoleType"), Get<SlotDirection>(a + "BeamVertSlot"),
                    Get<int>(a + "BeamNrow"), Get<int>(a + "BeamNcol"), Get<double>(a + "BeamSpaV"), Get<double>(a + "BeamSpaH"), Get<double>(a + "BeamLeV"), Get<double>(a + "BeamLeH"), Get<Section>(a + "Section")?.T ?? 0.0);
                TGenericPlate supportLeg = Plate(Get<Material>(a + "Material"), Get<Bolt>(a + "SupportBolt"), Get<HoleTypes>(a + "SupportHoleType"), Get<SlotDirection>(a + "SupportVertSlot"),
                    Get<int>(a + "SupportNrow"), Get<int>(a + "SupportNcol"), Get<double>(a + "SupportSpaV"), Get<double>(a + "SupportSpaH"), Get<double>(a + "SupportLeV"), Get<double>(a + "SupportLeH"), Get<Section>(a + "Section")?.T ?? 0.0);
                Section angle = Get<Section>(a + "Section");
                if (angle != null)
                {
                    beamLeg.b = angle.a;
                    supportLeg.b = angle.b;
                }
                connector = new TClipAngleConnector
                {
                    AngleBeam = beamLeg, AngleSupport = supportLeg, Material = Get<Material>(a + "Material"),
                    BoltsBeam = beamLeg.Bolt, BoltsSupport = supportLeg.Bolt, AngleSupportGage = Get<double>(a + "Gage"), HorizontalEccentricity = Get<double>(a + "Eccentricity"),
                    WeldBeam = Get<Weld>(a + "BeamWeld"), WeldSupport = Get<Weld>(a + "SupportWeld")
                };
            }
            else if (type == GussetConnectorType.SinglePlate || type == GussetConnectorType.FinPlate || type == GussetConnectorType.SINGLE_PLATE)
            {
                string s = p + "SinglePlate";
                TGenericPlate plate = Plate(Get<Material>(s + "Material"), Get<Bolt>(s + "BeamBolt"), Get<HoleTypes>(s + "BeamHoleType"), Get<SlotDirection>(s + "BeamVertSlot"),
                    Get<int>(s + "BeamNrow"), Get<int>(s + "BeamNcol"), Get<double>(s + "BeamSpaV"), Get<double>(s + "BeamSpaH"), Get<double>(s + "BeamLeV"), Get<double>(s + "BeamLeH"), Get<double>(s + "tp"));
                connector = new TSinglePlateConnector
                {
                    ShearPlateBeam = plate, Material = plate.Material, ShearPlateBolt = plate.Bolt, ShearPlateWeld = Get<Weld>(s + "SupportWeld"), BoltsEccentricity = Get<double>(s + "Eccentricity")
                };
            }
            else if (type == GussetConnectorType.DWPlate || type == GussetConnectorType.DirectlyWelded || type == GussetConnectorType.Welded)
            {
                connector = new TDirectlyWeldedPlateConnector { WeldSize = Get<int>(p + "DirectlyWeldedBeamWeldD") };
            }
            else
            {
                return null;
            }
            connector.SupportPlate = new TGenericPlate { Section = MemberSection, Material = Get<Material>(Member == "Beam" ? "RightBeamMaterial" : "ColumnMaterial"), L = MathExtensions.MathEx.INFINITE };
            if (ConnectedSection != null)
            {
                connector.BeamPlate = new TGenericPlate { Section = ConnectedSection, Material = Get<Material>(Prefix + "BeamMaterial"), tp = ConnectedSection.tw, L = ConnectedSection.d };
            }
            connector.SupportPositionType = Position;
            return connector;
        }

        /// <summary>
        /// The brace under the prefix, none where the joint has no brace there.
        /// </summary>
        public TBraceDXF Brace(string Prefix, Section Beam, Section Column, bool ColumnWeb, int Location)
        {
            if (!Get<bool>("Has" + Prefix + "Brace"))
            {
                return null;
            }
            string b = Prefix + "Brace";
            TBraceDXF brace;
            if (Get<bool>(b + "WithAngles") || Get<bool>(b + "WithPlates"))
            {
                // A claw angle's bolts stand in one line along the brace ({b}ClawAnglesNrow of them at
                // {b}ClawAnglesSpaH): its designs read them as the plate's columns.
                TGenericPlate claw = Plate(Get<Material>(b + "ClawAnglesMaterial"), Get<Bolt>(b + "ClawAnglesBolt"), Get<HoleTypes>(b + "ClawAnglesHT"), Get<SlotDirection>(b + "ClawAnglesVertSlot"),
                    1, Get<int>(b + "ClawAnglesNrow"), 0.0, Get<double>(b + "ClawAnglesSpaH"), Get<double>(b + "ClawAnglesLeV"), Get<double>(b + "ClawAnglesLeH"), Get<Section>(b + "ClawAnglesSection")?.T ?? 0.0);
                claw.Section = Get<Section>(b + "ClawAnglesSection");
                TGenericPlate splice = Plate(Get<Material>(b + "SplicePlatesMaterial"), Get<Bolt>(b + "SplicePlatesBolt"), Get<HoleTypes>(b + "SplicePlatesHT"), Get<SlotDirection>(b + "SplicePlatesVertSlot"),
                    Get<int>(b + "SplicePlatesNrow"), Get<int>(b + "SplicePlatesNcol"), Get<double>(b + "SplicePlatesSpaV"), Get<double>(b + "SplicePlatesSpaH"), Get<double>(b + "SplicePlatesLeV"), Get<double>(b + "SplicePlatesLeH"), Get<double>(b + "SplicePlatesT"));
                brace = new TClawedSplicedBrace
                {
                    WithClawAngles = Get<bool>(b + "WithAngles"),
                    WithSplicePlates = Get<bool>(b + "WithPlates"),
                    ClawAngles = new TClawAngleConnector { AngleSupport = claw, AngleBeam = claw, Bolt = claw.Bolt, HoleType = claw.HoleType, Section = Get<Section>(b + "ClawAnglesSection"), LongSideOverGusset = Get<bool>(b + "ClawAnglesLongSideOverGusset"), Location = Location },
                    SplicePlates = new TSplicePlateConnector { SplicePlate = splice, Bolt = splice.Bolt, HoleType = splice.HoleType, VertSlot = splice.VertSlot, DoubleConnector = Get<bool>(b + "SplicePlatesDouble"), Location = Location }
                };
            }
            else
            {
                ConnectionTypes joined = Get<ConnectionTypes>(b + "DirectlyWelded");
                TDirectlyConnector direct;
                if (joined == ConnectionTypes.Bolted || Get<Bolt>(b + "DirectlyBoltedBolt") != null && joined != ConnectionTypes.Welded)
                {
                    direct = new BoltedRoundPlateConnector
                    {
                        Bolt = Get<Bolt>(b + "DirectlyBoltedBolt"), BoltsNRow = Get<int>(b + "DirectlyBoltedNrow"), BoltsNCol = Get<int>(b + "DirectlyBoltedNcol"),
                        SpaV = Get<double>(b + "DirectlyBoltedSpaV"), SpaH = Get<double>(b + "DirectlyBoltedSpaH"),
                        ConnectionType = Get<HollowSectionEndConnectionType>(b + "DirectlyBoltedEndConnectionType"), TeeConnectorType = Get<EndTeeConnectorType>(b + "DirectlyBoltedEndTeeConnectorType"),
                        TeeSection = Get<Section>(b + "DirectlyBoltedEndTeeSection"), TeeStemPlateThickness = Get<double>(b + "DirectlyBoltedEndTeePlateThickness"),
                        EndPlateThickness = Get<double>(b + "DirectlyBoltedEndPlateThickness"), EndPlateMaterial = Get<Material>(b + "DirectlyBoltedEndPlateMaterial"),
                        EndTeeConnectorMaterial = Get<Material>(b + "DirectlyBoltedEndTeeConnectorMaterial"), SlottedPlateWeldLength = Get<double>(b + "DirectlyBoltedEndPlateSlottedWeldLength"),
                        Weld = Get<Weld>(b + "DirectlyBoltedEndWeld"), WeldSize = Get<int>(b + "DirectlyBoltedEndWeldD"), BeamConnectionType = ConnectionTypes.Bolted
                    };
                    direct.BeamPlate = Plate(Get<Material>(b + "GussetPlateMaterial"), Get<Bolt>(b + "DirectlyBoltedBolt"), Get<HoleTypes>(b + "DirectlyBoltedHT"), Get<SlotDirection>(b + "DirectlyBoltedVertSlot"),
                        Get<int>(b + "DirectlyBoltedNrow"), Get<int>(b + "DirectlyBoltedNcol"), Get<double>(b + "DirectlyBoltedSpaV"), Get<double>(b + "DirectlyBoltedSpaH"), Get<double>(b + "DirectlyBoltedLeV"), Get<double>(b + "DirectlyBoltedLeH"), Get<double>(b + "GussetPlatet"));
                }
                else
                {
                    direct = new TFilletWeldConnector();
                    direct.BeamPlate = new TGenericPlate { Weld = Get<Weld>(b + "DirectlyWeldedWeld"), WeldD = Get<int>(b + "DirectlyWeldedD"), L = Math.Max(Get<double>(b + "DirectlyWeldedHeelL"), Get<double>(b + "DirectlyWeldedToeL")), PlateType = ConnectionTypes.Welded };
                }
                direct.Location = Location;
                brace = new TDirectlyConnectedBrace { DirectlyConnector = direct, ConnectorType = joined };
            }
            Section section = Get<Section>(b + "Section");
            brace.Section = section;
            brace.Material = Get<Material>(b + "Material");
            brace.Location = Location;
            brace.Angle = Get<double>(b + "SlopeAngle");
            if (section != null)
            {
                brace.SectionShape = section.Shape;
                brace.SectionArea = section.Area;
                brace.SectionDepth = section.Depth;
                brace.InPlaneDepth = section.Depth;
                brace.OutOfPlaneDepth = section.Width;
                brace.FlangeArea = section.bfTop * section.tfTop + section.bfBot * section.tfBot;
                brace.WebArea = Math.Max(section.d - section.tfTop - section.tfBot, 0.0) * section.tw;
            }
            double horizontal = Get<double>(b + "GussetPlateHorLength"), vertical = Get<double>(b + "GussetPlateVerLength");
            brace.GussetSetBackBeam = Get<double>(b + "GussetPlateSetBackToBeam");
            brace.GussetSetBackColumn = Get<double>(b + "GussetPlateSetBackToColumn");
            brace.AlphaBar = brace.GussetSetBackColumn + horizontal / 2.0;
            brace.BetaBar = brace.GussetSetBackBeam + vertical / 2.0;
            brace.eb = Beam == null ? 0.0 : Beam.d / 2.0;
            brace.ec = Column == null ? 0.0 : (ColumnWeb ? Column.tw / 2.0 : Column.d / 2.0);
            brace.ColumnLimit = brace.ec;
            brace.Alpha = brace.AlphaBar;
            brace.Beta = brace.BetaBar;
            brace.dV = Get<double>(b + "dV");
            brace.IsReinforced = Get<bool>(b + "WithReinforcementArea");
            brace.ReinforcementThickness = Get<double>(b + "ReinforcementThickness");
            brace.ReinforcementArea = brace.ReinforcementThickness * Get<double>(b + "ReinforcementHeight");
            brace.GussetPlate = new TGenericPlate { tp = Get<double>(b + "GussetPlatet"), Material = Get<Material>(b + "GussetPlateMaterial"), L = horizontal, h = vertical, b = horizontal };
            if (brace is TClawedSplicedBrace claws)
            {
                // The claw angles hold the brace's flange (their beam side) to the gusset (their support side).
                claws.ClawAngles.BeamPlate = new TGenericPlate { Section = section, Material = brace.Material, tp = section?.tf ?? 0.0, b = section?.bf ?? 0.0, Setback = Get<double>(b + "SetBack") };
                claws.ClawAngles.SupportPlate = brace.GussetPlate;
                claws.ClawAngles.BeamSectionArea = brace.SectionArea;
                claws.ClawAngles.SupportMaterialFu = brace.GussetPlate.Material?.Fu ?? 0.0;
            }
            if (brace is TClawedSplicedBrace clawed && clawed.SplicePlates != null)
            {
                brace.GussetPlate.nrow = clawed.SplicePlates.SplicePlate.nrow;
                brace.GussetPlate.ncol = clawed.SplicePlates.SplicePlate.ncol;
                brace.GussetPlate.SpaV = clawed.SplicePlates.SplicePlate.SpaV;
                brace.GussetPlate.SpaH = clawed.SplicePlates.SplicePlate.SpaH;
                // The splice plates' bolts bear on the gusset (their support side) and on the brace's web (their beam side).
                TGenericPlate splice = clawed.SplicePlates.SplicePlate;
                brace.GussetPlate.Bolt = splice.Bolt;
                brace.GussetPlate.HoleType = splice.HoleType;
                brace.GussetPlate.PlateType = splice.PlateType;
                clawed.SplicePlates.SupportPlate = brace.GussetPlate;
                clawed.SplicePlates.BeamPlate = Plate(brace.Material, splice.Bolt, splice.HoleType, splice.VertSlot, splice.nrow, splice.ncol, splice.SpaV, splice.SpaH, splice.LeV, splice.LeH, section?.tw ?? 0.0);
                clawed.SplicePlates.BeamPlate.Section = section;
            }
            JointType columnPosition = ColumnWeb ? JointType.BeamToColumnWeb : JointType.BeamToColumnFlange;
            brace.ConnectorToBeam = Connector(Prefix, "Beam", Beam, JointType.BeamToGirder);
            brace.ConnectorToColumn = Connector(Prefix, "Column", Column, columnPosition);
            return brace;
        }

        /// <summary>
        /// A beam's own connector to the column beside the gussets ({side}Connector…: clip angles
        /// or a single plate), its beam plate the beam's section.
        /// </summary>
        public TConnectorDXF BeamToColumn(string Side, Section Beam, Section Column, bool ColumnWeb)
        {
            return Beam == null ? null : Connector(Side, string.Empty, Column, ColumnWeb ? JointType.BeamToColumnWeb : JointType.BeamToColumnFlange, Beam);
        }

        /// <summary>
        /// X with braces at three or four positions; K with two the brace design takes as vertically
        /// opposite (Right and Top, Left and Beam); H with two at one level (Right and Left, Top
        /// and Beam); V otherwise.
        /// </summary>
        public static JointType BracesJointType(EnumDictionary<BracePosition, TBraceDXF> Braces)
        {
            Func<BracePosition, bool> has = p => Braces.ContainsKey(p) && Braces[p] != null;
            int count = 0;
            foreach (BracePosition position in Enum.GetValues(typeof(BracePosition)))
            {
                if (has(position)) count++;
            }
            if (count >= 3) return JointType.XJoint;
            if (count == 2 && ((has(BracePosition.Right) && has(BracePosition.Top)) || (has(BracePosition.Left) && has(BracePosition.Beam)))) return JointType.KJoint;
            if (count == 2 && ((has(BracePosition.Right) && has(BracePosition.Left)) || (has(BracePosition.Top) && has(BracePosition.Beam)))) return JointType.HJoint;
            return JointType.VJoint;
        }

        /// <summary>
        /// The gussets' connectors: of the right (left) brace's gusset to the column at BeamEnd
        /// (ColumnEnd) and to the beam or base plate at BasePlateRight (BasePlateLeft), as the
        /// interface loads read them.
        /// </summary>
        public static EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors(EnumDictionary<BracePosition, TBraceDXF> Braces)
        {
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = new EnumDictionary<ConnectorPosition, TConnectorDXF>();
            TBraceDXF right = Braces.ContainsKey(BracePosition.Right) ? Braces[BracePosition.Right] : null;
            TBraceDXF left = Braces.ContainsKey(BracePosition.Left) ? Braces[BracePosition.Left] : null;
            if (right != null)
            {
                connectors[ConnectorPosition.BeamEnd] = right.ConnectorToColumn as TConnectorDXF;
                connectors[ConnectorPosition.BasePlateRight] = right.ConnectorToBeam as TConnectorDXF;
            }
            if (left != null)
            {
                connectors[ConnectorPosition.ColumnEnd] = left.ConnectorToColumn as TConnectorDXF;
                connectors[ConnectorPosition.BasePlateLeft] = left.ConnectorToBeam as TConnectorDXF;
            }
            return connectors;
        }
    }

    public partial class GussetBeamBracesJoint
    {
        private EnumDictionary<BracePosition, TBraceDXF> mBraces;

        /// <summary>
        /// The braces where the loads table numbers them (Brace1 to Brace4: upper right, upper
        /// left, lower left, lower right), at the positions the gusset loads read them from:
        /// Right, Left, Top and Beam.
        /// </summary>
        public EnumDictionary<BracePosition, TBraceDXF> GetBraces()
        {
            GussetJointBraces builder = new GussetJointBraces(this);
            bool web = ColumnOrientation == SupportOrientation.WebPerpendicularToFrontAxis;
            Section beam = RightBeamSection ?? LeftBeamSection;
            EnumDictionary<BracePosition, TBraceDXF> braces = mBraces = new EnumDictionary<BracePosition, TBraceDXF>();
            braces[BracePosition.Right] = builder.Brace("UpperRight", beam, ColumnSection, web, 1);
            braces[BracePosition.Left] = builder.Brace("UpperLeft", beam, ColumnSection, web, 2);
            braces[BracePosition.Top] = builder.Brace("LowerLeft", beam, ColumnSection, web, 3);
            braces[BracePosition.Beam] = builder.Brace("LowerRight", beam, ColumnSection, web, 4);
            return braces;
        }

        /// <summary>
        /// The connectors of the braces GetBraces made last (so a design sees the same objects
        /// through both), else of new ones, and the beams' own clips to the column.
        /// </summary>
        public EnumDictionary<ConnectorPosition, TConnectorDXF> GetConnectors()
        {
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = GussetJointBraces.Connectors(mBraces ?? GetBraces());
            GussetJointBraces builder = new GussetJointBraces(this);
            bool web = ColumnOrientation == SupportOrientation.WebPerpendicularToFrontAxis;
            if (HasRightBeam)
            {
                connectors[ConnectorPosition.InternalRightClipShear] = builder.BeamToColumn("Right", RightBeamSection, ColumnSection, web);
            }
            if (HasLeftBeam)
            {
                connectors[ConnectorPosition.InternalLeftClipShear] = builder.BeamToColumn("Left", LeftBeamSection, ColumnSection, web);
            }
            return connectors;
        }

        public JointType BracesJointType => GussetJointBraces.BracesJointType(mBraces ?? GetBraces());
    }

    public partial class GussetBasePlateBracesJoint
    {
        private EnumDictionary<BracePosition, TBraceDXF> mBraces;

        /// <summary>
        /// The braces on either side of the column, above the base plate: Right and Left.
        /// </summary>
        public EnumDictionary<BracePosition, TBraceDXF> GetBraces()
        {
            GussetJointBraces builder = new GussetJointBraces(this);
            bool web = ColumnOrientation == SupportOrientation.WebPerpendicularToFrontAxis;
            EnumDictionary<BracePosition, TBraceDXF> braces = mBraces = new EnumDictionary<BracePosition, TBraceDXF>();
            braces[BracePosition.Right] = builder.Brace("UpperRight", null, ColumnSection, web, 1);
            braces[BracePosition.Left] = builder.Brace("UpperLeft", null, ColumnSection, web, 2);
            return braces;
        }

        /// <summary>
        /// The connectors of the braces GetBraces made last (so a design sees the same objects
        /// through both), else of new ones.
        /// </summary>
        public EnumDictionary<ConnectorPosition, TConnectorDXF> GetConnectors() => GussetJointBraces.Connectors(mBraces ?? GetBraces());

        public JointType BracesJointType => GussetJointBraces.BracesJointType(mBraces ?? GetBraces());

        /// <summary>
        /// The base plate takes the uniform force method's beam interface.
        /// </summary>
        public RGussetInfo GussetInfo => new RGussetInfo { MomentProvidedBy = UFMMomentAppliedToInterface.BeamConnected };
    }
}
