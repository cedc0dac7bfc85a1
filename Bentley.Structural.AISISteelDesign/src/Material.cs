/*
 * A named CMaterial that adds two stored Double values, Fy and Fu. Neither value is validated, and
 * each is zero until set. The name is handed to the CMaterial base.
 */
using System;

using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign
{
	public class Material : CMaterial
	{
		#region Constructor And Destructor

		public Material(System.String name) : base(name)
		{
		}

		#endregion

		#region Material Methods

		public Double Fy
        {
            get
            {
                return m_fy;
            }
            set
            {
                m_fy = value;
            }
        }

        public Double Fu
        {
            get
            {
                return m_fu;
            }
            set
            {
                m_fu = value;
            }
        }

		#endregion

		#region MoreMembers

		private Double m_fy;
        private Double m_fu;

        #endregion
    }
}
