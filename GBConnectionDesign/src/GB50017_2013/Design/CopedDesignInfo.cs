namespace GBConnectionDesign.GB50017_2013.Design
{
	using global::GBConnectionDesign.Loads;
	using MathExtensions;

    /// <summary>
    /// Structure includes the cope dimension information
    /// </summary>
    public struct CopedDesignInfo
	{
		#region private fields

		/// <summary>
		/// A default-constructed value has all four dimensions zero, so HasCoped is false.
		/// </summary>
		private readonly double m_dc1;

		private readonly double m_dc2;

		private readonly double m_ct;

		private readonly double m_cb;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CopedDesignInfo"/> struct.
		/// </summary>
		/// <param name="dc1">The cope depth in the top flange</param>
		/// <param name="dc2">The cope depth in the bottom flange</param>
		/// <param name="ct">The cope thickness in the top flange</param>
		/// <param name="cb">The cope thickness in the bottom flange</param>
		public CopedDesignInfo(double dc1, double dc2, double ct, double cb)
		{
			this.m_dc1 = dc1;

			this.m_dc2 = dc2;

			this.m_ct = ct;

			this.m_cb = cb;
		}

		#endregion

		#region private methods

		/// <summary>
		/// A flange counts as coped only when both its depth and its length exceed MathEx.ZERO. For
		/// example, depth 50 with length 0 is treated as uncoped.
		/// </summary>
		private bool HasTopCoped()
		{
			return this.m_dc1 > MathEx.ZERO && this.m_ct > MathEx.ZERO;
		}

		private bool HasBottomCoped()
		{
			return this.m_dc2 > MathEx.ZERO && this.m_cb > MathEx.ZERO;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Gets the dimension of the cope in the top flange parallel to the depth of the member.
		/// </summary>
		public double dc1
		{
			get { return this.m_dc1; }
		}

		/// <summary>
		/// Gets the dimension of the cope in the bottom flange parallel to the depth of the member.
		/// </summary>
		public double dc2
		{
			get { return this.m_dc2; }
		}

		/// <summary>
		/// Gets the dimension of the cope in the top flange parallel to the length of the member.
		/// </summary>
		public double ct
		{
			get { return this.m_ct; }
		}

		/// <summary>
		/// Gets the dimension of the cope in the bottom flange parallel to the length of the member.
		/// </summary>
		public double cb
		{
			get { return this.m_cb; }
		}

		/// <summary>
		/// Gets a value indicating whether this member has cope.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance has coped; otherwise, <c>false</c>.
		/// </value>
		public bool HasCoped
		{
			// A cope in either flange is enough.
			get { return this.HasTopCoped() || this.HasBottomCoped(); }
		}

		#endregion
	}
}
