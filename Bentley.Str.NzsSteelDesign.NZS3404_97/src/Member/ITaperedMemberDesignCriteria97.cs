/*
 * Extends the member criteria with tapered-section geometry: per-flange dm values, TanAlpha and
 * Theta, and the minimum section area and moment of inertia, all as non-nullable doubles.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Member
{
  public interface ITaperedMemberDesignCriteria97 : IMemberDesignCriteria97
  {
    double dmTopFlange { get; set; }
    double dmBotFlange { get; set; }
    double TanAlpha { get; set; }
    double Theta { get; set; }
    double MinimumTaperedSectionArea { get; set; }
    double MinimumTaperedSectionMomentOfInertia { get; set; }
  }
}
