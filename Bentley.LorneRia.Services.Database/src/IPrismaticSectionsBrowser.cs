using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Encapsulates the access to the catalogue's section templates and the prismatic sections database.
	/// </summary>
	public interface IPrismaticSectionsBrowser
	{
		IEnumerable<string> Shapes();

		IEnumerable<string> Templates( string shape );

		IPropertySet Properties( string template );

		System.Drawing.Image Image( string template );

		IEnumerable<string> Tables();

		IEnumerable<string> Sections( string template );

		IPropertySet PropertiesFromDatabase( string template, string sectionName );
	}
}
