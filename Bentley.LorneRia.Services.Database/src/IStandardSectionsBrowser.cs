/*
 * Declares a drill-down over the standard sections. Each method from Categories to Tables takes
 * the choices made so far, in the same order. SectionType with all seven choices returns the
 * section type key that Sections, Details, Image and GetSectionSpecificationId take.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Encapsulates the access to the standard sections of the catalogue.
	/// </summary>
	public interface IStandardSectionsBrowser
	{
		IEnumerable<string> Countries();

		IEnumerable<string> Materials();

		IEnumerable<string> Categories( string country, string material );

		IEnumerable<string> Specifications( string country, string material, string category );

		IEnumerable<string> Versions( string country, string material, string category, string specification );

		IEnumerable<string> Manufacturers( string country, string material, string category, string specification, string version );

		IEnumerable<string> Tables( string country, string material, string category, string specification, string version, string manufacturer );

		string SectionType( string country, string material, string category, string specification, string version, string manufacturer, string table );

		IEnumerable<string> Sections( string sectionType );

		SectionData Details( string sectionType );

		System.Drawing.Image Image( string sectionType );

		/// <summary>
		/// These overloads find the section type from a section name; this one narrows the search
		/// by standardOrganization.
		/// </summary>
		string SectionType( string sectionName, string standardOrganization );

		string SectionType( string sectionName );

		string GetSectionSpecificationId( string sectionType );
	}
}
