/*
 * Runs a member design, then prints a report section for each of seven checks. The constructor
 * builds the tension, compression, bending, shear and web crippling checks around one shared
 * reporter and stores them in order. DesignCheck passes each station's position and results to
 * every check. Run asks each check to report after the base run returns, in list order.
 */
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;
using System;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class MemberDesignAISIReport : MemberDesignAISI
    {
        /// <summary>
        /// Values 0 to 6 equal the index at which the matching check is added to m_checks.
        /// </summary>
        private const int CHECK_TENSION = 0;
        private const int CHECK_COMPRESSION = 1;
        private const int CHECK_BENDING_MAJOR_AXIS = 2;
        private const int CHECK_BENDING_MINOR_AXIS = 3;
        private const int CHECK_SHEAR_MINOR_AXIS = 4;
        private const int CHECK_SHEAR_MAJOR_AXIS = 5;
        private const int CHECK_WEB_CRIPPLING = 6;
        private const int CHECK_COMBINED_ACTIONS = 7;

        private ISteelDesignRepoter m_reporter;
        private List<AISIDesignCheck> m_checks = new List<AISIDesignCheck>();

        public MemberDesignAISIReport(DesignCode designCode, ISteelDesignRepoter reporter)
             : base(designCode)
        {
            m_reporter = reporter;

            AISIDesignCheck tension = new AISIDesignCheckTension(m_reporter);
            AISIDesignCheck compression = new AISIDesignCheckCompression(m_reporter);
            AISIDesignCheck bendingMajorAxis = new AISIDesignCheckBendingMajor(m_reporter);
            AISIDesignCheck bendingMinorAxis = new AISIDesignCheckBendingMinor(m_reporter);
            AISIDesignCheck shearMinorAxis = new AISIDesignCheckShearMinor(m_reporter);
            AISIDesignCheck shearMajorAxis = new AISIDesignCheckShearMajor(m_reporter);
            AISIDesignCheck crippling = new AISIDesignCheckCrippling(m_reporter);

            m_checks.Add(tension);
            m_checks.Add(compression);
            m_checks.Add(bendingMajorAxis);
            m_checks.Add(bendingMinorAxis);
            m_checks.Add(shearMinorAxis);
            m_checks.Add(shearMajorAxis);
            m_checks.Add(crippling);
        }

        protected override void DesignCheck(DesignStationAISI station, IAISIDesignResults results)
        {
            // Every check gets the same station position and results, so the order of m_checks has
            // no effect at this step.
            foreach (var check in m_checks)
            {
                check.Check(station.AtPercentage, results);
            }
        }

        public override void Run(AISIMemberData member)
        {
            // Reporting starts only after base.Run returns.
            base.Run(member);

            // Sections appear in the order the checks were added, from tension first to web
            // crippling last.
            foreach (var check in m_checks)
            {
                check.Report();
            }
        }

        private static Guid m_guid = new Guid("D89A5069-96A6-4DF6-AD34-1381554FEB62");
    }
}
