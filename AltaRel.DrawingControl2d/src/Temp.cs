/*
 * Shared scratch arrays; Grid.DrawingToLocalPoint overwrites pt1 on every call.
 */
using System.Drawing;

namespace AltaRel.DrawingControl2d {
	internal static class Temp {
		internal static PointF[] pt1 = new PointF[1];
		internal static PointF[] pt2 = new PointF[2];
	}
}
