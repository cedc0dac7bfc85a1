/*
 * Declares the base for tendon parts, each linked back to its tendon.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTendonPart: IIsmSubObject
{
IIsmTendon Tendon { get; }

}
}
