/*
 * Bar coating kinds; None is zero, which matches CreateIndividualRebarSection's default coating.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum BarCoating { None = 0, Epoxy, Galvanized }
}
