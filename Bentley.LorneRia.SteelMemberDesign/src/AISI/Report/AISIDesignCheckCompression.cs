/*
 * Reports the axial compression check from stored results. Private helpers fetch the compression
 * capacities and intermediate results each time they are called, and GetSignificantCapacities
 * offers only the compression strength list. Report writes the main line for the critical
 * capacity, then a flexural and torsional buckling block when that list is present. A distortional
 * buckling block follows only when the results carry the 2007 compression interfaces. All rows use
 * the critical force index from the main check.
 */
using General.Core;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISI.Report
{
    internal class AISIDesignCheckCompression : AISIDesignCheck
    {
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Goes through GetResults on every call rather than caching the capacities object.
        /// </summary>
        IAxialCompressionCapacities2004 GetCapacities()
        {
            return GetResults().DesignResults.AxialCompressionCapacities;
        }

        IAxialCompressionIntermediateResults2004 GetIntermediateResults()
        {
            return GetResults().DesignResults.AxialCompressionIntermediateResults;
        }

        /// <summary>
        /// Only the compression strength list counts here, even though Report can also print
        /// distortional buckling.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISIDesignResults results) =>
            new List<CCapacityList>
            {
                results.DesignResults.AxialCompressionCapacities.PhiPnAxialCompression
            };

        public AISIDesignCheckCompression(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        public override void Report()
        {
            // The main line is tagged as a force, unlike the ratio used by the combined checks.
            m_reporter.MainCheck("Compression", GetCriticalCapacity(), DataType.Force);

            // Read once so both blocks report sub-values at the force that governs the main line.
            int criticalForce = GetCriticalCapacity().CriticalForce;
            // Skipped when there is no compression strength list, which leaves just the main line.
            if (GetCapacities().PhiPnAxialCompression != null)
            {
                m_reporter.Check("Compression strength", GetCapacities().PhiPnAxialCompression, criticalForce, DataType.Force);
                // Sub-values run from the effective area Ae through the elastic buckling stresses
                // about x and y and for the torsional modes, then Fe, the nominal stress Fn and
                // the nominal strength Pn.
                m_reporter.SubCheck("Ae", GetIntermediateResults().Ae, criticalForce, DataType.SectionArea);
                m_reporter.SubCheck("Fex", GetIntermediateResults().FeFlexuralBucklingX, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Fey", GetIntermediateResults().FeFlexuralBucklingY, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Fe torsional or torsional flexural buckling", GetIntermediateResults().FeTorsionalOrFlexuralTorsionalBuckling, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Fe", GetIntermediateResults().FeElasticBuckling, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Fn", GetIntermediateResults().FnNominalBuckling, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Pn", GetIntermediateResults().PnNominalCompression, criticalForce, DataType.Force);
            }
            // This block needs the capacity and intermediate-result objects to implement the 2007
            // interfaces; other results (2004) skip it.
            if ((GetCapacities() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionCapacities2007)?.PhiPnDistortionalbuckling != null)
            {
                // The distortional block lists Py, the stiffness terms kphi, kphife and kphiwe,
                // the lengths Lcr, Lm and Lmin, then kphifg, kphiwg, Fd, Pcrd, lambdad and its own
                // nominal Pn.
                m_reporter.Check("Distortional buckling strength", (GetCapacities() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionCapacities2007).PhiPnDistortionalbuckling,
                    criticalForce, DataType.Force);
                m_reporter.SubCheck("Py", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).Py, criticalForce, DataType.Force);
                m_reporter.SubCheck("kphi", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).kPhi, criticalForce, DataType.RotationalSpringStiffnessForLinearSupport);
                m_reporter.SubCheck("Lcr", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).Lcr, criticalForce, DataType.Length);
                m_reporter.SubCheck("Lm", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).Lm, criticalForce, DataType.Length);
                m_reporter.SubCheck("Lmin", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).Lmin, criticalForce, DataType.Length);
                m_reporter.SubCheck("kphife", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).kPhife, criticalForce, DataType.RotationalSpringStiffnessForLinearSupport);
                m_reporter.SubCheck("kphiwe", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).kPhiwe, criticalForce, DataType.RotationalSpringStiffnessForLinearSupport);
                m_reporter.SubCheck("kphifg", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).kPhifg, criticalForce, DataType.SectionArea);
                m_reporter.SubCheck("kphiwg", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).kPhiwg, criticalForce, DataType.SectionArea);
                m_reporter.SubCheck("Fd", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).Fd, criticalForce, DataType.Stress);
                m_reporter.SubCheck("Pcrd", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).Pcrd, criticalForce, DataType.Force);
                m_reporter.SubCheck("lambdad", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).Lambdad, criticalForce, DataType.Ratio);
                m_reporter.SubCheck("Pn", (GetIntermediateResults() as Structural.AISISteelDesign.AISI2007.Results.IAxialCompressionIntermediateResults2007).PnNominalDistortionalBuckling, criticalForce, DataType.Force);
            }
        }
    }
}
