/*
 * Exception that carries only a message, passed unchanged to the base Exception constructor.
 */
using System;

namespace Bentley.Structural.Ism.Api_9_0.IModelHub
{
#pragma warning disable 1591 // Ignore missing documentation
    public class IsmIModelException : Exception
    {
        public IsmIModelException(string message) : base(message)
        {
        }
    }
#pragma warning restore 1591
}
