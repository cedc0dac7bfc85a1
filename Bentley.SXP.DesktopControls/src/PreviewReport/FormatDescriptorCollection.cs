using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// The output formats of a report, by unit type.
    /// </summary>
    public class FormatDescriptorCollection : Dictionary<string, FormatDescriptor>
    {
    }
}
