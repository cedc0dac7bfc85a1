using System;
using System.IO;
using Bentley.LorneRia.Services.Database;

namespace Bentley.SPPM.StdpConverter
{
	/// <summary>
	/// The maps from catalogue sections to the section database, from SectionMap.sqlite in the
	/// program's folder: the section names per country (SectionMap) and the table of each catalogue
	/// section type (TableMap). The file is opened on the first lookup.
	/// </summary>
	class Singleton : IDisposable
	{
		static Singleton s_instance;
		SectionMapHandler m_sectionMap;
		TableMap m_tableMap;

		public static Singleton Instance => s_instance ?? (s_instance = new Singleton());

		static string MapFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SectionMap.sqlite");

		public SectionMapHandler SectionMap
		{
			get
			{
				if (m_sectionMap == null)
				{
					var sectionMap = new SectionMapHandler();
					sectionMap.Connect(MapFile);
					m_sectionMap = sectionMap;
				}
				return m_sectionMap;
			}
		}

		public TableMap TableMap
		{
			get
			{
				return m_tableMap ?? (m_tableMap = new TableMap(MapFile));
			}
		}

		public void Dispose()
		{
			if (m_sectionMap != null)
			{
				m_sectionMap.Disconnect();
				m_sectionMap.Dispose();
			}
			m_tableMap?.Dispose();
			s_instance = null;
		}
	}
}
