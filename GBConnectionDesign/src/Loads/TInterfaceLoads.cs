/*
 * A fixed-size table of RInterfaceLoad values addressed by load index. AssignLoad replaces the
 * entry at an index, and unassigned slots read as zero.
 */
namespace GBConnectionDesign.Loads
{
	public class TInterfaceLoads
	{
		private readonly RInterfaceLoad[] m_loads;
		
		public TInterfaceLoads(int LoadCount)
		{
			m_loads = new RInterfaceLoad[LoadCount];
		}
		
		public void AssignLoad(int LoadIndex, double Axial, double Shear, double Moment)
		{
			m_loads[LoadIndex] = new RInterfaceLoad(Axial, Shear, Moment);
		}
		
		public double Axial(int LoadIndex)
		{
			return m_loads[LoadIndex].Axial;
		}
		
		public double Shear(int LoadIndex)
		{
			return m_loads[LoadIndex].Shear;
		}
		
		public double Moment(int LoadIndex)
		{
			return m_loads[LoadIndex].Moment;
		}
	}
}
