using MathExtensions;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using SFGb = SteelFrameConnectionElements;
using SteelFrameConnectionElements.Warnings;
using System.Collections.Generic;

namespace GBConnectionDesign.GB50017_2013.Design
{

    /// <summary>
    ///     Class to get each plate in beam
    /// </summary>
    public partial class SlotsAdequacyCalculator2
    {
        #region Fields

        /// <summary>
        /// Joint type fixed at construction. Only the obsolete plate overload uses it; plates added
        /// through AddPlate carry their own joint type.
        /// </summary>
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// Has the final say. It receives the load-based result together with plate type, hole type
        /// and prestress, and may override it.
        /// </summary>
        private readonly DelegateSlotsAdequateHoleType m_slotsAdequateHoleType;
        /// <summary>
        /// Plates only accumulate. There is no removal, and a plate added twice is checked twice.
        /// </summary>
        private readonly List<PositionCustomPlate> m_customPlate = new List<PositionCustomPlate>();

        [Obsolete("Use the simple function SFConnections.SlottedHolesAdequateSimpleFunction")]
        private bool SlottedHolesAdequate(double axial, double shear, double inPlaneMoment,
            TGenericPlate plate, PositionType position)
        {
            // Web clips and plates without bolts have no slots to check, so they pass.
            if (plate.PlateType == ConnectionTypes.WebClip || plate.Bolt == null)
            {
                return true;
            }
            return SlottedHolesAdequateSimpleFunction(axial,
                   shear,
                   inPlaneMoment,
                   new RPlateSlotsAdequacyInfo(m_supportPositionType,
                       plate.PlateType,
                       plate.HoleType,
                       plate.VertSlot, plate.Bolt.IsPreStressed),
                   position);
        }

        private bool SlottedHolesAdequateSimpleFunction(double axial, double shear, double inPlaneMoment,
            RPlateSlotsAdequacyInfo plateSlotsAdequacyInfo, PositionType position)
        {
            bool test;
            // The moment rules apply only to moment joints with a positive moment beyond
            // tolerance. A zero or negative in-plane moment falls through to the shear rules.
            if (plateSlotsAdequacyInfo.SupportPositionType == JointType.Moment && inPlaneMoment > MathEx.ZERO)
            {
                test = SlottedHolesAdequateForMomentConnectionLoads(
                   axial,
                   shear,
                   inPlaneMoment,
                   plateSlotsAdequacyInfo.PlateType,
                   plateSlotsAdequacyInfo.VertSlot,
                   position);
            }
            else
            {
                test = SlottedHolesAdequateForShearConnectionLoads(axial,
                    shear,
                    plateSlotsAdequacyInfo.PlateType,
                    plateSlotsAdequacyInfo.VertSlot,
                    position);
            }
            // The load-based result is not returned directly; the hole-type rule decides the
            // outcome.
            return m_slotsAdequateHoleType(plateSlotsAdequacyInfo.PlateType, plateSlotsAdequacyInfo.HoleType, plateSlotsAdequacyInfo.PrestressedBolts, test);
        }
        

        /// <summary>
        ///     Check if the slots are adequate
        /// </summary>
        /// <param name="shear">Shear applied to such location</param>
        /// <param name="Plate">TBasePlate or a TBeamPlate (See SCREP)</param>
        /// <returns>Check if the slots hole are adequate for the shear applied</returns>
        [Obsolete("Use the simple function SlottedHolesAdequateSimpleFunction")]
        private bool SlottedHolesAdequateForShearConnectionLoads(double axial, double shear, TGenericPlate Plate,
            SFGb.Warnings.PositionType position)
        {
            return SlottedHolesAdequateForShearConnectionLoads(axial, shear, Plate.PlateType, Plate.VertSlot, position);
        }

        [Obsolete("Use the simple function SlottedHolesAdequateSimpleFunction")]
        private bool SlottedHolesAdequateForMomentConnectionLoads(double axial, double shear, double inPlaneMoment,
            TGenericPlate Plate, SFGb.Warnings.PositionType position)
        {
            return SlottedHolesAdequateForMomentConnectionLoads(axial, shear, inPlaneMoment, Plate.PlateType,
                Plate.VertSlot, position);
        }

