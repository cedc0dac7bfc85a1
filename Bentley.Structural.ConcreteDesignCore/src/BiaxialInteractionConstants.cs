
/*
 * Holds one shared read-only integer constant set to twelve.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
  public static class BiaxialInteractionConstants
  {
    public static readonly int cNumThetaAngles = 12;
  }
}
