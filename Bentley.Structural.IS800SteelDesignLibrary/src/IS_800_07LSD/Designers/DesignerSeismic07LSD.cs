/*
 * Runs the seismic checks for one member under one force case, in two framing directions suffixed
 * R and T, and copies the results into the member's design results at a given index.
 * InternalDesign does nothing unless the member asks for seismic design. When it runs, it calls a
 * fixed sequence of steps. Each step passes a delegate and a demand value to the shared result
 * calculator and keeps the returned capacity in a field. Several steps read fields filled by
 * earlier ones, such as net area, fy, fu, unbraced lengths, zone and section class, so the
 * sequence order is required. SeismicCapacity then reduces the axial capacity and slenderness
 * results to one critical capacity.
 */
using System;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    /// <summary>
    /// Overrides the base designer's InternalDesign and InternalAssignResults hooks, and satisfies
    /// ISeismicDesignCapacities07LSD through the SeismicCapacity property.
    /// </summary>
    internal class DesignerSeismic07LSD : CDesigner<Member07LSD, CForce, IMemberDesignResults07LSD>, ISeismicDesignCapacities07LSD
    {
        #region private datamembers
        private readonly IDesignCode07LSD m_designCode ;
		private readonly CResultCalculator m_resultCalculator ;
		private readonly CForce m_force;
		/// <summary>
		/// Governing slenderness class of the section, set by GetClassification from whichever of
		/// flange or web has the larger ratio; both section class checks read it.
		/// </summary>
		private ESlendernessClassification sectionClass;
		#endregion

		#region context resultst datamembers
		/// <summary>
		/// Results from the tension, compression and classification designers for the same member
		/// and force; their Td, Tdg, Pdz, Pdy and classification values are read during
		/// InternalDesign, so they must already hold results by then.
		/// </summary>
		public ICombinedForcesAxialTensionCapacities07LSD m_axialTensionCapacities ;
		private ICombinedForcesCompressionCapacities07LSD m_axialCompressionCapacities;
		private ICombinedForcesSectionClassificationCapacities07LSD m_sectionClassification;
		#endregion

		#region seismic capacities
		/// <summary>
		/// Each result pairs a requirement or capacity from the member with a demand value through
		/// the result calculator; the R and T versions use m_frameTypeR and m_frameTypeT
		/// respectively.
		/// </summary>
		private CCapacity m_compressionSeismicCapacityR ;
		private CCapacity m_compressionSeismicCapacityT ;
		private CCapacity m_tensionSeismicCapacityR ;
		private CCapacity m_tensionSeismicCapacityT ;
		private CCapacity m_tensionRuptureYieldingSeismicCapacity ;
		private CCapacity m_compressionSlendernessR;
		private CCapacity m_compressionSlendernessT;
		private CCapacity m_tensionSlendernessR;
		private CCapacity m_tensionSlendernessT;
		private CCapacity m_seismicMaterialCriteriaFyR;
		private CCapacity m_seismicMaterialCriteriaFyT;
		private CCapacity m_seismicMaterialCriteriaFuR;
		private CCapacity m_seismicMaterialCriteriaFuT;
		private CCapacity m_seismicZoneCriteriaR;
		private CCapacity m_seismicZoneCriteriaT;
		private CCapacity m_seismicImportanceCriteriaR;
		private CCapacity m_seismicImportanceCriteriaT;
		private CCapacity m_seismicSectionClassCriteriaR;
		private CCapacity m_seismicSectionClassCriteriaT;
		#endregion

		#region intermediate variables
		/// <summary>
		/// Values cached between steps; several are written by an R step and read again by the
		/// matching T step or a later check.
		/// </summary>
		private double m_tensionCapacityR;
		private double m_tensionCapacityT;
		private double m_compressionCapacityR;
		private double m_compressionCapacityT;
		private double m_assignedFy ;
		private double m_assignedFu ;
		private int m_seismicZone ;
		private double m_seismicImportanceFactor ;
		private double m_sectionClass ;
		#endregion

		#region slenderness intermediate results
		/// <summary>
		/// m_An, m_Lr and m_Lt are read by later steps; m_slendernessR and m_slendernessT are each
		/// overwritten by the compression step after the tension step has used them.
		/// </summary>
		private CIntermediateResult m_Kr;
		private CIntermediateResult m_Kt;
		private CIntermediateResult m_Lr;
		private CIntermediateResult m_Lt;
		private CIntermediateResult m_slendernessR;
		private CIntermediateResult m_slendernessT;
		private CIntermediateResult m_An ;
		private SeismicFrameType m_frameTypeR;
		private SeismicFrameType m_frameTypeT;
		private MemberFunctionalType m_memberType;
		#endregion

		#region constructor
		public DesignerSeismic07LSD(IDesignCode07LSD designCode,
		                            CResultCalculator resultCalculator,
		                            Member07LSD member,
		                            CForce force,
                                    ICombinedForcesAxialTensionCapacities07LSD axialTensionCapacities,
                                    ICombinedForcesCompressionCapacities07LSD compressionCapacities,
                                    ICombinedForcesSectionClassificationCapacities07LSD sectionClassification
                                    )
            : base(member, force)
        {
            m_resultCalculator = resultCalculator;
            m_force = force;
			m_designCode = designCode;
            m_axialTensionCapacities = axialTensionCapacities;
            m_axialCompressionCapacities = compressionCapacities;
            m_sectionClassification = sectionClassification;
			// Framing types and functional type are read once here, so later changes to the member
			// are not seen by this designer.
			m_frameTypeR = GetMember().FramingTypeR;
			m_frameTypeT = GetMember().FramingTypeT;
			m_memberType = GetMember().MemberFunctionalType;
        }
        #endregion

        #region public functions

        protected override void InternalDesign()
        {
			// When seismic design is off, no step runs and every result field keeps its default
			// value, which InternalAssignResults still writes out.
			if(GetMember().IsSeismicDesignConsidered)
			{
				// Order matters: each R tension step sets m_An before the T and rupture steps use
				// it, and Fy/Fu R steps store the material values the T steps reuse.
				CalculateTensionSeismicCapacityR();
				CalculateTensionSeismicCapacityT();
				CalculateTensionRuptureYieldingSeismicCapacity();
				CalculateCompressionSeismicCapacityR();
				CalculateCompressionSeismicCapacityT();
				CheckSeismicFyR();
				CheckSeismicFyT();
				CheckSeismicFuR();
				CheckSeismicFuT();
				CalculateTensionSlendernessR();
				CalculateTensionSlendernessT();
				CalculateCompressionSlendernessR();
				CalculateCompressionSlendernessT();
				CheckSeismicZoneR();
				CheckSeismicZoneT();
				CheckSeismicImportanceFactorR();
				CheckSeismicImportanceFactorT();
				GetClassification();
				CheckSeismicSectionClassificationR();
				CheckSeismicSectionClassificationT();
			}
        }
		
		private void CalculateTensionSeismicCapacityR()
		{
			// The demand is the tension force of the current force case; the calculator evaluates
			// GetTensionSeismicCapacityR for the matching capacity.
			m_tensionSeismicCapacityR = m_resultCalculator.CalculateCapacity(GetTensionSeismicCapacityR, m_force.PsTension);
        }

        private Nullable<double> GetTensionSeismicCapacityR()
		{
			m_tensionCapacityR = m_axialTensionCapacities.Td.Capacity;
			// Net area is computed here and stored; the T tension step and the rupture/yielding
			// step both reuse m_An.Value, so this step must run before them.
			m_An = m_resultCalculator.CalculateIntermediateResult(GetAn);
            return this.GetMember().DesignTensileSeismicCapacity(m_frameTypeR, m_memberType, m_tensionCapacityR, m_An.Value);
        }

		private Nullable<double> GetAn()
		{
            return this.GetMember().NetAreaCrossSection();
        }
		
		private void CalculateTensionSeismicCapacityT()
		{
			m_tensionSeismicCapacityT = m_resultCalculator.CalculateCapacity(GetTensionSeismicCapacityT, m_force.PsTension);
        }

        private Nullable<double> GetTensionSeismicCapacityT()
		{
			m_tensionCapacityT = m_axialTensionCapacities.Td.Capacity;
			// Relies on m_An set by the R step; both directions start from the same Td capacity
			// and differ only in the framing type passed.
			return GetMember().DesignTensileSeismicCapacity(m_frameTypeT, m_memberType, m_tensionCapacityT, m_An.Value);
        }

		private void CalculateTensionRuptureYieldingSeismicCapacity()
		{
			// Here the demand is not a force from the force case but the Tdg capacity taken from
			// the tension context results.
			m_tensionRuptureYieldingSeismicCapacity = m_resultCalculator.CalculateCapacity(GetTensionRuptureYieldingSeismicCapacity, m_axialTensionCapacities.Tdg.Capacity);
        }

        private Nullable<double> GetTensionRuptureYieldingSeismicCapacity()
        {
            // Uses only the T framing type; there is no R counterpart of this check.
            return GetMember().DesignTensileRuptureYieldingSeismicCapacity(m_frameTypeT, m_memberType, m_An.Value);
        }
		
		private void CalculateCompressionSeismicCapacityR()
		{
			// The demand is the compression force of the current force case.
			m_compressionSeismicCapacityR = m_resultCalculator.CalculateCapacity(GetCompressionSeismicCapacityR, m_force.PsCompression);
        }

        private Nullable<double> GetCompressionSeismicCapacityR()
		{
			// The R direction starts from Pdz and the T direction from Pdy of the compression
			// context results.
			m_compressionCapacityR = m_axialCompressionCapacities.Pdz.Capacity;
			return GetMember().DesignCompressiveSeismicCapacity(m_frameTypeR, m_memberType, m_compressionCapacityR);
        }

		private void CalculateCompressionSeismicCapacityT()
		{
			m_compressionSeismicCapacityT = m_resultCalculator.CalculateCapacity(GetCompressionSeismicCapacityT, m_force.PsCompression);
        }

        private Nullable<double> GetCompressionSeismicCapacityT()
        {
            m_compressionCapacityT = m_axialCompressionCapacities.Pdy.Capacity;
            return GetMember().DesignCompressiveSeismicCapacity(m_frameTypeT, m_memberType, m_compressionCapacityT);
        }
		
		private void CheckSeismicFyR()
		{
            // Stores the material fy as the demand; CheckSeismicFyT reuses m_assignedFy, so it
            // must run after this step.
            m_assignedFy = GetMember().Material.fy;
			m_seismicMaterialCriteriaFyR = m_resultCalculator.CalculateCapacity(GetSeismicFyRequirementR, m_assignedFy);
        }

        private Nullable<double> GetSeismicFyRequirementR()
        {
            // Passes the thicker of the web and the thickest flange; for example, web 8 and flange
            // 12 gives 12, so the requirement follows the thickest plate.
            return GetMember().DesignSeismicFyRequirement(m_frameTypeR, m_memberType, Math.Max(GetMember().GetWebThickness(), GetMember().GetMaximumFlangeThickness()));
        }
		
		private void CheckSeismicFyT()
		{
			m_seismicMaterialCriteriaFyT = m_resultCalculator.CalculateCapacity(GetSeismicFyRequirementT, m_assignedFy);
        }

        private Nullable<double> GetSeismicFyRequirementT()
        {
            return GetMember().DesignSeismicFyRequirement(m_frameTypeT, m_memberType, Math.Max(GetMember().GetWebThickness(), GetMember().GetMaximumFlangeThickness()));
        }
		
		private void CheckSeismicFuR()
		{
            // Stores the material fu as the demand; CheckSeismicFuT reuses m_assignedFu, so it
            // must run after this step.
            m_assignedFu = GetMember().Material.fu;
			m_seismicMaterialCriteriaFuR = m_resultCalculator.CalculateCapacity(GetSeismicFuRequirementR, m_assignedFu);
        }

        private Nullable<double> GetSeismicFuRequirementR()
        {
            // Unlike the fy requirement, no plate thickness enters the fu requirement.
            return GetMember().DesignSeismicFuRequirement(m_frameTypeR, m_memberType);
        }
		
		private void CheckSeismicFuT()
		{
			m_seismicMaterialCriteriaFuT = m_resultCalculator.CalculateCapacity(GetSeismicFuRequirementT, m_assignedFu);
        }

        private Nullable<double> GetSeismicFuRequirementT()
		{
			return GetMember().DesignSeismicFuRequirement(m_frameTypeT, m_memberType);
        }
		
		private void CalculateTensionSlendernessR()
		{
			// The unbraced length is stored in m_Lr, and CalculateCompressionSlendernessR reuses
			// it later.
			m_Lr = m_resultCalculator.CalculateIntermediateResult(GetLr);
			m_slendernessR = m_resultCalculator.CalculateIntermediateResult(GetTensionSlendernessR);
			// The slenderness value is the demand checked against the allowable tension
			// slenderness; it is consumed here before the compression step reassigns
			// m_slendernessR.
			m_tensionSlendernessR = m_resultCalculator.CalculateCapacity(GetAllowableTensionSeismicSlendernessR, m_slendernessR.Value);
        }

        private Nullable<double> GetLr()
        {
            return GetMember().UnbracedLengthr();
        }

        private Nullable<double> GetTensionSlendernessR()
        {
            // Passes 1 in place of Kr, so tension slenderness depends only on the R unbraced
            // length; compression slenderness passes the member's Kr instead.
            return GetMember().SlendernessRatioR(1, m_Lr.Value);
        }

        private Nullable<double> GetAllowableTensionSeismicSlendernessR()
		{
			return GetMember().DesignTensionSeismicSlendernessRequirement(m_frameTypeR, m_memberType);
        }

        private Nullable<double> GetAllowableTensionSeismicSlendernessT()
		{
			return GetMember().DesignTensionSeismicSlendernessRequirement(m_frameTypeT, m_memberType);
        }
		
		private void CalculateTensionSlendernessT()
		{
			// The unbraced length is stored in m_Lt, and CalculateCompressionSlendernessT reuses
			// it later.
			m_Lt = m_resultCalculator.CalculateIntermediateResult(GetLt);
			m_slendernessT = m_resultCalculator.CalculateIntermediateResult(GetSlendernessT);
			// The slenderness value is the demand checked against the allowable tension
			// slenderness; it is used here before m_slendernessT is reassigned.
			m_tensionSlendernessT = m_resultCalculator.CalculateCapacity(GetAllowableTensionSeismicSlendernessT, m_slendernessT.Value);
        }

        private Nullable<double> GetLt()
        {
            return GetMember().UnbracedLengtht();
        }

        private Nullable<double> GetSlendernessT()
        {
            return GetMember().SlendernessRatioT(1, m_Lt.Value);
        }

        private Nullable<double> GetAllowableCompressionSeismicSlendernessT()
        {
            return GetMember().DesignCompressionSeismicSlendernessRequirement(m_frameTypeT, m_memberType);
        }

        private Nullable<double> GetAllowableCompressionSeismicSlendernessR()
		{
			return GetMember().DesignCompressionSeismicSlendernessRequirement(m_frameTypeR, m_memberType);
        }
		
		private void CalculateCompressionSlendernessR()
		{
			m_Kr = m_resultCalculator.CalculateIntermediateResult(GetKr);
			// Overwrites m_slendernessR with the Kr-based value and reads m_Lr from
			// CalculateTensionSlendernessR, so this must run after that step.
			m_slendernessR = m_resultCalculator.CalculateIntermediateResult(GetCompressionSlendernessR);
			m_compressionSlendernessR = m_resultCalculator.CalculateCapacity(GetAllowableCompressionSeismicSlendernessR, m_slendernessR.Value);
        }

        private Nullable<double> GetKr()
        {
            return GetMember().Kr;
        }

        private Nullable<double> GetCompressionSlendernessR()
        {
            return GetMember().SlendernessRatioR(m_Kr.Value, m_Lr.Value);
        }

		private void CalculateCompressionSlendernessT()
		{
			m_Kt = m_resultCalculator.CalculateIntermediateResult(GetKt);
			// Overwrites m_slendernessT with the Kt-based value and reads m_Lt from
			// CalculateTensionSlendernessT, so this must run after that step.
			m_slendernessT = m_resultCalculator.CalculateIntermediateResult(GetCompressionSlendernessT);
			m_compressionSlendernessT = m_resultCalculator.CalculateCapacity(GetAllowableCompressionSeismicSlendernessT, m_slendernessT.Value);
        }

        private Nullable<double> GetKt()
        {
            return GetMember().Kt;
        }

        private Nullable<double> GetCompressionSlendernessT()
        {
            return GetMember().SlendernessRatioT(m_Kt.Value, m_Lt.Value);
        }

		
		private void CheckSeismicZoneR()
		{
            // The zone is stored once; the T zone check and both importance factor requirements
            // read m_seismicZone, so the zone checks run before them.
            m_seismicZone = GetMember().SeismicZone;
			m_seismicZoneCriteriaR = m_resultCalculator.CalculateCapacity(GetSeismicZoneRequirementR, m_seismicZone);
        }

        private Nullable<double> GetSeismicZoneRequirementR()
        {
            // The zone requirement depends only on the framing type, not on the member type.
            return GetMember().DesignSeismicZoneRequirement(m_frameTypeR);
        }
		
		private void CheckSeismicZoneT()
		{
			m_seismicZoneCriteriaT = m_resultCalculator.CalculateCapacity(GetSeismicZoneRequirementT, m_seismicZone);
        }

        private Nullable<double> GetSeismicZoneRequirementT()
        {
            return GetMember().DesignSeismicZoneRequirement(m_frameTypeT);
        }
		
		private void CheckSeismicImportanceFactorR()
		{
			m_seismicImportanceFactor = GetMember().ImportanceFactor;
			m_seismicImportanceCriteriaR = m_resultCalculator.CalculateCapacity(GetSeismicImportanceFactorRequirementR, m_seismicImportanceFactor);
        }

        private Nullable<double> GetSeismicImportanceFactorRequirementR()
        {
            // The importance requirement depends on the framing type and on the zone stored by
            // CheckSeismicZoneR.
            return GetMember().DesignSeismicImportanceFactorRequirement(m_frameTypeR, m_seismicZone);
        }
		
		private void CheckSeismicImportanceFactorT()
		{
            // Reads the importance factor again, so this check does not depend on the R step
            // having run.
            m_seismicImportanceFactor = GetMember().ImportanceFactor;
			m_seismicImportanceCriteriaT = m_resultCalculator.CalculateCapacity(GetSeismicImportanceFactorRequirementT, m_seismicImportanceFactor);
        }

        private Nullable<double> GetSeismicImportanceFactorRequirementT()
        {
            return GetMember().DesignSeismicImportanceFactorRequirement(m_frameTypeT, m_seismicZone);
        }
		
		private void CheckSeismicSectionClassificationR()
		{
			// The enum is cast to its numeric value and used as the demand against the required
			// class value; sectionClass must first be set by GetClassification.
			m_sectionClass = (int)sectionClass;
			m_seismicSectionClassCriteriaR = m_resultCalculator.CalculateCapacity(GetSeismicClassificationRequirementR, m_sectionClass);
        }

        private Nullable<double> GetSeismicClassificationRequirementR()
        {
            return GetMember().DesignSeismicClassificationRequirement(m_frameTypeR, m_memberType);
        }
		
		private void CheckSeismicSectionClassificationT()
		{
			m_sectionClass = (int)sectionClass;
			m_seismicSectionClassCriteriaT = m_resultCalculator.CalculateCapacity(GetSeismicClassificationRequirementT, m_sectionClass);
        }

        private Nullable<double> GetSeismicClassificationRequirementT()
        {
            return GetMember().DesignSeismicClassificationRequirement(m_frameTypeT, m_memberType);
        }

        private void GetClassification()
        {
            // The governing class comes from the element with the larger ratio, and equal ratios
            // take the web; for example, flange ratio 9.5 and web ratio 42 gives the web's class.
            if (m_sectionClassification.FlangeClassification.Ratio > m_sectionClassification.WebClassification.Ratio)
            {
                sectionClass = m_sectionClassification.FlangeClassification.SlendernessClassification;
            }
            else
            {
                sectionClass = m_sectionClassification.WebClassification.SlendernessClassification;
            }
        }

        /// <summary>
        /// Copies each of the nineteen result fields into its matching seismic array slot at Index,
        /// including the material, zone, importance and class criteria that SeismicCapacity leaves
        /// out.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07LSD Results, int Index)
        {
            Results.SeismicCapacities.CompressionSeismicCapacityR[Index] = m_compressionSeismicCapacityR;
            Results.SeismicCapacities.CompressionSeismicCapacityT[Index] = m_compressionSeismicCapacityT;
            Results.SeismicCapacities.TensionSeismicCapacityR[Index] = m_tensionSeismicCapacityR;
            Results.SeismicCapacities.TensionSeismicCapacityT[Index] = m_tensionSeismicCapacityT;
            Results.SeismicCapacities.TensionRuptureYieldingSeismicCapacity[Index] = m_tensionRuptureYieldingSeismicCapacity;
            Results.SeismicCapacities.CompressionSlendernessR[Index] = m_compressionSlendernessR;
            Results.SeismicCapacities.CompressionSlendernessT[Index] = m_compressionSlendernessT;
            Results.SeismicCapacities.TensionSlendernessR[Index] = m_tensionSlendernessR;
            Results.SeismicCapacities.TensionSlendernessT[Index] = m_tensionSlendernessT;
            Results.SeismicCapacities.SeismicMaterialCriteriaFyR[Index] = m_seismicMaterialCriteriaFyR;
            Results.SeismicCapacities.SeismicMaterialCriteriaFyT[Index] = m_seismicMaterialCriteriaFyT;
            Results.SeismicCapacities.SeismicMaterialCriteriaFuR[Index] = m_seismicMaterialCriteriaFuR;
            Results.SeismicCapacities.SeismicMaterialCriteriaFuT[Index] = m_seismicMaterialCriteriaFuT;
            Results.SeismicCapacities.SeismicZoneCriteriaR[Index] = m_seismicZoneCriteriaR;
            Results.SeismicCapacities.SeismicZoneCriteriaT[Index] = m_seismicZoneCriteriaT;
            Results.SeismicCapacities.SeismicImportanceCriteriaR[Index] = m_seismicImportanceCriteriaR;
            Results.SeismicCapacities.SeismicImportanceCriteriaT[Index] = m_seismicImportanceCriteriaT;
            Results.SeismicCapacities.SeismicSectionClassCriteriaR[Index] = m_seismicSectionClassCriteriaR;
            Results.SeismicCapacities.SeismicSectionClassCriteriaT[Index] = m_seismicSectionClassCriteriaT;
        }

		public CCapacity SeismicCapacity
        {
            get
            {
                // A new CCriticalCapacity is built on every read from the nine axial capacity and
                // slenderness results; the material, zone, importance and section class criteria
                // are not added to it.
                var crit = new CCriticalCapacity();
                crit.Add(m_compressionSeismicCapacityR);
				crit.Add(m_compressionSeismicCapacityT);
				crit.Add(m_tensionSeismicCapacityR);
				crit.Add(m_tensionSeismicCapacityT);
				crit.Add(m_tensionRuptureYieldingSeismicCapacity);
				crit.Add(m_compressionSlendernessR);
				crit.Add(m_compressionSlendernessT);
				crit.Add(m_tensionSlendernessR);
				crit.Add(m_tensionSlendernessT);
				return crit.CriticalCapacity;
            }
        }
        #endregion

    }

}
