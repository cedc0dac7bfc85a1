/*
 * Gathers warnings for a connector between a beam and its support. Each private check returns a
 * warning code as an int, or null when the check passes. AddCompatibilityWarnings sends three
 * results to the designer under the owner object, in this order: fit in beam, fit in support,
 * member compatibility. AddInfoForSlotsHoleAdequacy registers each plate's slot data with a
 * SlotsAdequacyCalculator2. That calculator is built from the joint type and the hole-rule
 * delegate given to the constructor.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Warnings;
using GBConnectionDesign.Loads;

namespace GBConnectionDesign.GB50017_2013.Design
{
    class SupportBeamWarnings2
    {
        private readonly object m_owner;
        private readonly ConnectionDesigner m_designer;
        private readonly ConnectorInfoObsolete m_connector;
        private readonly IDesignLoads m_loads;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        private readonly RGeometricLimits m_limits;
        private readonly JointType m_supportPositionType;
        private readonly double m_width;
        private readonly SlotsAdequacyCalculator2 m_slotsAdequacyCalculator;

        /// <summary>
        /// A null delegate skips the check and returns null, so only a delegate that returns false
        /// yields MembersAreNotCompatible.
        /// </summary>
        private int? CheckMembersCompatibility()
        {
            if (m_compatibilityMethod != null)
            {
                if (!m_compatibilityMethod()) return (int)LanguageStrings.ConnectionWarnings.MembersAreNotCompatible;
            }
            return null;
        }
        /// <summary>
        /// This follows the same rule with the fit-in-beam delegate, and a failure maps to
        /// TopConnectorWidthOutOfBeam.
        /// </summary>
        private int? CheckConnectorFitInBeam()
        {
            if (m_fitInBeamMethod != null)
            {
                if (!m_fitInBeamMethod()) return (int)LanguageStrings.ConnectionWarnings.TopConnectorWidthOutOfBeam;
            }
            return null;
        }
        /// <summary>
        /// This check has no delegate to skip. The geometric limits decide whether a connector of
        /// the stored support width fits for this joint type.
        /// </summary>
        private int? CheckConnectorFitInSupport()
        {
            if (!m_limits.ConnectorFitInSupport(m_supportPositionType, m_width)) return (int)LanguageStrings.ConnectionWarnings.ActualConnectorDoesntFitInTheSupport;
            return null;
        }

        public SupportBeamWarnings2(object owner, ConnectionDesigner designer,
            ConnectorInfoObsolete connector, IDesignLoads loads, GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod, RGeometricLimits limits, JointType supportPositionType, double supportWidth,
            DelegateSlotsAdequateHoleType slotsHoleAdecuacy)
        {
            m_owner = owner;
            m_designer = designer;
            m_connector = connector;
            m_loads = loads;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_limits = limits;
            m_supportPositionType = supportPositionType;
            m_width = supportWidth;
            // The calculator gets the same joint type that the fit-in-support check uses.
            m_slotsAdequacyCalculator = new SlotsAdequacyCalculator2(supportPositionType, slotsHoleAdecuacy);
        }

        public void AddCompatibilityWarnings()
        {
            // Results are passed on as they are, null included, so AddWarning is called once per
            // check whether the check failed or not.
            m_designer.AddWarning(m_owner, CheckConnectorFitInBeam());
            m_designer.AddWarning(m_owner, CheckConnectorFitInSupport());
            m_designer.AddWarning(m_owner, CheckMembersCompatibility());
        }
        public void AddInfoForSlotsHoleAdequacy(ConnectionTypes plateType, HoleTypes holeType, SlotDirection slotDirection, bool Prestressed, PositionType positionType)
        {
            // The joint type comes from this object, not from the caller, so every registered
            // plate matches the calculator's joint type.
            m_slotsAdequacyCalculator.AddPlate(new RPlateSlotsAdequacyInfo(m_supportPositionType, plateType, holeType, slotDirection, Prestressed), positionType);
        }

    }
}
