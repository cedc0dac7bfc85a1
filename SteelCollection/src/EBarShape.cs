using System;
using System.Runtime.InteropServices;

//<summary>
//Bar Shapes
//</summary>
namespace SteelCollection
{
	/// <summary>
    /// <para>Bar Shapes</para>
    /// </summary>
	/// <filterpriority>2</filterpriority>
    [Guid("1D57E7FA-F6A5-4078-8D6F-565F2C63020F")]
	public enum EBarShape
	{
		/// <summary>
        /// <para>Bar Shape Round</para>
        /// </summary>
		/// <filterpriority>2</filterpriority>
		eRound,
		/// <summary>
		/// Bar Shape Rectangular
		/// </summary>
		eRectangular
	}

}
