/*
 * An immutable value that holds the axial, shear and moment of one interface load, set once by the
 * constructor and read back through properties.
 */
using General.Core;

namespace GBConnectionDesign.Loads
{
	public struct RInterfaceLoad
	{
		private readonly double m_axial;
		private readonly double m_shear;
		private readonly double m_moment;
		
		public RInterfaceLoad(double axial, double shear, double moment)
		{
			this.m_axial = axial;
            this.m_shear = shear;
		    this.m_moment = moment;
		}
		
		public double Axial
		{
			get{return m_axial;}
		}
		
		public double Shear
		{
			get{return m_shear;}
		}
		
		public double Moment
		{
			get{return m_moment;}	
		}
	}
}
