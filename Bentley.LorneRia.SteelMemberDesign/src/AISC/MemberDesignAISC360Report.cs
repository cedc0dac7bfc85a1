/*
 * Extends the AISC member design with reporting. The constructor builds five checks that share one
 * reporter: tension, major and minor compression, and major and minor flexure. Through the
 * DesignCheck override, each designed station's AtPercentage and results go to every check. After
 * the base Run finishes, every check reports, in the order the checks were added.
 */
using System;
using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.Services;
using S3DDataTypes = General.Core.DataType;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    public class MemberDesignAISC360Report : MemberDesignAISC360
    {
        #region Constants
        private const int CHK_TENSION = 0;
        private const int CHK_COMPRESSION_MAJOR = 1;
        private const int CHK_COMPRESSION_MINOR = 2;

        #endregion Constants

        #region Attributes
        private ISteelDesignRepoter m_reporter;
        /// <summary>
        /// The order of this list sets both the order of the checks and the order of the reports.
        /// </summary>
        private List<AISCDesignCheck> m_checks = new List<AISCDesignCheck>();
        #endregion // Attributes

        #region Private methods
        /// <summary>
        /// Called by the base Run for each station whose design returned results, before that
        /// station's ratio is read.
        /// </summary>
        protected override void DesignCheck(DesignStationAISC station, IAISCDesignResults results)
        {
            foreach (AISCDesignCheck check in m_checks)
            {
                check.Check(station.AtPercentage,results);
            }
        }
        #endregion Private methods

        #region Public methods
        public MemberDesignAISC360Report(DesignCode designCode, bool considerSeismicProvisions, bool useMBMASpecialConsiderations, bool amplifiedAnalysisMethod, bool includeSlendernessRecommendations, EAnalysisType analysisType, ISteelDesignRepoter reporter): base(designCode, considerSeismicProvisions, useMBMASpecialConsiderations, amplifiedAnalysisMethod, includeSlendernessRecommendations, analysisType)
        {
            m_reporter = reporter;

            AISCDesignCheck tensionCheck = new AISCDesignCheckTension(m_reporter);
            AISCDesignCheck compressionMajor = new AISCDesignCheckCompressionMajor(m_reporter);
            AISCDesignCheck compressionMinor = new AISCDesignCheckCompressionMinor(m_reporter);
            AISCDesignCheck flexureMajor = new AISCDesignCheckFlexureMajor(m_reporter);
            AISCDesignCheck flexureMinor = new AISCDesignCheckFlexureMinor(m_reporter);
            m_checks.Add(tensionCheck);
            m_checks.Add(compressionMajor);
            m_checks.Add(compressionMinor);
            m_checks.Add(flexureMajor);
            m_checks.Add(flexureMinor);
        }

        /// <summary>
        /// Report runs even when the base Run stopped early on a null result, so each check reports
        /// only the stations it received.
        /// </summary>
        public override void Run(AISCMemberData member)
        {
            base.Run(member);
            foreach (AISCDesignCheck check in m_checks)
            {
                check.Report();
            }
        }
        #endregion Public methods
        #region Provider interface
        static private Guid m_guid = new Guid("D425BEDD-7A59-4109-B949-47F97A74516B");
        #endregion
    }
}
