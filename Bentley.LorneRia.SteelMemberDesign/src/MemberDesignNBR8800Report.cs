/*
 * Extends the member designer with eleven report checks, each fed the results of every designed
 * station through the DesignCheck hook and each remembering its own governing station. After the
 * base Run has gone over all stations, Report is called on every check in the order they were
 * added, which sets the order of the report sections.
 */
using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign
{
	public class MemberDesignNBR8800Report : MemberDesignNBR8800
	{
		private static Guid m_guid = new Guid("4069176C-992E-4BBC-8F15-7217843D8C35");
		private ISteelDesignRepoter m_reporter;
        readonly List<NBRDesignCheck> m_checks = new List<NBRDesignCheck>();
        
        /// <summary>
        /// Every check gets the same results object and the station's AtPercentage; a check keeps a
        /// copy only when its own ratio rises.
        /// </summary>
        protected override void DesignCheck(DesignStationNBR station, INBRDesignResults results)
		{
			foreach (NBRDesignCheck check in m_checks)
			{
				check.Check(station.AtPercentage, results);
			}
		}

		public MemberDesignNBR8800Report(bool includeSlendernessRecommendations, ISteelDesignRepoter reporter) : base(includeSlendernessRecommendations)
		{
			m_reporter = reporter;
			NBRDesignCheck tension = new NBRDesignCheckTension(m_reporter);
			NBRDesignCheck compressionx = new NBRDesignCheckCompressionMajorAxis(m_reporter);
			NBRDesignCheck compressiony = new NBRDesignCheckCompressionMinorAxis(m_reporter);
			NBRDesignCheck flexurex = new NBRDesignCheckFlexureMajorAxis(m_reporter);
			NBRDesignCheck flexurey = new NBRDesignCheckFlexureMinorAxis(m_reporter);
			NBRDesignCheck shearx = new NBRDesignCheckShearMajorAxis(m_reporter);
			NBRDesignCheck sheary = new NBRDesignCheckShearMinorAxis(m_reporter);
			NBRDesignCheck combinedBendingAndCompressionCheck = new NBRDesignCheckCombinedBendingAndCompression(m_reporter);
			NBRDesignCheck combinedBendingAndTensionCheck = new NBRDesignCheckCombinedBendingAndTension(m_reporter);
			NBRDesignCheck combinedbendingandshearandcompressionCheck = new NBRDesignCheckCombinedTorsionBendingShearAndCompression(m_reporter);
			NBRDesignCheck combinedbendingandshearandtensionCheck = new NBRDesignCheckCombinedTorsionBendingShearAndTension(m_reporter);

			m_checks.Add(tension);
			m_checks.Add(compressionx);
			m_checks.Add(compressiony);
			m_checks.Add(flexurex);
			m_checks.Add(flexurey);
			m_checks.Add(shearx);
			m_checks.Add(sheary);
			m_checks.Add(combinedBendingAndCompressionCheck);
			m_checks.Add(combinedBendingAndTensionCheck);
			m_checks.Add(combinedbendingandshearandcompressionCheck);
			m_checks.Add(combinedbendingandshearandtensionCheck);
		}

		public override void Run(NBRMemberData member)
		{
			// The base Run must finish first so that every check has seen all stations before any
			// of them reports.
			base.Run(member);

			foreach (NBRDesignCheck check in m_checks)
			{
                    check.Report();
            }
        }
	}
}
