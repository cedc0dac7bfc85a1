/*
 * Runs the 6.3.3 axial compression check for one force on one member. Design hands each getter to
 * the shared result calculator and stores the slenderness about z and y, fy / fcle, the material
 * factor and the compression capacity measured against the force's PsCompression. AssignResults
 * then copies these into slot Index of the shared results, so Design must run first or null values
 * are written.
 */
using System;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using EPriority = Bentley.Structural.SteelDesign.EPriority;

namespace NORSOK_N_004
{
    /// <summary>
    /// Axial compression, 6.3.3: N_Sd against Nc,Rd, with the slenderness about both axes and fy /
    /// fcle kept for the report. A tensile force is checked with a demand of 0.
    /// </summary>
    internal class CNORSOKAxialCompressionDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly INORSOKForce mForce;
        private readonly IResultCalculator mResultCalculator;
        private readonly CNORSOKReferences mReferences;

        private IIntermediateResult mKlr_z;
        private IIntermediateResult mKlr_y;
        private IIntermediateResult mFy_byFcle;
        private IIntermediateResult mGamma_M;
        private ICapacity mCompressionCapacity;

        public CNORSOKAxialCompressionDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            // The reference list comes from the design code object when the designer is built, and
            // each capacity calculation adds the axial compression clause to it.
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        private double? GetKlr_z() => GetMember().Klr_z();

        private double? GetKlr_y() => GetMember().Klr_y();

        private double? GetFy_byFcle() => GetMember().Fy_byFcle();

        private double? GetMaterialFactor() => GetMember().GetMaterialFactor();

        /// <summary>
        /// This getter runs only when the calculator invokes it, so the clause reference is
        /// recorded as part of computing the capacity; Nc,Rd comes from the member.
        /// </summary>
        private double? GetCompressionCapacity()
        {
            mReferences.AddReference(CNORSOKReferences.AXIAL_COMPRESSION, EPriority.Low);
            return GetMember().NcRd();
        }

        public override void Design()
        {
            mKlr_z = mResultCalculator.CalculateIntermediateResult(GetKlr_z);
            mKlr_y = mResultCalculator.CalculateIntermediateResult(GetKlr_y);
            mFy_byFcle = mResultCalculator.CalculateIntermediateResult(GetFy_byFcle);
            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetMaterialFactor);
            // The member's Nc,Rd is the capacity and PsCompression is the demand, and both are
            // handed to the calculator, which builds the capacity result.
            mCompressionCapacity = mResultCalculator.CalculateCapacity(GetCompressionCapacity, mForce.PsCompression);
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.CompressionIntermediateResults.Compression_Klr_z[Index] = mKlr_z;
            Results.CompressionIntermediateResults.Compression_Klr_y[Index] = mKlr_y;
            Results.CompressionIntermediateResults.Fy_byFcle[Index] = mFy_byFcle;
            Results.CompressionIntermediateResults.Compression_Gamma_m[Index] = mGamma_M;
            Results.CompressionCapacities.AxialCompressionCapacity[Index] = mCompressionCapacity;
        }

        public ICapacity CompressionCapacity => mCompressionCapacity;
    }
}
