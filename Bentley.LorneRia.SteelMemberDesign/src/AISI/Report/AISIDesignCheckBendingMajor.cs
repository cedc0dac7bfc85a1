/*
 * AISI bending check about the major axis. Section strength, lateral-torsional buckling and the
 * rotational-stiffness reduction are the lists that compete to govern. Report writes a main line
 * for the governing capacity, then one section for each capacity list present in the stored
 * results. Each section has a Check row and SubCheck rows of intermediate values at the governing
 * combination. Distortional buckling is reported only when the capacities implement the 2007
 * bending interface, and it never governs because it is not among the significant capacities. The
 * order of the calls below is the order of the rows in the report.
 */
using Bentley.LorneRia.Resources;
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2007.Results;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;
using General.Core;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckBendingMajor : AISIDesignCheck
    {
        /// <summary>
        /// Target of every row Report writes; set once in the constructor.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Both accessors read the results kept by the last accepted Check, so Report needs an
        /// accepted Check first.
        /// </summary>
        private IBendingCapacities2004 GetCapacities()
        {
            return GetResults().DesignResults.BendingCapacities;
        }

        private IBendingIntermediateResults2004 GetIntermediateResults()
        {
            return GetResults().DesignResults.BendingIntermediateResults;
        }

        /// <summary>
        /// Entries are added whether or not they are null; Report tests each list for null before
        /// writing it.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results)
        {
            var list = new List<CCapacityList>
            {
                results.DesignResults.BendingCapacities.PhiMnSectionStrengthr,
                results.DesignResults.BendingCapacities.PhiMnLateralTorsionalBucklingStrengthr,
                results.DesignResults.BendingCapacities.PhiMnReducedByRotationalStiffness
            };
            return list;
        }

        public AISIDesignCheckBendingMajor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck("Bending about the major axis", GetCriticalCapacity(), DataType.Moment);
            // This one combination index, taken from the governing capacity, fixes which
            // combination every row below shows.
            var criticalComboIndex = GetCriticalCapacity().CriticalForce;
            // Each Check row is followed by the SubCheck rows of intermediate values that lead to
            // it, ending with the nominal moment Mn.
            if (GetCapacities().PhiMnSectionStrengthr != null)
            {
                m_reporter.Check("Section strenght", GetCapacities().PhiMnSectionStrengthr, criticalComboIndex, DataType.Moment);
                // The quoted text is the label shown in the report and is paired with a property
                // only by this call; labels such as SeTop for SePosr do not repeat the property
                // name.
                m_reporter.SubCheck("SeTop", GetIntermediateResults().SePosr, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("SeBot", GetIntermediateResults().SeNegr, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Se", GetIntermediateResults().Ser, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Mn", GetIntermediateResults().MnSectionStrengthr, criticalComboIndex, DataType.Moment);
            }
            if (GetCapacities().PhiMnLateralTorsionalBucklingStrengthr != null)
            {
                // Several label and property pairs here differ, such as Ky with Kt and Kt with Kz,
                // so keep each pair together when editing.
                m_reporter.Check("Lateral-torsional buckling", GetCapacities().PhiMnLateralTorsionalBucklingStrengthr, criticalComboIndex, DataType.Moment);
                m_reporter.SubCheck("Cb", GetIntermediateResults().Cbr, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("ro", GetIntermediateResults().ro, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Ky", GetIntermediateResults().Kt, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Ly", GetIntermediateResults().Lt, criticalComboIndex, DataType.Length);
                m_reporter.SubCheck("Sigmaey", GetIntermediateResults().Sigmaet, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck("Kt", GetIntermediateResults().Kz, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Lt", GetIntermediateResults().Lz, criticalComboIndex, DataType.Length);
                m_reporter.SubCheck("Sigmat", GetIntermediateResults().Sigmaz, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck("Sf", GetIntermediateResults().Sfr, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Lu", GetIntermediateResults().Lur, criticalComboIndex, DataType.Length);
                m_reporter.SubCheck("CTF", GetIntermediateResults().CTFr, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Cs", GetIntermediateResults().Csr, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Fe", GetIntermediateResults().Fer, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck("Fc", GetIntermediateResults().Fcr, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck("Sc", GetIntermediateResults().Scr, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Mn", GetIntermediateResults().MnLateralTorsionalBucklingStrengthr, criticalComboIndex, DataType.Moment);
            }
            if (GetCapacities().PhiMnReducedByRotationalStiffness != null)
            {
                m_reporter.Check("Reduced moment due rotational stiffness", GetCapacities().PhiMnReducedByRotationalStiffness, criticalComboIndex, DataType.Moment);
                m_reporter.SubCheck("R", GetIntermediateResults().RBendingReductionFactor, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Mn", GetIntermediateResults().MnReducedByRotationalStiffness, criticalComboIndex, DataType.Moment);
            }
            // The is test covers only the capacities; each row below casts the intermediate
            // results to the 2007 interface separately.
            if (GetCapacities() is IBendingCapacities2007 && (GetCapacities() as IBendingCapacities2007).PhiMnDistortionalBucklingStrength != null)
            {
                // The 2007 distortional capacity is reported with the same combination index as
                // the 2004 lists above.
                m_reporter.Check("Distortional buckling", (GetCapacities() as IBendingCapacities2007).PhiMnDistortionalBucklingStrength, criticalComboIndex, DataType.Moment);
                m_reporter.SubCheck("Sfy", (GetIntermediateResults() as IBendingIntermediateResults2007).Sfy, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("My", (GetIntermediateResults() as IBendingIntermediateResults2007).My, criticalComboIndex, DataType.Moment);
                m_reporter.SubCheck("Sf", (GetIntermediateResults() as IBendingIntermediateResults2007).Sf, criticalComboIndex, DataType.SectionModulus);
                m_reporter.SubCheck("Lcr", (GetIntermediateResults() as IBendingIntermediateResults2007).Lcr, criticalComboIndex, DataType.Length);
                m_reporter.SubCheck("Beta", (GetIntermediateResults() as IBendingIntermediateResults2007).Beta, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("kphife", (GetIntermediateResults() as IBendingIntermediateResults2007).kphife, criticalComboIndex, DataType.Ratio);
                m_reporter.SubCheck("kphiwe", (GetIntermediateResults() as IBendingIntermediateResults2007).kphiwe, criticalComboIndex, DataType.Ratio);
                m_reporter.SubCheck("kphi", (GetIntermediateResults() as IBendingIntermediateResults2007).kphi, criticalComboIndex, DataType.Ratio);
                m_reporter.SubCheck("kphifg", (GetIntermediateResults() as IBendingIntermediateResults2007).kphifg, criticalComboIndex, DataType.RotationalSpringStiffnessForLinearSupport);
                m_reporter.SubCheck("kphifg", (GetIntermediateResults() as IBendingIntermediateResults2007).kphifg, criticalComboIndex, DataType.RotationalSpringStiffnessForLinearSupport);
                m_reporter.SubCheck("kphiwg", (GetIntermediateResults() as IBendingIntermediateResults2007).kphiwg, criticalComboIndex, DataType.RotationalSpringStiffnessForLinearSupport);
                m_reporter.SubCheck("Fd", (GetIntermediateResults() as IBendingIntermediateResults2007).Fd, criticalComboIndex, DataType.Stress);
                m_reporter.SubCheck("Mcrd", (GetIntermediateResults() as IBendingIntermediateResults2007).Mcrd, criticalComboIndex, DataType.Moment);
                m_reporter.SubCheck("Lambdad", (GetIntermediateResults() as IBendingIntermediateResults2007).Lambdad, criticalComboIndex, DataType.Unitless);
                m_reporter.SubCheck("Mn", (GetIntermediateResults() as IBendingIntermediateResults2007).MnDistortionalBuckling, criticalComboIndex, DataType.Moment);

            }
        }
    }
}
