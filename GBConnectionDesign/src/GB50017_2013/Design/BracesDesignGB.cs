/*
 * Runs the brace connection checks and writes their report through a ConnectionDesigner. Report()
 * first adds the connection-length warning and then writes a geometry section from overridable
 * hooks. It then opens a capacities section: the brace side reports tension yielding and rupture,
 * and the gusset side reports Whitmore and gusset block-shear results. Each capacity is handed to
 * ReportCapacity as a delegate, paired with a demand delegate from the loads object. Bolted
 * connector plates are shared state: ConnectingPlatesPush transposes them and ConnectingPlatesPop
 * transposes them back, so each push is paired with a pop in a finally block.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using MathExtensions;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Design
{
    //Design workflow of brace
    public class BracesDesignGB : IDesign
    {
        #region Members

        //general members
        private readonly DesignCodeGB m_designCode; //design code object
        private readonly BraceDesignLoadsGB m_loads; //design loads
        private readonly ConnectionDesigner m_designer; //connection designer
        private readonly SteelFrameConnectionOptimizer m_optimizer; //connection optimizer

        private bool m_connectingPlateControl; //control plates for brace just during by mind that will reported to avoid repetition

        //specific members
        private readonly DesignParametersGB m_designParameters; //design parameters                                                   
        /// <summary>
        /// Calculations read geometry from this brace and test its runtime type
        /// (TClawedSplicedBrace, TDirectlyConnectedBrace, TDirectBraceT) to choose a path, so a
        /// brace of another type mostly falls through to zero or null results.
        /// </summary>
        private readonly TBrace m_brace; //brace                                                                                                                                                                                    

        #endregion

        #region Functions of Design

        //functions push and pop connectors
        private void ConnectingPlatesPush(            
            out TGenericPlate WebPlate,
            out TGenericPlate FlangePlate)
        {
            // Both outputs start null so a caller can always null-test them. A brace that is
            // neither clawed-spliced nor directly connected returns two nulls, and nothing is
            // transposed.
            FlangePlate = null;
            WebPlate = null;
            // For a clawed-spliced brace, the claw angle's beam-side plate fills the flange slot
            // and the splice plate fills the web slot. Either slot stays null when its connector
            // is absent.
            if (m_brace is TClawedSplicedBrace)
            {
                if (((TClawedSplicedBrace)m_brace).WithClawAngles)
                {
                    FlangePlate = ((TClawedSplicedBrace)m_brace).ClawAngles.AngleBeam;
                }
                if (((TClawedSplicedBrace)m_brace).WithSplicePlates)
                {
                    WebPlate = ((TClawedSplicedBrace)m_brace).SplicePlates.SplicePlate;
                }
            }
            // A directly connected brace has a single connector plate. It goes to the flange slot
            // for a TDirectBraceT and to the web slot for every other direct brace, so exactly one
            // output is set.
            if (m_brace is TDirectlyConnectedBrace)
            {
                if (m_brace is TDirectBraceT) { FlangePlate = ((TDirectlyConnectedBrace)m_brace).DirectlyConnector.BeamPlate; }
                else { WebPlate = ((TDirectlyConnectedBrace)m_brace).DirectlyConnector.BeamPlate; }
            }

            // Only bolted plates are transposed; welded plates come back unchanged. The same type
            // test is repeated in Pop, so the set of plates transposed there matches the set
            // transposed here.
            if ((FlangePlate != null) && (FlangePlate.PlateType == ConnectionTypes.Bolted)) { FlangePlate.Transpose(); }
            if ((WebPlate != null) && (WebPlate.PlateType == ConnectionTypes.Bolted)) { WebPlate.Transpose(); }
            m_connectingPlateControl = true;

        }

        /// <summary>
        /// Reverses ConnectingPlatesPush by calling Transpose again on the same bolted plates. It
        /// must get the very objects Push returned, and it is called from finally blocks so the
        /// plates return to their stored orientation even if a capacity formula throws.
        /// </summary>
        private void ConnectingPlatesPop(         
            TGenericPlate WebPlate,
            TGenericPlate FlangePlate
            )
        {
           

            //flange plate is under control
            if ((FlangePlate != null) && (FlangePlate.PlateType == ConnectionTypes.Bolted)) { FlangePlate.Transpose(); }
            //beam web is under control
            if ((WebPlate != null) && (WebPlate.PlateType == ConnectionTypes.Bolted)) { WebPlate.Transpose(); }
            m_connectingPlateControl = false;
        }      
        private double GetSupportFy()
        {
            if (m_brace.ConnectorToColumn == null)
            {
                return 0.0;
            }
            return m_brace.ConnectorToColumn.SupportPlate.Material.Fy;
        }

        private double GetBeamFy()
        {
            if (m_brace.ConnectorToBeam == null)
            {
                return 0.0;
            }

            if (m_brace.ConnectorToBeam.SupportPlate.Section == null)
            {
                return 0.0;
            }

            return m_brace.ConnectorToBeam.SupportPlate.Material.Fy;
        }

        private double GetSupporttp()
        {
            if (m_brace.ConnectorToColumn == null)
            {
                return 0.0;
            }

            switch (m_brace.ConnectorToColumn.SupportPlate.Section.Shape)
            {
                case SectionShapes.IBeam:
                    // transverse bracing to supporting member modify when tp effect
                    if (m_brace.ConnectorToColumn.SupportPositionType == JointType.BeamToColumnFlange)
                    {
                        return m_brace.ConnectorToColumn.SupportPlate.Section.tw;
                    }
                    else { return 0.0; }

                case SectionShapes.Pipe:
                case SectionShapes.Rectangular:
                    return 2.0 * m_brace.ConnectorToColumn.SupportPlate.Section.T;
                default:
                    return 0.0;
            }
        }

        private double GetBeamtp()
        {
            if (m_brace.ConnectorToBeam == null)
            {
                return 0.0;
            }

            if (m_brace.ConnectorToBeam.SupportPlate.Section == null)
            {
                return 0.0;
            }

            return m_brace.ConnectorToBeam.SupportPlate.Section.tw;
        }

        private double GetWithmoreLength()
        {
            double lone, ltwo, lthree;
            m_brace.CalculateWithmoreLengths(out lone, out ltwo, out lthree);
            return lone + ltwo * GetSupportFy() / m_brace.GussetPlate.Material.Fy * GetSupporttp() / m_brace.GussetPlate.tp
                + lthree * GetBeamFy() / m_brace.GussetPlate.Material.Fy * GetBeamtp() / m_brace.GussetPlate.tp;
        }

        /// <summary>
        /// Used by the block-shear applicability test. Both lengths come from each plate's
        /// horizontal bolt spacing SpaH, horizontal edge distance LeH and column count ncol. The
        /// claw length uses the claw angle's support-side plate, and the splice length uses the
        /// splice plate.
        /// </summary>
        private void CalculateConnectedClawedBraceLengths(out double ClawToGussetConnectedLength, out double SpliceToGussetConnectedLength)
        {
            TClawAngleConnector ClawConnector = ((TClawedSplicedBrace)m_brace).ClawAngles; //this is a claw angle connector
            TGenericPlate clawPlate = ClawConnector.AngleSupport; //this is claw plate only having the bolts to brace and therefore giving the vertical width
            TSplicePlateConnector spliceConnector = ((TClawedSplicedBrace)m_brace).SplicePlates; //this is a splice plate connector
            TGenericPlate splicePlate = spliceConnector.SplicePlate; //this is the splice plate having the bolts to gusset
            ClawToGussetConnectedLength = m_designCode.BlockShearGussetConnectedClawLength(clawPlate.SpaH, clawPlate.LeH, clawPlate.ncol);
            SpliceToGussetConnectedLength = m_designCode.BlockShearGussetConnectedSpliceLength(splicePlate.SpaH, splicePlate.LeH, splicePlate.ncol);
        }

        /// <summary>
        /// Same as CalculateConnectedClawedBraceLengths, except that the edge distance is passed as
        /// 0. The resulting lengths cover only the bolt spacing over the columns and are used to
        /// size the block-shear effective width.
        /// </summary>
        private void CalculateConnectedClawedBraceLengthsWithoutLeH(out double ClawToGussetConnectedLength, out double SpliceToGussetConnectedLength)
        {

            TClawAngleConnector ClawConnector = ((TClawedSplicedBrace)m_brace).ClawAngles; //this is a claw angle connector
            TGenericPlate clawPlate = ClawConnector.AngleSupport; //this is claw plate only having the bolts to brace and therefore giving the vertical width
            TSplicePlateConnector spliceConnector = ((TClawedSplicedBrace)m_brace).SplicePlates; //this is a splice plate connector
            TGenericPlate splicePlate = spliceConnector.SplicePlate; //this is the splice plate having the bolts to gusset
            ClawToGussetConnectedLength = m_designCode.BlockShearGussetConnectedClawLength(clawPlate.SpaH, 0, clawPlate.ncol);
            SpliceToGussetConnectedLength = m_designCode.BlockShearGussetConnectedSpliceLength(splicePlate.SpaH,0, splicePlate.ncol);
        }

        private double GetClawAngleLongSideOverGusset()
        {
            if (((TClawedSplicedBrace)m_brace).ClawAngles.LongSideOverGusset)
            {
                return Math.Max(((TClawedSplicedBrace)m_brace).ClawAngles.Section.a, ((TClawedSplicedBrace)m_brace).ClawAngles.Section.b);
            }
            return Math.Min(((TClawedSplicedBrace)m_brace).ClawAngles.Section.a, ((TClawedSplicedBrace)m_brace).ClawAngles.Section.b);
        }

        private void CalculateClawedGrossAndNetLengths(out double ClawToGussetGrossLength, out double SpliceToGussetGrossLength, out double ClawToGussetNetLength, 
            out double SpliceToGussetNetLength, out double GussetTensionNetLength)
        {
            double ClawToGussetConnectedLength, SpliceToGussetConnectedLength;
            TGenericPlate clawPlate = ((TClawedSplicedBrace)m_brace).ClawAngles.AngleSupport; //this is claw plate only having the bolts to brace and therefore giving the vertical width
            TGenericPlate splicePlate = ((TClawedSplicedBrace)m_brace).SplicePlates.SplicePlate; //this is the splice plate having the bolts to gusset

            CalculateConnectedClawedBraceLengthsWithoutLeH(out ClawToGussetConnectedLength, out SpliceToGussetConnectedLength);

            double gDiscUninit = m_designCode.BoltHoleDimension(clawPlate.Bolt.Diameter, clawPlate.HoleType,  true, clawPlate.VertSlot.Tranposed(), true); //gusset hole dimension along the force direction
            double gDiscInit = m_designCode.BoltHoleDimension(clawPlate.Bolt.Diameter, clawPlate.HoleType,  false, clawPlate.VertSlot.Tranposed(), true); //gusset hole dimension perpendicular to the force direction
            double cDiscUninit = m_designCode.BoltHoleDimension(splicePlate.Bolt.Diameter, splicePlate.HoleType, true,  splicePlate.VertSlot, true); //claw angle hole dimension along the force direction
            double cDiscInit =m_designCode.BoltHoleDimension(splicePlate.Bolt.Diameter, splicePlate.HoleType, false,  splicePlate.VertSlot, true); //claw angle hole dimension perpendicular to the force direction

            ClawToGussetGrossLength = ClawToGussetConnectedLength;
            SpliceToGussetGrossLength = SpliceToGussetConnectedLength;
            ClawToGussetNetLength = m_designCode.BlockShearGussetNetClawLength(ClawToGussetConnectedLength, gDiscUninit, clawPlate.ncol);
            SpliceToGussetNetLength = m_designCode.BlockShearGussetNetSpliceLength(SpliceToGussetConnectedLength, cDiscInit, splicePlate.ncol);
            switch (m_brace.SectionShape)
            {
                case SectionShapes.IBeam:
                    GussetTensionNetLength = m_designCode.BlockShearGussetNetTensionLengthIBrace(m_brace.SectionDepth, GetClawAngleLongSideOverGusset(), clawPlate.LeV, gDiscInit, cDiscUninit, splicePlate.nrow);
                    break;
                case SectionShapes.Tee:
                    GussetTensionNetLength = m_designCode.BlockShearGussetNetTensionLengthTBrace(m_brace.SectionDepth, splicePlate.SpaV, GetClawAngleLongSideOverGusset(), clawPlate.LeV, gDiscInit, cDiscUninit, splicePlate.nrow);
                    break;
                default:
                    GussetTensionNetLength = 0.0;
                    break;
            }

        }
        /// <summary>
        /// Returns the reduced breadth that the gusset block-shear rupture uses. It combines bolt
        /// column counts, connected lengths and hole sizes taken perpendicular to the force, which
        /// is why the third BoltHoleDimension argument is false. Any brace shape other than IBeam
        /// or Tee gives 0. It casts to TClawedSplicedBrace, so callers must first pass
        /// GussetBlockShearForTotalAxialApply.
        /// </summary>
        private double CalculateConnectedClawBraceBlockShearEffectiveWidth()
        {
            double Ubs = 0.0;
            double ClawToGussetConnectedLength, SpliceToGussetConnectedLength;
            TGenericPlate clawPlate = ((TClawedSplicedBrace)m_brace).ClawAngles.AngleSupport; //this is claw plate only having the bolts to brace and therefore giving the vertical width
            TGenericPlate splicePlate = ((TClawedSplicedBrace)m_brace).SplicePlates.SplicePlate; //this is the splice plate having the bolts to gusset

            CalculateConnectedClawedBraceLengthsWithoutLeH(out ClawToGussetConnectedLength, out SpliceToGussetConnectedLength);

            double gDiscInit = m_designCode.BoltHoleDimension(clawPlate.Bolt.Diameter, clawPlate.HoleType, false, clawPlate.VertSlot.Tranposed(), true); //gusset hole dimension perpendicular to the force direction
            double cDiscInit = m_designCode.BoltHoleDimension(splicePlate.Bolt.Diameter, splicePlate.HoleType, false, splicePlate.VertSlot, true); //claw angle hole dimension perpendicular to the force direction
            switch (m_brace.SectionShape)
            {
                case SectionShapes.IBeam:
                    // For an I-section brace, the net distance between the claws is built from the
                    // section depth and the claw plate length without its horizontal edge distance
                    // (L − LeH). It also uses the gusset and claw hole sizes and the number of
                    // splice columns.
                    double ANvc = m_designCode.BlockShearGussetNetDistanceBetweenClaw(m_brace.SectionDepth, clawPlate.L - clawPlate.LeH, gDiscInit, splicePlate.ncol, cDiscInit);
                    Ubs = m_designCode.BlockShearGussetEffectiveBreathBolted(clawPlate.ncol, ANvc, ClawToGussetConnectedLength);
                    break;
                case SectionShapes.Tee:
                    // For a Tee brace, the net width is the section depth less one hole per splice
                    // column. For example, depth 200 with ncol 2 and a 22 hole gives 200 − 2·22 =
                    // 156.
                    Ubs = m_designCode.BlockShearGussetEffectiveBreathBolted(splicePlate.ncol, m_brace.SectionDepth - splicePlate.ncol * cDiscInit, SpliceToGussetConnectedLength);
                    break;
                default:
                    Ubs = 0.0;
                    break;
            }
            return Ubs;
        }

        /// <summary>
        /// Decides whether the total-axial gusset block shear is reported. It needs a
        /// clawed-spliced brace that has both claw angles and splice plates, and a splice connected
        /// length at least as long as the claw connected length.
        /// </summary>
        private bool GussetBlockShearForTotalAxialApply()
        {
            //block shear on gusset applies to braces with both claw angles and splice plates
            if (!(m_brace is TClawedSplicedBrace)) return false;
            if (!((TClawedSplicedBrace)m_brace).WithClawAngles) return false;
            if (!((TClawedSplicedBrace)m_brace).WithSplicePlates) return false;

            // The length calculations may record design references, which should only be stored
            // for ledger pages. The previous flag is saved here and restored in finally, so a
            // throw inside cannot leave references disabled.
            bool bDesignReferencesEnabled = ReferencesStorage.Enabled;
            try
            {
                //disable references from capacity checks to process, references are stored only for ledger pages
                ReferencesStorage.Enabled = false;

                double ClawToGussetConnectedLength, SpliceToGussetConnectedLength;
                CalculateConnectedClawedBraceLengths(out ClawToGussetConnectedLength, out SpliceToGussetConnectedLength);
                // The comparison allows a tiny negative tolerance scaled to one inch in the global
                // unit system. Equal lengths, or lengths that differ only by rounding, therefore
                // still count as applicable.
                return SpliceToGussetConnectedLength - ClawToGussetConnectedLength > -MathEx.ZERO * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }
            finally
            {
                //enable design references after capacity checks finished
                ReferencesStorage.Enabled = bDesignReferencesEnabled;
            }


        }
        /// <summary>
        /// Picks the connector plate through which reinforcement bolts pass. For clawed-spliced
        /// braces it is the flange-slot plate (the claw angle's beam plate), and for directly
        /// connected braces it is the web-slot plate. Any other brace returns null, which callers
        /// treat as "no hole deduction".
        /// </summary>
        private TGenericPlate GetReinforcedPlate(TGenericPlate FlangePlate, TGenericPlate WebPlate)
        {
            if (m_brace is TClawedSplicedBrace)
            {
                return FlangePlate;
            }
            if (m_brace is TDirectlyConnectedBrace)
            {
                return WebPlate;
            }
            return null;
        }
        /// <summary>
        /// Computes the brace's effective net area for tension rupture. The effective-area overload
        /// is chosen by connector kind: HSS braces with bolted direct connectors get the long
        /// expanded overload, and every other case passes the plates themselves. Plates are
        /// transposed for the duration of the call and restored in finally.
        /// </summary>
        protected double GetBraceEffectiveArea()
        {
            double Ae;
            // The reinforcement net area is computed before the push. GetReinforcementNetArea does
            // its own push and pop, so running it inside this push would transpose the same plates
            // a second time.
            double ReinforcementEffectiveAreaNet = this.GetReinforcementNetArea();
            TGenericPlate beamPlate, suppPlate;
            // Push declares its outputs as (WebPlate, FlangePlate), so here suppPlate receives the
            // web-slot plate and beamPlate the flange-slot plate. The pop in finally passes them
            // back in the same order.
            ConnectingPlatesPush(out suppPlate, out beamPlate);
            try
            {

                if (!(m_brace is TDirectlyConnectedBrace))
                {

                    // The axial load is split between flanges and web in proportion to their
                    // areas. For example, FlangeArea 6000 and WebArea 4000 out of SectionArea
                    // 10000 under an axial load of 500 give 300 to the flanges and 200 to the web.
                    Ae = m_designCode.GetEffectiveArea(
                                    m_brace.SectionDimentions,
                                    m_brace.Material,
                                   m_brace.GussetPlate.tp,
                                   beamPlate,
                                   suppPlate,
                                   m_brace.FlangeArea / m_brace.SectionArea * m_loads.Axial(),
                                   m_brace.WebArea / m_brace.SectionArea * m_loads.Axial(),
                                   m_brace.ReinforcementX,
                                   ReinforcementEffectiveAreaNet,
                                   m_brace.SectionArea,
                                   m_brace.SectionDepth,
                                   m_brace.InPlaneDepth,
                                   m_brace.OutOfPlaneDepth,
                                   m_designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb,
                                   GetHeelWeldLength(),
                                   GetToeWeldLength()
                                   );
                }
                else
                {
                    if ((m_brace as TDirectlyConnectedBrace).ConnectorType == ConnectionTypes.Bolted)
                    { 
                        // For rectangular or round hollow sections with bolted direct connectors,
                        // each plate property is passed separately. A missing plate is replaced by
                        // a neutral default (Welded, Standard hole, Horizontal slot, zero size or
                        // count), so the overload can run with only one plate present.
                        if((m_brace.Section is SectionHSSRect) || (m_brace.Section is SectionHSSCirc))
                        {
                            Ae = m_designCode.GetEffectiveArea(
                            m_brace.SectionDimentions, 
                            suppPlate != null,
                            beamPlate != null,
                            suppPlate != null? suppPlate.Section.Shape :SectionShapes.IBeam, 
                            beamPlate != null?beamPlate.Section.Shape : SectionShapes.IBeam,
                            suppPlate != null? suppPlate.PlateType: ConnectionTypes.Welded, 
                            beamPlate != null? beamPlate.PlateType: ConnectionTypes.Welded, 
                            suppPlate != null? suppPlate.PlateType : ConnectionTypes.Welded, 
                            beamPlate != null? beamPlate.HoleType: HoleTypes.Standard, 
                            suppPlate != null? suppPlate.HoleType: HoleTypes.Standard, 
                            beamPlate != null? beamPlate.VertSlot : SlotDirection.Horizontal, 
                            suppPlate != null? suppPlate.VertSlot : SlotDirection.Horizontal, 
                            m_brace.Material,
                            m_brace.SectionDepth,
                            m_brace.SectionShape == SectionShapes.IBeam? m_brace.Section.bfTop:0.0,
                            m_brace.SectionShape == SectionShapes.IBeam? m_brace.Section.bfBot: 0.0,
                            m_brace.SectionShape == SectionShapes.IBeam? m_brace.Section.tw: 0.0,
                            0.0,
                            0.0,
                            m_brace.SectionShape == SectionShapes.Rectangular? 0.0 : m_brace.Section.b,
                            m_brace.SectionShape == SectionShapes.Rectangular? 0.0 : m_brace.Section.a,
                            0.0,               
                            beamPlate != null? beamPlate.Bolt.Diameter: 0.0,
                            suppPlate != null? suppPlate.Bolt.Diameter: 0.0,
                            beamPlate != null? beamPlate.nrow: 0, 
                            suppPlate != null? suppPlate.nrow: 0, 
                            beamPlate != null? beamPlate.ncol: 0, 
                            suppPlate != null? suppPlate.ncol: 0, 
                            suppPlate != null? suppPlate.Width: 0.0,
                            beamPlate != null? beamPlate.Length: 0.0,
                            0.0,
                            0.0,
                            suppPlate != null? suppPlate.LeH: 0.0, 
                            beamPlate != null? beamPlate.Length: 0.0, 
                            beamPlate != null? beamPlate.LeH: 0.0,
                            m_brace.FlangeArea / m_brace.SectionArea * m_loads.Axial(),
                            GetSlottedPlateWeldLength(),
                            GetSlottedPlateWeldLength(),
                            m_brace.WebArea / m_brace.SectionArea * m_loads.Axial(),
                            GetSlottedPlateWeldLength(),
                            ReinforcementEffectiveAreaNet,
                            m_brace.SectionArea,
                            m_brace.SectionDepth,
                            m_brace.InPlaneDepth,
                            m_brace.OutOfPlaneDepth,
                            m_designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb,
                            GetHeelWeldLength(),
                            GetToeWeldLength(),
                            m_brace.GussetPlate.tp);
                        }
                        else
                        {
                            Ae = m_designCode.GetEffectiveArea(
                                         m_brace.SectionDimentions,
                                         m_brace.Material,
                                        m_brace.GussetPlate.tp,
                                        beamPlate,
                                        suppPlate,
                                        m_brace.FlangeArea / m_brace.SectionArea * m_loads.Axial(),
                                        m_brace.WebArea / m_brace.SectionArea * m_loads.Axial(),
                                        m_brace.ReinforcementX,
                                        ReinforcementEffectiveAreaNet,
                                        m_brace.SectionArea,
                                        m_brace.SectionDepth,
                                        m_brace.InPlaneDepth,
                                        m_brace.OutOfPlaneDepth,
                                        m_designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb,
                                        GetHeelWeldLength(),
                                        GetToeWeldLength()
                                        );
                        }
                    }
                    else
                     {
                        Ae = m_designCode.GetEffectiveArea(
                                         m_brace.SectionDimentions,
                                         m_brace.Material,
                                        m_brace.GussetPlate.tp,
                                        beamPlate,
                                        suppPlate,
                                        m_brace.FlangeArea / m_brace.SectionArea * m_loads.Axial(),
                                        m_brace.WebArea / m_brace.SectionArea * m_loads.Axial(),
                                        m_brace.ReinforcementX,
                                        ReinforcementEffectiveAreaNet,
                                        m_brace.SectionArea,
                                        m_brace.SectionDepth,
                                        m_brace.InPlaneDepth,
                                        m_brace.OutOfPlaneDepth,
                                        m_designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb,
                                        GetHeelWeldLength(),
                                        GetToeWeldLength()
                                        );
                    }
                }
            }
            finally
            {
                // Runs even when GetEffectiveArea throws, so the plates never stay transposed
                // after this method.
                ConnectingPlatesPop(suppPlate, beamPlate);
            }
               

            return Ae;
        }

        /// <summary>
        /// Toe, heel and slotted-plate weld lengths exist only on directly connected braces. These
        /// three getters return 0 for every other brace so they can be passed to the effective-area
        /// overloads unconditionally.
        /// </summary>
        private double GetToeWeldLength()
        {
            if (m_brace is TDirectlyConnectedBrace)
            {
                return (m_brace as TDirectlyConnectedBrace).GetToeWeldLWithSide();
            }
            return 0.0;
        }

        private double GetHeelWeldLength()
        {
            if (m_brace is TDirectlyConnectedBrace)
            {
                return (m_brace as TDirectlyConnectedBrace).GetHeelWeldLWithSide();
            }
            return 0.0;
        }

        private double GetSlottedPlateWeldLength()
        {
            if (m_brace is TDirectlyConnectedBrace)
            {
                return (m_brace as TDirectlyConnectedBrace).GetSlottedPlateWeldLength();
            }
            return 0.0;
        }


        /// <summary>
        /// Returns the reinforcement area less the bolt holes that pass through it. An unreinforced
        /// brace returns 0, and an unbolted or missing reinforced plate leaves the gross
        /// ReinforcementArea untouched.
        /// </summary>
        protected double GetReinforcementNetArea()
        {
            TGenericPlate beamPlate, suppPlate;
            double ReinforcementEffectiveArea = 0.0;
            // The early return comes before the push, so no pop is needed on this path.
            if (!this.m_brace.IsReinforced) return 0.0;
            ReinforcementEffectiveArea = this.m_brace.ReinforcementArea;
            ConnectingPlatesPush(out suppPlate, out beamPlate);

            try
            {
                // The flange-slot plate is passed as GetReinforcedPlate's first argument. For a
                // TDirectBraceT the connector sits in the flange slot while direct braces read the
                // web slot, so the result is null there and the gross area is kept.
                if (GetReinforcedPlate(beamPlate, suppPlate) != null && GetReinforcedPlate(beamPlate, suppPlate).PlateType == ConnectionTypes.Bolted)
                {
                    // One row of holes is deducted: hole size across the force × reinforcement
                    // thickness × columns. For example, a 22 hole, thickness 10 and ncol 3 give
                    // 660.
                    double discash = m_designCode.BoltHoleDimension(GetReinforcedPlate(beamPlate, suppPlate).Bolt.Diameter, GetReinforcedPlate(beamPlate, suppPlate).HoleType, false, GetReinforcedPlate(beamPlate, suppPlate).VertSlot, true) * m_brace.ReinforcementThickness * GetReinforcedPlate(beamPlate, suppPlate).ncol;
                    switch (this.m_brace.SectionShape)
                    {
                        // I-section braces cast to TClawedSplicedBrace here. With claw angles the
                        // deduction doubles, and it doubles again unless the claws are on one side
                        // only. In the example, 660 becomes 2640.
                        case SectionShapes.IBeam:
                            if (((TClawedSplicedBrace)m_brace).WithClawAngles)
                            {
                                discash *= 2.0;
                                if (((TClawedSplicedBrace)m_brace).ClawAngles.JustOneSide == false)
                                {
                                    discash *= 2.0;
                                }
                            }
                            else if (((TClawedSplicedBrace)m_brace).WithSplicePlates)
                            {
                                // Splice plates alone, without claws, deduct nothing from the
                                // reinforcement.
                                discash = 0;
                            }
                            break;
                        case SectionShapes.Tee:
                            // Tee braces: a direct Tee deducts nothing, a channel-shaped claw
                            // doubles the deduction, a splice-only connection deducts nothing, and
                            // other claw shapes keep a single deduction.
                            if (m_brace is TDirectBraceT) discash = 0;
                            else if (((TClawedSplicedBrace)m_brace).WithClawAngles && ((TClawedSplicedBrace)m_brace).ClawAngles.Section.Shape == SectionShapes.Channel)
                            {
                                discash *= 2.0;
                            }
                            else if (((TClawedSplicedBrace)m_brace).WithSplicePlates)
                            {
                                discash = 0;
                            }

                            break;
                        case SectionShapes.Angle:
                        case SectionShapes.Channel:
                            // Angle and channel braces always take twice the single-row deduction.
                            discash *= 2.0;
                            break;
                        default:
                            break;
                    }
                    // The result is not clamped, so a large hole deduction can exceed the
                    // reinforcement area and make the result negative.
                    ReinforcementEffectiveArea = ReinforcementEffectiveArea - discash;
                }
                else
                {
                    // Returning inside try still runs the finally block, so the plates are popped
                    // on this path too.
                    return ReinforcementEffectiveArea;
                }
            }
            finally
            {
                // Pop transposes both plates symmetrically, so the order of the two arguments does
                // not change the result.
                ConnectingPlatesPop(beamPlate, suppPlate);
            }
            

            return ReinforcementEffectiveArea;
        }

        #region tension yielding

        /// <summary>
        /// The unamplified tension demand decides whether the check applies. Zero or compression
        /// returns null, which ReportCapacity receives in place of a capacity.
        /// </summary>
        private double? GetTensionYielding()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
            {
                return null;
            }
            // The gross section area is multiplied by a design strength that GetSteelStrengthF
            // picks from the section thickness T and the material strength.
            return m_designCode.TensileYielding(m_designCode.GetSteelStrengthF(m_brace.Section.T, m_brace.Material.Fu),m_brace.SectionArea);
        }

        #endregion

        #region tension rupture
        /// <summary>
        /// Uses the amplified tension demand. It requires a clawed-spliced brace with both claw
        /// angles and splice plates, and returns null otherwise.
        /// </summary>
        protected virtual double? GetTensionRupture()
        {
            if (m_loads.AmplifiedAxialTension() < MathEx.ZERO)
            {
                return null;
            }
            TGenericPlate supportPlate = null, beamPlate = null;
            if (m_brace is TClawedSplicedBrace)
            {
                if(((TClawedSplicedBrace)m_brace).WithClawAngles)
                    beamPlate = ((TClawedSplicedBrace)m_brace).ClawAngles.AngleBeam;
                if(((TClawedSplicedBrace)m_brace).WithSplicePlates)
                    supportPlate = ((TClawedSplicedBrace)m_brace).SplicePlates.SplicePlate;
            }
            // Directly connected braces never fill either local plate, so they also leave here
            // with null.
            if (supportPlate == null || beamPlate == null)
            {
                return null;
            }
            if (m_brace is TDirectlyConnectedBrace)
            {
                return null;
            }
            // The effective area does its own plate push and pop, so no plates are transposed
            // while the bolt counts below are read.
            double Ae = GetBraceEffectiveArea();
            // The column count sums both plates, and each plate's rows are multiplied by its own columns.
            // For example, a splice with 3 rows and 2 columns plus claws with 2 rows and 2 columns
            // gives nCol 4 and 3·2 + 2·2 = 10 bolts.
            int nCol = supportPlate.ncol + beamPlate.ncol;
            int nBoltTot = supportPlate.nrow* supportPlate.ncol + beamPlate.nrow* beamPlate.ncol;

            // Only the splice plate bolt's slip class selects the formula. Bearing-type bolts use
            // plain net-section rupture, and friction bolts of any class use the friction-connection
            // form, which takes the bolt counts.
            if (supportPlate.Bolt.SlipClass == BoltSlipClass.Bearing)
                return  m_designCode.TensileRupture(m_brace.Material.Fu, Ae);
            else 
                return m_designCode.TensileRuptureFrictionConnection(m_brace.Material.Fu, Ae, nCol, nBoltTot);
        }
        #endregion







        #region Whitmore
        private double? GetWhitmoreBuckling()
        {
            double N = Math.Abs(m_loads.AmplifiedAxialCompression());
            if (N < MathEx.ZERO)
            {
                return null;
            }
            return null;
        }

        private double? GetWhitmoreYielding()
        {
            double N = m_loads.AmplifiedAxialTension();
            if (N < MathEx.ZERO) { return null; }

            return null;
        }
        #endregion


        #region Gusset Block Shear Total Axial
        /// <summary>
        /// Applies only to clawed-spliced braces that have both connectors and a splice connected
        /// length not shorter than the claw connected length, as decided by
        /// GussetBlockShearForTotalAxialApply.
        /// </summary>
        private double? GetGussetBlockShearTotalAxial()
        {
            if (m_loads.AxialTension() < MathEx.ZERO) { return null; } //use non amplified for block shear
            if (!GussetBlockShearForTotalAxialApply()) { return null; }

            double gtp = m_brace.GussetPlate.tp;
            // The effective width is 0 for brace shapes other than IBeam and Tee, and that 0 is
            // passed on to the rupture formula unchanged.
            double ReduceBWidth = CalculateConnectedClawBraceBlockShearEffectiveWidth();

            // The gusset strength is taken from its own thickness and ultimate strength,
            // independent of the brace material.
            return m_designCode.BlockShearRuptureGusset(ReduceBWidth, gtp, m_designCode.GetSteelStrengthF(gtp, m_brace.GussetPlate.Material.Fu));
        }
        #endregion
        #endregion

        #region checks
        /// <summary>
        /// Feeds CollectWarnings. A connection length the design code rejects produces warning code
        /// 27, and null means no warning is added.
        /// </summary>
        private int? CheckConnectionLength()
        {
            if (!m_designCode.IsConnectionLengthPermissible(m_brace.SectionDimentions, GetConnectorLength()))
            {
                return 27;
            }
            return null;
        }

        /// <summary>
        /// Gives the length checked by CheckConnectionLength. A bolted round-plate connector uses
        /// its slotted-plate weld length; other direct connectors use the larger fastened length of
        /// their two plate slots; every other brace gives 0.
        /// </summary>
        private double GetConnectorLength()
        {
            if (m_brace is TDirectlyConnectedBrace)
            {
                TDirectlyConnector Connector = (m_brace as TDirectlyConnectedBrace).DirectlyConnector;
                if (Connector is BoltedRoundPlateConnector) return (Connector as BoltedRoundPlateConnector).SlottedPlateWeldLength;
                double beamFastedLength = 0.0;
                double suppFastedLength = 0.0;
                TGenericPlate beamPlate, suppPlate;
                // FastedLength is read while bolted plates are in their transposed orientation,
                // the same state the capacity calculations use.
                ConnectingPlatesPush(out suppPlate, out beamPlate);
                try
                {
                    if (beamPlate != null)
                    {
                        beamFastedLength = beamPlate.FastedLength;
                    }
                    if (suppPlate != null)
                    {
                        suppFastedLength = suppPlate.FastedLength;
                    }
                }
                finally
                {
                    ConnectingPlatesPop(suppPlate, beamPlate);
                }
                // When only one slot holds a plate, the other stays 0 and the maximum is that
                // plate's length.
                return Math.Max(beamFastedLength, suppFastedLength);
            }
            return 0.0;
        }
        #endregion

        #region Report Functions


        /// <summary>
        /// Localized titles for the brace, gusset and reinforcement geometry sections, available to
        /// subclasses that override the geometry hooks.
        /// </summary>
        protected string GetGeometryBraceSideTitle()
        {
            return global::GBConnectionDesign.LanguageStrings.LanguageReport.Brace;
        }

        protected string GetGeometryGussetSideTitle()
        {
            return global::GBConnectionDesign.LanguageStrings.LanguageReport.Gusset;
        }

        protected string GetGeometryReinforcementPlateTitle()
        {
            return SteelFrameConnectionElements.LanguageStrings.LanguageReport.ReinforcementPlateTitle;
        }
        /// <summary>
        /// Writes a Heading3 section holding the two brace tension checks. ReportEnd in finally
        /// keeps the report's section nesting balanced if a check throws.
        /// </summary>
        protected virtual void ReportBraceSide()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Heading3, global::GBConnectionDesign.LanguageStrings.LanguageReport.Brace);

            try
            {
                ReportTensionYielding();
                ReportTensionRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Writes a Heading3 gusset section with the Whitmore checks and the total-axial block
        /// shear, closed in finally in the same way.
        /// </summary>
        protected void ReportGussetSide()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Heading3, global::GBConnectionDesign.LanguageStrings.LanguageReport.Gusset);

            try
            {
                ReportWhitmoreYielding();
                ReportWhitmoreBuckling();
                ReportGussetBlockShearTotalAxial();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Empty hooks called by Report. The base class writes no required-strength or geometry
        /// content, so these sections stay empty unless a subclass overrides them.
        /// </summary>
        protected virtual void ReportRequiredStrength()
        {
        }

        protected virtual void ReportGeometryBraceSide()
        {
        }
        protected virtual void ReportGeometryGussetSide()
        {
        }
        protected virtual void ReportGeometryReinforcementPlate()
        {
        }
        #endregion

        #region constructor

        /// <summary>
        /// Only stores its arguments; no calculation runs until Report or CollectWarnings is
        /// called.
        /// </summary>
        public BracesDesignGB(BraceDesignLoadsGB loads,
                                ConnectionDesigner designer,
                                SteelFrameConnectionOptimizer optimizer,
                                DesignCodeGB designCodeGB,
                                TBrace brace,
                                DesignParametersGB designParameters)
        {
            //load values
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeGB;
            m_brace = brace;
            m_designParameters = designParameters;
        }
        #endregion

        #region IDesign implementation
        /// <summary>
        /// The base class performs no optimization and leaves the brace geometry as given.
        /// </summary>
        public virtual void Optimize()
        {
        }

        /// <summary>
        /// CheckConnectionLength returns null when the length passes, and that null is passed to
        /// AddWarning unchanged.
        /// </summary>
        public virtual void CollectWarnings()
        {
            m_designer.AddWarning(this, CheckConnectionLength(), WarningTypes.MemberDesign);
        }

        /// <summary>
        /// The order matters: warnings are collected first, so the geometry and member-design
        /// warnings written later in this method are already stored.
        /// </summary>
        public void Report()
        {
            CollectWarnings();
            ReportRequiredStrength();

            m_designer.ReportBegin(
                ConnectionDesignFramework.Reports.EParagraphType.Heading2,
                global::GBConnectionDesign.LanguageStrings.LanguageReport.Dimensions);
            try
            {
                ReportGeometryBraceSide();
                ReportGeometryGussetSide();
                ReportGeometryReinforcementPlate();

                // Geometry warnings are written inside the Dimensions section, before it is
                // closed.
                m_designer.ReportWarnings(this, WarningTypes.ConnectionsGeometry);

            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(
                ConnectionDesignFramework.Reports.EParagraphType.Heading3,
                global::GBConnectionDesign.LanguageStrings.LanguageReport.Capacities);
            // The critical capacity is pushed before any capacity is reported, so ReportRatio can
            // report the governing ratio from the checks made inside. It is popped in finally
            // together with closing the section.
            m_designer.PushCriticalCapacity();
            try
            {
                ReportBraceSide();
                ReportGussetSide();
                m_designer.ReportWarnings(this, WarningTypes.MemberDesign);
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region brace report

        /// <summary>
        /// Pairs tension yielding with the unamplified tension demand, while tension rupture below
        /// uses the amplified demand.
        /// </summary>
        protected RCapacity ReportTensionYielding()
        {
            return m_designer.ReportCapacity(
               new CapacityValueDelegate(GetTensionYielding),
               new SimpleFunctionDelegate(m_loads.AxialTension),
               6,
               m_brace.Location);
        }

        protected RCapacity ReportTensionRupture()
        {
            return m_designer.ReportCapacity(
               new CapacityValueDelegate(GetTensionRupture),
               new SimpleFunctionDelegate(m_loads.AmplifiedAxialTension),
               19,
               m_brace.Location);
        }
        #endregion

        #region gusset report

        /// <summary>
        /// Both Whitmore reports pair their capacity getter with amplified demand: compression for
        /// buckling and tension for yielding.
        /// </summary>
        private RCapacity ReportWhitmoreBuckling()
        {
            return m_designer.ReportCapacity(
               new CapacityValueDelegate(GetWhitmoreBuckling),
               new SimpleFunctionDelegate(m_loads.AmplifiedAxialCompression),
               35,
               m_brace.Location);
        }

        private RCapacity ReportWhitmoreYielding()
        {
            return m_designer.ReportCapacity(
               new CapacityValueDelegate(GetWhitmoreYielding),
               new SimpleFunctionDelegate(m_loads.AmplifiedAxialTension),
               36,
               m_brace.Location);
        }
        /// <summary>
        /// The applicability test and the capacity both use the unamplified tension, but the
        /// reported demand is the amplified tension.
        /// </summary>
        private RCapacity ReportGussetBlockShearTotalAxial()
        {
            return m_designer.ReportCapacity(
               new CapacityValueDelegate(GetGussetBlockShearTotalAxial),
               new SimpleFunctionDelegate(m_loads.AmplifiedAxialTension),
               49, m_brace.Location);
        }
        #endregion


    }
}
