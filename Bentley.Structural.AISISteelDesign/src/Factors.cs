/*
 * Defines resistance factor sets for the design codes. Each factor has a raw Get method, and
 * several also have a property that passes the raw value through ApplyFactor. The property gives
 * the adjusted value and the Get method the unadjusted one. NewFactors builds a newer set on top
 * of an older one: it creates the older set once and forwards every member to it, so a subclass
 * overrides only the factors that differ.
 */
using System;

using Bentley.Structural.AISISteelDesign.AISI2004.Member;

using MathExtensions;

namespace Bentley.Structural.AISISteelDesign
{
    public abstract class Factors
    {
        #region Apply Factor Method

        /// <summary>
        /// Implementations decide the adjustment, and every property in this class routes its raw
        /// value through it.
        /// </summary>
        public abstract Double ApplyFactor(Double factor);

        #endregion

        #region Tension Factor Methods

        /// <summary>
        /// Recomputed on every read by calling the Get method and then ApplyFactor; nothing is
        /// cached.
        /// </summary>
        public Double PhiOmegaTensileYielding => ApplyFactor(GetPhiOmegaTensileYielding());

		public Double PhiOmegaTensileRupture => ApplyFactor(GetPhiOmegaTensileRupture());

		public abstract Double GetPhiOmegaTensileYielding();
        public abstract Double GetPhiOmegaTensileRupture();

        #endregion

        #region Shear Factor Methods

        public Double PhiOmegaShear => ApplyFactor(GetPhiOmegaShear());

		public abstract Double GetPhiOmegaShear();

        #endregion

        #region Web Crippling Factor Methods

