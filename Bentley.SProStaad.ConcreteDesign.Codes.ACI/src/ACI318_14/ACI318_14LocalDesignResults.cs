using Bentley.SProStaad.ConcreteDesign.Common;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    /// <summary>
    /// Class to hold all ACI 318-14 code check related local structure definitions.
    /// </summary>
    public class ACI318_14LocalDesignResults : FrameDesignResultStructs
    {
        /// <summary>
        /// Structure holds data needed for rebar output (steel area of different rebars).
        /// </summary>
        public struct SteelAreasForBarCategories
        {
            /// <summary>
            /// Gets or sets TopBarNumber.
            /// </summary>
            public int TopBarNumber;

            /// <summary>
            /// Count of top bars placed, as distinct from the bar number in TopBarNumber.
            /// </summary>
            public int TotalNoOfTopBars;

            /// <summary>
            /// Gets or sets AstTopRaw.
            /// </summary>
            public double AstTopRaw;

            /// <summary>
            /// Spacing between adjacent top bars.
            /// </summary>
            public double TopBarSpacings;

            /// <summary>
            /// Gets or sets LeftBarNumber.
            /// </summary>
            public int LeftBarNumber;

            /// <summary>
            /// Count of left side bars placed.
            /// </summary>
            public int TotalNoOfLeftBars;

            /// <summary>
            /// Gets or sets AstLeftRaw.
            /// </summary>
            public double AstLeftRaw;

            /// <summary>
            /// Spacing between adjacent left side bars.
            /// </summary>
            public double LeftBarSpacings;

            /// <summary>
            /// Gets or sets RightBarNumber.
            /// </summary>
            public int RightBarNumber;

            /// <summary>
            /// Count of right side bars placed.
            /// </summary>
            public int TotalNoOfRightBars;

            /// <summary>
            /// Gets or sets AstRightRaw.
            /// </summary>
            public double AstRightRaw;

            /// <summary>
            /// Spacing between adjacent right side bars.
            /// </summary>
            public double RightBarSpacings;

            /// <summary>
            /// Gets or sets BottomBarNumber.
            /// </summary>
            public int BottomBarNumber;

            /// <summary>
            /// Count of bottom bars placed.
            /// </summary>
            public int TotalNoOfBottomBars;

            /// <summary>
            /// Gets or sets AstBottomRaw.
            /// </summary>
            public double AstBottomRaw;

            /// <summary>
            /// Spacing between adjacent bottom bars.
            /// </summary>
            public double BottomBarSpacings;

            /// <summary>
            /// Gets or sets CircularBarNumber.
            /// </summary>
            public int CircularBarNumber;

            /// <summary>
            /// Gets or sets AstCircularRaw.
            /// </summary>
            public double AstCircularRaw;

            /// <summary>
            /// Count of bars placed around a circular section.
            /// </summary>
            public double TotalNoOfCircularBars;
        }

        /// <summary>
        /// Structure to hold ValueBasedResults.
        /// </summary>
        public struct ValueBasedResults
        {
            /// <summary>
            /// Identifies the force the value belongs to.
            /// </summary>
            public int ForceID;

            /// <summary>
            /// Value computed for that force.
            /// </summary>
            public double Value;

            /// <summary>
            /// Marshalled as an inline 60-character buffer, so at most 59 characters plus a
            /// terminator survive marshalling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string strEquation;
        }
    }
}
