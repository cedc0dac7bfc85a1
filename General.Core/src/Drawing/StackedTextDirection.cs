/*
 * Marked as flags, so HorizontalVertical (3) equals Horizontal (1) combined with Veritcal (2).
 */
using System;

namespace General.Core.Drawing
{
    [Flags]
    public enum StackedTextDirection
    {
        None,
        Horizontal,
        Veritcal,
        HorizontalVertical
    }
}
