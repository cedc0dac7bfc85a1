/*
 * AISI bending check about the minor axis, built like the major-axis check but with two competing
 * lists, section strength and lateral-torsional buckling. Report writes a main line for the
 * governing capacity, then a section for each list present in the stored results, with rows at the
 * governing combination. At least one Check must have been accepted before Report runs.
 */
using Bentley.LorneRia.Resources;
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;
using General.Core;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckBendingMinor : AISIDesignCheck
    {
        private readonly ISteelDesignRepoter m_reporter;

        private IBendingCapacities2004 GetCapacities()
        {
            return GetResults().DesignResults.BendingCapacities;
        }

        private IBendingIntermediateResults2004 GetIntermediateResults()
        {
            return GetResults().DesignResults.BendingIntermediateResults;
        }

        /// <summary>
        /// Null entries are passed on as they are; Report tests each list before writing it.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results)
        {
            var list = new List<CCapacityList>
            {
                results.DesignResults.BendingCapacities.PhiMnSectionStrengtht,
                results.DesignResults.BendingCapacities.PhiMnLateralTorsionalBucklingStrengtht
            };
            return list;
        }

        public AISIDesignCheckBendingMinor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Bending about the minor axis", GetCriticalCapacity(), DataType.Ratio);
            // One combination index from the governing capacity is used for all rows of both
            // sections.
            var criticalComboIndex = GetCriticalCapacity().CriticalForce;
            if (GetCapacities().PhiMnSectionStrengtht != null)
            {
                m_reporter.Check("Section strenght", GetCapacities().PhiMnSectionStrengtht , criticalComboIndex, DataType.Moment);
                // This check reads the t-suffixed properties where the major-axis check reads the
                // r-suffixed ones, and the labels SePos and SeNeg go with SePost and SeNegt.
                m_reporter.SubCheck("SePos", GetIntermediateResults().SePost, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("SeNeg", GetIntermediateResults().SeNegt, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Se", GetIntermediateResults().Set, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Mn", GetIntermediateResults().MnSectionStrengtht, criticalComboIndex, DataType.Moment);
            }
            // Written only when the list exists; the rows end with the nominal moment Mn.
            if (GetCapacities().PhiMnLateralTorsionalBucklingStrengtht != null)
            {
                m_reporter.Check("Lateral-torsional buckling", GetCapacities().PhiMnLateralTorsionalBucklingStrengtht , criticalComboIndex, DataType.Moment);
                m_reporter.SubCheck("Cb", GetIntermediateResults().Cbt, criticalComboIndex, DataType.Unitless);
                // The labels Kx, Lx and Sigmaex are paired with Kr, Lr and Sigmaer.
                m_reporter.SubCheck("Kx", GetIntermediateResults().Kr, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Lx", GetIntermediateResults().Lr, criticalComboIndex, DataType.Length);
                m_reporter.SubCheck("Sigmaex", GetIntermediateResults().Sigmaer, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck("Sf", GetIntermediateResults().Sft, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Lu", GetIntermediateResults().Lut, criticalComboIndex, DataType.Length);
                m_reporter.SubCheck("CTF", GetIntermediateResults().CTFt, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Cs", GetIntermediateResults().Cst, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Fe", GetIntermediateResults().Fet, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck("Fc", GetIntermediateResults().Fct, criticalComboIndex, DataType.Stress); 
                m_reporter.SubCheck("Sc", GetIntermediateResults().Sct, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Mn", GetIntermediateResults().MnLateralTorsionalBucklingStrengtht, criticalComboIndex, DataType.Moment);
            }

        }
    }
}
