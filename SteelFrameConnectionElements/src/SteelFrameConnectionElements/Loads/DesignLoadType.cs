/*
 * COM-visible enumeration of five load categories with fixed values 0 to 4.
 */
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Loads;

[ComVisible(true), Guid("C89677F9-DE81-4D39-B34A-454FF77DFF6F")]
public enum DesignLoadType
{
    Design = 0,
    Seismic = 1,
    Service = 2,
    Fatigue = 3,
    Construction = 4
}
