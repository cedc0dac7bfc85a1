using System;
using System.Runtime.InteropServices;

//<summary>
//Channel cap Channel Shapes
//</summary>
namespace SteelCollection
{
	/// <summary>
    /// <para>Channel cap Channel Shapes</para>
    /// </summary>
	/// <filterpriority>2</filterpriority>
    [Guid("5C46FA96-0BDC-4b5a-B991-0B7AEC40117C")]
    public enum EChannelBackToBack
	{
		/// <summary>
        /// <para>eChannelBackToBack</para>
        /// </summary>
		/// <filterpriority>2</filterpriority>
		eCHBB,
		/// <summary>
		/// This has value 1. eCHBB is 0, so eCHBB is the default.
		/// </summary>
		eCHFF
	}

}
