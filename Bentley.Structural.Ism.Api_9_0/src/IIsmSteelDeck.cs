/*
 * Declares a read-only steel deck surface material. It gives nullable widths, depth, thickness and
 * deck kind, its profile curve, and the composite decks that use it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSteelDeck: IIsmSurfaceMemberMaterial
{
double? CoverageWidth { get; }

IIsmCurve2D Profile { get; }

double? OverlapWidth { get; }

double? SheetWidth { get; }

IsmSteelDeckKind? DeckKind { get; }

double? Thickness { get; }

double? Depth { get; }

IList<IIsmCompositeDeck> UsedByCompositeDecks { get; }

}
}
