/*
 * Defines the input record for an AISC 360-05 member design check: a struct of design criteria and
 * the enums that type its choice fields. The struct is laid out sequentially, so its field order
 * is fixed when it is marshaled.
 */
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05
{
    public class AISC36005DesignInputDataStructs : MemberDesignInputStructs
    {
        /// <summary>
        /// With sequential layout, the order of these fields sets the marshaled memory layout, so
        /// adding or reordering a field moves every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct AISC36005_DesignCriteriaSTRUCT
        {
            public int LateralTorsionalBucklingRestraint;
            public int PerformDG9Check;
            public BoundaryCondition StartBoundaryCondtion;
            public BoundaryCondition EndBoundaryCondtion;
            public double FactorEffectiveAreaForTensileRupture;
            public double MajorUnbracedCompressionLength;
            public double MinorUnbracedCompressionLength;
            public double Kez;
            public double Key;
            public double Kex;
            public double UnbracedLengthTorsion;
            public double Unt;
            public double Unb;
            public double DistanceBetweenStiffners;
            public double Lx;
            /// <summary>
            /// Enum fields marshal as their underlying int values, so the numbering in each enum
            /// below is part of the layout contract.
            /// </summary>
            public ECombinedForcesMethod RuleToSaveInteractionChecks;
            public int PerformSeismicProvosionCkeck;
            public int PlanarTruss;
            public int AngleLegConnection;
            public EMomentFrameType MomentFrameType;
            public EMemberBracingType MemberBracingType;
            public EMemberType MemberType;
        }

        public enum ECombinedForcesMethod
        {
            /// <summary>
            /// Later members count up from zero, so SingleAxisInteraction is 3.
            /// </summary>
            CriticalInteraction = 0, 
            CriticalConservativeInteraction, 
            BiaxialInteraction, 
            SingleAxisInteraction
        }

        public enum EMemberType
        {
            Beam = 0,
            Column,
            Brace
        }

        public enum EMomentFrameType
        {
            OMF = 0, 
            IMF = 1, 
            SMF = 2
        }

        public enum EMemberBracingType
        {
            Relative = 0,  
            Nodal = 1
        }

        public enum BoundaryCondition
        {
            /// <summary>
            /// A zero-initialized struct gets Free for both boundary conditions, since Free is 0.
            /// </summary>
            Free = 0,
            Pin,
            Fixed 
        }

        public AISC36005DesignInputDataStructs()
        {

        }

    }
}