        /// <summary>
        /// These take R and t as arguments along with the three condition enums, and no ApplyFactor
        /// property wraps them.
        /// </summary>
        public abstract Double GetPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t);
        public abstract Double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t);
        public abstract Double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t);
        public abstract Double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t);

        #endregion

        #region Bending Factor Methods

        /// <summary>
        /// The factor depends on whether the flange is stiffened. This one and the cylindrical
        /// tubular factor have only raw Get methods here.
        /// </summary>
        public abstract Double GetPhiOmegaBendingSectionStrength(Boolean IsFlangeStiffened);
        public abstract Double GetPhiOmegaBendingSectionStrengthCylindricalTubular();
        public abstract Double GetPhiOmegaBendingMemberStrength();

        public Double PhiOmegaBendingMemberStrength => ApplyFactor(GetPhiOmegaBendingMemberStrength());

		#endregion

		#region Compression Factor Methods

		/// <summary>
		/// Wraps GetPhiOmegaAxialCompressionMemberStrength through ApplyFactor.
		/// </summary>
		public Double PhiOmegaAxialCompression => ApplyFactor(GetPhiOmegaAxialCompressionMemberStrength());

		public abstract Double GetPhiOmegaAxialCompressionMemberStrength();

        #endregion

        #region Combined Bending and Compression Factor Methods

        public Double PhiOmegaCombinedBendingAndCrippling => ApplyFactor(GetPhiOmegaCombinedBendingAndCrippling());

		/// <summary>
		/// Its value comes from GetPhiOmegaCombinedBendingAndCripplingForAlphaValues, so overriding
		/// that method changes this property.
		/// </summary>
		public Double PhiOmegaCombinedBendingAndCompressionForAlphaValues => ApplyFactor(GetPhiOmegaCombinedBendingAndCripplingForAlphaValues());
	
		public abstract Double GetPhiOmegaCombinedBendingAndCrippling();
        public abstract Double GetPhiOmegaCombinedBendingAndCripplingForAlphaValues();

        #endregion

        #region Alpha Methods

        /// <summary>
        /// The stability factor also passes through ApplyFactor, like the resistance factors.
        /// </summary>
        public Double AlphaStabilityFactor => ApplyFactor(GetAlphaStabilityFactor());

		public abstract Double GetAlphaStabilityFactor();

        #endregion
    }

    /// <summary>
    /// Forwards every abstract member of Factors to a previous set. A concrete subclass therefore
    /// inherits its predecessor's factors and overrides only those that changed. The property
    /// getters inherited from Factors then combine the subclass's raw value with the forwarded
    /// ApplyFactor.
    /// </summary>
    internal
    abstract
    class NewFactors : Factors
    {
        #region Constructor

        public NewFactors()
        {
            // CreatePastFactors is a virtual call made from this constructor, so an override runs
            // before the derived class's constructor body and can rely only on that class's field
            // initializers.
            m_pastFactors = CreatePastFactors();
        }

        #endregion

        #region Past Factor Method

        /// <summary>
        /// Must return a non-null Factors, because every forwarding member below uses it without a
        /// check.
        /// </summary>
        protected abstract Factors CreatePastFactors();

        #endregion

        #region Public Methods

        //Global Methods

        public override Double ApplyFactor(Double factor)
        {
            // ApplyFactor is forwarded too, so the adjustment rule stays the predecessor's unless
            // a subclass overrides it.
            return m_pastFactors.ApplyFactor(factor);
        }

        //Tension Methods

        public override Double GetPhiOmegaTensileYielding()
        {
            return m_pastFactors.GetPhiOmegaTensileYielding();
        }

        public override Double GetPhiOmegaTensileRupture()
        {
            return m_pastFactors.GetPhiOmegaTensileRupture();
        }

        //Web Crippling Methods

        public override Double GetPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t)

        {
            return m_pastFactors.GetPhiOmegaWebCripplingBuiltUpISection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public override Double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t)
        {
            return m_pastFactors.GetPhiOmegaWebCripplingChannelSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public override Double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t)
        {
            return m_pastFactors.GetPhiOmegaWebCripplingHatSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        public override Double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, Double R, Double t)
        {
            return m_pastFactors.GetPhiOmegaWebCripplingZSection(FlangeSupportCondition, FlangeStiffnessCondition, WebCripplingLoadingCondition, R, t);
        }

        //Shear Methods

        public override Double GetPhiOmegaShear()
        {
            return m_pastFactors.GetPhiOmegaShear();
        }

        //Bending Methods

        public override Double GetPhiOmegaBendingSectionStrength(Boolean IsFlangeStiffened)
        {
            // The flange flag is forwarded unchanged, so any difference between stiffened and
            // unstiffened flanges comes from the predecessor unless overridden.
            return m_pastFactors.GetPhiOmegaBendingSectionStrength(IsFlangeStiffened);
        }

        public override Double GetPhiOmegaBendingMemberStrength()
        {
            return m_pastFactors.GetPhiOmegaBendingMemberStrength();
        }

        //Compression Methods

        public override Double GetPhiOmegaAxialCompressionMemberStrength()
        {
            return m_pastFactors.GetPhiOmegaAxialCompressionMemberStrength();
        }

        //Combined Bending and Compression Methods

        public override Double GetPhiOmegaCombinedBendingAndCrippling()
        {
            return m_pastFactors.GetPhiOmegaCombinedBendingAndCrippling();
        }

        public override Double GetPhiOmegaCombinedBendingAndCripplingForAlphaValues()
        {
            return m_pastFactors.GetPhiOmegaCombinedBendingAndCripplingForAlphaValues();
        }

        public override Double GetPhiOmegaBendingSectionStrengthCylindricalTubular()
        {
            return m_pastFactors.GetPhiOmegaBendingSectionStrengthCylindricalTubular();
        }

        public override Double GetAlphaStabilityFactor()
        {
            return m_pastFactors.GetAlphaStabilityFactor();
        }

        #endregion

        #region Members

        /// <summary>
        /// Readonly and set once in the constructor, so an instance always forwards to the same
        /// predecessor object.
        /// </summary>
        private readonly Factors m_pastFactors;

        #endregion
    }
}
