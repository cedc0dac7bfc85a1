using System;

namespace General.Core
{
    /// <summary>
    /// The exception the modelling services raise with a message for the user (meshing, the
    /// catalogue connection, imports); their own exceptions derive from it.
    /// </summary>
    public class LorneRiaException : Exception
    {
        public LorneRiaException(string message) : base(message)
        {
        }

        public LorneRiaException(Exception innerException, string message) : base(message, innerException)
        {
        }
    }
}