        /// <summary>
        ///     Check if the slots are adequate
        /// </summary>
        /// <param name="shear">Shear applied to such location</param>
        /// <param name="PlateType">Type of the plate</param>
        /// <returns>Check if the slots hole are adequate for the shear applied</returns>
        private bool SlottedHolesAdequateForShearConnectionLoads(double axial, double shear,
            ConnectionTypes PlateType, SlotDirection VertSlot, SFGb.Warnings.PositionType position)
        {
            {
                // Only shear tabs are restricted; every other plate type passes.
                if (PlateType != ConnectionTypes.ShearTab)
                {
                    return true;
                }

                // With neither shear nor axial load, any slot direction passes.
                if (Math.Abs(shear) < MathEx.ZERO && Math.Abs(axial) < MathEx.ZERO)
                {
                    return true;
                }
                // Web: shear and axial together always fail, shear alone needs a non-vertical
                // slot, and axial alone needs a vertical slot. Bottom flange: fails only for
                // nonzero shear with a vertical slot, and axial is ignored. Any other position
                // fails.
                return position switch
                {
                    SFGb.Warnings.PositionType.Web when Math.Abs(shear) > MathEx.ZERO && Math.Abs(axial) > MathEx.ZERO => false,
                    SFGb.Warnings.PositionType.Web => Math.Abs(shear) > MathEx.ZERO && !VertSlot.IsVertical() ||
                                        Math.Abs(axial) > MathEx.ZERO && VertSlot.IsVertical(),
                    SFGb.Warnings.PositionType.BottomFlange => !(Math.Abs(shear) > MathEx.ZERO) ||
                                               !VertSlot.IsVertical(),
                    _ => false,
                };
            }
        }

        private bool SlottedHolesAdequateForMomentConnectionLoads(double axial, double shear,
            double inPlaneMoment, ConnectionTypes PlateType, SlotDirection VertSlot,
            SFGb.Warnings.PositionType position)
        {
            {
                if (PlateType != ConnectionTypes.ShearTab)
                {
                    return true;
                }

                // Tolerance-based zero tests, so tiny loads count as absent.
                if (MathEx.IsZero(axial) && MathEx.IsZero(shear) &&
                    MathEx.IsZero(inPlaneMoment))
                {
                    return true;
                }
                // Reached from the simple function only with a nonzero moment. In that case every
                // position reduces to requiring a non-vertical slot.
                return position switch
                {
                    SFGb.Warnings.PositionType.BottomFlange when !MathEx.IsZero(shear) ||
                                                      !MathEx.IsZero(inPlaneMoment) => !VertSlot.IsVertical(),
                    _ => (!MathEx.IsZero(axial) ||
                          !MathEx.IsZero(inPlaneMoment)) &&
                         !VertSlot.IsVertical(),
                };
            }
        }
        #endregion Fields

        #region Constructor

        /// <summary>
        ///     Creates slots adecuacy calculator for each plate
        /// </summary>
        /// <param name="SupportPositionType">Position of the beam in relation to the supporting member</param>
        /// <param name="SlotsAdequateHoleType">Rules used to find if the slots are ok</param>
        public SlotsAdequacyCalculator2(JointType SupportPositionType, DelegateSlotsAdequateHoleType SlotsAdequateHoleType)
        {
            m_supportPositionType = SupportPositionType;
            m_slotsAdequateHoleType = SlotsAdequateHoleType;
        }

        #endregion Constructor

        /// <summary>
        ///     Gets the information for plate to check if the slots are adequate
        /// </summary>
        /// <param name="element">The slots adequacy information of the plate</param>
        /// <param name="position">Position of the plate</param>
        /// <remarks>
        ///     The class will create the information for the plate and save it to make calculations based on the applied
        ///     shear/axial loads
        /// </remarks>
        public void AddPlate(RPlateSlotsAdequacyInfo element, PositionType position)
        {
            m_customPlate.Add(new PositionCustomPlate(element, position));
        }

        /// <summary>
        ///     See <see cref="SlotsAdequacyCalculator2.SlottedHolesAdequate(double, double, double, TGenericPlate, PositionType)" />
        /// </summary>
        /// <param name="shear">Applied shear for the connection design</param>
        /// <param name="axial">Applied axial for the connection design</param>
        /// <param name="inPlaneMoment">Applied in-plane moment for the connection design</param>
        public bool AreSlotsAdequateForConnection(double axial, double shear, double inPlaneMoment)
        {
            foreach (PositionCustomPlate plate in m_customPlate)
            {
                // Stops at the first failing plate. With no plates added, the connection passes.
                if (!SlottedHolesAdequateSimpleFunction(axial, shear, inPlaneMoment, plate.Plate, plate.Position)) return false;
            }
            return true;
        }
        #region Structures
        /// <summary>
        /// Pairs a plate's slot information with where it sits on the beam.
        /// </summary>
        private readonly struct PositionCustomPlate
        {
            private readonly RPlateSlotsAdequacyInfo m_plate;
            private readonly PositionType m_position;
            public PositionCustomPlate(RPlateSlotsAdequacyInfo plate, PositionType position)
            {
                m_plate = plate;
                m_position = position;
            }
            public RPlateSlotsAdequacyInfo Plate => m_plate;
            public PositionType Position => m_position;
        }
        #endregion
    }
}
