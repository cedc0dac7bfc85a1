/*
 * Immutable pair of a display name and a double value, fixed at construction.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public struct DisplayTableParameter
	{
		private readonly string m_name;
		private readonly double m_value;

		public DisplayTableParameter(string name, double value)
		{
			m_name = name;
			m_value = value;
		}

		public string Name => m_name;

		public double Value => m_value;
	}
}
