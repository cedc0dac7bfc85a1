using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Bentley.SPPM.StdpConverter
{
	/// <summary>
	/// The section database table (category, country, table) that holds the sections of a catalogue
	/// section type, read from the TableMap table of the section map file (SpcSectionType, Category,
	/// Country, TableName).
	/// </summary>
	class TableMap : IDisposable
	{
		public class Entry
		{
			public string Category { get; set; }
			public string Country { get; set; }
			public string Table { get; set; }
		}

		readonly SQLiteConnection m_connection;

		public TableMap(string filePath)
		{
			m_connection = new SQLiteConnection(string.Format("Data Source={0};FailIfMissing=True", filePath.Replace("\\", "/")), true);
			m_connection.Open();
		}

		/// <summary>
		/// The entries of the catalogue section type, compared ignoring case; none when it has no map.
		/// </summary>
		public IEnumerable<Entry> GetFromSPC_ID(string spcSectionType)
		{
			var entries = new List<Entry>();
			using (var command = new SQLiteCommand("SELECT Category, Country, TableName FROM TableMap WHERE UPPER(SpcSectionType) = @type", m_connection))
			{
				command.Parameters.AddWithValue("@type", spcSectionType.ToUpperInvariant());
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						entries.Add(new Entry { Category = reader.GetString(0), Country = reader.GetString(1), Table = reader.GetString(2) });
					}
				}
			}
			return entries;
		}

		public void Dispose()
		{
			m_connection.Dispose();
		}
	}
}
