/*
 * Declares a single parallel rebar with nullable hook directions at its start and end.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSingleRebar: IIsmParallelRebar
{
double? StartHookDirection { get;set; }

double? EndHookDirection { get;set; }

}
}
