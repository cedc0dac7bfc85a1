using System;
using System.Runtime.InteropServices;

namespace SteelCollection
{
    //<summary>
    //Angles Back to Back cover types
    //</summary>
    /// <summary>
    /// <para>Angles Back to Back cover types</para>
    /// </summary>
    /// <filterpriority>2</filterpriority>
    [Guid("FF1755BE-056E-4a90-99BF-CBB718BF4F7E")]
	public enum ELegsBackToBack
	{
        /// <summary>
        /// <para>Long legs back to back</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
		eLLBB,
        /// <summary>
        /// <para>Short legs back to back</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
		eSLBB,
        /// <summary>
        /// <para>both Angles are STAR</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
		eSTAR,
	}
}
