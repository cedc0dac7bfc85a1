using Bentley.SProStaad.ConcreteDesign.Common;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    /// <summary>
    /// Class to store all ACI 318-14 code check related input data structures.
    /// </summary>
    public class ACI318_14InputDataStructs : FrameDesignInputStructs
    {
        /// <summary>
        /// Structure defines ACI 318-14 concrete design parameters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct ACI318_14ConcreteDesignStruct
        {
            /// <summary>
            /// Gets or sets DesignRules.
            /// </summary>
            public ACIDesignRules DesignRules;

            /// <summary>
            /// Gets or sets StiffnessReductionYAxis.
            /// </summary>
            public double StiffnessReductionYAxis;

            /// <summary>
            /// Gets or sets StiffnessReductionZAxis.
            /// </summary>
            public double StiffnessReductionZAxis;

            /// <summary>
            /// Gets or sets EffLenFactorForColumnsYAxis.
            /// </summary>
            public double EffLenFactorForColumnsYAxis;

            /// <summary>
            /// Gets or sets EffLenFactorForColumnsZAxis.
            /// </summary>
            public double EffLenFactorForColumnsZAxis;

            /// <summary>
            /// Gets or sets ColumnDesignMomentMagnificationFactor.
            /// </summary>
            public double ColumnDesignMomentMagnificationFactor;
        }

        /// <summary>
        /// Structure to hold ACI 318-14 rebar design parameters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct ACI318_14RebarDesignStruct
        {
            /// <summary>
            /// Gets or sets UseUserDefinedValues.
            /// </summary>
            public int UseUserDefinedValues;

            /// <summary>
            /// Gets or sets LongitudinalRebarDistributionCol.
            /// </summary>
            public int LongitudinalRebarDistributionCol;

            /// <summary>
            /// Gets or sets BarCoating type of the rebar.
            /// </summary>
            public FrameDesignEnums.BarCoating BarCoating;

            /// <summary>
            /// Gets or sets TopBarDesignOption.
            /// </summary>
            public ACIDesignOptions TopBarDesignOptions;

            /// <summary>
            /// Gets or sets SideBarDesignOption.
            /// </summary>
            public ACIDesignOptions SideBarDesignOptions;

            /// <summary>
            /// Gets or sets BottomBarDesignOption.
            /// </summary>
            public ACIDesignOptions BottomBarDesignOptions;

            /// <summary>
            /// Gets or sets ColumnBarDesignOption.
            /// </summary>
            public ACIDesignOptions ColumnBarDesignOptions;

            /// <summary>
            /// Gets or sets ClearCoverSideRebar.
            /// </summary>
            public double ClearCoverSideRebar;

            /// <summary>
            /// Gets or sets ClearCoverTopRebar.
            /// </summary>
            public double ClearCoverTopRebar;

            /// <summary>
            /// Gets or sets ClearCoverBottomRebar.
            /// </summary>
            public double ClearCoverBottomRebar;
        }

        /// <summary>
        /// Enumerates the list of ACI Criteria.
        /// </summary>
        public enum ACICriteria
        {
            /// <summary>
            /// Flexural criterion for beams.
            /// </summary>
            Section_9_3 = 1,

            /// <summary>
            /// Shear criterion for beams.
            /// </summary>
            Section_9_5 = 2,

            /// <summary>
            /// Minimum flexural reinforcement criterion for beams.
            /// </summary>
            Section_9_6 = 3,

            /// <summary>
            /// Reinforcement spacing criterion for beams.
            /// </summary>
            Section_9_7 = 4,

            /// <summary>
            /// Flexural criterion for columns.
            /// </summary>
            Section_10_5 = 5,

            /// <summary>
            /// Axial force criterion for columns.
            /// </summary>
            Section_10_6 = 6,

            /// <summary>
            /// Reinforcement spacing criterion for columns.
            /// </summary>
            Section_10_7 = 7,

            /// <summary>
            /// Stirrups spacing criterion for beams (Sec. 18.6.4.4, 18.6.3)
            /// </summary>
            BeamIntegritySpanDetailing = 8,

            /// <summary>
            /// Stirrups spacing criterion for columns (Sec. 18.7.5.3, 18.7.5.4).
            /// </summary>
            BeamSpanDetailing = 9
        }

        /// <summary>
        /// Enumerates the ACI Design criteria.
        /// </summary>
        public enum ACIDesignOptions
        {
            /// <summary>
            /// Prefer to increase number of Bars first then increase size of bar.
            /// </summary>
            Column_Increase_BarNums_And_ThenSize = 0,

            /// <summary>
            /// Prefer to increase size of Bars first then increase number of bars.
            /// </summary>
            Column_Increase_BarSize_And_ThenNums = 1,

            /// <summary>
            /// Beam preference: add more bars first, then use a larger size, and only then add
            /// another layer.
            /// </summary>
            Beam_Increase_BarNums_And_ThenSize_And_ThenLayers = 2,

            /// <summary>
            /// Beam preference: use a larger size first, then add more bars, and only then add
            /// another layer.
            /// </summary>
            Beam_Increase_BarSize_And_ThenNums_And_ThenLayers = 3
        }

        /// <summary>
        /// Enumerates the design method available.
        /// </summary>
        public enum ACIDesignRules
        {
            /// <summary>
            /// Design based on Strength.
            /// </summary>
            Strength = 1,

            /// <summary>
            /// Design based on Service.
            /// </summary>
            Service = 2,

            /// <summary>
            /// Design based on Minimum Reinforcement.
            /// </summary>
            Minimum = 3,

            /// <summary>
            /// Design based on Ductility.
            /// </summary>
            Ductility = 4
        }
    }
}
