using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;
namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10
{
    /// <summary>
    /// The nested struct's fields carry string marshalling attributes, so field order is its
    /// layout. Adding, removing or reordering fields shifts every later offset and breaks any
    /// native code reading the same layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public sealed class AISC36010LocalDesignResults : AISC36005LocalDesignResults
    {
        /// <summary>
        /// In the nested struct, each ByValTStr criteria string marshals to a fixed inline
        /// 20-character buffer that includes the terminating null, so at most 19 characters
        /// survive. For example, a 25-character criteria label is cut to its first 19. Seismic
        /// classes and critical load case are ints, and every limit, value and strength is a
        /// double.
        /// </summary>
        public AISC36010LocalDesignResults() : base()
        {
        }

        /// <summary>
        /// Structure to hold provision check results output local structure for AISC 360-10.
        /// </summary>
        public struct AISC36010_SeismicProvotionResultLocalSTRUCT
        {
            /// <summary>
            /// Stiffened element seismic Class
            /// </summary>
            public int StiffnedElementSeismicClass;

            /// <summary>
            /// Un-Stiffened element seismic Class
            /// </summary>
            public int UnStiffnedElementSeismicClass;

            /// <summary>
            /// Stiffened element seismic limit for prequalified seismic class
            /// </summary>
            public double StiffnedElemntSeismicLimitPS;

            /// <summary>
            /// Stiffened element seismic limit for Moderately ductile seismic class
            /// </summary>
            public double StiffnedElemntSeismicLimitMD;

            /// <summary>
            /// Stiffened element seismic limit for Highly ductile seismic class
            /// </summary>
            public double StiffnedElemntSeismicLimitHD;

            /// <summary>
            /// Stiffened element value used to determine limit
            /// </summary>
            public double StiffnedElemntSeismicValue;

            /// <summary>
            /// Un-Stiffened element seismic limit for prequalified seismic class
            /// </summary>
            public double UnStiffnedElemntSeismicLimitPS;

            /// <summary>
            /// Un-Stiffened element seismic limit for Moderately ductile seismic class
            /// </summary>
            public double UnStiffnedElemntSeismicLimitMD;

            /// <summary>
            /// Un-Stiffened element seismic limit for Highly ductile seismic class
            /// </summary>
            public double UnStiffnedElemntSeismicLimitHD;

            /// <summary>
            /// Un-Stiffened element value used to determine limit
            /// </summary>
            public double UnStiffnedElemntSeismicValue;

            /// <summary>
            /// Load case of critical value for seismic provision
            /// </summary>
            public int SeismicProvisionCriticalLoadCase;

            /// <summary>
            /// Section position of critical value for seismic provision
            /// </summary>
            public double SeismicProvisionCriticalSect;

            /// <summary>
            /// Expected Member Flexural Strength
            /// </summary>
            public double ExpectedMembFlexStrength;

            /// <summary>
            /// Required Bracing Strength
            /// </summary>
            public double RequiredBracingStrength;

            /// <summary>
            /// Required Bracing Stiffness
            /// </summary>
            public double RequiredBracingStiffness;

            /// <summary>
            /// Required Bracing Spacing
            /// </summary>
            public double RequiredBracingSpacing;

            /// <summary>
            /// Expected Member Flexural Strength Criteria
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_10ExpectedMembFlexStrengthCriteria;

            /// <summary>
            /// Required Bracing Strength Criteria
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_10RequiredBracingStrengthCriteria;

            /// <summary>
            /// Required Bracing Stiffness Criteria
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_10RequiredBracingStiffnessCriteria;

            /// <summary>
            /// Required Bracing Spacing Criteria
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_10RequiredBracingSpacingCriteria;
        }
    }
}
