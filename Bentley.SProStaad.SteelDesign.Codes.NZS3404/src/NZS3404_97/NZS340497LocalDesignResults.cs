/*
 * Defines the fixed-layout result blocks for NZS 3404:1997 member design, one struct per family of
 * checks: bending, compression, a single governing result, interaction, seismic provisions, shear
 * and tension. Most groups repeat one pattern: an Int32 critical load case, then Double capacity,
 * force, critical section and ratio, then check-specific Doubles. Each struct ends with
 * fixed-length clause strings. All structs are sequential with Pack = 8, so field order, types and
 * string sizes define the binary layout that must match whatever fills these blocks.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    using System;
    using System.Runtime.InteropServices;
    using Bentley.SProStaad.SteelDesign.Common;

    /// <summary>
    /// This attribute covers only the class's own instance fields. Each nested struct carries its
    /// own StructLayout, because a nested type does not take layout from its enclosing class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class NZS340497LocalDesignResults : MemberDesignResultStructs
    {
        #region Structures

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_BendingResultLocalSTRUCT
        {
            #region Major Bending

            /// <summary>
            /// An Int32 followed by a Double leaves 4 bytes of padding, so dMajorBendSectCapacity
            /// sits at 8. Force, section and ratio follow at 16, 24 and 32. The classification
            /// Int32 at 40 is likewise padded, so dMajorZe starts at 48. Every group here that
            /// opens with an Int32 repeats this gap.
            /// </summary>
            public Int32 dMajorBendSectCapacityCriticalLC;

            public Double dMajorBendSectCapacity;

            public Double dMajorBendSectCapacityForce;

            public Double dMajorBendSectCapacityCriticalSect;

            public Double dMajorBendSectCapacityCriticalRatio;

            public Int32 MajorSectionClassification;

            public Double dMajorZe;

            #endregion Major Bending

            #region Minor Bending

            /// <summary>
            /// The minor group repeats the major group's seven fields in the same order, starting
            /// at offset 56. Each minor field therefore lies exactly 56 bytes after its major
            /// counterpart.
            /// </summary>
            public Int32 dMinorBendSectCapacityCriticalLC;

            public Double dMinorBendSectCapacity;

            public Double dMinorBendSectCapacityForce;

            public Double dMinorBendSectCapacityCriticalSect;

            public Double dMinorBendSectCapacityCriticalRatio;

            public Int32 MinorSectionClassification;

            public Double dMinorZe;

            #endregion Minor Bending

            #region Bending Member

            /// <summary>
            /// The member group opens at 112 with the usual five fields. In place of a
            /// classification it carries seven Doubles, dKt through dAlphasz, so its only padding
            /// is the gap after the load case.
            /// </summary>
            public Int32 dBendMembCapacityCriticalLC;

            public Double dBendMembCapacity;

            public Double dBendMembCapacityForce;

            public Double dBendMembCapacityCriticalSect;

            public Double dBendMembCapacityCriticalRatio;

            public Double dKt;

            public Double dKl;
            
            public Double dKr;

            public Double dLe;

            public Double dAlpham;

            public Double dMo;

            public Double dAlphasz;

            #endregion Bending Member

            #region Clause

            /// <summary>
            /// Each clause field is a 20-character inline buffer that includes its terminator, so
            /// text longer than 19 characters is cut. The three buffers follow the last Double
            /// directly.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMajorBendSectCapacityCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMinorBendSectCapacityCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBendMembCapacityCriteria;

            #endregion Clause
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_CompressionResultsLocalSTRUCT
        {
            #region Section

            /// <summary>
            /// The section group adds three Doubles (dEffectiveArea, dKf and dNetAreaComp) after
            /// the usual five fields, ending at 64, which is where the major member group's load
            /// case begins.
            /// </summary>
            public Int32 dCompSectCapacityCriticalLC;

            public Double dCompSectCapacity;

            public Double dCompSectCapacityForce;

            public Double dCompSectCapacityCriticalSect;

            public Double dCompSectCapacityCriticalRatio;

            public Double dEffectiveArea;

            public Double dKf;

            public Double dNetAreaComp;

            #endregion Section

            #region Major Compression Member

            public Int32 dMajorCompMembCapacityCriticalLC;

            public Double dMajorCompMembCapacity;

            public Double dMajorCompMembCapacityForce;

            public Double dMajorCompMembCapacityCriticalSect;

            public Double dMajorCompMembCapacityCriticalRatio;

            public Double dMajorEffectiveLengthComp;

            public Double dKeMajor;

            /// <summary>
            /// dAlphab appears only in the major group, so the major member block holds twelve
            /// fields and the minor block eleven. The two blocks cannot be read with one shared set
            /// of offsets.
            /// </summary>
            public Double dAlphab;

            public Double dMajorLambdaN;

            public Double dMajorLambda;

            public Double dMajorEpsilon;

            public Double dMajorAlphaC;

            #endregion Major Compression Member

            #region Minor Compression Member

            public Int32 dMinorCompMembCapacityCriticalLC;

            public Double dMinorCompMembCapacity;

            public Double dMinorCompMembCapacityForce;

            public Double dMinorCompMembCapacityCriticalSect;

            public Double dMinorCompMembCapacityCriticalRatio;

            public Double dMinorEffectiveLengthComp;

            public Double dKeMinor;

            public Double dMinorLambdaN;

            public Double dMinorLambda;

            public Double dMinorEpsilon;

            public Double dMinorAlphaC;

            #endregion Minor Compression Member

            #region Clause

            /// <summary>
            /// These clause fields are named Reference rather than Criteria, but they marshal the
            /// same way, as 20-character buffers.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strCompSectCapacityCriticalReference;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMajorCompMembCapacityCriticalReference;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMinorCompMembCapacityCriticalReference;

            #endregion Clause
        }

        /// <summary>
        ///     Critical Result for single governed value
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_CriticalResultLocalSTRUCT
        {
            /// <summary>
            ///     Critical LoadCase
            /// </summary>
            public Int32 CriticalLoadCase;

            /// <summary>
            ///     Critical Section
            /// </summary>
            public Double CriticalSection;

            /// <summary>
            ///     Governed Capacity value
            /// </summary>
            public Double Capacity;

            /// <summary>
            ///     Governed Force Value
            /// </summary>
            public Double Force;

            /// <summary>
            ///     Governed Ratio
            /// </summary>
            public Double Ratio;

            /// <summary>
            /// The six Doubles Fx through Mz follow Ratio at offsets 40 to 80, in this fixed order,
            /// after CriticalLoadCase at 0 with its 4-byte gap.
            /// </summary>
            public Double Fx;

            public Double Fy;

            public Double Fz;

            public Double Mx;

            public Double My;

            public Double Mz;

            /// <summary>
            /// This is a 60-character buffer, three times the size used in the other structs, and
            /// it starts at 88. The struct size rounds from 148 up to 152 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public String strCriticalClause;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_InteractionResultLocalSTRUCT
        {
            #region Section Interaction

            /// <summary>
            /// Unlike the bending and compression groups, the section interaction groups carry no
            /// force field, only load case, capacity, critical section and ratio. The major group
            /// sits at 0 to 31 and the minor group at 32 to 63.
            /// </summary>
            public Int32 dMajorSectInteractionCriticalLC;

            public Double dMajorSectInteractionCapacity;

            public Double dMajorSectInteractionCriticalSect;

            public Double dMajorSectInteractionCriticalRatio;

            public Int32 dMinorSectInteractionCriticalLC;

            public Double dMinorSectInteractionCapacity;

            public Double dMinorSectInteractionCriticalSect;

            public Double dMinorSectInteractionCriticalRatio;

            /// <summary>
            /// The biaxial group drops capacity as well, keeping only load case, section and ratio
            /// at 64, 72 and 80. dGamma at 88 is the section part's one extra Double.
            /// </summary>
            public Int32 dBiaxialSectInteractionCriticalLC;

            public Double dBiaxialSectInteractionCriticalSect;

            public Double dBiaxialSectInteractionCriticalRatio;

            public Double dGamma;

            #endregion

            #region Major In-Plane Member

            public Int32 dMajorMembInPlaneCriticalLC;

            public Double dMajorMembInPlaneCapacity;

            public Double dMajorMembInPlaneCriticalSect;

            public Double dMajorMembInPlaneCriticalRatio;

            #endregion Major In-Plane Member

            #region Minor In-Plane Member

            public Int32 dMinorMembInPlaneCriticalLC;

            public Double dMinorMembInPlaneCapacity;

            public Double dMinorMembInPlaneCriticalSect;

            public Double dMinorMembInPlaneCriticalRatio;

            #endregion Minor In-Plane Member

            #region Out-of-Plane Member

            /// <summary>
            /// Out-of-plane checks come as a tension group and a compression group, each with its
            /// own load case, capacity, section and ratio. dAlphabc and dPhiNoz follow both groups.
            /// </summary>
            public Int32 dMembOutOfPlaneBendTenCriticalLC;

            public Double dMembOutOfPlaneTenCapacity;

            public Double dMembOutOfPlaneTenCriticalSect;

            public Double dMembOutOfPlaneTenCriticalRatio;

            public Int32 dMembOutOfPlaneBendCompCriticalLC;

            public Double dMembOutOfPlaneCompCapacity;

            public Double dMembOutOfPlaneCompCriticalSect;

            public Double dMembOutOfPlaneCompCriticalRatio;

            public Double dAlphabc;

            public Double dPhiNoz;

            #endregion Out-of-Plane Member

            #region Biaxial Bending Member

            /// <summary>
            /// Like the biaxial section group, the biaxial member groups hold no capacity, only
            /// load case, section and ratio, once for tension and once for compression.
            /// </summary>
            public Int32 dMembBiaxialTenCriticalLC;

            public Double dMembBiaxialTenCriticalSect;

            public Double dMembBiaxialTenCriticalRatio;

            public Int32 dMembBiaxialCompCriticalLC;

            public Double dMembBiaxialCompCriticalSect;

            public Double dMembBiaxialCompCriticalRatio;

            #endregion Biaxial Bending Member

            #region Major Capacity

            public Double dMajorPhiMt;

            public Double dMajorPhiMc;

            #endregion Major Capacity

            #region Clause

            /// <summary>
            /// Nine 20-character clause buffers follow, one per check group above and in the same
            /// order as those groups.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMajorSectInteractionCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMinorSectInteractionCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBiaxialSectCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMajorMembInPlaneCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMinorMembInPlaneCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMembOutOfPlaneTenCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMembOutOfPlaneCompCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBiaxialMembTenCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBiaxialMembCompCriteria;

            #endregion Clause
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_SeismicResultLocalSTRUCT
        {
            #region Seismic Provisions

            /// <summary>
            /// Seismic checks use a limit and an actual value in place of capacity and force.
            /// SeismicSectClassMajor at 40 and dMaxElemSlenYCriticalLC at 44 share one 8-byte slot,
            /// so no padding falls between them.
            /// </summary>
            public Int32 dMaxElemSlenZCriticalLC;

            public Double dMaxElemSlenZLimit;

            public Double dMaxElemSlenZActual;

            public Double dMaxElemSlenZCriticalSect;

            public Double dMaxElemSlenZCriticalRatio;

            public Int32 SeismicSectClassMajor;

            public Int32 dMaxElemSlenYCriticalLC;

            public Double dMaxElemSlenYLimit;

            public Double dMaxElemSlenYActual;

            public Double dMaxElemSlenYCriticalSect;

            public Double dMaxElemSlenYCriticalRatio;

            public Int32 SeismicSectClassMinor;

            public Int32 dMaxFyCriticalLC;

            public Double dMaxFyLimit;

            public Double dMaxFyActual;

            public Double dMaxFyCriticalSect;

            public Double dMaxFyCriticalRatio;

            public Int32 dMaxFyByFuCriticalLC;

            public Double dMaxFyByFuLimit;

            public Double dMaxFyByFuActual;

            public Double dMaxFyByFuCriticalSect;

            public Double dMaxFyByFuCriticalRatio;

            /// <summary>
            /// These two pass flags are Int32 rather than bool and read back as raw integers. They
            /// fill one slot together at 160 and 164, while dMinWebThkCriticalLC at 168 is followed
            /// by 4 bytes of padding.
            /// </summary>
            public Int32 IsFabricationPass;

            public Int32 IsSectionSymmetryPass;

            public Int32 dMinWebThkCriticalLC;

            public Double dMinWebThkLimit;

            public Double dWebThkActual;

            public Double dMinWebThkCriticalSect;

            public Double dMinWebThkCriticalRatio;

            public Int32 dMaxAxialForceRatio_a_CriticalLC;

            public Double dMaxAxialForceRatio_a_Limit;

            public Double dAxialForceRatio_a_Actual;

            public Double dMaxAxialForceRatio_a_Sect;

            public Double dMaxAxialForceRatio_a_Ratio;

            public Int32 dMaxAxialForceRatio_b_CriticalLC;

            public Double dMaxAxialForceRatio_b_Limit;

            public Double dAxialForceRatio_b_Actual;

            public Double dMaxAxialForceRatio_b_Sect;

            public Double dMaxAxialForceRatio_b_Ratio;

            /// <summary>
            /// Group b adds dBetam, dNoL and dLambdaEYC after its ratio, so group c's load case
            /// comes after these three Doubles.
            /// </summary>
            public Double dBetam;

            public Double dNoL;

            public Double dLambdaEYC;

            public Int32 dMaxAxialForceRatio_c_CriticalLC;

            public Double dMaxAxialForceRatio_c_Limit;

            public Double dAxialForceRatio_c_Actual;

            public Double dMaxAxialForceRatio_c_Sect;

            public Double dMaxAxialForceRatio_c_Ratio;

            /// <summary>
            /// The two Msv groups return to the capacity and force pattern used by bending and
            /// shear, rather than limit and actual.
            /// </summary>
            public Int32 dMsvzCritcalLC;

            public Double dMsvzCapacity;

            public Double dMsvzForce;

            public Double dMsvzCritcalSect;

            public Double dMsvzCritcalRatio;

            public Int32 dMsvyCritcalLC;

            public Double dMsvyCapacity;

            public Double dMsvyForce;

            public Double dMsvyCritcalSect;

            public Double dMsvyCritcalRatio;

            #endregion Seismic Provisions

            #region Clause

            /// <summary>
            /// Twelve 20-character clause buffers close the struct, 240 bytes in all.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMaxElemSlenZCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMaxElemSlenYCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMaxFyCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMaxFyByFuCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMinWebTkhCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMaxAxialRatio_a_Criteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMaxAxialRatio_b_Criteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMaxAxialRatio_c_Criteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFabricationReqCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strSectionSymmetryCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strShrZBendYInteractionCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strShrYBendZInteractionCriteria;

            #endregion Clause
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_ShearResultLocalSTRUCT
        {
            #region Major

            /// <summary>
            /// Major shear carries the usual five fields plus eight Doubles, among them dAlphaV,
            /// dAlphaD and dAlphaF, which the minor group lacks. The minor group has five extras,
            /// so the two halves differ by three Doubles.
            /// </summary>
            public Int32 ShearMajorCriticalLoadCase;

            public Double ShearMajorCapacity;

            public Double ShearMajorForce;

            public Double ShearMajorCriticalSect;

            public Double ShearMajorCriticalRatio;

            public Double dMajorVw;

            public Double dMajorLambdaWp;

            public Double dAlphaV;

            public Double dAlphaD;

            public Double dAlphaF;

            public Double dMajorVb;

            public Double dMajorVu;

            public Double dMajorVv;

            #endregion Major

            #region Minor

            public Int32 ShearMinorCriticalLoadCase;

            public Double ShearMinorCapacity;

            public Double ShearMinorForce;

            public Double ShearMinorCriticalSect;

            public Double ShearMinorCriticalRatio;

            public Double dMinorVw;

            public Double dMinorLambdaWp;

            public Double dMinorVb;

            public Double dMinorVu;

            public Double dMinorVv;

            #endregion Minor

            #region Clause

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strShearMajorCriteria;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strShearMinorCriteria;

            #endregion Clause
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_TensionResultLocalSTRUCT
        {
            /// <summary>
            ///     Critical LoadCase related to governing property
            /// </summary>
            public Int32 TensileCriticalLoadCase;

            /// <summary>
            ///     Actual Tensile Capacity
            /// </summary>
            public Double dTensileCapacity;

            /// <summary>
            ///     Force corresponds to Tensile Capacity
            /// </summary>
            public Double dTensileForce;

            /// <summary>
            ///     Section at which Tensile capacity is governing
            /// </summary>
            public Double dTensileCriticalSection;

            /// <summary>
            ///     Governing result - highest of entire design check
            /// </summary>
            public Double dTensileCriticalRatio;

            /// <summary>
            /// dKtTension and dNetAreaTension follow the ratio at offsets 40 and 48. The single
            /// clause buffer then starts at 56, and the struct rounds from 76 up to 80 bytes.
            /// </summary>
            public Double dKtTension;

            public Double dNetAreaTension;

            /// <summary>
            ///     Reference of the governing Result
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strTensionCriteria;
        }

        #endregion Structures
    }
}
