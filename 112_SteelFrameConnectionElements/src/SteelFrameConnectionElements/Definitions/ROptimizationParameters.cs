using System;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public class ROptimizationParameters
    {
    }
}
