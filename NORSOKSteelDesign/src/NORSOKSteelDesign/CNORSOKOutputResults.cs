/*
 * A plain COM-visible record that CNORSOKSteelDesignWrapperClass.CreateNORSOKOutput fills from a
 * design result, so a COM client can read scalar summaries without walking the result collections.
 * It holds three groups of values: those for the overall governing force, a ratio and force
 * identifier for each individual check, and slenderness values. Every property is a direct get and
 * set over its backing field, with no validation and no defaults beyond the zero values of each
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSOKSteelDesign
{
    /// <summary>
    /// AutoDual generates a class interface that carries every public property, so COM clients can
    /// bind to these members early or late. The fixed Guid gives the COM class a constant identity.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("945C1DA4-A4B9-40f5-B99F-C004BD257171")]
    public class CNORSOKOutputResults : INORSOKOutputResults
    {
        /// <summary>
        /// CreateNORSOKOutput sets this to the critical force index, not to a count, despite its
        /// name.
        /// </summary>
        private int mCriticalForceCount;
        private double mCriticalRatio;
        private string mCriticalReference;
        private double mCriticalTensionCapacity;
        private double mCriticalCompressionCapacity;
        private double mCriticalBendingCapacity;
        private double mCriticalShearCapacity;
        private double mCriticalTorsionalShearCapacity;
        /// <summary>
        /// Receives the hydrostatic capacity value at the critical index. mSigma_psd receives the
        /// hoop stress intermediate result at that same index.
        /// </summary>
        private double mCriticalHoopStress;
        private double mSigma_psd;

        private double mTensionRatio;
        /// <summary>
        /// Each LoadUID field receives the CriticalForce of its check group, or -1 when that group
        /// has no critical record. Its paired ratio stays 0.0 in that case.
        /// </summary>
        private int mTensionLoadUID;
        private double mCompressionRatio;
        private int mCompressionLoadUID;
        private double mBendingRatio;
        private int mBendingLoadUID;
        private double mShearRatio;
        private int mShearLoadUID;
        /// <summary>
        /// Filled from the combined check's Value entry rather than from a Ratio entry, unlike the
        /// single-check ratios.
        /// </summary>
        private double mAxialBendRatio;
        private int mAxialBendLoadUID;
        private string mAxialBendReference;
        private double mAxialBendHydroRatio;
        private int mAxialBendHydroLoadUID;
        /// <summary>
        /// Stays zero unless the critical index is non-negative and the compression intermediate
        /// list has an entry at that index.
        /// </summary>
        private double mFy_by_Fcle;
        private double mShearBendingRatio;
        private int mShearBendingLoadUID;

        /// <summary>
        /// Compression slenderness values are read at the overall critical index, not at each
        /// check's own critical force. They are 0.0 when missing.
        /// </summary>
        private double mKL_RZ;
        private double mKL_RY;

        public int CriticalForceCount { get => this.mCriticalForceCount; set => this.mCriticalForceCount = value; }

        public double CriticalRatio { get => mCriticalRatio; set => mCriticalRatio = value; }

        public string CriticalReference { get => mCriticalReference; set => mCriticalReference = value; }

        public double CriticalTensionCapacity { get => mCriticalTensionCapacity; set => mCriticalTensionCapacity = value; }

        public double CriticalCompressionCapacity { get => mCriticalCompressionCapacity; set => mCriticalCompressionCapacity = value; }

        public double CriticalBendingCapacity { get => mCriticalBendingCapacity; set => mCriticalBendingCapacity = value; }

        public double CriticalShearCapacity { get => mCriticalShearCapacity; set => mCriticalShearCapacity = value; }

        public double CriticalTorsionalShearCapacity { get => mCriticalTorsionalShearCapacity; set => mCriticalTorsionalShearCapacity = value; }

        public double CriticalHoopStress { get => mCriticalHoopStress; set => mCriticalHoopStress = value; }

        public double Sigma_psd { get => mSigma_psd; set => mSigma_psd = value; }

        public double TensionRatio { get => mTensionRatio; set => mTensionRatio = value; }

        public int TensionLoadUID { get => mTensionLoadUID; set => mTensionLoadUID = value; }

        public double CompressionRatio { get => mCompressionRatio; set => mCompressionRatio = value; }

        public int CompressionLoadUID { get => mCompressionLoadUID; set => mCompressionLoadUID = value; }

        public double BendingRatio { get => mBendingRatio; set => mBendingRatio = value; }

        public int BendingLoadUID { get => mBendingLoadUID; set => mBendingLoadUID = value; }

        public double ShearRatio { get => mShearRatio; set => mShearRatio = value; }

        public int ShearLoadUID { get => mShearLoadUID; set => mShearLoadUID = value; }

        public double AxialBendRatio { get => mAxialBendRatio; set => mAxialBendRatio = value; }

        public int AxialBendLoadUID { get => mAxialBendLoadUID; set => mAxialBendLoadUID = value; }

        public string AxialBendReference { get => mAxialBendReference; set => mAxialBendReference = value; }

        public double AxialBendHydroRatio { get => mAxialBendHydroRatio; set => mAxialBendHydroRatio = value; }

        public int AxialBendHydroLoadUID { get => mAxialBendHydroLoadUID; set => mAxialBendHydroLoadUID = value; }

        public double Fy_By_Fcle { get => mFy_by_Fcle; set => mFy_by_Fcle = value; }

        public double ShearBendingRatio { get => mShearBendingRatio; set => mShearBendingRatio = value; }

        public int ShearBendingLoadUID { get => mShearBendingLoadUID; set => mShearBendingLoadUID = value; }

        public double KL_RZ { get => mKL_RZ; set => mKL_RZ = value; }

        public double KL_RY { get => mKL_RY; set => mKL_RY = value; }

    }
}
