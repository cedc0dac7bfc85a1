/*
 * Supplies default ACI criterion lists for beams and columns, grouped as minimum, service,
 * strength and ductility checks, and concatenates them into a full standard set. Any member type
 * other than Beam or Column gets an empty list from every method.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    public static class AciCriteriaHelper
    {
        public static List<AciCriterion> AciMinimumCriteria(MemberType memberType)
        {
            // The capacity of 5 is only an initial size and does not limit how many criteria the
            // list can hold.
            List<AciCriterion> minimumCriteria = new List<AciCriterion>(5);
            if (memberType == MemberType.Beam)
            {
                minimumCriteria.Add(AciCriterion.c9_6_1_2);
                minimumCriteria.Add(AciCriterion.c9_7_2_1);
            }
            if (memberType == MemberType.Column)
            {
                minimumCriteria.Add(AciCriterion.c10_6_1);
                minimumCriteria.Add(AciCriterion.c10_7_2_1);
                minimumCriteria.Add(AciCriterion.c10_7_3_1);
                minimumCriteria.Add(AciCriterion.c10_7_6_1_2);
            }

            return minimumCriteria;
        }

        /// <summary>
        /// Only beams have service criteria; columns get an empty list.
        /// </summary>
        public static List<AciCriterion> AciServiceCriteria(MemberType memberType)
        {
            List<AciCriterion> serviceCriteria = new List<AciCriterion>(5);
            if (memberType == MemberType.Beam)
            {
                serviceCriteria.Add(AciCriterion.c9_7_2_2);
                serviceCriteria.Add(AciCriterion.c9_7_2_3);
            }
            return serviceCriteria;
        }

        public static List<AciCriterion> AciStrengthCriteria(MemberType memberType)
        {
            List<AciCriterion> strengthCriteria = new List<AciCriterion>(5);
            if (memberType == MemberType.Beam)
            {
                strengthCriteria.Add(AciCriterion.c9_5_2);
                strengthCriteria.Add(AciCriterion.c9_5_3and9_5_4);
            }
            if (memberType == MemberType.Column)
            {
                strengthCriteria.Add(AciCriterion.c10_5_2);
                strengthCriteria.Add(AciCriterion.c10_5_3and10_5_4);
            }
            return strengthCriteria;
        }
        /// <summary>
        /// Only beams receive a ductility criterion.
        /// </summary>
        public static List<AciCriterion> AciDuctilityCriteria(MemberType memberType)
        {
            List<AciCriterion> ductilityCriteria = new List<AciCriterion>(5);
            if (memberType == MemberType.Beam)
            {
                ductilityCriteria.Add(AciCriterion.c9_3_3_1);
            }
            return ductilityCriteria;
        }
        /// <summary>
        /// The order is minimum, service, strength, ductility, then the two beam span detailing
        /// criteria. A beam therefore gets nine criteria and a column six, with no repeats because
        /// the groups share no entries.
        /// </summary>
        public static List<AciCriterion> AciStandardCriteria(MemberType memberType)
        {
            List<AciCriterion> designCriteria = new List<AciCriterion>();
            designCriteria.AddRange(AciMinimumCriteria(memberType));
            designCriteria.AddRange(AciServiceCriteria(memberType));
            designCriteria.AddRange(AciStrengthCriteria(memberType));
            designCriteria.AddRange(AciDuctilityCriteria(memberType));
            if (memberType == MemberType.Beam)
            {
                designCriteria.Add(AciCriterion.cBeamSpanDetailing);
                designCriteria.Add(AciCriterion.cBeamIntegritySpanDetailing);
            }
            return designCriteria;
        }

    }
}
