using System;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// A quantity operation that its units do not allow (e.g. converting between units of
    /// different dimensions).
    /// </summary>
    public class QuantityException : InvalidOperationException
    {
        public QuantityException(string message)
            : base(message)
        {
        }
    }
}
