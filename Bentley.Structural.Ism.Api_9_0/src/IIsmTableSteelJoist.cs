/*
 * Declares a table steel joist identified by organization, revision and name, with a proxy flag
 * and a nullable mass per length.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTableSteelJoist: IIsmParametricSteelJoist
{
bool IsProxyJoist { get; }

string Organization { get; }

string Revision { get; }

string JoistName { get; }

double? MassPerLength { get; }

}
}
