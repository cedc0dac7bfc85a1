using System.Collections.Generic;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Encapsulates the access to the custom section templates and the custom sections database.
	/// </summary>
	public interface ICustomSectionsBrowser
	{
		IEnumerable<string> Templates();

		IPropertySet Properties( string templateSectionName );

		IEnumerable<string> Tables();

		IEnumerable<string> Sections( string template );

		IPropertySet PropertiesFromDatabase( string template, string sectionName );
	}
}
