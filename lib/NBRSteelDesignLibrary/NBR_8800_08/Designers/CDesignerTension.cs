/*
 * Works out the two tension resistances from the design force of the stability designer. That
 * designer must have run first, because Nsd is set there. Both capacities are kept as properties,
 * and the combined-forces designer takes the smaller of them.
 */
using System;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Designers
{
    /// <summary>
    /// 5.2: gross-section yielding and net-section rupture; the effective net area Ae is the
    /// criteria's, else the gross area.
    /// </summary>
    internal class CDesignerTension : CDesigner08
    {
        /// <summary>
        /// Warning code for tension slenderness, distinct from the compression warning code 1.
        /// </summary>
        public const int WARNING_TENSION_SLENDERNESS = 2;

        private readonly CDesignerStability mStability;

        public CDesignerTension(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member, IForce Force, CDesignerStability Stability)
            : base(DesignCode, ResultCalculator, Member, Force)
        {
            mStability = Stability;
        }

        public ICapacity Ntrd { get; private set; }
        public ICapacity NtrdRupture { get; private set; }

        public override void Design()
        {
            // Nsd is negative in compression, so a compressed member is checked here with zero
            // tension demand.
            double demand = Math.Max(0.0, mStability.Nsd);
            Ntrd = Capacity(r => r.AxialTensionCapacities.Ntrd, () => Code.TensionYielding(Member.Area, Member.Fy), demand);
            // Without a given effective net area, rupture uses the gross area.
            NtrdRupture = Capacity(r => r.AxialTensionCapacities.NtrdRupture, () => Code.TensionRupture(Member.Ae ?? Member.Area, Member.Fu), demand);
            // Warns only for a member actually in tension. It uses the member length and the
            // smaller radius of gyration, with no K factor.
            if (Member.ConsiderSlendernessWarnings && demand > 0.0 && Code.TensionSlendernessExceeded(Member.Length, Math.Min(Member.rx, Member.ry)))
                Warn(WARNING_TENSION_SLENDERNESS);
        }
    }
}
