/*
 * Delegate signatures to get and set an Anchor and a bool-returning validity query.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Optimization;

public delegate Anchor GetAnchorDelegate();
public delegate void SetAnchorDelegate(Anchor Value);
public delegate bool GetAnchorValidDelegate();
