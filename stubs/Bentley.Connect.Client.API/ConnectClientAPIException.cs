// Stand-in for the desktop sign-in client's API (not to be had here): the error it raises.
using System;

namespace Bentley.Connect.Client.API
{
    public class ConnectClientAPIException : Exception
    {
        public ConnectClientAPIException(string message) : base(message)
        {
        }
    }
}
