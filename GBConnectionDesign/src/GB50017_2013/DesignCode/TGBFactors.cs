/*
 * Holds a set of base resistance factors and passes each constant through the abstract
 * ApplyFactor, so a subclass decides how every returned Phi value is derived. Five Phi properties
 * expose a subset of the getters. NomenclatureIndex and Description come from abstract methods
 * each subclass supplies.
 */
namespace GBConnectionDesign.GB50017_2013.DesignCode

{
    public abstract class TGBFactors
    {
        #region Protected Methods

        /// <summary>
        /// Every Phi getter in this class sends its constant through here; an implementation that
        /// returns Value unchanged yields the constants as written, e.g. 0.75 from GetPhiV.
        /// </summary>
        protected abstract double ApplyFactor(double Value);

        protected virtual double GetPhiOmega()
        {
            return ApplyFactor(0.75);
        }

        protected virtual double GetPhiShearTensionRupture()
        {
            return ApplyFactor(0.75);
        }

        protected virtual double GetPhiV()
        {
            return ApplyFactor(0.75);
        }

        protected virtual double GetPhiPanelZoneShearYielding()
        {
            return ApplyFactor(0.9);
        }

        protected virtual double GetPhiTensionYielding()
        {
            return ApplyFactor(0.9);
        }

        protected virtual double GetPhiCompressionBuckling()
        {
            return ApplyFactor(0.9);
        }

        protected virtual double GetPhiBlockShearRupture()
        {
            return ApplyFactor(0.75);
        }

        protected virtual double GetPhiPc()
        {
            return ApplyFactor(1);
        }

        protected virtual double GetPhiEEPShearYielding()
        {
            return ApplyFactor(0.9);
        }

        protected virtual double GetPhiConcreteBearing()
        {
            return ApplyFactor(0.65);
        }

        /// <summary>
        /// From here on the getters are non-virtual, so a subclass can change their results only
        /// through ApplyFactor.
        /// </summary>
        protected double GetPhiCrippling()
        {
            return ApplyFactor(0.75);
        }

        protected double GetPhiOmegaSC(bool StrengthLevel)
        {
            // True passes 0.85 to ApplyFactor, false passes 1.
            if (StrengthLevel)
            {
                return ApplyFactor(0.85);
            }
            else
            {
                return ApplyFactor(1);
            }
        }

        protected double GetPhiShearYielding()
        {
            return ApplyFactor(1);
        }

        protected double GetPhiC()
        {
            return ApplyFactor(0.85);
        }

        protected double GetPhiHSSSRectYielding()
        {
            return ApplyFactor(0.95);
        }

        protected double GetPhiYieldingFactor()
        {
            return ApplyFactor(0.9);
        }

        protected double GetPhiCompressionBucklingSeismic()
        {
            return ApplyFactor(0.75);
        }

        protected double GetPhiConcreteCrushing()
        {
            return ApplyFactor(0.6);
        }

        protected abstract int GetNomenclatureIndex();

        protected abstract string GetDescription();

        #endregion Protected Methods

        #region Public Properties

        /// <summary>
        /// GetAlpha and GetPhiPanelZoneShearRequiredStrength return 0.0 directly, bypassing
        /// ApplyFactor, so only an override gives them another value.
        /// </summary>
        protected virtual double GetAlpha()
        {
            return 0.0;
        }
        /// <summary>
        /// These properties call their getter on every read with no caching, so overrides and
        /// ApplyFactor take effect each time.
        /// </summary>
        public double PhiV => GetPhiV();
        public double PhiShearTensionRupture => GetPhiShearTensionRupture();
        public double PhiPanelZoneShearYielding => GetPhiPanelZoneShearYielding();
        public double PhiBlockShearRupture => GetPhiBlockShearRupture();

        public double PhiTensionYielding => GetPhiTensionYielding();
        

        protected virtual double GetPhiPanelZoneShearRequiredStrength()
        {
            return 0.0;
        }


        public int NomenclatureIndex => GetNomenclatureIndex();
        public string Description => GetDescription();

        #endregion Public Properties

    }

}
