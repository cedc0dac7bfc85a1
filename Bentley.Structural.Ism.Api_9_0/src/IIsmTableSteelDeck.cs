/*
 * Declares a table steel deck identified by organization, revision and profile name, with a proxy
 * flag.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTableSteelDeck: IIsmParametricSteelDeck
{
bool IsProxyDeck { get; }

string Organization { get; }

string Revision { get; }

string ProfileName { get; }

}
}
