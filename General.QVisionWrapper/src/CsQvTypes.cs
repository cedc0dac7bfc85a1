using System;

namespace General.QVisionWrapper
{
    /// <summary>
    /// Status returned by the renderer. 0 is success; cs_qvError and cs_qvFatalError classify the
    /// other values by range.
    /// </summary>
    public enum CsQvStatus
    {
        Success = 0
    }

    // Flag and mode sets handed to the renderer as their numeric value.
    [Flags]
    public enum CsQvInit : uint { }

    [Flags]
    public enum CsQvAttr : uint { }

    [Flags]
    public enum CsQvOverride : uint { }

    [Flags]
    public enum CsQvHighLight : uint { }

    [Flags]
    public enum CsQvWireframe : uint { }

    [Flags]
    public enum CsQvHiddenLine : uint { }

    [Flags]
    public enum CsQvPhong : uint { }

    [Flags]
    public enum CsQvShade : uint { }

    [Flags]
    public enum CsQvEdge : uint { }

    [Flags]
    public enum CsQvRenderMaterial : uint { }

    [Flags]
    public enum CsQvBuffer { }

    public enum CsQvViewMode { }

    public enum CsQvMappingMode { }

    public enum CsQvMapping { }
}
