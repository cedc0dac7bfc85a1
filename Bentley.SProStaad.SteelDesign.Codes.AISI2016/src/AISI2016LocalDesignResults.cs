/*
 * Defines the AISI 2016 per-member result records as nested value types arranged for marshalling:
 * compression, a single governing result, dimensional limits, flexure, interaction, shear and
 * tension. Most checks are stored as a five-field group: critical load case, capacity, force,
 * critical section and critical ratio. Many groups are followed by the doubles kept with that
 * check. Most structs end with fixed-size strings, one per check group, in the same order as the
 * groups. Layout is sequential, so field order and types fix every offset: inserting, moving or
 * retyping a field shifts all fields after it.
 */
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.AISI2016
{
	/// <summary>
	/// The attribute applies to the outer class, which declares no fields here. Each nested struct
	/// is its own type and gets C#'s default sequential struct layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class AISI2016LocalDesignResults : Bentley.SProStaad.SteelDesign.Common.MemberDesignResultStructs
	{
		/// <summary>
		/// Holds three check groups in this order: local buckling, distortional buckling and
		/// overall axial compression. Each group is followed by its own doubles. The three
		/// reference strings come last, after every numeric field.
		/// </summary>
		public struct AISI2016_CompressionResultsLocalSTRUCT
		{
			/// <summary>
			/// Under default packing, this int sits at offset 0 and 4 bytes of padding follow, so
			/// dLocalCompressionCapacity starts at 8 and dLocalCompressionForce at 16.
			/// iLocalCompressionCriticalSect then sits at 24, padding runs to 32, and the ratio
			/// starts at 32.
			/// </summary>
			public int iLocalCompressionCriticalLoadCase;

			public double dLocalCompressionCapacity;

			public double dLocalCompressionForce;

			public int iLocalCompressionCriticalSect;

			public double dLocalCompressionCriticalRatio;

			public double m_PnNominalLocalBuckling;

			/// <summary>
			/// The distortional group repeats the local group's five-field pattern. The doubles
			/// from m_Af through m_Lambdad after it are the values kept with this check.
			/// </summary>
			public int iDistortionalCompressionCriticalLoadCase;

			public double dDistortionalCompressionCapacity;

			public double dDistortionalCompressionForce;

			public int iDistortionalCompressionCriticalSect;

			public double dDistortionalCompressionCriticalRatio;

			public double m_PnNominalDistortionalBuckling;

			public double m_Af;

			public double m_Pcrd;

			public double m_Fd;

			public double m_kPhiwg;

			public double m_kPhifg;

			public double m_kPhiwe;

			public double m_kPhife;

			public double m_Lmin;

			public double m_Lm;

			public double m_Lcr;

			public double m_kPhi;

			public double m_Py;

			public double m_hx;

			public double m_yof;

			public double m_xof;

			public double m_Ixyf;

			public double m_Iyf;

			public double m_Ixf;

			public double m_Lambdad;

			/// <summary>
			/// The axial group is third. The doubles from m_Ao through m_PnNominalCompression
			/// follow it and come before the strings.
			/// </summary>
			public int iAxialCompressionCriticalLoadCase;

			public double dAxialCompressionCapacity;

			public double dAxialCompressionForce;

			public int iAxialCompressionCriticalSect;

			public double dAxialCompressionCriticalRatio;

			public double m_Ao;

			public double m_R;

			public double m_Ae;

			public double m_Kx;

			public double m_Ky;

			public double m_Kz;

			public double m_Lx;

			public double m_Ly;

			public double m_Lz;

			public double m_effectiveSlendernessx;

			public double m_effectiveSlendernessy;

			public double m_FeFlexuralBucklingX;

			public double m_FeFlexuralBucklingY;

			public double m_FeTorsionalOrFlexuralTorsionalBuckling;

			public double m_SigmaEx;

			public double m_SigmaT;

			public double m_Beta;

			public double m_LambdaC;

			public double m_FeElasticBuckling;

			public double m_FnNominalBuckling;

			public double m_PnNominalCompression;

			/// <summary>
			/// ByValTStr with SizeConst 20 embeds a fixed 20-character buffer in the struct. A
			/// longer string is cut to 19 characters plus the terminator when marshalled.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strLocalCompressionCriticalReference;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strDistortionalCompressionCriticalReference;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strdAxialCompressionCriticalReference;
		}

		/// <summary>
		/// Holds one governing result together with six force and moment components, Fx through Mz.
		/// Here CriticalSection is a double, while the section fields in the other structs are
		/// ints. CriticalLoadCase at offset 0 is padded, so CriticalSection starts at 8.
		/// </summary>
		public struct AISI2016_CriticalResultLocalSTRUCT
		{
			public int CriticalLoadCase;

			public double CriticalSection;

			public double Capacity;

			public double Force;

			public double Ratio;

			public double Fx;

			public double Fy;

			public double Fz;

			public double Mx;

			public double My;

			public double Mz;

			/// <summary>
			/// SizeConst 11 leaves room for at most 10 characters before the terminator.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
			public string CriticalClause;
		}

		/// <summary>
		/// Three ratio and limit pairs in radius, width and web-depth order. All six fields are
		/// doubles, so there is no padding and the numeric block is 48 bytes.
		/// </summary>
		public struct AISI2016_DimensionalResultLocalSTRUCT
		{
			public double RadiusToThicknessRatio;

			public double RadiusToThicknessLimit;

			public double WidthToThicknessRatio;

			public double WidthToThicknessLimit;

			public double WebDepthToThicknessRatio;

			public double WebDepthToThicknessLimit;
		}

		/// <summary>
		/// Holds ten check groups in this order: major and minor local buckling, distortional,
		/// major and minor section strength, major and minor lateral-torsional buckling, major and
		/// minor closed cylindrical tubular, and reduced rotational. The ten criteria strings at
		/// the end follow the same order.
		/// </summary>
		public struct AISI2016_FlexureResultLocalSTRUCT
		{
			public int iBendingMajorLocalBucklingCriticalLoadCase;

			public double dBendingMajorLocalBucklingCapacity;

			public double dBendingMajorLocalBucklingForce;

			public int iBendingMajorLocalBucklingCriticalSect;

			public double dBendingMajorLocalBucklingCriticalRatio;

			/// <summary>
			/// These three doubles are kept with the major local buckling group just above.
			/// </summary>
			public double m_Se;

			public double m_SeTension;

			public double m_MnLocalBuckling;

			public int iBendingMinorLocalBucklingCriticalLoadCase;

			public double dBendingMinorLocalBucklingCapacity;

			public double dBendingMinorLocalBucklingForce;

			public int iBendingMinorLocalBucklingCriticalSect;

			public double dBendingMinorLocalBucklingCriticalRatio;

			/// <summary>
			/// The values kept with the minor group use a d prefix rather than m_. The field names
			/// stand as declared because the layout depends only on order and type.
			/// </summary>
			public double dSetFn;

			public double dSetTension;

			public double dMnLocalBucklingt;

			public int iBendingDistortionalBucklingCriticalLoadCase;

			public double dBendingDistortionalBucklingCapacity;

			public double dBendingDistortionalBucklingForce;

			public int iBendingDistortionalBucklingCriticalSect;

			public double dBendingDistortionalBucklingCriticalRatio;

			/// <summary>
			/// The doubles from m_Sfy through m_Lambdad belong to the distortional group above.
			/// Several of them share names with fields of the compression struct but are separate
			/// storage.
			/// </summary>
			public double m_Sfy;

			public double m_My;

			public double m_Lm;

			public double m_Fd;

			public double m_Mcrd;

			public double m_MnDistortionalBuckling;

			public double m_Sf;

			public double m_Lcr;

			public double m_Beta;

			public double m_kphife;

			public double m_kphiwe;

			public double m_kphi;

			public double m_kphifg;

			public double m_kphiwg;

			public double m_Lambdad;

			public int iBendingMajorSectionCriticalLoadCase;

			public double dBendingMajorSectionCapacity;

			public double dBendingMajorSectionForce;

			public int iBendingMajorSectionCriticalSect;

			public double dBendingMajorSectionCriticalRatio;

			public double m_MnSectionStrengthr;

			public double m_Ser;

			public int iBendingMinorSectionCriticalLoadCase;

			public double dBendingMinorSectionCapacity;

			public double dBendingMinorSectionForce;

			public int iBendingMinorSectionCriticalSect;

			public double dBendingMinorSectionCriticalRatio;

			public double m_MnSectionStrengtht;

			public double m_Set;

			/// <summary>
			/// The 14 doubles after this group end in r. The minor LTB group below carries 14
			/// matching doubles ending in t, in the same order, so a change to one list needs the
			/// same change to the other.
			/// </summary>
			public int iBendingLTBMajorCriticalLoadCase;

			public double dBendingLTBMajorCapacity;

			public double dBendingLTBMajorForce;

			public int iBendingLTBMajorCriticalSect;

			public double dBendingLTBMajorCriticalRatio;

			public double m_MnLateralTorsionalBucklingStrengthr;

			public double m_Cbr;

			public double m_CTFr;

			public double m_Csr;

			public double m_Sigmaer;

			public double m_Kr;

			public double m_Lr;

			public double m_Lur;

			public double m_Fcr;

			public double m_SePosr;

			public double m_SeNegr;

			public double m_Fer;

			public double m_Scr;

			public double m_Sfr;

			public int iBendingLTBMinorCriticalLoadCase;

			public double dBendingLTBMinorCapacity;

			public double dBendingLTBMinorForce;

			public int iBendingLTBMinorCriticalSect;

			public double dBendingLTBMinorCriticalRatio;

			public double m_MnLateralTorsionalBucklingStrengtht;

			public double m_Cbt;

			public double m_CTFt;

			public double m_Cst;

			public double m_Sigmaet;

			public double m_Kt;

			public double m_Lt;

			public double m_Lut;

			public double m_Fct;

			public double m_SePost;

			public double m_SeNegt;

			public double m_Fet;

			public double m_Sct;

			public double m_Sft;

			/// <summary>
			/// Each closed cylindrical tubular group carries one extra double, for major and minor
			/// respectively.
			/// </summary>
			public int iBendingMajorClosedCyllindricalTubularCriticalLoadCase;

			public double dBendingMajorClosedCyllindricalTubularCapacity;

			public double dBendingMajorClosedCyllindricalTubularForce;

			public int iBendingMajorClosedCyllindricalTubularCriticalSect;

			public double dBendingMajorClosedCyllindricalTubularCriticalRatio;

			public double m_MnClosedCyllindricalTubularStrengthr;

			public int iBendingMinorClosedCyllindricalTubularCriticalLoadCase;

			public double dBendingMinorClosedCyllindricalTubularCapacity;

			public double dBendingMinorClosedCyllindricalTubularForce;

			public int iBendingMinorClosedCyllindricalTubularCriticalSect;

			public double dBendingMinorClosedCyllindricalTubularCriticalRatio;

			public double m_MnClosedCyllindricalTubularStrengtht;

			/// <summary>
			/// The last flexure group keeps two doubles, m_MnReducedByRotationalStiffness and
			/// m_RBendingReductionFactor.
			/// </summary>
			public int iBendingReducedRotationalCriticalLoadCase;

			public double dBendingReducedRotationalCapacity;

			public double dBendingReducedRotationalForce;

			public int iBendingReducedRotationalCriticalSect;

			public double dBendingReducedRotationalCriticalRatio;

			public double m_MnReducedByRotationalStiffness;

			public double m_RBendingReductionFactor;

			/// <summary>
			/// Ten fixed 20-character strings, one per check group, listed in the same order as the
			/// groups above.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingMajorLocalBucklingCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingMinorLocalBucklingCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingDistortionalBucklingCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingMajorSectionCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingMinorSectionCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingLTBMajorCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingLTBMinorCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingMajorClosedCyllindricalTubularCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingMinorClosedCyllindricalTubularCriticalCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingReducedRotationalCriticalCriteria;
		}

		/// <summary>
		/// Holds ten interaction groups and no extra doubles. Here the section field is spelled
		/// CriticalSection. With padding, each group takes 40 bytes: int 4, pad 4, two doubles 16,
		/// int 4, pad 4, double 8. The ten groups fill 400 bytes before the strings.
		/// </summary>
		public struct AISI2016_InteractionResultLocalSTRUCT
		{
			public int iBendingAndTensileAxialInteraction_1CriticalLoadCase;

			public double dBendingAndTensileAxialInteraction_1Capacity;

			public double dBendingAndTensileAxialInteraction_1Force;

			public int iBendingAndTensileAxialInteraction_1CriticalSection;

			public double dBendingAndTensileAxialInteraction_1CriticalRatio;

			public int iBendingAndTensileAxialInteraction_2CriticalLoadCase;

			public double dBendingAndTensileAxialInteraction_2Capacity;

			public double dBendingAndTensileAxialInteraction_2Force;

			public int iBendingAndTensileAxialInteraction_2CriticalSection;

			public double dBendingAndTensileAxialInteraction_2CriticalRatio;

			public int iBendingAndCompressiveAxialInteractionCriticalLoadCase;

			public double dBendingAndCompressiveAxialInteractionCapacity;

			public double dBendingAndCompressiveAxialInteractionForce;

			public int iBendingAndCompressiveAxialInteractionCriticalSection;

			public double dBendingAndCompressiveAxialInteractionCriticalRatio;

			public int iBendingAndShearInteractionxCriticalLoadCase;

			public double dBendingAndShearInteractionxCapacity;

			public double dBendingAndShearInteractionxForce;

			public int iBendingAndShearInteractionxCriticalSection;

			public double dBendingAndShearInteractionxCriticalRatio;

			public int iBendingAndShearInteractionyCriticalLoadCase;

			public double dBendingAndShearInteractionyCapacity;

			public double dBendingAndShearInteractionyForce;

			public int iBendingAndShearInteractionyCriticalSection;

			public double dBendingAndShearInteractionyCriticalRatio;

			public int iBendingAndShearInteractionForReinforcedWebCriticalLoadCase;

			public double dBendingAndShearInteractionForReinforcedWebCapacity;

			public double dBendingAndShearInteractionForReinforcedWebForce;

			public int iBendingAndShearInteractionForReinforcedWebCriticalSection;

			public double dBendingAndShearInteractionForReinforcedWebCriticalRatio;

			public int iBendingAndTensionInteractionForEffectiveSectionCriticalLoadCase;

			public double dBendingAndTensionInteractionForEffectiveSectionCapacity;

			public double dBendingAndTensionInteractionForEffectiveSectionForce;

			public int iBendingAndTensionInteractionForEffectiveSectionCriticalSection;

			public double dBendingAndTensionInteractionForEffectiveSectionCriticalRatio;

			public int iBendingAndTensionInteractionForFullSectionCriticalLoadCase;

			public double dBendingAndTensionInteractionForFullSectionCapacity;

			public double dBendingAndTensionInteractionForFullSectionForce;

			public int iBendingAndTensionInteractionForFullSectionCriticalSection;

			public double dBendingAndTensionInteractionForFullSectionCriticalRatio;

			public int iBendingAndCompressionInteractionWithReducedBendingCriticalLoadCase;

			public double dBendingAndCompressionInteractionWithReducedBendingCapacity;

			public double dBendingAndCompressionInteractionWithReducedBendingForce;

			public int iBendingAndCompressionInteractionWithReducedBendingCriticalSection;

			public double dBendingAndCompressionInteractionWithReducedBendingCriticalRatio;

			public int iBendingAndCompressionInteractionWithFullBendingCriticalLoadCase;

			public double dBendingAndCompressionInteractionWithFullBendingCapacity;

			public double dBendingAndCompressionInteractionWithFullBendingForce;

			public int iBendingAndCompressionInteractionWithFullBendingCriticalSection;

			public double dBendingAndCompressionInteractionWithFullBendingCriticalRatio;

			/// <summary>
			/// The criteria strings follow the ten groups in the same order.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndTensileAxialInteraction_1Criteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndTensileAxialInteraction_2Criteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndCompressiveAxialInteractionCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndShearInteractionxCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndShearInteractionyCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndShearInteractionForReinforcedWebCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndTensionInteractionForEffectiveSectionCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndTensionInteractionForFullSectionCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndCompressionInteractionWithReducedBendingCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strBendingAndCompressionInteractionWithFullBendingCriteria;
		}

		/// <summary>
		/// Holds three groups in this order: reinforced web, then minor axis, then major axis. The
		/// minor doubles end in t and the major doubles end in r, and both lists keep matching
		/// order.
		/// </summary>
		public struct AISI2016_ShearResultLocalSTRUCT
		{
			public int iShearReinforcedWebCriticalLoadCase;

			public double dShearReinforcedWebCapacity;

			public double dShearReinforcedWebForce;

			public int iShearReinforcedWebCriticalSection;

			public double dShearReinforcedWebCriticalRatio;

			public double m_Vy;

			public double m_Vcru;

			public double m_VntReinforced;

			public int iShearMinorCriticalLoadCase;

			public double dShearMinorCapacity;

			public double dShearMinorForce;

			public int iShearMinorCriticalSection;

			public double dShearMinorCriticalRatio;

			public double m_Vnt;

			public double m_Fvt;

			public double m_kvt;

			public double m_DepthOfFlatPortionOfWeb_ht;

			public double m_ShearAreat;

			public int iShearMajorCriticalLoadCase;

			public double dShearMajorCapacity;

			public double dShearMajorForce;

			public int iShearMajorCriticalSection;

			public double dShearMajorCriticalRatio;

			public double m_Vnr;

			public double m_Fvr;

			public double m_kvr;

			public double m_DepthOfFlatPortionOfWeb_hr;

			public double m_ShearArear;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strShearReinforcedWebCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strShearMinorCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strShearMajorCriteria;
		}

		/// <summary>
		/// Holds tensile yield first, followed by m_TnYielding, then tensile rupture followed by
		/// m_An and m_TnFracture.
		/// </summary>
		public struct AISI2016_TensionResultLocalSTRUCT
		{
			public int iTensileYieldCriticalLoadCase;

			public double dTensileYieldCapacity;

			public double dTensileYieldForce;

			public int iTensileYieldCriticalSection;

			public double dTensileYieldCriticalRatio;

			public double m_TnYielding;

			public int iTensileRuptCriticalLoadCase;

			public double dTensileRuptureCapacity;

			public double dTensileRuptureForce;

			/// <summary>
			/// In the rupture group the ratio comes before the section index, the reverse of the
			/// yield group. The marshalled layout follows this order.
			/// </summary>
			public double dTensileRuptCriticalRatio;

			public int iTensileRuptCriticalSect;

			public double m_An;

			public double m_TnFracture;

			/// <summary>
			/// The two criteria strings keep the order yield, then rupture.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strTensileYieldingCriteria;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
			public string strTensileRuptCriteria;
		}
	}
}
