/*
 * Builds the design report objects for a gusset-plate brace joint, one per brace position and
 * connector kind, by overriding the factory methods that the GussetBracesDesign base declares.
 * Directly bolted connectors take most of the work. Private helpers pick plate and section
 * dimensions from the brace section shape and the brace rotation, and also from the end-plate or
 * tee details when the connector is a BoltedRoundPlateConnector. These values are packed into info
 * objects for DirectlyBoltedDesignGB. An AfterOptimization handler then copies the optimized bolt
 * counts, plate thickness and weld values back onto the same connector. The constructor assigns
 * every field before it calls CreateObjects, so anything reached from that call sees them set.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.Design.DirectlyBolted;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using General.DataRepository;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using System;
using MathExtensions;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Plates;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public class GussetBracesDesignGB : GussetBracesDesign
    {
        #region GussetBracesDesign implementation

        /// <summary>
        /// Collaborators taken from the constructor and passed unchanged into every report built
        /// below, so each report shares the same designer, optimizer, design code and parameters.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeGB m_designCode;
        private readonly DesignParametersGB m_designParameters;
        /// <summary>
        /// Brace data per position; only its Rotation is read here, to choose which section leg or
        /// flange faces the gusset.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;

        /// <summary>
        /// Thickness of the element bolted to the gusset, used as the starting optimizable
        /// thickness in CreateDirectlyBoltedReport. For a round-plate connector it comes from the
        /// tee (section web or stem plate) or the end plate. For any other connector it follows the
        /// brace shape: section thickness for angles and channels, flange for I-beams, wall for
        /// tubes and pipes. Unlisted shapes or types throw ArgumentException.
        /// </summary>
        private double GetBraceAttachedPlateThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                HollowSectionEndConnectionType con_type = (connector as BoltedRoundPlateConnector).ConnectionType;
                switch (con_type)
                {
                    case HollowSectionEndConnectionType.TeeEnd:
                        EndTeeConnectorType tee_con_type = (connector as BoltedRoundPlateConnector).TeeConnectorType;
                        switch (tee_con_type)
                        {
                            case EndTeeConnectorType.T_Section:
                                return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                            case EndTeeConnectorType.Inverse_T:
                                return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.PlatedEnd:
                        return (connector as BoltedRoundPlateConnector).EndPlateThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            else
            {
                switch (connector.BeamPlate.Section.Shape)
                {
                    case SectionShapes.Angle:
                    case SectionShapes.Channel:
                        return connector.BeamSectionT;
                    case SectionShapes.IBeam:
                        return connector.BeamPlate.Section.tf;
                    case SectionShapes.Rectangular:
                    case SectionShapes.Pipe:
                        return connector.BeamSectionTw;
                    default:
                        throw new ArgumentException("Brace section shape not allowed");
                }
            }
        }

        /// <summary>
        /// Only a round-plate connector whose beam side is welded may use more than one bolt row,
        /// taking its limit from GetMaxRows; every other connector is capped at a single row.
        /// </summary>
        private int GetBoltedPlateMaxBoltRows(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector && (connector as BoltedRoundPlateConnector).BeamConnectionType == ConnectionTypes.Welded)
                return connector.GetMaxRows();
            else
                return 1;
        }

        /// <summary>
        /// Non-round-plate connectors report 0.0 here instead of null, unlike the nullable weld
        /// getters below.
        /// </summary>
        private double GetBoltedPlateMemberConnectedLength(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return (connector as BoltedRoundPlateConnector).MemberConnectedLength;
            else return 0.0;
        }

        private Weld GetBoltedPlateWeld(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return (connector as BoltedRoundPlateConnector).Weld;
            else return null;
        }

        /// <summary>
        /// Null means the connector has no hollow-section weld; DirectlyBoltedDesignGB receives
        /// that null in HollowBraceOptimizableWeldParameters.
        /// </summary>
        private double? GetBoltedPlateWeldSize(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return (connector as BoltedRoundPlateConnector).WeldSize;
            else return null;
        }

        /// <summary>
        /// Converts the stored weld size through WeldTools.WeldSizeToWeldD, so this value always
        /// matches GetBoltedPlateWeldSize for the same connector.
        /// </summary>
        private int? GetBoltedPlateWeldD(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return WeldTools.WeldSizeToWeldD((connector as BoltedRoundPlateConnector).WeldSize);
            else return null;
        }

        private double? GetBoltedPlateWeldLength(TDirectlyBoltedConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return (connector as BoltedRoundPlateConnector).SlottedPlateWeldLength;
            else return null;
        }

        /// <summary>
        /// True when the rotation lies within MathEx.ZERO of 0 or 180, e.g. 180.0 gives true and 90
        /// gives false. The depth, width, area, thickness and bolting-length helpers use this
        /// result to swap legs a and b, or flange and web.
        /// </summary>
        private bool IsLongSideOfBraceOverGusset(double braceRotation)
        {
            return Math.Abs(braceRotation - 0) < MathEx.ZERO || Math.Abs(braceRotation - 180) < MathEx.ZERO;
        }
        /// <summary>
        /// Material of the plate bolted to the gusset: the tee or end-plate material for
        /// round-plate connectors, otherwise the brace's own material.
        /// </summary>
        private Material GetBraceTabPlateMaterial(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                switch ((connector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.TeeEnd:
                        return (connector as BoltedRoundPlateConnector).EndTeeConnectorMaterial;
                    case HollowSectionEndConnectionType.PlatedEnd:
                        return (connector as BoltedRoundPlateConnector).EndPlateMaterial;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            else
            {
                return connector.BeamPlate.Material;
            }
        }
        /// <summary>
        /// Depth of the bolted element across the gusset. For a round-plate connector with a tee or
        /// angle brace, BoltedPlateWidth is used; for an angle it returns before the rotation test.
        /// Channels and other angles pick leg a or b by rotation, tubes and pipes use BeamSectionD,
        /// and I-beams use the flange width.
        /// </summary>
        private double GetBraceAttachedPlateDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.Channel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;
                case SectionShapes.Tee:
                    if (connector is BoltedRoundPlateConnector)
                        return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;
                    else
                        return connector.BeamPlate.Section.d;
                case SectionShapes.Angle:
                    if (connector is BoltedRoundPlateConnector)
                        return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;
                case SectionShapes.Rectangular:
                case SectionShapes.Pipe:
                    return connector.BeamSectionD;
                case SectionShapes.IBeam:
                    return connector.BeamPlate.Section.bf;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        /// Null when the connector is not a round-plate connector; otherwise its end connection
        /// type, passed on so the bolted design knows which end detail applies.
        /// </summary>
        private HollowSectionEndConnectionType? GetBoltedPlateConnectionType(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
                return (connector as BoltedRoundPlateConnector).ConnectionType;
            else
                return null;
        }

        /// <summary>
        /// Null unless the connector is a round-plate connector with a tee end, so a plated end
        /// never reports a tee type.
        /// </summary>
        private EndTeeConnectorType? GetBoltedPlateTeeConnectorType(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.TeeEnd)
                    return (connector as BoltedRoundPlateConnector).TeeConnectorType;
                else return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Returned for both tee types, so an Inverse_T connector still reports TeeSection.d.
        /// </summary>
        private double? GetEndTeeConnectorSectionDepth(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.TeeEnd)
                        return (connector as BoltedRoundPlateConnector).TeeSection.d;
                else return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Only a rolled T_Section tee has a flange width from its section; an Inverse_T or plated
        /// end gives null.
        /// </summary>
        private double? GetEndTeeConnectorSectionBf(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.TeeEnd && (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.T_Section)
                        return (connector as BoltedRoundPlateConnector).TeeSection.bf;
                else return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Same conditions as the flange width above: a k value only for a T_Section tee end.
        /// </summary>
        private double? GetEndTeeConnectorSectionK(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.TeeEnd && (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.T_Section)
                        return (connector as BoltedRoundPlateConnector).TeeSection.k;
                else return null;
            }
            else
                return null;
        }

        /// <summary>
        /// For a round-plate connector that is not a T_Section tee end, including a plated end,
        /// this falls back to TeeFlangePlateThickness rather than null; null is only for other
        /// connectors.
        /// </summary>
        private double? GetEndTeeConnectorSectionTf(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.TeeEnd && (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.T_Section)
                        return (connector as BoltedRoundPlateConnector).TeeSection.tf;
                else return (connector as BoltedRoundPlateConnector).TeeFlangePlateThickness;
            }
            else
                return null;
        }

        /// <summary>
        /// Mirrors the flange-thickness getter: the section web for a T_Section tee, otherwise
        /// TeeStemPlateThickness for any round-plate connector.
        /// </summary>
        private double? GetEndTeeConnectorSectionStemThickness(TDirectlyConnector connector)
        {
            if (connector is BoltedRoundPlateConnector)
            {
                if ((connector as BoltedRoundPlateConnector).ConnectionType == HollowSectionEndConnectionType.TeeEnd && (connector as BoltedRoundPlateConnector).TeeConnectorType == EndTeeConnectorType.T_Section)
                        return (connector as BoltedRoundPlateConnector).TeeSection.tw;
                else return (connector as BoltedRoundPlateConnector).TeeStemPlateThickness;
            }
            else
                return null;
        }
        /// <summary>
        /// Brace dimension across the gusset. For angles and channels the leg follows the rotation:
        /// a when the long side faces the gusset, else b.
        /// </summary>
        private double GetBraceSectionDepth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.Angle:
                case SectionShapes.Channel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a;
                    else
                        return connector.BeamPlate.Section.b;
                case SectionShapes.Tee:
                    return connector.BeamPlate.Section.d;
                case SectionShapes.Rectangular:
                case SectionShapes.Pipe:
                    return connector.BeamSectionD;
                case SectionShapes.IBeam:
                    return connector.BeamPlate.Section.bf;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Counterpart of GetBraceSectionDepth. Angles and channels take the other leg, and I-beams
        /// swap to BeamSectionD while depth uses bf.
        /// </summary>
        private double GetBraceSectionWidth(TDirectlyConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.Angle:
                case SectionShapes.Channel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.b;
                    else
                        return connector.BeamPlate.Section.a;
                case SectionShapes.Tee:
                    return connector.BeamPlate.Section.d;
                case SectionShapes.Rectangular:
                    return connector.BeamPlate.Section.bf;
                case SectionShapes.Pipe:
                    // Adds the gusset thickness to twice bf; for example, bf = 50 and tp = 10 give
                    // 110.
                    return 2.0 * connector.BeamPlate.Section.bf + connector.SupportPlate.tp;
                case SectionShapes.IBeam:
                    return connector.BeamSectionD;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Section area that carries the brace force. A channel whose long side does not face the
        /// gusset counts two legs of length b minus the shared corner, times T: b = 50, T = 6 gives
        /// (100 − 6) × 6 = 564. Tee sections reach the default and throw here.
        /// </summary>
        private double GetBraceSectionArea(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.Channel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamSectionArea;
                    else
                        return (2 * connector.BeamPlate.Section.b - connector.BeamSectionT) * connector.BeamSectionT;
                case SectionShapes.Angle:
                case SectionShapes.Rectangular:
                case SectionShapes.Pipe:
                case SectionShapes.IBeam:
                    return connector.BeamSectionArea;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Wall thickness for tubes and pipes, leg thickness for angles and channels. I-beams use
        /// the flange thickness when the long side faces the gusset, else the web thickness.
        /// </summary>
        private double GetBraceSectionThickness(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.Rectangular:
                case SectionShapes.Pipe:
                    return connector.BeamPlate.Section.tw;
                case SectionShapes.Angle:
                case SectionShapes.Channel:
                    return connector.BeamPlate.Section.T;
                case SectionShapes.IBeam:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.tf;
                    else
                        return connector.BeamPlate.Section.tw;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Width available for bolts across the brace. Channels subtract the section thickness from
        /// the chosen leg. Tubes and pipes take D − 1.5·tf, e.g. D = 100 and tf = 8 give 88. Angles
        /// give BoltedPlateWidth only for round-plate connectors and null otherwise.
        /// </summary>
        private double? GetBraceAttachedPlateAvailableTransaversalBoltingLength(TDirectlyBoltedConnector connector, double braceRotation)
        {
            switch (connector.BeamPlate.Section.Shape)
            {
                case SectionShapes.Channel:
                    if (IsLongSideOfBraceOverGusset(braceRotation))
                        return connector.BeamPlate.Section.a - connector.BeamSectionT;
                    else
                        return connector.BeamPlate.Section.b - connector.BeamSectionT;
                case SectionShapes.Angle:
                    if (connector is BoltedRoundPlateConnector)
                        return (connector as BoltedRoundPlateConnector).BoltedPlateWidth;
                    else
                        return null;
                case SectionShapes.Rectangular:
                case SectionShapes.Pipe:
                    return connector.BeamSectionD - 1.5 * connector.BeamPlate.Section.tf;
                case SectionShapes.IBeam:
                    return connector.BeamPlate.Section.bf;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Claw-angle connectors are designed for the flange load of their brace position.
        /// </summary>
        protected override object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector)
        {
            return new ClawAngleDesignGB(GetFlangeLoad(Index), m_designer, m_optimizer, m_designCode, Connector, m_designParameters);
        }

        /// <summary>
        /// Splice-plate connectors are designed for the web load of their brace position.
        /// </summary>
        protected override object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector)
        {
            return new SplicePlateDesignGB(GetWebLoad(Index), m_designer, m_optimizer, m_designCode, Connector, m_designParameters);
        }

        /// <summary>
        /// Builds the directly bolted report from the web load and five groups: brace-side
        /// geometry, gusset plate data, bolt group spacing, the optimizable bolt counts and
        /// thickness, and the optional hollow-brace weld values. Every rotation-dependent helper
        /// reads m_braces[Index], so Index must be a key present in the braces passed to the
        /// constructor.
        /// </summary>
        protected override object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector)
        {
            var boltedDesignGB = new DirectlyBoltedDesignGB(GetWebLoad(Index),  m_designer,
                m_optimizer, m_designCode, Connector, m_designParameters,
                new BoltedBraceDesignInfo(
                    GetBraceAttachedPlateDepth(Connector, m_braces[Index].Rotation),
                    GetBraceTabPlateMaterial(Connector),
                    Connector.BeamPlate.HoleType,
                    Connector.BeamPlate.VertSlot,
                    Connector.BeamPlate.LeH,
                    Connector.BeamPlate.LeV,
                    GetBoltedPlateConnectionType(Connector),
                    GetBoltedPlateTeeConnectorType(Connector),
                    GetEndTeeConnectorSectionDepth(Connector),
                    GetEndTeeConnectorSectionBf(Connector),
                    GetEndTeeConnectorSectionK(Connector),
                    GetEndTeeConnectorSectionTf(Connector),
                    GetEndTeeConnectorSectionStemThickness(Connector),
                    GetBraceSectionDepth(Connector, m_braces[Index].Rotation),
                    GetBraceSectionWidth(Connector, m_braces[Index].Rotation),
                    GetBraceSectionArea(Connector, m_braces[Index].Rotation),
                    GetBraceAttachedPlateAvailableTransaversalBoltingLength(Connector, m_braces[Index].Rotation),
                    Connector.VerticalEccentricity,
                    GetBoltedPlateMaxBoltRows(Connector),
                    Connector.BeamPlate.Section.Shape,
                    GetBoltedPlateWeld(Connector),
                    GetBoltedPlateMemberConnectedLength(Connector),
                    Connector.BeamPlate.Material,
                    GetBraceSectionThickness(Connector, m_braces[Index].Rotation)),
                new GussetPlateDesignInfo(Connector.SupportPlate.Material, Connector.SupportPlate.HoleType, Connector.SupportPlate.VertSlot,
                  Connector.SupportPlate.tp, Connector.SupportPlate.LeH, Connector.SupportPlate.LeV),
                new BoltGroupBraceDesignInfo(Connector.Bolt, Connector.SpaH, Connector.SpaV),
                new DirectlyBoltedOptimizableDesignInfo(Connector.BoltsNCol, Connector.BoltsNRow,
                    GetBraceAttachedPlateThickness(Connector)),
                new HollowBraceOptimizableWeldParameters(GetBoltedPlateWeldSize(Connector),
                    GetBoltedPlateWeldD(Connector), GetBoltedPlateWeldLength(Connector)),
                Connector.Location);

            // Runs after the optimizer finishes and writes the optimized bolt rows and columns
            // back to the connector. For round-plate connectors it also writes the thickness to
            // the stem or end plate according to the connection type.
            boltedDesignGB.AfterOptimization += () =>
            {
                Connector.BoltsNRow = boltedDesignGB.BoltsRowNumber;
                Connector.BoltsNCol = boltedDesignGB.BoltsColumnNumber;
                if (Connector is BoltedRoundPlateConnector)
                {
                    switch ((Connector as BoltedRoundPlateConnector).ConnectionType)
                    {
                        case HollowSectionEndConnectionType.TeeEnd:
                            (Connector as BoltedRoundPlateConnector).TeeStemPlateThickness = boltedDesignGB.TabPlateThickness; break;
                        case HollowSectionEndConnectionType.PlatedEnd:
                            (Connector as BoltedRoundPlateConnector).EndPlateThickness = boltedDesignGB.TabPlateThickness; break;
                        default:
                            throw new ArgumentException("Connection type should be slotted or tee");
                    }
                    // Weld values are copied only when the optimizer produced them, so a null
                    // result leaves the connector's existing weld size and length untouched.
                    if (boltedDesignGB.HollowBraceWeldSize.HasValue)
                        (Connector as BoltedRoundPlateConnector).WeldSize = boltedDesignGB.HollowBraceWeldSize.Value;
                    if (boltedDesignGB.SlottedBraceFilletWeldLength.HasValue)
                        (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength = boltedDesignGB.SlottedBraceFilletWeldLength.Value;
                }
            };
            // Inner block shear is ignored only when the brace at this position is a
            // TDirectBraceT; the flag is set on the report before it is returned.
            boltedDesignGB.NegglectInnerBlockShear = GetBrace(Index) is TDirectBraceT;
            return boltedDesignGB;
        }

        /// <summary>
        /// Returns null, so fillet-weld connectors get no report object from this class.
        /// </summary>
        protected override object CreateFilletWeldReport(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.Connector.TFilletWeldConnector Connector)
        {
            return null;
        }

        /// <summary>
        /// The brace member itself is checked against the brace load for its position.
        /// </summary>
        protected override object CreateBraceReport(BracePosition Index, TBrace Brace, TConnector Connector)
        {
            return new BracesDesignGB(GetBracesLoad(Index), m_designer, m_optimizer, m_designCode, Brace, m_designParameters);
        }
        #endregion



        /// <summary>
        /// Shared inputs go to the base constructor; the fields the overrides need are stored here.
        /// </summary>
        public GussetBracesDesignGB(IGussetDesignLoadsGB Loads, ConnectionDesigner Designer, 
            SteelFrameConnectionOptimizer Optimizer, DesignCodeGB DesignCodeGB,  
            EnumDictionary<BracePosition, TBraceDXF> Braces, DesignParametersGB DesignParameters,
            JointType jointType)
             : base(Loads, Designer, Optimizer, Braces, DesignParameters, jointType)
        {
            m_designer = Designer;
            m_optimizer = Optimizer;            
            m_designCode = DesignCodeGB;
            m_designParameters = DesignParameters;

            m_braces = Braces;

            // Called last, after every field above is set.
            CreateObjects();
        }
    }
}
