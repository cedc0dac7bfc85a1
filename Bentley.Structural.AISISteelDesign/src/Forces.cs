/*
 * Gives this library a concrete collection type by closing the shared CForces base over its Force.
 */
namespace Bentley.Structural.AISISteelDesign
{
	public class Forces : SteelDesign.CForces<Force>
	{
	}
}
