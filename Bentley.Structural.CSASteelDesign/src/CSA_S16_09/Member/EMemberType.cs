/*
 * The member's seismic role, beam, column or brace, as read by seismic design criteria.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  public enum EMemberType
  {
    Beam,
    Column,
    Brace
  }
}
