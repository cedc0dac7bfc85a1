using Bentley.Connect.Client.API.V1.Interface;
using System;

namespace Bentley.LorneRia.Services.ConnectIntegration 
{
    /// <summary>
    /// Connects Desktop client events.
    /// </summary>
    internal class ConnectClientEvents : IConnectClientEvents
    {
        /// <summary>
        /// Both callbacks are invoked without a null check, so they must be non-null.
        /// ConnectClientService always passes its own methods.
        /// </summary>
        private Action m_userLoggedInEvent;
        private Action m_userLoggedOutEvent;

        /// <summary>
        /// Initialize this class.
        /// </summary>
        /// <param name="userLoggedInEvent">Callback method for the UserLoggedInEvent.</param>
        /// <param name="userLoggedOutEvent">Callback method for the UserLoggedOutEvent.</param>
        public ConnectClientEvents(Action userLoggedInEvent, Action userLoggedOutEvent) 
        {
            m_userLoggedInEvent = userLoggedInEvent;
            m_userLoggedOutEvent = userLoggedOutEvent;
        }   

        /// <summary>
        /// Client has logged in.
        /// </summary>
        public void UserLoggedInEvent() 
        {             
            // Runs on whatever thread the client API uses to raise its events.
            m_userLoggedInEvent.Invoke();
        }

        /// <summary>
        /// Client has logged out.
        /// </summary>
        public void UserLoggedOutEvent()
        {
            m_userLoggedOutEvent.Invoke();
        }       
    }
}
