/*
 * Turns a numeric reference ID into the clause or table number, as text, that a design check
 * cites. ToString switches on the ID compared against EReferenceIndex values. It adds "Clause " or
 * "Table " in front of the number only when IncludePrefix is true, so the same ID yields "5.2.2"
 * or "Clause 5.2.2". An unknown ID gives an empty string whatever the setting. IncludePrefix is
 * read on every call, so changing it affects only later calls.
 */
using System;
using SteelDesignLibrary.References;

namespace AS4100_98
{
    public class CReferences : SteelDesignLibrary.References.CReferences
    {
        /// <summary>
        /// False by default, so callers get bare numbers unless they set IncludePrefix.
        /// </summary>
        private Boolean mIncludePrefix;

        /// <summary>
        /// Empty when prefixes are off, so each concatenation below returns just the number.
        /// </summary>
        private string ClausePrefix
        {
            get
            {
                if (!mIncludePrefix)
                {
                    return "";
                }
                else
                {
                    return "Clause ";
                }
            }
        }

        private string TablePrefix
        {
            get
            {
                if (!mIncludePrefix)
                {
                    return "";
                }
                else
                {
                    return "Table ";
                }
            }
        }

        /// <summary>
        /// Several IDs can share one number, and the same number can appear once as a clause and
        /// once as a table. When prefixes are off, callers cannot tell such results apart.
        /// </summary>
        public override string ToString(int ReferenceID)
        {
            switch (ReferenceID)
            {
                // Cited as a table: with prefixes on this returns "Table 5.2".
                case (int)EReferenceIndex.TensionMomentYieldingLimitState:
                    return TablePrefix + "5.2";

                case (int)EReferenceIndex.Equation_5_2_2_1:
                    return ClausePrefix + "5.2.2";

                case (int)EReferenceIndex.ShearResistanceMajorx:
                    return ClausePrefix + "5.1";

                case (int)EReferenceIndex.ShearResistanceMajory:
                    return ClausePrefix + "5.2.1";

                case (int)EReferenceIndex.TensionResistanceMajorx:
                    return ClausePrefix + "5.2.3";

                case (int)EReferenceIndex.TensionResistanceMajory:
                    return ClausePrefix + "5.2.4";

                case (int)EReferenceIndex.BearingFailureAtJoint:
                    return ClausePrefix + "5.2.5";

                // Six IDs fall through to one clause. Adding another ID to this group needs only
                // another case label.
                case (int)EReferenceIndex.TensionYieldingLimitState:
                case (int)EReferenceIndex.Equation_5_3_2_4_1:
                case (int)EReferenceIndex.Equation_5_3_2_4_3:
                case (int)EReferenceIndex.Equation_5_3_2_4_4:
                case (int)EReferenceIndex.Equation_5_3_2_4_5_a:
                case (int)EReferenceIndex.Equation_5_3_2_4_5_b:
                    return ClausePrefix + "5.3.2.4";

                case (int)EReferenceIndex.DesignSection:
                    return ClausePrefix + "5.6.1";

                case (int)EReferenceIndex.NominalMomentCapacityAboutX:
                    return ClausePrefix + "5.6.1.1";

                case (int)EReferenceIndex.NominalMomentCapacityAboutX_a:
                    return ClausePrefix + "5.6.1.1.2";

                case (int)EReferenceIndex.NominalMomentCapacityAboutX_b:
                    return ClausePrefix + "5.6.1.1.3";

                case (int)EReferenceIndex.NominalMomentCapacityAboutY:
                    return ClausePrefix + "5.6.1.2";

                case (int)EReferenceIndex.NominalMomentCapacityAboutY_a:
                    return ClausePrefix + "5.6.1.2.1";

                case (int)EReferenceIndex.SafetyFactorBending:
                    return ClausePrefix + "5.6.2";

                // Same number as SafetyFactorBending above, but cited as a table. With prefixes on
                // they give "Clause 5.6.2" and "Table 5.6.2"; with prefixes off both give "5.6.2".
                case (int)EReferenceIndex.SafetyFactorBending_2:
                    return TablePrefix + "5.6.2";

                case (int)EReferenceIndex.SafetyFactorsMemberStrengthCompression:
                    return ClausePrefix + "5.6.3";

                case (int)EReferenceIndex.SafetyFactorsMemberStrengthCompression_StandardShapes:
                    return TablePrefix + "5.6.3.1";

                case (int)EReferenceIndex.SafetyFactorsMemberStrengthCompression_FabricatedSections:
                    return TablePrefix + "5.6.3.2";

                case (int)EReferenceIndex.SafetyFactorsMemberStrengthCompression_BoltedAngles:
                    return TablePrefix + "5.6.3.3";

                case (int)EReferenceIndex.SafetyFactorAxialCompressionAndBoltedConnections:
                    return TablePrefix + "6.3.3.1";

                case (int)EReferenceIndex.SafetyFactorCompressionTension:
                    return TablePrefix + "6.3.3.2";

                // Keeps its sub-item suffix in the text, giving "Clause 5.6.1.2.b(ii)" with
                // prefixes on.
                case (int)EReferenceIndex.SafetyFactorCompressionTension_b:
                    return ClausePrefix + "5.6.1.2.b(ii)";

                case (int)EReferenceIndex.ShearCapacityOfWeb:
                    return ClausePrefix + "5.11.1";

                case (int)EReferenceIndex.CriticalLongitudinalWebShearStress:
                    return ClausePrefix + "5.11.2";

                case (int)EReferenceIndex.LongitudinalWebBucklingCriticalStress:
                    return ClausePrefix + "5.11.3";

                case (int)EReferenceIndex.TransverseWebShearCriticalStress:
                    return ClausePrefix + "5.11.4";

                case (int)EReferenceIndex.LongitudinalStiffenerRequirement:
                    return ClausePrefix + "5.11.5.1";

                case (int)EReferenceIndex.AddStiffenerDuetoExceedsOneThird:
                case (int)EReferenceIndex.AddtionalTransverseStiffenerRequirement:
                    return ClausePrefix + "5.11.5.2";

                case (int)EReferenceIndex.ExceedsOneThird:
                    return ClausePrefix + "5.11.5.2(a)";

                case (int)EReferenceIndex.ExceedsAPointFive:
                    return ClausePrefix + "5.11.5.2(b)";

                case (int)EReferenceIndex.WebShearCapacityTensionField:
                    return ClausePrefix + "5.12.3";

                case (int)EReferenceIndex.NegativeMomentFactor:
                    return ClausePrefix + "7.1";

                case (int)EReferenceIndex.TConsistencyMultiplier:
                    return ClausePrefix + "7.2";

                case (int)EReferenceIndex.LocalBucklingOfSection:
                    return ClausePrefix + "6.1";

                case (int)EReferenceIndex.EulerBuckling:
                    return ClausePrefix + "6.2.1";

                case (int)EReferenceIndex.FlexuralTorsionalBuckling:
                    return ClausePrefix + "6.2.2";

                case (int)EReferenceIndex.MemorSafetyFactorAxialCompressionAndEffectiveLength:
                    return ClausePrefix + "6.2.4";

                case (int)EReferenceIndex.MajorAxisBending:
                    return ClausePrefix + "6.3.2";

                case (int)EReferenceIndex.RestrainedAxisBendingAndEffectiveLength:
                    return ClausePrefix + "6.3.3";

                case (int)EReferenceIndex.MomentAmplificationFactors:
                    return ClausePrefix + "6.3.4";

                // Uses the table prefix, unlike the clause case just above it.
                case (int)EReferenceIndex.MomentAmplificationFactors_SafetyFactor:
                    return TablePrefix + "6.2.4";

                case (int)EReferenceIndex.ResidualStressCategory:
                    return ClausePrefix + "4.4.2.2";

                case (int)EReferenceIndex.HoleCategory:
                    return ClausePrefix + "4.4.2.3";

                case (int)EReferenceIndex.HolesOnSection:
                    return ClausePrefix + "4.6.2";

                case (int)EReferenceIndex.LocalConnectionRequirements:
                    return ClausePrefix + "8.3.2";

                case (int)EReferenceIndex.BiaxialShearRequirements:
                    return ClausePrefix + "8.3.2.a";

                case (int)EReferenceIndex.AxialTensionShearRequirements:
                    return ClausePrefix + "8.3.2.b";

                case (int)EReferenceIndex.LocalBashingCheck:
                    return ClausePrefix + "8.3.3";

                case (int)EReferenceIndex.DistributionOfForce_II:
                    return ClausePrefix + "8.3.3.a";

                case (int)EReferenceIndex.DistributionOfForce_III:
                    return ClausePrefix + "8.3.3.b";

                case (int)EReferenceIndex.ContactArea:
                    return ClausePrefix + "8.3.4";

                case (int)EReferenceIndex.DistributionOfForceArea:
                    return ClausePrefix + "8.3.4.a";

                case (int)EReferenceIndex.ContactArea_Other:
                    return ClausePrefix + "8.3.4.b";

                case (int)EReferenceIndex.ConnectionCapacityLimitState:
                    return ClausePrefix + "8.4.2.2";

                case (int)EReferenceIndex.BoltShearStrengthInShearPlane:
                    return ClausePrefix + "8.4.4.1";

                case (int)EReferenceIndex.BoltStrengthDoubleShearTensionInBoltConnections:
                    return ClausePrefix + "8.4.4.2";

                case (int)EReferenceIndex.BearingStrengthOfBoltHole:
                    return ClausePrefix + "8.4.5.1";

                // Any ID without a case, including one added later to EReferenceIndex, returns an
                // empty string with no prefix instead of throwing.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Set this before calling ToString; the value is read on each call.
        /// </summary>
        public Boolean IncludePrefix
        {
            set { mIncludePrefix = value; }
            get { return mIncludePrefix; }
        }
    }
}
