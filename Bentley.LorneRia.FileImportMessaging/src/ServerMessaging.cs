/*
 * Forwards import status over two paths: subscribers of a MessageService hosted on named pipes
 * (StartHost and StopHost), and a remote IWCFMessages service reached through a client channel
 * (ConnectToWCFService). Every notification method returns early unless ConnectToWCFService
 * created a channel, so hosted subscribers receive nothing until that call succeeds. Progress is
 * summed in a running counter, and the total is sent on both paths.
 */
using System;
using System.ServiceModel;

namespace Bentley.LorneRia.FileImportMessaging
    {
    public class ServerMessaging
        {
        MessageService m_messageService;

        IWCFMessages m_wcfMessages;
        ServiceHost m_host;

        /// <summary>
        /// Running total of every increment passed in; nothing here resets it, so calls with 10 and
        /// then 15 send 10 and then 25.
        /// </summary>
        int progressCounter;

        public ServerMessaging ()
            {
            progressCounter = 0;
            }

        public void ConnectToWCFService ()
            {
            try
                {
                var address = @"net.pipe://localhost/" + MessageEnvvariables.ServiceEndpointAddress;

                var channelFactory = new ChannelFactory<IWCFMessages> (
                    new NetNamedPipeBinding (),
                    new EndpointAddress (address));

                // CreateChannel does not contact the service; an unreachable endpoint shows up as
                // an exception on the first notification, which the methods below do not catch.
                m_wcfMessages = channelFactory.CreateChannel ();
                }
            catch (Exception)
                {
                m_wcfMessages = null;
                }
            }

        public bool StartHost ()
            {
            try
                {
                m_messageService = new MessageService ();

                // The environment variable holds the full endpoint URI; if it is unset, null
                // reaches the Uri constructor, which throws, and StartHost returns false.
                var baseAddress = new Uri (Environment.GetEnvironmentVariable (MessageEnvvariables.ServiceEndpointAddress));
                var hostAddress = baseAddress.AbsoluteUri.Replace (baseAddress.AbsolutePath, string.Empty);

                m_host = new ServiceHost (m_messageService, new Uri (hostAddress));

                m_host.AddServiceEndpoint (typeof (IMessageService), new NetNamedPipeBinding (), baseAddress);

                m_host.Open ();
                }
            catch
                {
                return false;
                }

            return true;
            }

        public bool IpcEnabled
            {
            get { return m_wcfMessages != null; }
            }

        public void StopHost ()
            {
            try
                {
                // Only an opened host is closed; a host that is still opening or has faulted is
                // left as it is.
                if (m_host != null && m_host.State == CommunicationState.Opened)
                    {
                    m_host.Close ();
                    }
                }
            catch (Exception)
                {
                // Abort is the fallback when a graceful Close fails, tearing the host down at
                // once.
                m_host.Abort ();
                }
            }

        public void ShowMessage (string message)
            {
            if (!IpcEnabled)
                return;

            // Hosted subscribers go first; one whose callback fails is dropped and the remote call
            // still follows.
            if (m_messageService != null)
                m_messageService.ShowMessage (message);

            // The request-reply call is not wrapped in a try, so a failure on the remote side
            // propagates to the caller.
            if (m_wcfMessages != null)
                m_wcfMessages.ShowMessage (message);
            }

        public void ShowProgress (int progress)
            {
            if (!IpcEnabled)
                return;

            progressCounter += progress;

            if (m_messageService != null)
                m_messageService.ShowProgress (progressCounter);

            if (m_wcfMessages != null)
                m_wcfMessages.ShowProgress (progressCounter);
            }

        public void ShowMessageWithProgress (string message, int progress)
            {
            if (!IpcEnabled)
                return;

            // The counter is added to once, and on each path the message is sent before the new
            // total.
            progressCounter += progress;

            if (m_messageService != null)
                {
                m_messageService.ShowMessage (message);
                m_messageService.ShowProgress (progressCounter);
                }

            if (m_wcfMessages != null)
                {
                m_wcfMessages.ShowMessage (message);
                m_wcfMessages.ShowProgress (progressCounter);
                }
            }

        public void Ping ()
            {
            if (!IpcEnabled)
                return;

            if (m_messageService != null)
                m_messageService.Ping ();

            if (m_wcfMessages != null)
                m_wcfMessages.Ping ();
            }

        public void StartProcess ()
            {
            if (!IpcEnabled)
                return;

            if (m_messageService != null)
                m_messageService.StartProcess ();

            if (m_wcfMessages != null)
                m_wcfMessages.StartProcess ();
            }

        public void EndProcess ()
            {
            if (!IpcEnabled)
                return;

            if (m_messageService != null)
                m_messageService.EndProcess ();

            if (m_wcfMessages != null)
                m_wcfMessages.EndProcess ();
            }

        public void CancelProcess ()
            {
            if (!IpcEnabled)
                return;

            if (m_messageService != null)
                m_messageService.CancelProcess ();

            if (m_wcfMessages != null)
                m_wcfMessages.CancelProcess ();
            }

        }
    }
