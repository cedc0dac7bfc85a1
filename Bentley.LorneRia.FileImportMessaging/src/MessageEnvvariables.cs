/*
 * Supplies fixed names shared by both sides of the messaging link: the service endpoint name and
 * two wait handle names.
 */
namespace Bentley.LorneRia.FileImportMessaging
    {
    public class MessageEnvvariables
        {
        /// <summary>
        /// Used both as the net.pipe path in ConnectToWCFService and as the environment variable
        /// name that StartHost reads its address from.
        /// </summary>
        public static string ServiceEndpointAddress
            {
            get { return "SXFileImportMessagingServiceEndpoint"; }
            }

        public static string ServerReadyWaitHandle
            {
            get { return "SXFileImportMessagingServerWaitHandle"; }
            }

        public static string ClientReadyWaitHandle
            {
            get { return "SXFileImportMessagingClientWaitHandle"; }
            }
        }
    }
