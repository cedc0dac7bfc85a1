/*
 * Declares a table section identified by standards organization, revision, manufacturer and
 * section name, with a proxy flag.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTableSection: IIsmFixedParametricSection, IIsmConstantSection
{
bool IsProxySection { get; }

string StandardsOrganization { get; }

string Revision { get; }

string Manufacturer { get; }

string SectionName { get; }

}
}
