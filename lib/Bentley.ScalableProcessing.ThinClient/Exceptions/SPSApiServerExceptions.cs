using System;

namespace Bentley.ScalableProcessing.ThinClient.Exceptions
{
    /// <summary>
    /// An error the service reported.
    /// </summary>
    public class SPSApiServerExceptions : Exception
    {
        public SPSApiServerExceptions()
        {
        }

        public SPSApiServerExceptions(string message) : base(message)
        {
        }
    }
}
