/*
 * Immutable name paired with an expanded flag, both fixed at construction and exposed read-only.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public class DataDisplayParameter
	{
		private readonly bool m_isExpanded;
		private readonly string m_name;

		public DataDisplayParameter(string name, bool isExpanded)
		{
			m_name = name;
			m_isExpanded = isExpanded;
		}

		public string Name => m_name;

		public bool IsExpanded => m_isExpanded;
	}
}
